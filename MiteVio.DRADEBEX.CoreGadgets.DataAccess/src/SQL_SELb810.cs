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

	public class SQL_SELb810 : QueryEvaluator, IEnumerable<SQL_SELb810Unit>
	{
		private SQL_SELb810Parameters parameters;

		protected DataSet resultSet;

		public override string Id
		{
			get { return "SQL_SELb810"; }
		}
		
		public override string Query
		{
			get { return @"SELECT S.SYOZOKUNO, S.SYOZOKUMEI, KGS.KYOGISYANO, KGS.NUMBER1, KGS.NUMBER2, KGS.RIKUREN, KGS.KYOGISYAMEI, KGS.KYOGISYAKANA, KG.KYOGINO, KG.KYOGIMEI, KM.ID, KKUK.SYUMOKUNO, SM.SYUMOKUMEI, KKUK.KIROKU, KKUK.KIROKUFLG, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SNK.OPENFLG FROM TBL_SYOZOKU AS S LEFT JOIN TBL_KYOGISYA AS KGS ON KGS.TAIKAINO = S.TAIKAINO AND KGS.SYOZOKUNO1 = S.SYOZOKUNO LEFT JOIN TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK ON KKUK.TAIKAINO = KGS.TAIKAINO AND KKUK.KYOGISYANO = KGS.KYOGISYANO LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = KKUK.TAIKAINO AND KG.KYOGINO = KKUK.KYOGINO LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = KG.SYUMOKUNO AND KM.KONSEINO = KKUK.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KM.KONSEINO LEFT JOIN TBL_SANKAKYOGI AS SNK ON SNK.TAIKAINO = KKUK.TAIKAINO AND SNK.KYOGISYANO = KKUK.KYOGISYANO AND SNK.KYOGINO = KG.KYOGINO WHERE S.TAIKAINO = @TAIKAINO AND S.SYOZOKUNO = @SYOZOKUNO ORDER BY KGS.KYOGISYANO, KKUK.KYOGINO, KM.ID"; }
		}
	
		public SQL_SELb810Parameters Parameters
		{
			get { return parameters; }
			set { this.parameters = value; }
		}
		
		public DataSet ResultSet
		{
			get { return this.resultSet; }
		}
		
		private SQL_SELb810Unit[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb810Unit[] Items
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

		public SQL_SELb810Unit this[int index]
		{
			get { return Items[index]; }
		}

		IEnumerator<SQL_SELb810Unit> IEnumerable<SQL_SELb810Unit>.GetEnumerator()
		{
			foreach (SQL_SELb810Unit unit in this.Items)
				yield return unit;
		}
	
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return ( (IEnumerable<SQL_SELb810Unit>)this ).GetEnumerator();
		}
	

		public SQL_SELb810( SQL_SELb810Parameters parameters )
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
				prms.Add( "@SYOZOKUNO", SqlDbType.Int ).Value
					= parameters.SYOZOKUNO;
				
				adapter.Fill( resultSet );
				#endregion

				#region 取得データのマッピング
				List<SQL_SELb810Unit> listValues = new List<SQL_SELb810Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELb810Unit value = new SQL_SELb810Unit();
						listValues.Add(value);

						value.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
						value.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
						value.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						value.NUMBER1 = ConvertToString(row["NUMBER1"]);
						value.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						value.RIKUREN = ConvertToString(row["RIKUREN"]);
						value.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						value.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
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
