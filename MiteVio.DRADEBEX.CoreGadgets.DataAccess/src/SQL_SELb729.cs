using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb729 : QueryEvaluator, IEnumerable<SQL_SELb729Unit>
    {

        private SQL_SELb729Unit[] itemsField;

        private SQL_SELb729Parameters parameters;
        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb729Unit[] Items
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

        #region IEnumrator<SQL_SELb729Unit>メンバ
        IEnumerator<SQL_SELb729Unit> IEnumerable<SQL_SELb729Unit>.GetEnumerator()
        {
            foreach (SQL_SELb729Unit item in this.Items)
            {
                yield return item;
            }
        }
        #endregion

        #region IEnumeratorメンバ
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb729Unit>)this).GetEnumerator();
        }
        #endregion

        #region プロパティ
        public override string Id
        {
            get
            {
                return "SQL_SELb729";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT TM.TAIKAINO , TM.KYOGINO , TM.SUBNO , TM.ROUNDNO , TM.KUMINO , ISNULL(RE.ROUNDMEI_E, TM.ROUNDMEI) AS ROUNDMEI , TM.KUMISUU , TM.TYAKUDORI , TM.PLUS , TM.KAZE , TM.LANE , TM.NUMBER1 , TM.NUMBER2 , TM.KYOGISYAMEI , TM.GAKUNEN , TM.SEINEN , ISNULL(KE.KYOGISYAMEI_E, TM.KYOGISYAKANA) AS KYOGISYAKANA , CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR KE.KOJINSYOZOKUTIMEI_E = '' THEN CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN TM.KOJINSYOZOKUTIMEI + ' ' + 'JPN' ELSE TM.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS KOJINSYOZOKUTIMEI , CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN TM.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS SYOZOKUMEI , TM.SANKAKYOGI_KIROKU , TM.SANKAKYOGI_KIROKUFLG , TM.KIROKU , TM.KIROKUFLG , TM.JYUNI , TM.TOKUTEN , TM.TUUKA , TM.RCOMMENT , TM.OPENFLG , TM.SYUKKETU , LN.KYOGISYANO, KE.EXTEND7 FROM VW_PROGRAMLIST_TRACK_MEISAI TM LEFT OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND TM.KYOGINO = LN.KYOGINO AND TM.SUBNO = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LANE LEFT OUTER JOIN TBL_ROUND_EXTE RE ON TM.TAIKAINO = RE.TAIKAINO AND TM.KYOGINO = RE.KYOGINO AND TM.SUBNO = RE.SUBNO AND TM.ROUNDNO = RE.ROUNDNO LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KS.TAIKAINO = SE.TAIKAINO AND KS.SYOZOKUNO1 = SE.SYOZOKUNO WHERE TM.TAIKAINO = @TAIKAINO AND TM.KYOGINO = @KYOGINO AND TM.SUBNO = @SUBNO";
            }
        }

        public SQL_SELb729Parameters Parameters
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

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        #endregion

        #region indexer
        public SQL_SELb729Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        #endregion

        #region public
        public SQL_SELb729(SQL_SELb729Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();

            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SELb729Unit> parseResult = new List<SQL_SELb729Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb729Unit dtoRow = new SQL_SELb729Unit();
                        parseResult.Add(dtoRow);
                        dtoRow.TAIKAINO = QueryEvaluator.ConvertToInt32((row["TAIKAINO"]));
                        dtoRow.KYOGINO = QueryEvaluator.ConvertToInt32((row["KYOGINO"]));
                        dtoRow.SUBNO = QueryEvaluator.ConvertToInt32((row["SUBNO"]));
                        dtoRow.ROUNDNO = QueryEvaluator.ConvertToInt32((row["ROUNDNO"]));
                        dtoRow.KUMINO = QueryEvaluator.ConvertToInt32((row["KUMINO"]));
                        dtoRow.ROUNDMEI = QueryEvaluator.ConvertToString((row["ROUNDMEI"]));
                        dtoRow.KUMISUU = QueryEvaluator.ConvertToInt32((row["KUMISUU"]));
                        dtoRow.TYAKUDORI = QueryEvaluator.ConvertToInt32((row["TYAKUDORI"]));
                        dtoRow.PLUS = QueryEvaluator.ConvertToInt32((row["PLUS"]));
                        dtoRow.KAZE = QueryEvaluator.ConvertToString((row["KAZE"]));
                        dtoRow.LANE = QueryEvaluator.ConvertToInt32((row["LANE"]));
                        dtoRow.NUMBER1 = QueryEvaluator.ConvertToString((row["NUMBER1"]));
                        dtoRow.NUMBER2 = QueryEvaluator.ConvertToInt32((row["NUMBER2"]));
                        dtoRow.KYOGISYAMEI = QueryEvaluator.ConvertToString((row["KYOGISYAMEI"]));
                        dtoRow.GAKUNEN = QueryEvaluator.ConvertToString((row["GAKUNEN"]));
                        dtoRow.SEINEN = QueryEvaluator.ConvertToString((row["SEINEN"]));
                        dtoRow.KYOGISYAKANA = QueryEvaluator.ConvertToString((row["KYOGISYAKANA"]));
                        dtoRow.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString((row["KOJINSYOZOKUTIMEI"]));
                        dtoRow.SYOZOKUMEI = QueryEvaluator.ConvertToString((row["SYOZOKUMEI"]));
                        dtoRow.SANKAKYOGI_KIROKU = QueryEvaluator.ConvertToDecimal((row["SANKAKYOGI_KIROKU"]));
                        dtoRow.SANKAKYOGI_KIROKUFLG = QueryEvaluator.ConvertToInt32((row["SANKAKYOGI_KIROKUFLG"]));
                        dtoRow.KIROKU = QueryEvaluator.ConvertToDecimal((row["KIROKU"]));
                        dtoRow.KIROKUFLG = QueryEvaluator.ConvertToString((row["KIROKUFLG"]));
                        dtoRow.JYUNI = QueryEvaluator.ConvertToInt32((row["JYUNI"]));
                        dtoRow.TOKUTEN = QueryEvaluator.ConvertToString((row["TOKUTEN"]));
                        dtoRow.TUUKA = QueryEvaluator.ConvertToInt32((row["TUUKA"]));
                        dtoRow.RCOMMENT = QueryEvaluator.ConvertToString((row["RCOMMENT"]));
                        dtoRow.OPENFLG = QueryEvaluator.ConvertToInt32((row["OPENFLG"]));
                        dtoRow.SYUKKETU = QueryEvaluator.ConvertToInt32((row["SYUKKETU"]));
                        dtoRow.KYOGISYANO = QueryEvaluator.ConvertToInt32((row["KYOGISYANO"]));
                        dtoRow.EXTEND7 = QueryEvaluator.ConvertToString((row["EXTEND7"]));
                    }
                    this.Items = parseResult.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }

            return 0;

        }

        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELb729Unit
    {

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

        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;



        private string eXTEND7Field;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO
        {
            get
            {
                return this.tAIKAINOField;
            }
            set
            {
                this.tAIKAINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get
            {
                return this.kYOGINOField;
            }
            set
            {
                this.kYOGINOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO
        {
            get
            {
                return this.kUMINOField;
            }
            set
            {
                this.kUMINOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified
        {
            get
            {
                return this.kUMINOFieldSpecified;
            }
            set
            {
                this.kUMINOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI
        {
            get
            {
                return this.rOUNDMEIField;
            }
            set
            {
                this.rOUNDMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU
        {
            get
            {
                return this.kUMISUUField;
            }
            set
            {
                this.kUMISUUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified
        {
            get
            {
                return this.kUMISUUFieldSpecified;
            }
            set
            {
                this.kUMISUUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI
        {
            get
            {
                return this.tYAKUDORIField;
            }
            set
            {
                this.tYAKUDORIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYAKUDORISpecified
        {
            get
            {
                return this.tYAKUDORIFieldSpecified;
            }
            set
            {
                this.tYAKUDORIFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS
        {
            get
            {
                return this.pLUSField;
            }
            set
            {
                this.pLUSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified
        {
            get
            {
                return this.pLUSFieldSpecified;
            }
            set
            {
                this.pLUSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE
        {
            get
            {
                return this.kAZEField;
            }
            set
            {
                this.kAZEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE
        {
            get
            {
                return this.lANEField;
            }
            set
            {
                this.lANEField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified
        {
            get
            {
                return this.lANEFieldSpecified;
            }
            set
            {
                this.lANEFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1
        {
            get
            {
                return this.nUMBER1Field;
            }
            set
            {
                this.nUMBER1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2
        {
            get
            {
                return this.nUMBER2Field;
            }
            set
            {
                this.nUMBER2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified
        {
            get
            {
                return this.nUMBER2FieldSpecified;
            }
            set
            {
                this.nUMBER2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI
        {
            get
            {
                return this.kYOGISYAMEIField;
            }
            set
            {
                this.kYOGISYAMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN
        {
            get
            {
                return this.gAKUNENField;
            }
            set
            {
                this.gAKUNENField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN
        {
            get
            {
                return this.sEINENField;
            }
            set
            {
                this.sEINENField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA
        {
            get
            {
                return this.kYOGISYAKANAField;
            }
            set
            {
                this.kYOGISYAKANAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI
        {
            get
            {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set
            {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI
        {
            get
            {
                return this.sYOZOKUMEIField;
            }
            set
            {
                this.sYOZOKUMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKAKYOGI_KIROKU
        {
            get
            {
                return this.sANKAKYOGI_KIROKUField;
            }
            set
            {
                this.sANKAKYOGI_KIROKUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGI_KIROKUSpecified
        {
            get
            {
                return this.sANKAKYOGI_KIROKUFieldSpecified;
            }
            set
            {
                this.sANKAKYOGI_KIROKUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKAKYOGI_KIROKUFLG
        {
            get
            {
                return this.sANKAKYOGI_KIROKUFLGField;
            }
            set
            {
                this.sANKAKYOGI_KIROKUFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAKYOGI_KIROKUFLGSpecified
        {
            get
            {
                return this.sANKAKYOGI_KIROKUFLGFieldSpecified;
            }
            set
            {
                this.sANKAKYOGI_KIROKUFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU
        {
            get
            {
                return this.kIROKUField;
            }
            set
            {
                this.kIROKUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified
        {
            get
            {
                return this.kIROKUFieldSpecified;
            }
            set
            {
                this.kIROKUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKUFLG
        {
            get
            {
                return this.kIROKUFLGField;
            }
            set
            {
                this.kIROKUFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI
        {
            get
            {
                return this.jYUNIField;
            }
            set
            {
                this.jYUNIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified
        {
            get
            {
                return this.jYUNIFieldSpecified;
            }
            set
            {
                this.jYUNIFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TOKUTEN
        {
            get
            {
                return this.tOKUTENField;
            }
            set
            {
                this.tOKUTENField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TUUKA
        {
            get
            {
                return this.tUUKAField;
            }
            set
            {
                this.tUUKAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUUKASpecified
        {
            get
            {
                return this.tUUKAFieldSpecified;
            }
            set
            {
                this.tUUKAFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT
        {
            get
            {
                return this.rCOMMENTField;
            }
            set
            {
                this.rCOMMENTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG
        {
            get
            {
                return this.oPENFLGField;
            }
            set
            {
                this.oPENFLGField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified
        {
            get
            {
                return this.oPENFLGFieldSpecified;
            }
            set
            {
                this.oPENFLGFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU
        {
            get
            {
                return this.sYUKKETUField;
            }
            set
            {
                this.sYUKKETUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified
        {
            get
            {
                return this.sYUKKETUFieldSpecified;
            }
            set
            {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO
        {
            get
            {
                return this.kYOGISYANOField;
            }
            set
            {
                this.kYOGISYANOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified
        {
            get
            {
                return this.kYOGISYANOFieldSpecified;
            }
            set
            {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND7
        {
            get
            {
                return this.eXTEND7Field;
            }
            set
            {
                this.eXTEND7Field = value;
            }
        }
    }
}
