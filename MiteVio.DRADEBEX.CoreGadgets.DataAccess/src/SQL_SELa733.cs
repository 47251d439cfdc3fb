using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa733 : QueryEvaluator, IEnumerable<SQL_SELa733Unit>, IEnumerable {
        
        private SQL_SELa733Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa733Unit[] itemsField;
        
        public override string Id {
			get {
				return "SQL_SELa733";
			}
		}
		
		public override string Query {
			get {
				return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,ROUNDMEI,LAPID,LAPMEI,NUMBER,KIROKU FROM VW_RESULTLIST_KONSEI_TRACK_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
			}
		}
		
		public SQL_SELa733Parameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}
		
		public System.Data.DataSet ResultSet {
			get {
				return resultSet;
			}
		}
		
		public SQL_SELa733Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SELa733Unit> System.Collections.Generic.IEnumerable<SQL_SELa733Unit>.GetEnumerator() {
            foreach (SQL_SELa733Unit entity in this.Items)
            {				
                yield return entity;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa733Unit>)this).GetEnumerator();
        }
        
        public SQL_SELa733(SQL_SELa733Parameters parameters) {
            this.parameters = parameters;
		}
		
		public override int ExecuteQuery() {
			resultSet = new DataSet();
            try {
            SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            SqlParameterCollection parameterCollection = command.Parameters;
            parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

            adapter.Fill(resultSet);

            var units = new List<SQL_SELa733Unit>();

            if (resultSet.Tables.Count > 0) {
                foreach (DataRow intermediateRow in resultSet.Tables[0].Rows) {
                    var unit = new SQL_SELa733Unit();
                    units.Add(unit);					
					
					unit.TAIKAINO = ConvertToInt32(intermediateRow["TAIKAINO"]);
                    unit.KYOGINO = ConvertToInt32(intermediateRow["KYOGINO"]);
                    unit.SUBNO = ConvertToInt32(intermediateRow["SUBNO"]);
                    unit.ROUNDNO = ConvertToInt32(intermediateRow["ROUNDNO"]);
                    unit.KUMINO = ConvertToInt32(intermediateRow["KUMINO"]);
                    unit.ROUNDMEI = ConvertToString(intermediateRow["ROUNDMEI"]);
                    unit.LAPID = ConvertToInt32(intermediateRow["LAPID"]);
                    unit.LAPMEI = ConvertToString(intermediateRow["LAPMEI"]);
                    unit.NUMBER = ConvertToString(intermediateRow["NUMBER"]);
                    unit.KIROKU = ConvertToDecimal(intermediateRow["KIROKU"]);
				}

                this.Items = units.ToArray();
            }

            return 0;
			} catch (Exception) {
				throw;
			}
		}
		
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa733Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SELa733Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
		
		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
            }
        }
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
		public int SUBNO {
			get {
				return this.SUBNO_;
			}
			set {
				this.SUBNO_ = value;
			}
		}
	}
}
