namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa10b: QueryEvaluator ,
System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELa10bUnit> {
        
        private SQL_SELa10bUnit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa10bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SELa10b";
            }
        }
        public override string Query {
            get {
                return "SELECT " + 
"A.REKIDAINO,A.ID,B.SYUMOKUMEI,B.SYUMOKUKUBUN,B.KIROKUKUBUN,A.KIROKU FROM TBL_RE" +
"KIDAI_KONSEI AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON B.SYUMOKUNO = A.SYUMOKUNO" +
" WHERE A.TAIKAINO = @TAIKAINO AND A.REKIDAINO = @REKIDAINO ORDER BY A.TAIKAINO," +
"A.REKIDAINO,A.ID";
            }
        }
        
        private SQL_SELa10bParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        ///Gets a set of values that represent the Parameters
        ///for the SQL_SELa10b method.
        ///</summary>
        public SQL_SELa10bParameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        /// <summary>
        ///Gets a set of values that represent the ResultSet
        ///for the SQL_SELa10b method.
        ///</summary>
        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }
        /// <summary>
        ///Gets a set of values that represent the OutputValue collection
        ///for the SQL_SELa10b method.
        ///</summary>
        public new SQL_SELa10bUnit this[int index] {
            get { return this.Items[index]; }
        }
        
        #region IEnumerable<SQL_SELa10bUnit> Members
        System.Collections.Generic.IEnumerator<SQL_SELa10bUnit> System.Collections.Generic.IEnumerable<SQL_SELa10bUnit>.GetEnumerator() {
            foreach (SQL_SELa10bUnit item in this.Items) { 
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa10bUnit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SELa10b(SQL_SELa10bParameters parameters) : base()   {
            this.parameters = parameters;
        }
        
        
        ///<summary>
        ///Executes the SQL_SELa10b command for the SelectCall 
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
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = this.parameters.REKIDAINO;
                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELa10bUnit> resultList =
                new System.Collections.Generic.List<SQL_SELa10bUnit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa10bUnit unit = new SQL_SELa10bUnit();
                        resultList.Add(unit);
                        unit.REKIDAINO = ConvertToInt32(row["REKIDAINO"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa10bUnit {
        
        private int rEKIDAINOField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string sYUMOKUMEIField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int REKIDAINO {
            get {
                return this.rEKIDAINOField;
            }
            set {
                this.rEKIDAINOField = value;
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
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
    }
}
