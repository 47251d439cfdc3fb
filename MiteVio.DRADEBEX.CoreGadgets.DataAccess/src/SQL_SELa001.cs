namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa001 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa001Unit>, System.Collections.IEnumerable {
        private SQL_SELa001Unit[] itemsField;

        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa001Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa001";
            }
        }

        public override string Query {
            get {
                return "SELECT A.PRINTNO,A.SYUMOKUNO,A.SYUMOKUMEI,A.SYUMOKUKANA,A.KIROKUKUBUN,A.SYUMOKUKUBUN, A.KONSEIFLG,B.LAPNO,C.LAPMEI,E.SYUMOKUMEI AS KSYUMOKU,B.ID,D.ID AS KONSEIID FROM (TBL_SYUMOKU_MASTER AS A LEFT JOIN TBL_LAP AS B ON A.SYUMOKUNO = " +
                        "B.SYUMOKUNO) LEFT JOIN TBL_LAP_MASTER AS C ON B.LAPNO=C.LAPNO LEFT JOIN TBL_KONSEI_MASTER AS D ON A.SYUMOKUNO = D.SYUMOKUNO LEFT JOIN TBL_SYUMO" +
                        "KU_MASTER AS E ON D.KONSEINO = E.SYUMOKUNO";
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELa001Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELa001Unit> System.Collections.Generic.IEnumerable<SQL_SELa001Unit>.GetEnumerator() {
            SQL_SELa001Unit[] items = this.Items;
            for (int i = 0; (i < items.Length); i = (i + 1)) {
                SQL_SELa001Unit item = items[i];
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa001Unit>)(this)).GetEnumerator();
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELa001Unit> units = new System.Collections.Generic.List<SQL_SELa001Unit>();
                if ((resultSet.Tables.Count > 0))
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa001Unit unit = new SQL_SELa001Unit();
                        units.Add(unit);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = ConvertToString(row["SYUMOKUKANA"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KONSEIFLG = ConvertToInt32(row["KONSEIFLG"]);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        unit.KSYUMOKU = ConvertToString(row["KSYUMOKU"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.KONSEIID = ConvertToInt32(row["KONSEIID"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
   /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELa001Unit {
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int sYUMOKUNOField;
        
        private string sYUMOKUMEIField;
        
        private string sYUMOKUKANAField;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kONSEIFLGField;
        
        private bool kONSEIFLGFieldSpecified;
        
        private int lAPNOField;
        
        private bool lAPNOFieldSpecified;
        
        private string lAPMEIField;
        
        private string kSYUMOKUField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int kONSEIIDField;
        
        private bool kONSEIIDFieldSpecified;
        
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
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUKANA {
            get {
                return this.sYUMOKUKANAField;
            }
            set {
                this.sYUMOKUKANAField = value;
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
        public int KONSEIFLG {
            get {
                return this.kONSEIFLGField;
            }
            set {
                this.kONSEIFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEIFLGSpecified {
            get {
                return this.kONSEIFLGFieldSpecified;
            }
            set {
                this.kONSEIFLGFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO {
            get {
                return this.lAPNOField;
            }
            set {
                this.lAPNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPNOSpecified {
            get {
                return this.lAPNOFieldSpecified;
            }
            set {
                this.lAPNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LAPMEI {
            get {
                return this.lAPMEIField;
            }
            set {
                this.lAPMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KSYUMOKU {
            get {
                return this.kSYUMOKUField;
            }
            set {
                this.kSYUMOKUField = value;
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
        public int KONSEIID {
            get {
                return this.kONSEIIDField;
            }
            set {
                this.kONSEIIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEIIDSpecified {
            get {
                return this.kONSEIIDFieldSpecified;
            }
            set {
                this.kONSEIIDFieldSpecified = value;
            }
        }
    }
}
