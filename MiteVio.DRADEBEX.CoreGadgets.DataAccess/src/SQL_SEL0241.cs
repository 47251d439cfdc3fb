namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Collections;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("", Namespace="", IsNullable=false)]
    public class SQL_SEL0241 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0241Unit>
    {
        
        private SQL_SEL0241Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL0241Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SEL0241";
            }
        }
        
        public override string Query
        {
            get
            {
                return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN,  SK.KIROKUFLG, SK.OPENFLG,   KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN 
                                                           FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS ,          TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO
                                                           UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS
                                                           LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM 
                                                           WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO
                                                           WHERE        (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND
                                                                        "
                    + @" (@NUMBER1 IS NULL OR KS.NUMBER1 = @NUMBER1) AND"
                    + @"                                               (@NUMBER2 IS NULL OR KS.NUMBER2 = @NUMBER2)
                                                          AND           (KS.KYOGISYAMEI LIKE @KYOGISYAMEI OR KS.KYOGISYAKANA LIKE @KYOGISYAKANA)
                                                          AND           (KS.SYOZOKUMEI LIKE @SYOZOKUMEI OR KS.SYOZOKUKANA LIKE @SYOZOKUKANA)
                                                           ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }
        }
        
        public SQL_SEL0241Parameters Parameters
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
            get
            {
                return resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0241Unit[] Items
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
        
        public SQL_SEL0241Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
        
        
        System.Collections.Generic.IEnumerator<SQL_SEL0241Unit> System.Collections.Generic.IEnumerable<SQL_SEL0241Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0241Unit item in Items)
            {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0241Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0241(SQL_SEL0241Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter sqlDataAdapter1 = new SqlDataAdapter(Query, Connection);
                
                SqlCommand selectCommand = sqlDataAdapter1.SelectCommand;
                
                selectCommand.Transaction = Transaction;
                
                SqlParameterCollection sqlParams = selectCommand.Parameters;
                
                sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (parameters.NUMBER1 != null)
                { 
                    sqlParams.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
                }
                else
                {
                    sqlParams.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.NUMBER2.HasValue)
                {
                    sqlParams.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2;
                }
                else
                {
                    sqlParams.Add("@NUMBER2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.KYOGISYAMEI != null)
                {
                    sqlParams.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAMEI;
                }
                else
                {
                    sqlParams.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.KYOGISYAKANA != null)
                {
                    sqlParams.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAKANA;
                }
                else
                {
                    sqlParams.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                
                if (this.parameters.SYOZOKUMEI != null)
                {
                    sqlParams.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUMEI;
                }
                else
                {
                    sqlParams.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.SYOZOKUKANA != null)
                {
                    sqlParams.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUKANA;
                }
                else
                {
                    sqlParams.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                sqlDataAdapter1.Fill(resultSet);
                
                List<SQL_SEL0241Unit> unitList = new List<SQL_SEL0241Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0241Unit item = new SQL_SEL0241Unit();
                        
                        unitList.Add(item);
                        
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        item.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        item.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        item.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        item.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
                        item.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        item.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
                        item.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.RIKUREN = QueryEvaluator.ConvertToString(row["RIKUREN"]);
                        item.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }catch(Exception)
            {
                throw;
            }
        }
    }
    
    public class SQL_SEL0241Parameters
    {
        
        private int TAIKAINO_;
        
        private string NUMBER1_;

        private Nullable<int> NUMBER2_;

        private string KYOGISYAMEI_;

        private string KYOGISYAKANA_;

        private string SYOZOKUMEI_;

        private string SYOZOKUKANA_;

        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        public string NUMBER1
        {
            get
            {
                return this.NUMBER1_;
            }
            set
            {
                this.NUMBER1_ = value;
            }
        }

        public Nullable<int> NUMBER2
        {
            get
            {
                return NUMBER2_;
            }
            set
            {
                NUMBER2_ = value;
            }
        }

        public string KYOGISYAMEI
        {
            get
            {
                return KYOGISYAMEI_;
            }
            set
            {
                KYOGISYAMEI_ = value;
            }
        }

        public string KYOGISYAKANA
        {
            get
            {
                return KYOGISYAKANA_;
            }
            set
            {
                KYOGISYAKANA_ = value;
            }
        }

        public string SYOZOKUMEI
        {
            get
            {
                return SYOZOKUMEI_;
            }
            set
            {
                SYOZOKUMEI_ = value;
            }
        }

        public string SYOZOKUKANA
        {
            get
            {
                return SYOZOKUKANA_;
            }
            set
            {
                SYOZOKUKANA_ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0241Unit
    {
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string sYOZOKUMEIField;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private int kYOGINOField;
        
        private bool kYOGINOFieldSpecified;
        
        private string kYOGIMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int sYOZOKUNOField;
        
        private bool sYOZOKUNOFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int kIROKUFLGField;
        
        private bool kIROKUFLGFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string rIKURENField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU
        {
            get
            {
                return this.sEIBETUField;
            }
            set
            {
                this.sEIBETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified
        {
            get
            {
                return this.sEIBETUFieldSpecified;
            }
            set
            {
                this.sEIBETUFieldSpecified = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO
        {
            get
            {
                return this.sYOZOKUNOField;
            }
            set
            {
                this.sYOZOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNOSpecified
        {
            get
            {
                return this.sYOZOKUNOFieldSpecified;
            }
            set
            {
                this.sYOZOKUNOFieldSpecified = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGSpecified
        {
            get
            {
                return this.kIROKUFLGFieldSpecified;
            }
            set
            {
                this.kIROKUFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIKUREN
        {
            get
            {
                return this.rIKURENField;
            }
            set
            {
                this.rIKURENField = value;
            }
        }
        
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
    }
}
