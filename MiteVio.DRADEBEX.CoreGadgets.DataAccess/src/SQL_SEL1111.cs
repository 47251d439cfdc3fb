namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1111 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1111Unit>
    {
        
        private SQL_SEL1111Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1111Unit[] Items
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
            get { return "SQL_SEL1111"; }
        }
        
        public override string Query
        {
            get 
            {
                return "SELECT A.KYOGINO, A.SUBNO, A.ROUNDNO, REX.EXTEND1, KYOGIMEI, KIROKUFLGA, KIROKUFLGB, KIROKUKUBUN, SYUMOKUKUBUN " +
                "FROM TBL_ROUND AS A " +
                "LEFT OUTER JOIN " +
                "  (SELECT B.TAIKAINO, B.KYOGINO, KYOGIMEI, KIROKUFLGA, KIROKUFLGB, KIROKUKUBUN, SYUMOKUKUBUN FROM " +
                "  TBL_KYOGI " +
                "  AS B LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO) AS D " +
                "ON A.KYOGINO = D.KYOGINO AND A.TAIKAINO = D.TAIKAINO " +

                "LEFT OUTER JOIN TBL_ROUND_EXTE AS REX ON " +
                                                   "A.TAIKAINO = REX.TAIKAINO AND " +
                                                   "A.KYOGINO = REX.KYOGINO AND " +
                                                   "A.SUBNO = REX.SUBNO AND " +
                                                   "A.ROUNDNO = REX.ROUNDNO " +
                "WHERE A.TAIKAINO = @TAIKAINO";
            }
        }
        
        private SQL_SEL1111Parameters parameters;
        public SQL_SEL1111Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }
        
        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet
        {
            get { return resultSet; }
        }
        
        public SQL_SEL1111(SQL_SEL1111Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                SqlDataAdapter sda = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = sda.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection parameters = cmd.Parameters;
                
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sda.Fill(resultSet);
                
                List<SQL_SEL1111Unit> result = new List<SQL_SEL1111Unit>();
                
                if(resultSet.Tables.Count > 0)
                {
                    foreach(DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1111Unit unit = new SQL_SEL1111Unit();
                        result.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.EXTEND1 = ConvertToInt32(row["EXTEND1"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KIROKUFLGA = ConvertToInt32(row["KIROKUFLGA"]);
                        unit.KIROKUFLGB = ConvertToInt32(row["KIROKUFLGB"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        
                    }
 
                    Items = result.ToArray();
                }
            }
            catch (System.Exception)
            {
            throw;
            }

            return 0;
        }
        
        public SQL_SEL1111Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL1111Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL1111Unit> System.Collections.Generic.IEnumerable<SQL_SEL1111Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1111Unit>).GetEnumerator();
        }

        #endregion
    }
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL1111Unit
    {
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int eXTEND1Field;
        
        private bool eXTEND1FieldSpecified;
        
        private string kYOGIMEIField;
        
        private int kIROKUFLGAField;
        
        private bool kIROKUFLGAFieldSpecified;
        
        private int kIROKUFLGBField;
        
        private bool kIROKUFLGBFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int EXTEND1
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EXTEND1Specified
        {
            get
            {
                return this.eXTEND1FieldSpecified;
            }
            set
            {
                this.eXTEND1FieldSpecified = value;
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
        public int KIROKUFLGA
        {
            get
            {
                return this.kIROKUFLGAField;
            }
            set
            {
                this.kIROKUFLGAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGASpecified
        {
            get
            {
                return this.kIROKUFLGAFieldSpecified;
            }
            set
            {
                this.kIROKUFLGAFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLGB
        {
            get
            {
                return this.kIROKUFLGBField;
            }
            set
            {
                this.kIROKUFLGBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGBSpecified
        {
            get
            {
                return this.kIROKUFLGBFieldSpecified;
            }
            set
            {
                this.kIROKUFLGBFieldSpecified = value;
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
