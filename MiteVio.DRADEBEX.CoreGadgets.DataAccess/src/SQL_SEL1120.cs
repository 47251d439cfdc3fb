using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections;
//====================================================================================================================================
//================================================= 名前空間／クラス定義 =============================================================
//------------------------------------------------- <名前空間> -----------------------------------------------------------------------
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// ラウンド詳細情報を取得するクラス
    /// </summary>
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1120 : QueryEvaluator, IEnumerable<SQL_SEL1120Unit>
    {
        //================================================= データメンバ ==================================================================
        //------------------------------------------------- <結果セット> ------------------------------------------------------------------
        private SQL_SEL1120Unit[] itemsField;

        //------------------------------------------------- <パラメータ> ------------------------------------------------------------------
        private SQL_SEL1120Parameters parameters;

        //------------------------------------------------- <結果セット> ------------------------------------------------------------------
        protected DataSet resultSet;

        //================================================= プロパティ =====================================================================
        //------------------------------------------------- <結果セット> ------------------------------------------------------------------
        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1120Unit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        //------------------------------------------------- <検索用ＳＱＬ文> --------------------------------------------------------------
        public override string Id
        {
            get { return "SQL_SEL1120"; }
        }

        //------------------------------------------------- <検索用ＳＱＬ文> --------------------------------------------------------------
        public override string Query
        {
            get { return ("SELECT TRO.ROUNDNO, TRO.ROUNDMEI, TRO.HIDUKE, TKU.KUMINO, TKU.STARTTIME, TKU.KAISI, TKU.SYOSYU, "
                        + "             TLA.LANE, TLA.SYUKKETU, TLA.KYOGISYANO, "
                        + "             TK.NUMBER1, TK.NUMBER2, TK.KYOGISYARYAKU, TK.KYOGISYAKANA, TK.SEIBETU, "
                        + "             TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, "
                        + "             TS.SYOZOKURYAKU, TS.SYOZOKUKANA, TS.SYOZOKUSEISIKI, "
                        + "             TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, "
                        + "			    TSK.OPENFLG, "
                        + "             TR.KIROKU, TR.JYUNI, TR.RCOMMENT, TR.PLUS, TR.RANK, TR.SANKOKIROKU, "
                        + "             TR.EXTEND1, TR.EXTEND2, TR.EXTEND3, TR.EXTEND4, TR.EXTEND5, "
						+ "             TKU.KYOGIFLG "
                        + "FROM TBL_ROUND AS TRO, TBL_KUMI AS TKU, TBL_LANE AS TLA "
                        + "      LEFT OUTER JOIN TBL_RESULT AS TR "
                        + "           ON ( TR.TAIKAINO = TLA.TAIKAINO "
                        + "                AND TR.KYOGINO = TLA.KYOGINO "
                        + "                AND TR.SUBNO = TLA.SUBNO "
                        + "                AND TR.ROUNDNO = TLA.ROUNDNO "
                        + "                AND TR.KUMINO = TLA.KUMINO "
                        + "                AND TR.LANE = TLA.LANE "
                        + "              ), "
                        + "     TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST, TBL_SANKAKYOGI AS TSK "
                        + "WHERE TKU.TAIKAINO = @TAIKAINO "
                        + "AND TKU.KYOGINO = @KYOGINO "
                        + "AND TKU.SUBNO = @SUBNO "
                        + "AND ( ('TRUE' = @ISPURALROUND AND TKU.ROUNDNO = @ROUNDNO) "
                        + "      OR ('TRUE' <> @ISPURALROUND AND TKU.ROUNDNO = @ROUNDNO AND TKU.KUMINO = @KUMINO)"
                        + "    ) "
                        + "AND TRO.TAIKAINO = TKU.TAIKAINO AND TRO.KYOGINO = TKU.KYOGINO "                            
                        + "AND TRO.SUBNO = TKU.SUBNO AND TRO.ROUNDNO = TKU.ROUNDNO "
                        + "AND TLA.TAIKAINO = TKU.TAIKAINO AND TLA.KYOGINO = TKU.KYOGINO "
                        + "AND TLA.SUBNO = TKU.SUBNO AND TLA.ROUNDNO = TKU.ROUNDNO "
                        + "AND TLA.KUMINO = TKU.KUMINO "
                        + "AND TK.TAIKAINO = TKU.TAIKAINO AND TK.KYOGISYANO = TLA.KYOGISYANO "
                        + "AND TS.TAIKAINO = TKU.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 "
                        + "AND TST.SYOZOKUTINO = TS.SYOZOKUTINO "
                        + "AND TSK.TAIKAINO = TKU.TAIKAINO AND TSK.KYOGINO = TKU.KYOGINO "
                        + "AND TSK.KYOGISYANO = TLA.KYOGISYANO;"); }
        }

        //------------------------------------------------- <パラメータ> ------------------------------------------------------------------
        public SQL_SEL1120Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        //------------------------------------------------- <結果セット> ------------------------------------------------------------------
        public DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        //------------------------------------------------- <添え字演算子> ----------------------------------------------------------------
        public SQL_SEL1120Unit this[int index]
        {
            get { return (Items[index]); }
        }

      
        // 列挙可能なオブジェクトを返す公開メソッド
        IEnumerator<SQL_SEL1120Unit> System.Collections.Generic.IEnumerable<SQL_SEL1120Unit>.GetEnumerator()
        {
            // 内部で Enumerator クラスのインスタンスを生成して返す
            foreach (SQL_SEL1120Unit unit in Items)
            {
                yield return unit;
            }
        }

        // 列挙可能なオブジェクトを返す公開メソッド
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1120Unit>)this).GetEnumerator();
        }

        //================================================= パブリックメソッド ============================================================
        //------------------------------------------------- <コンストラクタ> --------------------------------------------------------------
        public SQL_SEL1120(SQL_SEL1120Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
			resultSet = new DataSet();

			try
            {
                //-------- データアダプタ／コマンド定義処理 --------
				SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
				SqlCommand command = adapter.SelectCommand;
				command.Transaction = Transaction;
                //-------- パラメタ設定処理 --------
				SqlParameterCollection collection = command.Parameters;
				collection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
				collection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
				collection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
				if ( this.parameters.ISPURALROUND != null ) {
                    collection.Add("@ISPURALROUND", SqlDbType.VarChar).Value = this.parameters.ISPURALROUND;
                } else {
                    collection.Add("@ISPURALROUND", SqlDbType.VarChar).Value = DBNull.Value;
                }
				collection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
				collection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                //-------- データアダプタ実行 --------
				adapter.Fill(resultSet);
     
				// 抽出結果をクラスコレクションへ格納する処理
                List<SQL_SEL1120Unit> itemsList = new List<SQL_SEL1120Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1120Unit unitItem = new SQL_SEL1120Unit();
                        itemsList.Add(unitItem);
                        unitItem.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unitItem.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        unitItem.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unitItem.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unitItem.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
                        unitItem.KAISI = ConvertToString(row["KAISI"]);
                        unitItem.SYOSYU = ConvertToString(row["SYOSYU"]);
                        unitItem.LANE = ConvertToInt32(row["LANE"]);
                        unitItem.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unitItem.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unitItem.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unitItem.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unitItem.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
                        unitItem.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unitItem.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unitItem.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unitItem.SEINEN = ConvertToString(row["SEINEN"]);
                        unitItem.GAPPI = ConvertToString(row["GAPPI"]);
                        unitItem.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unitItem.SYOZOKURYAKU = ConvertToString(row["SYOZOKURYAKU"]);
						unitItem.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        unitItem.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        unitItem.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
						unitItem.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
						unitItem.OPENFLG = ConvertToInt32(row["OPENFLG"]);                        
                        unitItem.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unitItem.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unitItem.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unitItem.PLUS = ConvertToInt32(row["PLUS"]);
                        unitItem.RANK = ConvertToInt32(row["RANK"]);
                        unitItem.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);
                        unitItem.EXTEND1 = ConvertToString(row["EXTEND1"]);
						unitItem.EXTEND2 = ConvertToString(row["EXTEND2"]);
						unitItem.EXTEND3 = ConvertToString(row["EXTEND3"]);
						unitItem.EXTEND4 = ConvertToString(row["EXTEND4"]);
						unitItem.EXTEND5 = ConvertToString(row["EXTEND5"]);
						unitItem.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                    }
                    this.Items = itemsList.ToArray();
                }
				return 0;
            }
			catch (Exception)
			{
				// 例外を上位へ通知する．
				throw;
			}
		}
    }

    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1120Unit
    {
        //================================================= データメンバ ==================================================================
        private int rOUNDNOField;

        private string rOUNDMEIField;

        private string hIDUKEField;

        private int kUMINOField;

        private decimal sTARTTIMEField;

        private bool sTARTTIMEFieldSpecified;

        private string kAISIField;

        private string sYOSYUField;

        private int lANEField;

        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;

        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYARYAKUField;

        private string kYOGISYAKANAField;

        private int sEIBETUField;

        private bool sEIBETUFieldSpecified;

        private string gAKUNENField;

        private string sEINENField;

        private string gAPPIField;

        private string kOJINSYOZOKUTIMEIField;

        private string sYOZOKURYAKUField;

        private string sYOZOKUKANAField;

        private string sYOZOKUSEISIKIField;

        private string sYOZOKUTIMEIField;

		private string sYOZOKUTIKANAField;
		
		private int oPENFLGField;

		private bool oPENFLGFieldSpecified;

		private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private string rCOMMENTField;

        private int pLUSField;

        private bool pLUSFieldSpecified;

        private int rANKField;

        private bool rANKFieldSpecified;

        private string sANKOKIROKUField;

        private string eXTEND1Field;

		private string eXTEND2Field;

		private string eXTEND3Field;

		private string eXTEND4Field;

		private string eXTEND5Field;
		
		private int kYOGIFLGField;

		private bool kYOGIFLGFieldSpecified;

		//================================================= プロパティ =====================================================================
        /// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get { return rOUNDNOField; }
			set { rOUNDNOField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ROUNDMEI {
			get { return rOUNDMEIField; }
			set { rOUNDMEIField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string HIDUKE {
			get { return hIDUKEField; }
			set { hIDUKEField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get { return kUMINOField; }
			set { kUMINOField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal STARTTIME {
			get { return sTARTTIMEField; }
			set { sTARTTIMEField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool STARTTIMESpecified {
			get { return sTARTTIMEFieldSpecified; }
			set { sTARTTIMEFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KAISI {
			get { return kAISIField; }
			set { kAISIField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOSYU {
			get { return sYOSYUField; }
			set { sYOSYUField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE {
			get { return lANEField; }
			set { lANEField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKKETU {
			get { return sYUKKETUField; }
			set { sYUKKETUField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SYUKKETUSpecified {
			get { return sYUKKETUFieldSpecified; }
			set { sYUKKETUFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO {
			get { return kYOGISYANOField; }
			set { kYOGISYANOField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KYOGISYANOSpecified {
			get { return kYOGISYANOFieldSpecified; }
			set { kYOGISYANOFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1 {
			get { return nUMBER1Field; }
			set { nUMBER1Field = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2 {
			get { return nUMBER2Field; }
			set { nUMBER2Field = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool NUMBER2Specified {
			get { return nUMBER2FieldSpecified; }
			set { nUMBER2FieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYARYAKU {
			get { return kYOGISYARYAKUField; }
			set { kYOGISYARYAKUField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA {
			get { return kYOGISYAKANAField; }
			set { kYOGISYAKANAField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SEIBETU {
			get { return sEIBETUField; }
			set { sEIBETUField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool SEIBETUSpecified {
			get { return sEIBETUFieldSpecified; }
			set { sEIBETUFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN {
			get { return gAKUNENField; }
			set { gAKUNENField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN {
			get { return sEINENField; }
			set { sEINENField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAPPI {
			get { return gAPPIField; }
			set { gAPPIField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get { return kOJINSYOZOKUTIMEIField; }
			set { kOJINSYOZOKUTIMEIField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKURYAKU {
			get { return sYOZOKURYAKUField; }
			set { sYOZOKURYAKUField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUKANA {
			get { return sYOZOKUKANAField; }
			set { sYOZOKUKANAField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUSEISIKI {
			get { return sYOZOKUSEISIKIField; }
			set { sYOZOKUSEISIKIField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUTIMEI {
			get { return sYOZOKUTIMEIField; }
			set { sYOZOKUTIMEIField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUTIKANA {
			get { return sYOZOKUTIKANAField; }
			set { sYOZOKUTIKANAField = value; }
		}
		/// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OPENFLG {
			get { return oPENFLGField; }
			set { oPENFLGField = value; }
		}
		/// <remarks/>
        [XmlIgnoreAttribute()]
		public bool OPENFLGSpecified {
			get { return oPENFLGFieldSpecified; }
			set { oPENFLGFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU {
			get { return kIROKUField; }
			set { kIROKUField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KIROKUSpecified {
			get { return kIROKUFieldSpecified; }
			set { kIROKUFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI {
			get { return jYUNIField; }
			set { jYUNIField = value; }
		}
        /// <remarks/>
		[XmlIgnoreAttribute()]
		public bool JYUNISpecified {
			get { return jYUNIFieldSpecified; }
			set { jYUNIFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RCOMMENT {
			get { return rCOMMENTField; }
			set { rCOMMENTField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int PLUS {
			get { return pLUSField; }
			set { pLUSField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool PLUSSpecified {
			get { return pLUSFieldSpecified; }
			set { pLUSFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int RANK {
			get { return rANKField; }
			set { rANKField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool RANKSpecified {
			get { return rANKFieldSpecified; }
			set { rANKFieldSpecified = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SANKOKIROKU {
			get { return sANKOKIROKUField; }
			set { sANKOKIROKUField = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND1 {
			get { return eXTEND1Field; }
			set { eXTEND1Field = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND2 {
			get { return eXTEND2Field; }
			set { eXTEND2Field = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND3 {
			get { return eXTEND3Field; }
			set { eXTEND3Field = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND4 {
			get { return eXTEND4Field; }
			set { eXTEND4Field = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND5 {
			get { return eXTEND5Field; }
			set { eXTEND5Field = value; }
		}
		/// <remarks/>
		[XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGIFLG
		{
			get { return kYOGIFLGField; }
			set { kYOGIFLGField = value; }
		}
		/// <remarks/>
		[XmlIgnoreAttribute()]
		public bool KYOGIFLGSpecified
		{
			get { return kYOGIFLGFieldSpecified; }
			set { kYOGIFLGFieldSpecified = value; }
		}
	}
}
