namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0302 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0302Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0302Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0302Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0302Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0302";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TK.KYOGINO, TK.KYOGIMEI, TG.SUBNO, TG.ID, TG.SUBMEI, TG.KIROKUKUBUN, TG.SYUMOKUKUBUN, TS.PRINTNO, TG.PRINTNO FROM TBL_KYOGI AS TK LEFT OUTER JOIN ( SELECT TSM.SYUMOKUNO, TSM.SYUMOKUMEI, 0 AS SUBNO, 0 AS ID, '' AS SUBMEI, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TSM.PRINTNO FROM TBL_SYUMOKU_MASTER AS TSM WHERE TSM.KONSEISYUMOKUSUU = 0 OR TSM.KONSEISYUMOKUSUU IS NULL UNION SELECT TS.SYUMOKUNO, TS.SYUMOKUMEI, TK.KONSEINO AS SUBNO, TK.ID, TK.KONSEISYUMOKUMEI AS SUBMEI, TK.KIROKUKUBUN, TK.SYUMOKUKUBUN, TS.PRINTNO FROM TBL_SYUMOKU_MASTER AS TS, ( SELECT TKM.SYUMOKUNO, TKM.KONSEINO, TSM.SYUMOKUMEI AS KONSEISYUMOKUMEI, TKM.ID, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TSM.PRINTNO FROM TBL_KONSEI_MASTER AS TKM, TBL_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = TKM.KONSEINO ) AS TK WHERE TS.SYUMOKUNO = TK.SYUMOKUNO ) AS TG ON TK.SYUMOKUNO = TG.SYUMOKUNO, TBL_SYUBETU AS TS WHERE TK.TAIKAINO = @TAIKAINO AND TK.SYUBETUNO = TS.SYUBETUNO AND TK.GATTAIFLG = 0 ORDER BY TK.SEIBETUNO, TS.PRINTNO, TG.PRINTNO, TG.ID";
            }
        }
        
        public SQL_SEL0302Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        new public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0302Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0302Unit> System.Collections.Generic.IEnumerable<SQL_SEL0302Unit>.GetEnumerator() {
            foreach (SQL_SEL0302Unit q in this.Items)
                yield return q;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0302Unit>)this).GetEnumerator();
        }

        public SQL_SEL0302(SQL_SEL0302Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                {
                    parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                }
                dataAdapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0302Unit> q = new System.Collections.Generic.List<SQL_SEL0302Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0302Unit u = new SQL_SEL0302Unit();
                        q.Add(u);
                        u.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        u.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        u.SUBNO = ConvertToInt32(row["SUBNO"]);
                        u.ID = ConvertToInt32(row["ID"]);
                        u.SUBMEI = ConvertToString(row["SUBMEI"]);
                        u.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        u.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        u.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        u.PRINTNO1 = ConvertToInt32(row["PRINTNO1"]);
                    }
                    this.Items = q.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    
    public class SQL_SEL0302Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0302Unit {
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private int sUBNOField;
        
        private bool sUBNOFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string sUBMEIField;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int pRINTNO1Field;
        
        private bool pRINTNO1FieldSpecified;
        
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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBNOSpecified {
            get {
                return this.sUBNOFieldSpecified;
            }
            set {
                this.sUBNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUBMEI {
            get {
                return this.sUBMEIField;
            }
            set {
                this.sUBMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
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
        public int PRINTNO1 {
            get {
                return this.pRINTNO1Field;
            }
            set {
                this.pRINTNO1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNO1Specified {
            get {
                return this.pRINTNO1FieldSpecified;
            }
            set {
                this.pRINTNO1FieldSpecified = value;
            }
        }
    }
}
