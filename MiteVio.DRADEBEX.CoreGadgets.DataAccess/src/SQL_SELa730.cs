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
    public class SQL_SELa730 : QueryEvaluator, IEnumerable<SQL_SELa730Unit>, IEnumerable {
        
        private SQL_SELa730Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa730Unit[] itemsField;
        
        public override string Id {
			get {
				return "SQL_SELa730";
			}
		}
		
		public override string Query {
			get {
				return "SELECT A.SABUNO AS LAPNO,A.KIROKU,A.SOKUTEI,A.SENSYUMEI FROM TBL_REKIDAI AS A LEFT JOIN TBL_COMMENT AS B ON A.COMMENTNO = B.COMMENTNO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND (SABUNO != 0 AND SABUNO IS NOT NULL) ORDER BY B.PRINTNO, A.SABUNO";
			}
		}
		
		public SQL_SELa730Parameters Parameters {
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
		
		public SQL_SELa730Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SELa730Unit> System.Collections.Generic.IEnumerable<SQL_SELa730Unit>.GetEnumerator() {
            foreach (SQL_SELa730Unit entity in this.Items)
            {				
                yield return entity;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa730Unit>)this).GetEnumerator();
        }
        
        public SQL_SELa730(SQL_SELa730Parameters parameters) {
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

            adapter.Fill(resultSet);

            var units = new List<SQL_SELa730Unit>();

            if (resultSet.Tables.Count > 0) {
                foreach (DataRow intermediateRow in resultSet.Tables[0].Rows) {
                    var unit = new SQL_SELa730Unit();
                    units.Add(unit);					
					
					unit.LAPNO = ConvertToInt32(intermediateRow["LAPNO"]);
                    unit.KIROKU = ConvertToDecimal(intermediateRow["KIROKU"]);
                    unit.SOKUTEI = ConvertToInt32(intermediateRow["SOKUTEI"]);
                    unit.SENSYUMEI = ConvertToString(intermediateRow["SENSYUMEI"]);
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
        public SQL_SELa730Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SELa730Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
		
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
	}
}
