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
    public class SQL_SELa744 : QueryEvaluator, IEnumerable<SQL_SELa744Unit> {
        
        private SQL_SELa744Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SELa744Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa744Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

		public override string Id {
			get { return "SQL_SELa744"; }
		}

		public override string Query {
			get {
				return "SELECT AT.SYUKEINO, AT.SYUKEIMEI, AT.SYUKEIMEI_E, ATK.KYOGINO FROM TBL_ANY_TIMERACE AS AT LEFT JOIN TBL_ANY_TIMERACE_KYOGI AS ATK ON ATK.TAIKAINO = AT.TAIKAINO AND ATK.SYUKEINO = AT.SYUKEINO WHERE AT.TAIKAINO = @TAIKAINO AND AT.SYUKEINO = @SYUKEINO";
			}
		}

		public SQL_SELa744Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELa744Unit this[int index] {
			get { return Items[index]; }
		}

		#region IEnumerable<SQL_SELa744Unit> Members

		IEnumerator<SQL_SELa744Unit> IEnumerable<SQL_SELa744Unit>.GetEnumerator() {
			foreach(SQL_SELa744Unit item in Items) {
				yield return item;
			}
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELa744Unit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SELa744(SQL_SELa744Parameters parameters) {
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
				parameters.Add("@SYUKEINO", SqlDbType.Int).Value = this.parameters.SYUKEINO;

				da.Fill(resultSet);

				List<SQL_SELa744Unit> list = new List<SQL_SELa744Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELa744Unit unit = new SQL_SELa744Unit();
						list.Add(unit);
						unit.SYUKEINO = QueryEvaluator.ConvertToInt32(row["SYUKEINO"]);
						unit.SYUKEIMEI = QueryEvaluator.ConvertToString(row["SYUKEIMEI"]);
						unit.SYUKEIMEI_E = QueryEvaluator.ConvertToString(row["SYUKEIMEI_E"]);
						unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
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
