namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELb812 : QueryEvaluator, IEnumerable<SQL_SELb812Unit> {

		private SQL_SELb812Unit[] itemsField;

		private SQL_SELb812Parameters parameters;
		
		protected DataSet resultSet;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb812Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		#region プロパティ

		public override string Id
		{
			get
			{
				return "SQL_SELb812";
			}
		}
		

		public override string Query
		{
			get
			{
				return
	"SELECT " +
		"KGS.KYOGISYANO, " +
		"KGS.NUMBER1, " +
		"KGS.NUMBER2, " +
		"KGS.RIKUREN, " +
		"KGS.KYOGISYAMEI, " +
		"KGS.KYOGISYAKANA, " +
		"KG.KYOGINO, " +
		"KG.KYOGIMEI, " +
		"KM.ID, " +
		"KKUK.SYUMOKUNO, " +
		"SM.SYUMOKUMEI, " +
		"KKUK.KIROKU, " +
		"KKUK.KIROKUFLG, " +
		"SM.KIROKUKUBUN, " +
		"SM.SYUMOKUKUBUN, " +
		"SNK.OPENFLG " +
	"FROM TBL_KYOGISYA AS KGS " +
		"LEFT JOIN TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK " +
		"ON KKUK.TAIKAINO = KGS.TAIKAINO AND KKUK.KYOGISYANO = KGS.KYOGISYANO " +
		"LEFT JOIN TBL_KYOGI AS KG " +
		"ON KG.TAIKAINO = KKUK.TAIKAINO AND KG.KYOGINO = KKUK.KYOGINO " +
		"LEFT JOIN TBL_KONSEI_MASTER AS KM " +
		"ON KM.SYUMOKUNO = KG.SYUMOKUNO AND KM.KONSEINO = KKUK.SYUMOKUNO " +
		"LEFT JOIN TBL_SYUMOKU_MASTER AS SM " +
		"ON SM.SYUMOKUNO = KM.KONSEINO " +
		"LEFT JOIN TBL_SANKAKYOGI AS SNK " +
		"ON SNK.TAIKAINO = KGS.TAIKAINO AND SNK.KYOGISYANO = KGS.KYOGISYANO AND SNK.KYOGINO = KG.KYOGINO " +
  "WHERE KGS.TAIKAINO = @TAIKAINO AND KGS.SEIBETU = @SEIBETU ORDER BY KGS.KYOGISYANO, KKUK.KYOGINO, KM.ID";
			}
		}

		public SQL_SELb812Parameters Parameters
		{
			get {
				return this.parameters;
			}
			set {
				this.parameters = value;
			}
		}

		public DataSet ResultSet
		{
			get
			{
				return this.resultSet;
			}
		}
		#endregion

		#region インデクサ
		public SQL_SELb812Unit this[int index]
		{
			get
			{
				return Items[index];
			}
		}
		#endregion
		#region インプリメント

		IEnumerator<SQL_SELb812Unit> IEnumerable<SQL_SELb812Unit>.GetEnumerator()
		{
			foreach (SQL_SELb812Unit unit in this.Items)
			{
				yield return unit;
			}
		}
		#endregion
		#region Enumerator

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SELb812Unit>)this).GetEnumerator();
		}
		#endregion

		public SQL_SELb812( SQL_SELb812Parameters parameters )
		{
			this.parameters = parameters;
		}


		public override int ExecuteQuery()
		{
			this.resultSet = new DataSet();
			int result = 0;

			try
			{
				SqlDataAdapter adapter = new SqlDataAdapter( this.Query, this.Connection );
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;
				SqlParameterCollection paramCollection = command.Parameters;
				paramCollection.Add( "@TAIKAINO", SqlDbType.Int ).Value = this.parameters.TAIKAINO;
				
				if (this.parameters.SEIBETU != null)
				paramCollection.Add( "@SEIBETU", SqlDbType.Int ).Value = this.parameters.SEIBETU;
				else
				paramCollection.Add( "@SEIBETU", SqlDbType.Int ).Value = DBNull.Value;
				adapter.Fill(this.resultSet);

				// リスト
				List<SQL_SELb812Unit> list = new List<SQL_SELb812Unit>();

				// リストの作成
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows)
					{
						SQL_SELb812Unit unit = new SQL_SELb812Unit();
						list.Add(unit);
						
						// クラスに結果を格納
						unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
						unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
						unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
						unit.RIKUREN = ConvertToString(row["RIKUREN"]);
						unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
						unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.ID = ConvertToInt32(row["ID"]);
						unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
						unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
						unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
					}
					this.Items = list.ToArray();
				}
			}
			catch (Exception)
			{
				throw;
			}

			return result;
		}
	}

}
