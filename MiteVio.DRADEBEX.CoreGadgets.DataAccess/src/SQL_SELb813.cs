using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]

	public class SQL_SELb813 : QueryEvaluator, IEnumerable<SQL_SELb813Unit>
	{
		private SQL_SELb813Parameters parameters;

		protected DataSet resultSet;

		public override string Id
		{
			get { return "SQL_SELb813"; }
		}
		
		public override string Query
		{
			get { return @"SELECT KGS.KYOGISYANO, KGS.NUMBER1, KGS.NUMBER2, KGS.RIKUREN, KGS.KYOGISYAMEI, KGS.KYOGISYAKANA, KGS.SEIBETU, KGS.GAKUNEN, KGS.SEINEN, KGS.KOJINSYOZOKUTIMEI, SZ.SYOZOKUNO, SZ.SYOZOKUMEI, SZT.SYOZOKUTIMEI, KG.KYOGINO, KG.KYOGIMEI, KM.ID, KKUK.SYUMOKUNO, SM.SYUMOKUMEI, KKUK.KIROKU, KKUK.KIROKUFLG, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SNK.OPENFLG FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK LEFT JOIN TBL_KYOGISYA AS KGS ON KGS.TAIKAINO = KKUK.TAIKAINO AND KGS.KYOGISYANO = KKUK.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KGS.TAIKAINO AND SZ.SYOZOKUNO = KGS.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS SZT ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = KKUK.TAIKAINO AND KG.KYOGINO = KKUK.KYOGINO LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = KG.SYUMOKUNO AND KM.KONSEINO = KKUK.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KM.KONSEINO LEFT JOIN TBL_SANKAKYOGI AS SNK ON SNK.TAIKAINO = KKUK.TAIKAINO AND SNK.KYOGISYANO = KKUK.KYOGISYANO AND SNK.KYOGINO = KG.KYOGINO WHERE KKUK.TAIKAINO = @TAIKAINO ORDER BY KKUK.KYOGISYANO, KKUK.KYOGINO, KM.ID"; }
		}
	
		public SQL_SELb813Parameters Parameters
		{
			get { return parameters; }
			set { this.parameters = value; }
		}
		
		public DataSet ResultSet
		{
			get { return this.resultSet; }
		}
		
		private SQL_SELb813Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb813Unit[] Items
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

		public SQL_SELb813Unit this[int index]
		{
			get { return Items[index]; }
		}

		IEnumerator<SQL_SELb813Unit> IEnumerable<SQL_SELb813Unit>.GetEnumerator()
		{
			foreach (SQL_SELb813Unit unit in this.Items)
				yield return unit;
		}
	
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return ( (IEnumerable<SQL_SELb813Unit>)this ).GetEnumerator();
		}
	

		public SQL_SELb813( SQL_SELb813Parameters parameters )
			: base()
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			resultSet = new DataSet();

			try
			{
				#region データベースへのアクセス
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand cmd = adapter.SelectCommand;
				cmd.Transaction = Transaction;
				SqlParameterCollection prms = cmd.Parameters;
				// WHERE句の設定
				prms.Add( "@TAIKAINO", SqlDbType.Int ).Value
					= parameters.TAIKAINO;
				
				adapter.Fill( resultSet );
				#endregion

				#region 取得データのマッピング
				List<SQL_SELb813Unit> listValues = new List<SQL_SELb813Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELb813Unit value = new SQL_SELb813Unit();
						listValues.Add(value);

						value.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						value.NUMBER1 = ConvertToString(row["NUMBER1"]);
						value.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						value.RIKUREN = ConvertToString(row["RIKUREN"]);
						value.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						value.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						value.SEIBETU = ConvertToInt32(row["SEIBETU"]);
						value.GAKUNEN = ConvertToString(row["GAKUNEN"]);
						value.SEINEN = ConvertToString(row["SEINEN"]);
						value.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
						value.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						value.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						value.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						value.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						value.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						value.ID = ConvertToInt32(row["ID"]);
						value.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
						value.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
						value.KIROKU = ConvertToDecimal(row["KIROKU"]);
						value.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
						value.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						value.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						value.OPENFLG = ConvertToInt32(row["OPENFLG"]);
					}

					this.Items = listValues.ToArray();
				}
				#endregion
			}
			catch (Exception)
			{
				throw;
			}

			return 0;
		}
	}
}
