using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	[Serializable]
	[XmlRoot(Namespace = "", IsNullable = false)]
	[XmlType(AnonymousType = true)]
	[System.ComponentModel.DesignerCategory("code")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[System.Diagnostics.DebuggerStepThrough]
	public class SQL_SELf146 : QueryEvaluator, IEnumerable<SQL_SELf146Unit> {
		private SQL_SELf146Unit[] itemsField;
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf146Unit[] Items {
			get { return itemsField; }
			set { itemsField = value; }
		}

		public override string Id {
			get {
				return "SQL_SELf146";
			}
		}
		
		public override string Query {
			get {
				return "SELECT S.SYUMOKUKUBUN FROM TBL_KYOGI AS K INNER JOIN TBL_SYUMOKU_MASTER AS S " +
                    "ON S.SYUMOKUNO = K.SYUMOKUNO WHERE TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO";
			}
		}

		private SQL_SELf146Parameters parameters;
		public SQL_SELf146Parameters Parameters {
			get { return parameters; }
			set { parameters = value; }
		}

		protected DataSet resultSet;
		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELf146(SQL_SELf146Parameters parameters)
			: base() {
			this.parameters = parameters;
		}

		public SQL_SELf146Unit this[int index] {
			get { return Items[index]; }
		}
		#region IEnumerable<SQL_SELf146Unit> Members

		IEnumerator<SQL_SELf146Unit> IEnumerable<SQL_SELf146Unit>.GetEnumerator() {
			foreach (SQL_SELf146Unit unit in Items) {
				yield return unit;
			}
			yield break;
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() {
			foreach (SQL_SELf146Unit unit in Items) {
				yield return unit;
			}
			yield break;
		}

		#endregion

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				// *** SQL DATA ADAPTER ***
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				
				// *** COMMAND OBJECT ***
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
				
				// *** PARAMETERS ***
				SqlParameterCollection parameterCollection = command.Parameters;
				parameterCollection.
					Add("@TAIKAINO", SqlDbType.Int).
					Value = parameters.TAIKAINO;
				parameterCollection.
					Add("@KYOGINO", SqlDbType.Int).
					Value = parameters.KYOGINO;

				// *** RETURNING RESULTS AS DATATABLE ***
				adapter.Fill(resultSet);
				
				// *** RETURNING RESULTS AS LIST OF UNIT ***
				List<SQL_SELf146Unit> unitList = new List<SQL_SELf146Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELf146Unit unit = new SQL_SELf146Unit();
						unitList.Add(unit);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
					}
					Items = unitList.ToArray();
				}
				return 0;
			} catch (Exception) {
				throw;
			}
		}
    }
    [Serializable]
    [XmlType(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public class SQL_SELf146Unit {
        private int sYUMOKUKUBUNField;
        private bool sYUMOKUKUBUNFieldSpecified;
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        [XmlIgnore()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
    }
}
