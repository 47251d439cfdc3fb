namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0636
        : QueryEvaluator, IEnumerable<SQL_SEL0636Unit>
    {
        private SQL_SEL0636Unit[] itemsField;
        private SQL_SEL0636Parameters parameters;
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0636Unit[] Items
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
        #region Properties
        public override string Id
        {
            get { return "SQL_SEL0636"; }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT LA.LANE, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.SEINEN, KS.GAPPI, KS.GAKUNEN"
                + ", KS.KYOGISYAMEI, KS.KYOGISYAKANA, S.SYOZOKUMEI, S.SYOZOKUKANA, S.SYOZOKURYAKU, KS.KOJINSYOZOKUTIMEI"
                + ", ST.SYOZOKUTIMEI, RE.KIROKU, RE.JYUNI, RE.EXTEND3, RE.RCOMMENT, RE.EXTEND1, LA.SYUKKETU"
                + ", SK.OPENFLG, RE.EXTEND2, RE.EXTEND4, RE.EXTEND5, KS.KYOGISYARYAKU"
                + " FROM TBL_LANE AS LA LEFT OUTER JOIN"
                + " (SELECT LA.LANE, RE.KIROKU, RE.EXTEND1, RE.JYUNI, LA.KYOGISYANO, RE.EXTEND3, RE.RCOMMENT, RE.PLUS, RE.RANK"
                + ", RE.SANKOKIROKU, RE.EXTEND2, RE.EXTEND4, RE.EXTEND5 "
                + " FROM TBL_LANE AS LA ,TBL_RESULT AS RE"
                + " WHERE LA.TAIKAINO = RE.TAIKAINO"
                + " AND LA.KYOGINO = RE.KYOGINO"
                + " AND LA.SUBNO = RE.SUBNO"
                + " AND LA.ROUNDNO = RE.ROUNDNO"
                + " AND LA.KUMINO = RE.KUMINO"
                + " AND LA.LANE = RE.LANE"
                + " AND LA.TAIKAINO = @TAIKAINO"
                + " AND LA.KYOGINO = @KYOGINO"
                + " AND LA.ROUNDNO = @ROUNDNO"
                + " AND LA.SUBNO = @SUBNO"
                + " AND LA.KUMINO = @KUMINO"
                + ") AS RE ON LA.LANE = RE.LANE"
                + ", TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK"
                + " WHERE LA.TAIKAINO = KS.TAIKAINO"
                + " AND LA.KYOGISYANO = KS.KYOGISYANO"
                + " AND LA.TAIKAINO = SK.TAIKAINO"
                + " AND LA.KYOGISYANO = SK.KYOGISYANO"
                + " AND LA.KYOGINO = SK.KYOGINO"
                + " AND KS.TAIKAINO = S.TAIKAINO"
                + " AND KS.SYOZOKUNO1 = S.SYOZOKUNO"
                + " AND S.SYOZOKUTINO = ST.SYOZOKUTINO"
                + " AND LA.TAIKAINO = @TAIKAINO"
                + " AND LA.KYOGINO = @KYOGINO"
                + " AND LA.ROUNDNO = @ROUNDNO"
                + " AND LA.SUBNO = @SUBNO"
                + " AND LA.KUMINO = @KUMINO"
                + " AND KS.KYOGISYAFLG = 0"
                ;
            }
        }
        
        public SQL_SEL0636Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        #endregion


        public SQL_SEL0636(SQL_SEL0636Parameters parameters)
        { this.parameters = parameters; }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cm = adapter.SelectCommand;
                cm.Transaction = Transaction;

                #region parameters

                SqlParameterCollection p = cm.Parameters;
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				p.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				p.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				p.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				p.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

				adapter.Fill(resultSet);

				List<SQL_SEL0636Unit> items = new List<SQL_SEL0636Unit>();

				if (resultSet.Tables.Count > 0)
				{
				    foreach (DataRow row in resultSet.Tables[0].Rows)
				    {
				        SQL_SEL0636Unit item = new SQL_SEL0636Unit();
				        items.Add(item);
				        item.LANE = ConvertToInt32(row["LANE"]);
				        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
				        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
				        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
				        item.SEINEN = ConvertToString(row["SEINEN"]);
				        item.GAPPI = ConvertToString(row["GAPPI"]);
				        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
				        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
				        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
				        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
				        item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
				        item.SYOZOKURYAKU = ConvertToString(row["SYOZOKURYAKU"]);
				        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
				        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
				        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
				        item.JYUNI = ConvertToInt32(row["JYUNI"]);
				        item.EXTEND3 = ConvertToString(row["EXTEND3"]);
				        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
				        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
				        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
				        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
				        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
				        item.EXTEND4 = ConvertToString(row["EXTEND4"]);
				        item.EXTEND5 = ConvertToString(row["EXTEND5"]);
				        item.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
				    }
				    Items = items.ToArray();
				}

				#endregion

				return 0;
            }
            catch (Exception)
            { throw; }
        }

        #region IEnumerable<SQL_SEL0636Unit> Members

        IEnumerator<SQL_SEL0636Unit> IEnumerable<SQL_SEL0636Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0636Unit item in Items) { yield return item; }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        { return ((IEnumerable<SQL_SEL0636Unit>)this).GetEnumerator(); }

        public SQL_SEL0636Unit this[int index]
        { get { return Items[index]; } }

        #endregion
    }

    #region Units

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL0636Unit
    {
        
        private int lANEField;
        
        private int kYOGISYANOField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string sEINENField;
        
        private string gAPPIField;
        
        private string gAKUNENField;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKURYAKUField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUTIMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string eXTEND3Field;
        
        private string rCOMMENTField;
        
        private string eXTEND1Field;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private string eXTEND2Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
        private string kYOGISYARYAKUField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAPPI
        {
            get
            {
                return this.gAPPIField;
            }
            set
            {
                this.gAPPIField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA
        {
            get
            {
                return this.sYOZOKUKANAField;
            }
            set
            {
                this.sYOZOKUKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKURYAKU
        {
            get
            {
                return this.sYOZOKURYAKUField;
            }
            set
            {
                this.sYOZOKURYAKUField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        /// <remarks/>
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3
        {
            get
            {
                return this.eXTEND3Field;
            }
            set
            {
                this.eXTEND3Field = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4
        {
            get
            {
                return this.eXTEND4Field;
            }
            set
            {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5
        {
            get
            {
                return this.eXTEND5Field;
            }
            set
            {
                this.eXTEND5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYARYAKU
        {
            get
            {
                return this.kYOGISYARYAKUField;
            }
            set
            {
                this.kYOGISYARYAKUField = value;
            }
        }
    }

    #endregion
}
