using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb761 : QueryEvaluator, IEnumerable<SQL_SELb761Unit> {
        
        private SQL_SELb761Unit[] itemsField;
        
        private SQL_SELb761Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb761Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    

		public override string Id {
			get { return "SQL_SELb761"; }
		}

		public override string Query {
			get {
				return "SELECT SZ.SYOZOKUNO, SZ.SYOZOKUTINO, SZ.SYOZOKUMEI, SZ.SYOZOKUKANA, SZ.SYOZOKURYAKU, SZ.SYOZOKUSEISIKI FROM TBL_SYOZOKU SZ WHERE SZ.TAIKAINO = @TAIKAINO;";
			}
		}

		public SQL_SELb761Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELb761Unit this[int index] {
			get { return Items[index]; }
		}

		#region IEnumerable<SQL_SELb761Unit> Members

		IEnumerator<SQL_SELb761Unit> IEnumerable<SQL_SELb761Unit>.GetEnumerator() {
			foreach(SQL_SELb761Unit item in Items) {
				yield return item;
			}
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb761Unit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SELb761(SQL_SELb761Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
				SqlCommand cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				SqlParameterCollection parameters = cmd.Parameters;
				parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

				da.Fill(resultSet);

				List<SQL_SELb761Unit> list = new List<SQL_SELb761Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELb761Unit unit = new SQL_SELb761Unit();
						list.Add(unit);
						unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
						unit.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
						unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
						unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
						unit.SYOZOKURYAKU = QueryEvaluator.ConvertToString(row["SYOZOKURYAKU"]);
						unit.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
					}
					Items = list.ToArray();
				}

				return 0;

			} catch (Exception) {
				throw;
			}			
		}
    }
}
