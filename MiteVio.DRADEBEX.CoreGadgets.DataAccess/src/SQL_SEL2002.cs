namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL2002: QueryEvaluator ,
System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL2002Unit> {
        
        private SQL_SEL2002Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL2002Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SEL2002";
            }
        }
        public override string Query {
            get {
                return "SELECT " + 
"RO.TAIKAINO, RO.KYOGINO, RO.SUBNO, RO.ROUNDNO, RO.KUMINO, RO.KANMONNO, RO.TEAMNO" +
", RO.KYOGISYANO, RO.LANE, RO.JYUSHINJIKOKU, RO.EXTEND1, RO.EXTEND2, RO.EXTEND3, " +
"RO.EXTEND4, RO.EXTEND5 FROM TBL_RSYUKEI_OBSERVER AS RO WHERE SYUKEINO = @SYUKEI" +
"NO";
            }
        }
        
        private SQL_SEL2002Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        ///Gets a set of values that represent the Parameters
        ///for the SQL_SEL2002 method.
        ///</summary>
        public SQL_SEL2002Parameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        /// <summary>
        ///Gets a set of values that represent the ResultSet
        ///for the SQL_SEL2002 method.
        ///</summary>
        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }
        /// <summary>
        ///Gets a set of values that represent the OutputValue collection
        ///for the SQL_SEL2002 method.
        ///</summary>
        public new SQL_SEL2002Unit this[int index] {
            get { return this.Items[index]; }
        }
        
        #region IEnumerable<SQL_SEL2002Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL2002Unit> System.Collections.Generic.IEnumerable<SQL_SEL2002Unit>.GetEnumerator() {
            foreach (SQL_SEL2002Unit item in this.Items) { 
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL2002Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL2002(SQL_SEL2002Parameters parameters) : base()   {
            this.parameters = parameters;
        }
        
        
        ///<summary>
        ///Executes the SQL_SEL2002 command for the SelectCall 
        ///with the specified parameters and returns zero.
        ///</summary>
        ///<returns>Returns an int value.</returns>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
        				      
                System.Data.SqlClient.SqlCommand selectCommand = da.SelectCommand;
                selectCommand.Transaction = this.Transaction;
        
                System.Data.SqlClient.SqlParameterCollection p =
                selectCommand.Parameters;
                p.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = this.parameters.SYUKEINO;
                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL2002Unit> resultList =
                new System.Collections.Generic.List<SQL_SEL2002Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL2002Unit unit = new SQL_SEL2002Unit();
                        resultList.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.KANMONNO = ConvertToInt32(row["KANMONNO"]);
                        unit.TEAMNO = ConvertToInt32(row["TEAMNO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.JYUSHINJIKOKU = ConvertToDecimal(row["JYUSHINJIKOKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                    }
                    this.Items = resultList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL2002Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int kANMONNOField;
        
        private int tEAMNOField;
        
        private int kYOGISYANOField;
        
        private int lANEField;
        
        private decimal jYUSHINJIKOKUField;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KANMONNO {
            get {
                return this.kANMONNOField;
            }
            set {
                this.kANMONNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMNO {
            get {
                return this.tEAMNOField;
            }
            set {
                this.tEAMNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal JYUSHINJIKOKU {
            get {
                return this.jYUSHINJIKOKUField;
            }
            set {
                this.jYUSHINJIKOKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
    }
    /// <remarks/>
    public class SQL_SEL2003Parameters {
        
        private string ROWNO_;
        
        /// <remarks/>
        public string ROWNO {
            get {
                return this.ROWNO_;
            }
            set {
                this.ROWNO_ = value;
            }
        }
    }
}
