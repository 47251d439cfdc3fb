namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0b10 : QueryEvaluator, IEnumerable<SQL_SEL0b10Unit>
    {
        private SQL_SEL0b10Unit[] itemsField;
        private SQL_SEL0b10Parameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b10Unit[] Items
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

        public override string Id
        {
            get
            {
                return "SQL_SEL0b10";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT A.TAIKAINO, A.KYOGINO, A.ROUNDNO, A.KUMINO, A.KUMINO AS KUMINO2, K.EXTEND1 AS RE_EXTEND1, " +
                    "L.KUMIMEI, L.KUMIMEI_E, G.KUMISUU, A.LANE, B.KIROKU, B.JYUNI, B.RCOMMENT, B.EXTEND1, B.EXTEND2, C.KYOGISYANO, C.KYOGISYAMEI, " +
                    "CASE WHEN C.GAKUNEN IS NULL THEN '' ELSE C.GAKUNEN END AS GAKUNEN, " +
                    "CASE WHEN C.SEINEN IS NULL THEN '' ELSE C.SEINEN END AS SEINEN, " +
                    "CASE WHEN C.KOJINSYOZOKUTIMEI IS NULL THEN '' ELSE C.KOJINSYOZOKUTIMEI END AS KOJINSYOZOKUTIMEI, D.SYOZOKUMEI, E.KYOGIMEI, " +
                    "F.SYUMOKUMEI, F.SYUMOKUKUBUN, F.KIROKUKUBUN, F.PRINTNO AS SYUMOKUPRINTNO, G.HIDUKE, H.PRINTNO AS SYUBETUPRINTNO, I.SYOZOKUTIMEI " +
                    "FROM TBL_LANE AS A " +
                    "LEFT JOIN TBL_RESULT AS B ON (A.TAIKAINO = B.TAIKAINO AND A.KYOGINO=B.KYOGINO AND A.SUBNO=B.SUBNO AND A.ROUNDNO=B.ROUNDNO AND A.KUMINO=B.KUMINO AND A.LANE=B.LANE) " +
                    "LEFT JOIN TBL_KYOGISYA AS C ON (A.TAIKAINO = C.TAIKAINO AND A.KYOGISYANO = C.KYOGISYANO) " +
                    "LEFT JOIN TBL_SYOZOKU AS D ON (A.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO) " +
                    "LEFT JOIN TBL_KYOGI AS E ON (A.TAIKAINO = E.TAIKAINO AND A.KYOGINO = E.KYOGINO) " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS F ON (E.SYUMOKUNO = F.SYUMOKUNO) " +
                    "LEFT JOIN TBL_ROUND AS G ON (A.TAIKAINO = G.TAIKAINO AND A.KYOGINO=G.KYOGINO AND A.ROUNDNO=G.ROUNDNO) " +
                    "LEFT JOIN TBL_SYUBETU AS H ON (E.SYUBETUNO = H.SYUBETUNO) " +
                    "LEFT JOIN TBL_SYOZOKUTI AS I ON (D.SYOZOKUTINO = I.SYOZOKUTINO) " +
                    "LEFT JOIN TBL_ROUND_EXTE AS K ON (A.TAIKAINO = K.TAIKAINO AND A.KYOGINO = K.KYOGINO AND A.ROUNDNO = K.ROUNDNO ) " +
                    "LEFT JOIN TBL_KUMI_EXTE AS L ON (A.TAIKAINO = L.TAIKAINO AND A.KYOGINO = L.KYOGINO AND A.ROUNDNO = L.ROUNDNO AND A.KUMINO = L.KUMINO ) " +
                    "WHERE A.TAIKAINO = @TAIKAINO AND A.ROUNDNO = 6 AND (F.SYUMOKUKUBUN <= 7 OR F.SYUMOKUKUBUN = 12 ) AND B.JYUNI BETWEEN 1 AND 8 AND E.SEIBETUNO = @SEIBETUNO AND E.GATTAIFLG != 1 " +
                    "UNION ALL " +
                    "SELECT A.TAIKAINO, A.KYOGINO, B.ROUNDNO, 1, A.KUMINO, K.EXTEND1 AS RE_EXTEND1, L.KUMIMEI, L.KUMIMEI_E, H.KUMISUU, B.LANE, B.KIROKU, C.JYUNI, B.RCOMMENT, B.EXTEND1, B.EXTEND2, D.KYOGISYANO, D.KYOGISYAMEI, D.GAKUNEN, D.SEINEN, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, F.KYOGIMEI, G.SYUMOKUMEI, G.SYUMOKUKUBUN, G.KIROKUKUBUN, G.PRINTNO SYUMOKUPRINTNO, H.HIDUKE, I.PRINTNO SYUBETUPRINTNO, J.SYOZOKUTIMEI " +
                    "FROM TBL_LANE AS A " +
                    "LEFT JOIN TBL_RESULT AS B ON (A.TAIKAINO = B.TAIKAINO AND A.KYOGINO=B.KYOGINO AND A.SUBNO=B.SUBNO AND A.ROUNDNO=B.ROUNDNO AND A.KUMINO=B.KUMINO AND A.LANE=B.LANE) " +
                    "LEFT JOIN TBL_TIMERACE AS C ON (A.TAIKAINO = C.TAIKAINO AND A.KYOGINO=C.KYOGINO AND A.KUMINO=C.KUMI AND A.LANE=C.LANE) " +
                    "LEFT JOIN TBL_KYOGISYA AS D ON (A.TAIKAINO = D.TAIKAINO AND A.KYOGISYANO = D.KYOGISYANO) " +
                    "LEFT JOIN TBL_SYOZOKU AS E ON (A.TAIKAINO = E.TAIKAINO AND D.SYOZOKUNO1 = E.SYOZOKUNO) " +
                    "LEFT JOIN TBL_KYOGI AS F ON (A.TAIKAINO = F.TAIKAINO AND A.KYOGINO = F.KYOGINO) " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER AS G ON (F.SYUMOKUNO = G.SYUMOKUNO) " +
                    "LEFT JOIN TBL_ROUND AS H ON (A.TAIKAINO = H.TAIKAINO AND A.KYOGINO = H.KYOGINO AND B.ROUNDNO = H.ROUNDNO) " +
                    "LEFT JOIN TBL_SYUBETU AS I ON (F.SYUBETUNO = I.SYUBETUNO) " +
                    "LEFT JOIN TBL_SYOZOKUTI AS J ON (E.SYOZOKUTINO = J.SYOZOKUTINO) " +
                    "LEFT JOIN TBL_ROUND_EXTE AS K ON (A.TAIKAINO = K.TAIKAINO AND A.KYOGINO = K.KYOGINO AND A.ROUNDNO = K.ROUNDNO ) " +
                    "LEFT JOIN TBL_KUMI_EXTE AS L ON (A.TAIKAINO = L.TAIKAINO AND A.KYOGINO = L.KYOGINO AND A.ROUNDNO = L.ROUNDNO AND A.KUMINO = L.KUMINO ) " +
                    "WHERE A.TAIKAINO = @TAIKAINO AND B.ROUNDNO = 7 AND (G.SYUMOKUKUBUN <= 7 OR G.SYUMOKUKUBUN = 12 ) AND C.JYUNI BETWEEN 1 AND 8 AND F.SEIBETUNO = @SEIBETUNO AND F.GATTAIFLG != 1 " +
                    "ORDER BY SYUBETUPRINTNO, SYUMOKUPRINTNO, KYOGINO, KUMINO, JYUNI, LANE";
            }
        }


        public SQL_SEL0b10Parameters Parameters
        {
            get
            {
                return parameters;
            }

            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0b10Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0b10Unit> IEnumerable<SQL_SEL0b10Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0b10Unit>)this).GetEnumerator();
        }


        public SQL_SEL0b10(SQL_SEL0b10Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parametersCollection = command.Parameters;

                // TAIKAINO >> int
                parametersCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;


                if ( parameters.SEIBETUNO != null )
                {
                    // SEIBETUNO >> int null
                    parametersCollection.Add("@SEIBETUNO", SqlDbType.Int).Value = parameters.SEIBETUNO;
                }
                else
                {
                    // SEIBETUNO >> int null
                    parametersCollection.Add("@SEIBETUNO", SqlDbType.Int).Value = DBNull.Value;
                }

                adapter.Fill(resultSet);

                List<SQL_SEL0b10Unit> items = new List<SQL_SEL0b10Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0b10Unit item = new SQL_SEL0b10Unit();
                        items.Add(item);

                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.KUMINO2 = ConvertToInt32(row["KUMINO2"]);
                        item.RE_EXTEND1 = ConvertToInt32(row["RE_EXTEND1"]);
                        item.KUMIMEI = ConvertToString(row["KUMIMEI"]);
                        item.KUMIMEI_E = ConvertToString(row["KUMIMEI_E"]);
                        item.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        item.SYUMOKUPRINTNO = ConvertToInt32(row["SYUMOKUPRINTNO"]);
                        item.HIDUKE = ConvertToString(row["HIDUKE"]);
                        item.SYUBETUPRINTNO = ConvertToInt32(row["SYUBETUPRINTNO"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                    }

                    this.Items = items.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0b10Unit
    {
        private int tAIKAINOField;

        private bool tAIKAINOFieldSpecified;

        private int kYOGINOField;

        private bool kYOGINOFieldSpecified;

        private int rOUNDNOField;

        private bool rOUNDNOFieldSpecified;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private int kUMINO2Field;

        private bool kUMINO2FieldSpecified;

        private int rE_EXTEND1Field;

        private bool rE_EXTEND1FieldSpecified;

        private string kUMIMEIField;

        private string kUMIMEI_EField;

        private int kUMISUUField;

        private bool kUMISUUFieldSpecified;

        private int lANEField;

        private bool lANEFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private string rCOMMENTField;

        private string eXTEND1Field;

        private string eXTEND2Field;

        private int kYOGISYANOField;

        private bool kYOGISYANOFieldSpecified;

        private string kYOGISYAMEIField;

        private string gAKUNENField;

        private string sEINENField;

        private string kOJINSYOZOKUTIMEIField;

        private string sYOZOKUMEIField;

        private string kYOGIMEIField;

        private string sYUMOKUMEIField;

        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;

        private int kIROKUKUBUNField;

        private bool kIROKUKUBUNFieldSpecified;

        private int sYUMOKUPRINTNOField;

        private bool sYUMOKUPRINTNOFieldSpecified;

        private string hIDUKEField;

        private int sYUBETUPRINTNOField;

        private bool sYUBETUPRINTNOFieldSpecified;

        private string sYOZOKUTIMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TAIKAINOSpecified
        {
            get
            {
                return this.tAIKAINOFieldSpecified;
            }
            set
            {
                this.tAIKAINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGINOSpecified
        {
            get
            {
                return this.kYOGINOFieldSpecified;
            }
            set
            {
                this.kYOGINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDNOSpecified
        {
            get
            {
                return this.rOUNDNOFieldSpecified;
            }
            set
            {
                this.rOUNDNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO2
        {
            get
            {
                return this.kUMINO2Field;
            }
            set
            {
                this.kUMINO2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINO2Specified
        {
            get
            {
                return this.kUMINO2FieldSpecified;
            }
            set
            {
                this.kUMINO2FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RE_EXTEND1
        {
            get
            {
                return this.rE_EXTEND1Field;
            }
            set
            {
                this.rE_EXTEND1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RE_EXTEND1Specified
        {
            get
            {
                return this.rE_EXTEND1FieldSpecified;
            }
            set
            {
                this.rE_EXTEND1FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI
        {
            get
            {
                return this.kUMIMEIField;
            }
            set
            {
                this.kUMIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUMIMEI_E
        {
            get
            {
                return this.kUMIMEI_EField;
            }
            set
            {
                this.kUMIMEI_EField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1
        {
            get
            {
                return this.eXTEND1Field;
            }
            set
            {
                this.eXTEND1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2
        {
            get
            {
                return this.eXTEND2Field;
            }
            set
            {
                this.eXTEND2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI
        {
            get
            {
                return this.kYOGIMEIField;
            }
            set
            {
                this.kYOGIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI
        {
            get
            {
                return this.sYUMOKUMEIField;
            }
            set
            {
                this.sYUMOKUMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN
        {
            get
            {
                return this.sYUMOKUKUBUNField;
            }
            set
            {
                this.sYUMOKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified
        {
            get
            {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set
            {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN
        {
            get
            {
                return this.kIROKUKUBUNField;
            }
            set
            {
                this.kIROKUKUBUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified
        {
            get
            {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set
            {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUPRINTNO
        {
            get
            {
                return this.sYUMOKUPRINTNOField;
            }
            set
            {
                this.sYUMOKUPRINTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUPRINTNOSpecified
        {
            get
            {
                return this.sYUMOKUPRINTNOFieldSpecified;
            }
            set
            {
                this.sYUMOKUPRINTNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE
        {
            get
            {
                return this.hIDUKEField;
            }
            set
            {
                this.hIDUKEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUBETUPRINTNO
        {
            get
            {
                return this.sYUBETUPRINTNOField;
            }
            set
            {
                this.sYUBETUPRINTNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUBETUPRINTNOSpecified
        {
            get
            {
                return this.sYUBETUPRINTNOFieldSpecified;
            }
            set
            {
                this.sYUBETUPRINTNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI
        {
            get
            {
                return this.sYOZOKUTIMEIField;
            }
            set
            {
                this.sYOZOKUTIMEIField = value;
            }
        }
    }
}
