namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("", Namespace="", IsNullable=false)]
    public class SQL_SELa208 : QueryEvaluator, IEnumerable<SQL_SELa208Unit> {
    
        private SQL_SELa208Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa208Unit[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }

        private SQL_SELa208Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_SELa208";
            }
        }
    
        public override string Query
        {
            get
            {
                return "SELECT A.RANK,A.KIROKU,A.KUMINO,A.LANE,A.JYUNI,C.NUMBER1,C.NUMBER2,C.KYOGISYAMEI, C.GAKUNEN,C.SEINEN,C.KYOGISYAKANA,C.KOJINSYOZOKUTIMEI,D.SYOZOKUMEI,A.PLUS FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND B.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS D ON C.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.SUBNO = @SUBNO ORDER BY A.RANK";
            }
        }

        public SQL_SELa208Parameters Parameters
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

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELa208Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }


        #region IEnumerable<SQL_SELa208Unit> Members

        IEnumerator<SQL_SELa208Unit> IEnumerable<SQL_SELa208Unit>.GetEnumerator()
        {
            foreach (SQL_SELa208Unit unit in Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa208Unit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SELa208(SQL_SELa208Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlParameterCollection parameters = da.SelectCommand.Parameters;

                da.SelectCommand.Transaction = this.Transaction;


                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

                da.Fill(this.resultSet);

                List<SQL_SELa208Unit> buffer = new List<SQL_SELa208Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELa208Unit unit = new SQL_SELa208Unit();
                        buffer.Add(unit);

                        unit.RANK = (int)ConvertToInt32(row["RANK"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KUMINO = (int)ConvertToInt32(row["KUMINO"]);
                        unit.LANE = (int)ConvertToInt32(row["LANE"]);
                        unit.JYUNI = (int)ConvertToInt32(row["JYUNI"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = (int)ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.PLUS = (int)ConvertToInt32(row["PLUS"]);
                    }
                    this.Items = buffer.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa208Unit
    {
        private int rANKField;

        private bool rANKFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private int kUMINOField;

        private int lANEField;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string gAKUNENField;

        private string sEINENField;

        private string kYOGISYAKANAField;

        private string kOJINSYOZOKUTIMEIField;

        private string sYOZOKUMEIField;

        private int pLUSField;

        private bool pLUSFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RANK
        {
            get
            {
                return this.rANKField;
            }
            set
            {
                this.rANKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RANKSpecified
        {
            get
            {
                return this.rANKFieldSpecified;
            }
            set
            {
                this.rANKFieldSpecified = value;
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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
    }

}
