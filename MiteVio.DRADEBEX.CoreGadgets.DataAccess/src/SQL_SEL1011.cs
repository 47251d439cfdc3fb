namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1011Unit {
        
        private int sYOZOKUTINOField;
        
        private bool sYOZOKUTINOFieldSpecified;
        
        private string sYOZOKUTIMEIField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int cNTField;
        
        private bool cNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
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
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1011 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1011Unit> {
        
        private SQL_SEL1011Unit[] itemsField;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1011Parameters parameters;
        
        /// <remarks/>
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1011Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return ("SQL_SEL1011");
            }
        }
        
        public override string Query {
            get {
                return ("SELECT G.SYOZOKUTINO,G.SYOZOKUTIMEI,G.PRINTNO,A.JYUNI,COUNT(A.JYUNI) AS CNT F" +
                        "ROM TBL_RESULT AS A " +
                        "LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO " +
                        "LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO " +
                        "LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND" +
                        " A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE " +
                        "= D.LANE " +
                        "LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYO" +
                        "GISYANO " +
                        "LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZO" +
                        "KUNO1 " +
                        "LEFT JOIN TBL_SYOZOKUTI AS G ON G.SYOZOKUTINO = F.SYOZOKUTINO " +
                        "WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO_" +
                        "FINAL " +
                        "AND C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND 0 < A.JYUNI AND A.JYUNI <= @JYUN" +
                        "I GROUP BY A" +
                        ".JYUNI ,G.SYOZOKUTINO,G.SYOZOKUTIMEI,G.PRINTNO " +
                        "ORDER BY A.JYUNI,G.PRINTNO");
            }
        }
        
        public SQL_SEL1011Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL1011Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL1011Unit> System.Collections.Generic.IEnumerable<SQL_SEL1011Unit>.GetEnumerator() {
            SQL_SEL1011Unit[] items = this.Items;
            int i;
            for (i = 0; (i < items.Length); i = (i + 1)) {
                SQL_SEL1011Unit unit = items[i];
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1011Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL1011(SQL_SEL1011Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                {
                    System.Data.SqlClient.SqlParameterCollection parameterCollection = adapter.SelectCommand.Parameters;
                    {
                        {
                            parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                            parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                            parameterCollection.Add("@ROUNDNO_FINAL", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO_FINAL;
                            if (this.parameters.SYUMOKUKUBUN_MIXED != null)
                            {
                                parameterCollection.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
                            }
                            else
                            {
                                parameterCollection.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                            }

                            if (this.parameters.JYUNI != null)
                            {
                                parameterCollection.Add("@JYUNI", System.Data.SqlDbType.Int).Value = this.parameters.JYUNI;
                            }
                            else
                            {
                                parameterCollection.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                            }

                            adapter.Fill(this.resultSet);
                            {
                                {
                                    System.Collections.Generic.List<SQL_SEL1011Unit> list = new System.Collections.Generic.List<SQL_SEL1011Unit>();
                                    {
                                        if ((this.resultSet.Tables.Count > 0)) {
                                            foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                                                SQL_SEL1011Unit item = new SQL_SEL1011Unit();
                                                list.Add(item);
                                                item.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
                                                item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                                                item.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                                                item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                                                item.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
                                            }
                                            this.Items = list.ToArray();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return 0;
            }
            catch (System.Exception ) {
                throw;
            }
        }
    }
}
