using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Diagnostics;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThrough]
	public class SQL_SELb767 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb767Unit>, System.Collections.IEnumerable
	{
		private SQL_SELb767Parameters parameters;
		
		protected DataSet resultSet;
		
		private SQL_SELb767Unit[] itemsField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb767Unit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		
		/// <remarks/>
		public override string Id
		{
			get 
			{
				return "SQL_SELb767";
			}
		}
		
		/// <remarks/>
		public override string Query
		{
			get 
			{
				return "SELECT G.SYOZOKUTINO,G.SYOZOKUTIMEI,G.PRINTNO,A.JYUNI,COUNT(A.JYUNI) AS CNT FROM TBL_RESULT AS A LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE = D.LANE LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS G ON G.SYOZOKUTINO = F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND (A.ROUNDNO = @ROUNDNO_FINAL AND A.KUMINO = 1) AND C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND (0 < A.JYUNI AND A.JYUNI <= @JYUNI) GROUP BY A.JYUNI ,G.SYOZOKUTINO,G.SYOZOKUTIMEI,G.PRINTNO ORDER BY A.JYUNI,G.PRINTNO";
			}
		}
		
		/// <remarks/>
		public SQL_SELb767Parameters Parameters
		{
			get { return this.parameters; }
			set { this.parameters = value; }
		}
		
		/// <remarks/>
		public DataSet ResultSet
		{
			get { return this.resultSet; }
		}

		/// <remarks/>
		public SQL_SELb767Unit this[int index] 
		{
			get {
				return this.Items[index];
			}
		}

		IEnumerator<SQL_SELb767Unit> IEnumerable<SQL_SELb767Unit>.GetEnumerator() 
		{
			foreach (SQL_SELb767Unit unit in this.Items) yield return unit;
		}
		
		IEnumerator IEnumerable.GetEnumerator() 
		{
			return ((IEnumerable<SQL_SELb767Unit>)this).GetEnumerator();
		}
		
		public SQL_SELb767(SQL_SELb767Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			this.resultSet = new DataSet();
			try
			{
				SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection parameters = command.Parameters;
				parameters.Add("@TAIKAINO",SqlDbType.Int).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO",SqlDbType.Int).Value = this.parameters.KYOGINO;
				parameters.Add("@ROUNDNO_FINAL",SqlDbType.Int).Value = this.parameters.ROUNDNO_FINAL;
				if (this.parameters.SYUMOKUKUBUN_MIXED != null)
					parameters.Add("@SYUMOKUKUBUN_MIXED",SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
				else
					parameters.Add("@SYUMOKUKUBUN_MIXED",SqlDbType.Int).Value = DBNull.Value;
				if (this.parameters.JYUNI != null)
					parameters.Add("@JYUNI",SqlDbType.Int).Value = this.parameters.JYUNI;
				else
					parameters.Add("@JYUNI",SqlDbType.Int).Value = DBNull.Value;
				adapter.Fill(this.resultSet);
				List<SQL_SELb767Unit> items = new List<SQL_SELb767Unit>();
				if (resultSet.Tables.Count > 0) { 
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SELb767Unit pItem = new SQL_SELb767Unit();
						items.Add(pItem);
						pItem.SYOZOKUTINO = (int)QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
						pItem.SYOZOKUTIMEI = (string)QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
						pItem.PRINTNO = (int)QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
						pItem.JYUNI = (int)QueryEvaluator.ConvertToInt32(row["JYUNI"]);
						pItem.CNT = (int)QueryEvaluator.ConvertToInt32(row["CNT"]);
					}
					this.Items = items.ToArray();
				}
				return 0;
			}
			catch (System.Exception)
			{
				throw;
			}
		}
	}
}
