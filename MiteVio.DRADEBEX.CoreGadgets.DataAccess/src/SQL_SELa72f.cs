namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa72f : QueryEvaluator, System.Collections.Generic.IEnumerable< SQL_SELa72fUnit> {
        
        private SQL_SELa72fUnit[] itemsField;
        
        private SQL_SELa72fParameters parameters;
        protected System.Data.DataSet resultSet;
        
        public override string Id
        {
            get
            {
                return "SQL_SELa72f";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE,TEAMNO " +
                        ",TEAMMEI,TEAMSYOZOKUTIMEI,TEAMSYOZOKUMEI,KUKANCOMMENT " +
                        ",TUKAJUNI,KUKANJUNI,TUKAKIROKUJUNI,KUKANKIROKU,SIGINO,SIGINO2 " +
                        ",SOUJUN,KYOGISYANO,KYOGISYAMEI,KYOGISYAKANA " +
                        ",GAKUNEN,SEINEN,KOJINSYOZOKUTIMEI,KYOGISYASYOZOKUMEI,LAPNO,LAPID,SYUKKETU,OPENFLG" +
                        " FROM VW_RESULTLIST_EKIDEN_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND " +
                        "KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELa72fParameters Parameters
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
        
        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa72fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELa72fUnit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELa72fUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa72fUnit> System.Collections.Generic.IEnumerable<SQL_SELa72fUnit>.GetEnumerator() {
            
            foreach(SQL_SELa72fUnit item in Items) {
                yield return item;
            }
            
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa72fUnit>)this).GetEnumerator();
        }

        #endregion
        
        public SQL_SELa72f(SQL_SELa72fParameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams = cmd.Parameters;
                
sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
sqlParams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
sqlParams.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                
                da.Fill(resultSet);

                List<SQL_SELa72fUnit> items = new List<SQL_SELa72fUnit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa72fUnit unit = new SQL_SELa72fUnit();
                        items.Add(unit);

                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
unit.SUBNO = ConvertToInt32(row["SUBNO"]);
unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
unit.KUMINO = ConvertToInt32(row["KUMINO"]);
unit.LANE = ConvertToInt32(row["LANE"]);
unit.TEAMNO = ConvertToInt32(row["TEAMNO"]);
unit.TEAMMEI = ConvertToString(row["TEAMMEI"]);
unit.TEAMSYOZOKUTIMEI = ConvertToString(row["TEAMSYOZOKUTIMEI"]);
unit.TEAMSYOZOKUMEI = ConvertToString(row["TEAMSYOZOKUMEI"]);
unit.KUKANCOMMENT = ConvertToString(row["KUKANCOMMENT"]);
unit.TUKAJUNI = ConvertToString(row["TUKAJUNI"]);
unit.KUKANJUNI = ConvertToString(row["KUKANJUNI"]);
unit.TUKAKIROKUJUNI = ConvertToString(row["TUKAKIROKUJUNI"]);
unit.KUKANKIROKU = ConvertToDecimal(row["KUKANKIROKU"]);
unit.SIGINO = ConvertToInt32(row["SIGINO"]);
unit.SIGINO2 = ConvertToInt32(row["SIGINO2"]);
unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
unit.SEINEN = ConvertToString(row["SEINEN"]);
unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
unit.KYOGISYASYOZOKUMEI = ConvertToString(row["KYOGISYASYOZOKUMEI"]);
unit.LAPNO = ConvertToInt32(row["LAPNO"]);
unit.LAPID = ConvertToInt32(row["LAPID"]);
unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                    }

                    Items = items.ToArray();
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
    public class SQL_SELa72fUnit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private bool kUMINOFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int tEAMNOField;
        
        private bool tEAMNOFieldSpecified;
        
        private string tEAMMEIField;
        
        private string tEAMSYOZOKUTIMEIField;
        
        private string tEAMSYOZOKUMEIField;
        
        private string kUKANCOMMENTField;
        
        private string tUKAJUNIField;
        
        private string kUKANJUNIField;
        
        private string tUKAKIROKUJUNIField;
        
        private decimal kUKANKIROKUField;
        
        private bool kUKANKIROKUFieldSpecified;
        
        private int sIGINOField;
        
        private bool sIGINOFieldSpecified;
        
        private int sIGINO2Field;
        
        private bool sIGINO2FieldSpecified;
        
        private int sOUJUNField;
        
        private bool sOUJUNFieldSpecified;
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string kYOGISYASYOZOKUMEIField;
        
        private int lAPNOField;
        
        private bool lAPNOFieldSpecified;
        
        private int lAPIDField;
        
        private bool lAPIDFieldSpecified;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAMNOSpecified {
            get {
                return this.tEAMNOFieldSpecified;
            }
            set {
                this.tEAMNOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMMEI {
            get {
                return this.tEAMMEIField;
            }
            set {
                this.tEAMMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMSYOZOKUTIMEI {
            get {
                return this.tEAMSYOZOKUTIMEIField;
            }
            set {
                this.tEAMSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMSYOZOKUMEI {
            get {
                return this.tEAMSYOZOKUMEIField;
            }
            set {
                this.tEAMSYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUKANCOMMENT {
            get {
                return this.kUKANCOMMENTField;
            }
            set {
                this.kUKANCOMMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUKAJUNI {
            get {
                return this.tUKAJUNIField;
            }
            set {
                this.tUKAJUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUKANJUNI {
            get {
                return this.kUKANJUNIField;
            }
            set {
                this.kUKANJUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUKAKIROKUJUNI {
            get {
                return this.tUKAKIROKUJUNIField;
            }
            set {
                this.tUKAKIROKUJUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KUKANKIROKU {
            get {
                return this.kUKANKIROKUField;
            }
            set {
                this.kUKANKIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUKANKIROKUSpecified {
            get {
                return this.kUKANKIROKUFieldSpecified;
            }
            set {
                this.kUKANKIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIGINOSpecified {
            get {
                return this.sIGINOFieldSpecified;
            }
            set {
                this.sIGINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO2 {
            get {
                return this.sIGINO2Field;
            }
            set {
                this.sIGINO2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIGINO2Specified {
            get {
                return this.sIGINO2FieldSpecified;
            }
            set {
                this.sIGINO2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUJUN {
            get {
                return this.sOUJUNField;
            }
            set {
                this.sOUJUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOUJUNSpecified {
            get {
                return this.sOUJUNFieldSpecified;
            }
            set {
                this.sOUJUNFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYASYOZOKUMEI {
            get {
                return this.kYOGISYASYOZOKUMEIField;
            }
            set {
                this.kYOGISYASYOZOKUMEIField = value;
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
        public int LAPID {
            get {
                return this.lAPIDField;
            }
            set {
                this.lAPIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LAPIDSpecified {
            get {
                return this.lAPIDFieldSpecified;
            }
            set {
                this.lAPIDFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
    }
}
