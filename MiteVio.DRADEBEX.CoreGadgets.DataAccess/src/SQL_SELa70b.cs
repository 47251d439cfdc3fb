using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// <para>Title      : 競技者情報取得(リレー)SQLクラス</para>
    /// <para>Format     : csv</para>
    /// <para>Generate   : makedata.exe(v0.1.0)</para>
    /// <para>Issuer     : §設計書だから・・・§</para>
    /// <para>Designer   : §設計書だから・・・§</para>
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SELa70b : QueryEvaluator, IEnumerable<SQL_SELa70bUnit>, IEnumerable
    {
        /// <summary>
        /// [KeyProperty] SQL_SELa70bParameters型です。
        /// </summary>
        private SQL_SELa70bParameters parameters;

        /// <summary>
        /// [KeyProperty] 結果セットです。
        /// </summary>
        protected DataSet resultSet;

        private SQL_SELa70bUnit[] itemsField;

        /// <summary>
        /// [KeyProperty] SQLのIDです。
        /// </summary>
        public override string Id { get { return "SQL_SELa70b"; } }

        /// <summary>
        /// [KeyProperty] SQLです。
        /// </summary>
        public override string Query { get { return "SELECT TM.TAIKAINO, TM.KYOGINO, TM.SUBNO, TM.ROUNDNO, TM.KUMINO, TM.ROUNDMEI, TM.KUMISUU, " +
            "TM.TYAKUDORI, TM.PLUS, TM.LANE, TM.KYOGISYAMEI, TM.SYOZOKUTIMEI, TM.SYOZOKUMEI, TM.SANKAKYOGI_KIROKU, TM.SANKAKYOGI_KIROKUFLG, TM.KIROKU, TM.KIROKUFLG," +
            "JYUNI, TM.RCOMMENT, TM.OPENFLG, TM.SYUKKETU, TM.TUUKA, KE.EXTEND7, KE.EXTEND8 " +
            "FROM VW_PROGRAMLIST_RELAY_TEAM TM " +
            "LEFT OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND TM.KYOGINO = LN.KYOGINO AND TM.SUBNO = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LANE " +
            "LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO " +
            "LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO " +
            "WHERE TM.TAIKAINO = @TAIKAINO" +
            " AND TM.KYOGINO = @KYOGINO" +
            " AND TM.SUBNO = @SUBNO" +
            ""; } }

        /// <summary>
        /// SQL_SELa70bParameters型です。
        /// </summary>
        public SQL_SELa70bParameters Parameters { get { return parameters; } set { parameters = value; } }

        /// <summary>
        /// 結果セットです。
        /// </summary>
        public DataSet ResultSet { get { return resultSet; } }

        /// <summary>
        /// SQL_SELa70bUnitのインデクサです。
        /// </summary>
        /// <param name="index"></param>
        /// <returns>SQL_SELa70bUnit型の戻り値</returns>
        public SQL_SELa70bUnit this[int index]
        {
            get { return Items[index]; }
        }

       IEnumerator<SQL_SELa70bUnit> IEnumerable<SQL_SELa70bUnit>.GetEnumerator()
        {
            foreach (SQL_SELa70bUnit unit in Items)
            {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa70bUnit>)this).GetEnumerator();
        }

        /// <summary>
        /// インスタンス作成とパラメータの注入を行います。
        /// </summary>
        /// <param name="parameters"></param>
        public SQL_SELa70b(SQL_SELa70bParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// SQLを実行します。
        /// </summary>
        public override int ExecuteQuery()
        {
            // バインドするデータベース情報です
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);

                // トランザクションを指定
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection parameters = cmd.Parameters;
                // バインド変数をセット
parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                // SQLの結果をデータセットに格納
                adapter.Fill(resultSet);

                List<SQL_SELa70bUnit> units = new List<SQL_SELa70bUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        var item = new SQL_SELa70bUnit();
                        units.Add(item);
                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        item.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        item.PLUS = ConvertToInt32(row["PLUS"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.SANKAKYOGI_KIROKU = ConvertToDecimal(row["SANKAKYOGI_KIROKU"]);
                        item.SANKAKYOGI_KIROKUFLG = ConvertToInt32(row["SANKAKYOGI_KIROKUFLG"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
						item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.TUUKA = ConvertToInt32(row["TUUKA"]);
                        item.EXTEND7 = ConvertToString(row["EXTEND7"]);
                        item.EXTEND8 = ConvertToString(row["EXTEND8"]);
                    }
                    Items = units.ToArray();
                }
            }
            catch (Exception)
            {
                // 任意のエラーハンドリングを実行
                // テストデータ作成ツールの場合は例外を再発生させて呼び出し元に制御を戻してください
                throw;
            }
            return 0;
        }

        /// <summary>
        /// SQL_SELa70bUnit型の配列です。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa70bUnit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
    }

    /// <summary>
    /// <para>Title      : 競技者情報取得(リレー)SQLクラス</para>
    /// <para>Format     : csv</para>
    /// <para>Generate   : makedata.exe(v0.1.0)</para>
    /// <para>Issuer     : §設計書だから・・・§</para>
    /// <para>Designer   : §設計書だから・・・§</para>
    /// </summary>
    public class SQL_SELa70bParameters
    {
        /// <summary>
        /// 大会情報。大会コード です 。
        /// </summary>
        private int TAIKAINO_;
        /// <summary>
        /// 大会情報。大会コード です 。
        /// </summary>
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        /// <summary>
        /// 競技情報。競技ｺｰﾄﾞ です 。
        /// </summary>
        private int KYOGINO_;
        /// <summary>
        /// 競技情報。競技ｺｰﾄﾞ です 。
        /// </summary>
        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        /// <summary>
        /// 競技情報。種目コード です 。
        /// </summary>
        private int SUBNO_;
        /// <summary>
        /// 競技情報。種目コード です 。
        /// </summary>
        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }
    }

    /// <summary>
    /// <para>Title      : 競技者情報取得SQL結果クラス</para>
    /// <para>Format     : csv</para>
    /// <para>Generate   : makedata.exe(v0.1.0)</para>
    /// <para>Issuer     : §設計書だから・・・§</para>
    /// <para>Designer   : §設計書だから・・・§</para>
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELa708Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private bool kUMINOFieldSpecified;
        
        private string rOUNDMEIField;

        private int kUMISUUField;
        
        private bool kUMISUUFieldSpecified;
        
        private int tYAKUDORIField;

        private bool tYAKUDORIFieldSpecified;
        
        private int pLUSField;

        private bool pLUSFieldSpecified;

        private string kAZEField;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;

        private string gAKUNENField;

        private string sEINENField;

        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private decimal sANKAKYOGI_KIROKUField;
        
        private bool sANKAKYOGI_KIROKUFieldSpecified;
        
        private int sANKAKYOGI_KIROKUFLGField;
        
        private bool sANKAKYOGI_KIROKUFLGFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string kIROKUFLGField;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private string tOKUTENField;
        
        private int tUUKAField;
        
        private bool tUUKAFieldSpecified;

        private string rCOMMENTField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private string eXTEND7Field;
        
        private string eXTEND8Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.kUMISUUField;
            }
            set {
                this.kUMISUUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified {
            get {
                return this.kUMISUUFieldSpecified;
            }
            set {
                this.kUMISUUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI {
            get {
                return this.tYAKUDORIField;
            }
            set {
                this.tYAKUDORIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYAKUDORISpecified {
            get {
                return this.tYAKUDORIFieldSpecified;
            }
            set {
                this.tYAKUDORIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKAKYOGI_KIROKU {
            get {
                return this.sANKAKYOGI_KIROKUField;
            }
            set {
                this.sANKAKYOGI_KIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGI_KIROKUSpecified {
            get {
                return this.sANKAKYOGI_KIROKUFieldSpecified;
            }
            set {
                this.sANKAKYOGI_KIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKAKYOGI_KIROKUFLG {
            get {
                return this.sANKAKYOGI_KIROKUFLGField;
            }
            set {
                this.sANKAKYOGI_KIROKUFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGI_KIROKUFLGSpecified {
            get {
                return this.sANKAKYOGI_KIROKUFLGFieldSpecified;
            }
            set {
                this.sANKAKYOGI_KIROKUFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TUUKA {
            get {
                return this.tUUKAField;
            }
            set {
                this.tUUKAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUUKASpecified {
            get {
                return this.tUUKAFieldSpecified;
            }
            set {
                this.tUUKAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7 {
            get {
                return this.eXTEND7Field;
            }
            set {
                this.eXTEND7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND8 {
            get {
                return this.eXTEND8Field;
            }
            set {
                this.eXTEND8Field = value;
            }
        }
    }
}
