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
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELa747 : QueryEvaluator, IEnumerable<SQL_SELa747Unit>
	{
        
        private SQL_SELa747Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SELa747Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa747Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

		public override string Id {
			get { return "SQL_SELa747"; }
		}

		public override string Query {
			get {
				return "SELECT KYG.NUMBER1, KYG.NUMBER2, KYG.KYOGISYAMEI ,KYG.KYOGISYAKANA, ISNULL(KE.KYOGISYAMEI_E, '') AS KYOGISYAMEI_E , KYG.GAKUNEN , KYG.SEINEN FROM TBL_ORDER AS ORD LEFT JOIN TBL_KYOGISYA AS KYG ON KYG.TAIKAINO = ORD.TAIKAINO AND KYG.KYOGISYANO = ORD.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KYG.TAIKAINO = KE.TAIKAINO AND KYG.KYOGISYANO = KE.KYOGISYANO WHERE ORD.TAIKAINO = @TAIKAINO AND ORD.KYOGINO = @KYOGINO AND ORD.SUBNO = '0' AND ORD.ROUNDNO = '6' AND ORD.KUMINO = @KUMINO AND ORD.LANE = @LANE ORDER BY ORD.SOUJUN";
			}
		}

		public SQL_SELa747Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}

		public DataSet ResultSet {
			get { return resultSet; }
		}

		public SQL_SELa747Unit this[int index] {
			get { return Items[index]; }
		}

		#region IEnumerable<SQL_SELa747Unit> Members

		IEnumerator<SQL_SELa747Unit> IEnumerable<SQL_SELa747Unit>.GetEnumerator()
		{
			foreach (SQL_SELa747Unit item in Items) {
				yield return item;
			}
		}

		#endregion

		#region IEnumerable Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELa747Unit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SELa747(SQL_SELa747Parameters parameters) {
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
				parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
				parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;

				da.Fill(resultSet);

				List<SQL_SELa747Unit> list = new List<SQL_SELa747Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELa747Unit unit = new SQL_SELa747Unit();
						list.Add(unit);
						unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
						unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
						unit.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(row["KYOGISYAMEI_E"]);
						unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
						unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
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
