using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using System.Data;
using System.Data.SqlClient;

using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[Serializable]
	public class SQL_SELb769 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb769Unit>
	{
		public override string Id {
			get {
				return "SQL_SELb769";
			}
		}

		public override string Query {
			get	{
				return "SELECT dh.DENKONO, dh.LAYOUTNO, dh.LAYOUTMEI, dh.BGCOLOR, dl.BODY FROM dbo.TBL_DENSAN_HEADER dh LEFT JOIN dbo.TBL_DENSAN_LAYOUT dl ON dl.DENKONO = dh.DENKONO WHERE LAYOUTNO = @LAYOUTNO AND LAYOUTMEI = @LAYOUTMEI ORDER BY dh.DENKONO";
			}
		}

		SQL_SELb769Parameters parameters;

		public SQL_SELb769Parameters Parameters {
			get	{ return this.parameters; }
			set { this.parameters = value; }
		}

		protected DataSet resultSet;

		public DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}

		public SQL_SELb769(SQL_SELb769Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			resultSet = new DataSet();
			try {
				SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = dataAdapter.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection p = command.Parameters;
				p.Add("@LAYOUTNO", SqlDbType.Int).Value = this.parameters.LAYOUTNO;
				p.Add("@LAYOUTMEI", SqlDbType.VarChar, 20).Value = this.parameters.LAYOUTMEI;
				dataAdapter.Fill(resultSet);
				List<SQL_SELb769Unit> rs = new List<SQL_SELb769Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow dataRow in resultSet.Tables[0].Rows)
					{
						SQL_SELb769Unit item = new SQL_SELb769Unit();
						rs.Add(item);
						item.DENKONO = ConvertToInt32(dataRow["DENKONO"]);
						item.LAYOUTNO = ConvertToInt32(dataRow["LAYOUTNO"]);
						item.LAYOUTMEI = ConvertToString(dataRow["LAYOUTMEI"]);
						item.BGCOLOR = ConvertToInt32(dataRow["BGCOLOR"]);
						item.BODY_ = ConvertToString(dataRow["BODY"]);
					}
				}
				this.Items = rs.ToArray();
				return 0;
			} catch  (Exception) {
				throw;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb769Unit[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}
        
		public SQL_SELb769Unit this[int index] {
			get	{
				return this.Items[index];
			}
		}

		IEnumerator<SQL_SELb769Unit> IEnumerable<SQL_SELb769Unit>.GetEnumerator() {
			foreach (SQL_SELb769Unit item in this.Items) {
				yield return item;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb769Unit>)this).GetEnumerator();
		}
        
		private SQL_SELb769Unit[] itemsField;
	}
}
