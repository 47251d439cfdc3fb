namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Data;
    using System.Data.SqlClient;
	using System.Collections.Generic;


	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1815 : QueryEvaluator, IEnumerable<SQL_SEL1815Unit>
	{
		private SQL_SEL1815Unit[] itemsField;
		private SQL_SEL1815Parameters parameters;
		protected DataSet resultSet;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1815Unit[] Items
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

        /// <summary>
        /// クエリの識別子（ファイル名）
        /// </summary>
        public override string Id
        {
            get { return "SQL_SEL1815"; }
        }

        /// <summary>
        /// クエリ本体設定用メソッド
        /// </summary>
        public override string Query
        {
            get
            {
				return "SELECT L.ID, LN.TAIKAINO, LN.KYOGINO, LN.SUBNO, LN.ROUNDNO, LN.KUMINO, LN.LANE, LN.KYOGISYANO, LN.SYUKKETU, K.KYOGIMEI, K.KYOGIKANA, K.SYUMOKUNO, K.SEIBETUNO, K.SYUBETUNO, K.GATTAIFLG, KY.NUMBER1, KY.NUMBER2, KY.KYOGISYAMEI, KY.KYOGISYAKANA, KY.KOJINSYOZOKUTIMEI, KM.KAISI, RS.SIGINO, RS.KIROKU AS KOBETU_KIROKU, RS.EXTEND1 AS KOBETU_EXTEND1, RS.EXTEND2 AS KOBETU_EXTEND2, RS.EXTEND3 AS KOBETU_EXTEND3, RS.EXTEND4 AS KOBETU_EXTEND4, RS.EXTEND5 AS KOBETU_EXTEND5, SK.OPENFLG FROM TBL_LANE LN LEFT OUTER JOIN TBL_RESULT_SIGI RS ON LN.TAIKAINO = RS.TAIKAINO AND LN.KYOGINO = RS.KYOGINO AND LN.SUBNO = RS.SUBNO AND LN.ROUNDNO = RS.ROUNDNO AND LN.KUMINO = RS.KUMINO AND LN.LANE = RS.LANE LEFT JOIN TBL_KYOGI K ON LN.TAIKAINO = K.TAIKAINO AND LN.KYOGINO = K.KYOGINO LEFT JOIN TBL_KYOGISYA KY ON KY.TAIKAINO = LN.TAIKAINO AND KY.KYOGISYANO = LN.KYOGISYANO LEFT JOIN TBL_LAP L ON RS.SIGINO = L.LAPNO AND K.SYUMOKUNO = L.SYUMOKUNO LEFT JOIN TBL_SANKAKYOGI SK ON SK.TAIKAINO = LN.TAIKAINO AND SK.KYOGISYANO = LN.KYOGISYANO AND LN.KYOGINO = SK.KYOGINO LEFT JOIN TBL_KUMI KM ON KM.TAIKAINO = LN.TAIKAINO AND KM.KYOGINO = LN.KYOGINO AND KM.SUBNO = LN.SUBNO AND KM.ROUNDNO = LN.ROUNDNO AND KM.KUMINO = LN.KUMINO WHERE LN.TAIKAINO = @TAIKAINO AND LN.KYOGINO = @KYOGINO AND LN.SUBNO = @SUBNO AND LN.ROUNDNO = @ROUNDNO AND LN.KUMINO = @KUMINO AND LN.LANE = @LANE ORDER BY ID";
            }
        }

        /// <summary>
        /// パラメータ取得用プロパティ。
        /// </summary>
        public SQL_SEL1815Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        /// <summary>
        /// 結果取得用プロパティ
        /// </summary>
        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

		/// <summary>
		/// インデクサ
		/// </summary>
		public SQL_SEL1815Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}


		IEnumerator<SQL_SEL1815Unit> IEnumerable<SQL_SEL1815Unit>.GetEnumerator()
		{
			foreach (SQL_SEL1815Unit item in Items)
			{
				yield return item;
			}
		}


		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL1815Unit>)this).GetEnumerator();
		}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SQL_SEL1815(SQL_SEL1815Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリ実行用メソッド。
        /// </summary>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                
                SqlParameterCollection prmCol = cmd.Parameters;
                prmCol.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prmCol.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                prmCol.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                prmCol.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                prmCol.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                prmCol.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

                da.Fill(resultSet);

                List<SQL_SEL1815Unit> sel1815UnitList = new List<SQL_SEL1815Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1815Unit unit = new SQL_SEL1815Unit();
                        sel1815UnitList.Add(unit);

                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        unit.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.KAISI = ConvertToString(row["KAISI"]);
                        unit.SIGINO = ConvertToInt32(row["SIGINO"]);

                        unit.KOBETU_KIROKU = ConvertToDecimal(row["KOBETU_KIROKU"]);
                        unit.KOBETU_EXTEND1 = ConvertToString(row["KOBETU_EXTEND1"]);
                        unit.KOBETU_EXTEND2 = ConvertToString(row["KOBETU_EXTEND2"]);
                        unit.KOBETU_EXTEND3 = ConvertToString(row["KOBETU_EXTEND3"]);
                        unit.KOBETU_EXTEND4 = ConvertToString(row["KOBETU_EXTEND4"]);
                        unit.KOBETU_EXTEND5 = ConvertToString(row["KOBETU_EXTEND5"]);

                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);

                    }

                    this.Items = sel1815UnitList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }

        }

	}


}
