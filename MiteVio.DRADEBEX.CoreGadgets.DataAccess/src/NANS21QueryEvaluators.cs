namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb775 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb775Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb775Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb775Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb775";
            }
        }
        
        public override string Query {
            get {
                return "SELECT * FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = @TAIKAINO AND EXTEND7 IS NOT NULL" +
                    " AND EXTEND7 != \'\'";
            }
        }
        
        public SQL_SELb775Parameters Parameters {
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
        
        public SQL_SELb775Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb775Unit> System.Collections.Generic.IEnumerable<SQL_SELb775Unit>.GetEnumerator() {
            int s = 0;
            for (; (s < this.Items.Length); s = (s + 1)) {
                yield return this.Items[s];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb775Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELb775(SQL_SELb775Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, base.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = base.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb775Unit> units = new System.Collections.Generic.List<SQL_SELb775Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELb775Unit unit = new SQL_SELb775Unit();
                        units.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
                        unit.KOJINSYOZOKUTIMEI_E = ConvertToString(row["KOJINSYOZOKUTIMEI_E"]);
                        unit.COUNTRY = ConvertToString(row["COUNTRY"]);
                        unit.EXTEND1 = ConvertToInt32(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToInt32(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToInt32(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToDecimal(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToDecimal(row["EXTEND5"]);
                        unit.EXTEND6 = ConvertToDecimal(row["EXTEND6"]);
                        unit.EXTEND7 = ConvertToString(row["EXTEND7"]);
                        unit.EXTEND8 = ConvertToString(row["EXTEND8"]);
                        unit.EXTEND9 = ConvertToString(row["EXTEND9"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb775Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELb775Parameters {
        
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

    public class SQL_SELb768Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int ROUNDNO_FINAL_;
        
        private int? SYUMOKUKUBUN_MIXED_;
        
        private int? JYUNI_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int ROUNDNO_FINAL {
            get {
                return this.ROUNDNO_FINAL_;
            }
            set {
                this.ROUNDNO_FINAL_ = value;
            }
        }
        
        public int? SYUMOKUKUBUN_MIXED {
            get {
                return this.SYUMOKUKUBUN_MIXED_;
            }
            set {
                this.SYUMOKUKUBUN_MIXED_ = value;
            }
        }
        
        public int? JYUNI {
            get {
                return this.JYUNI_;
            }
            set {
                this.JYUNI_ = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb767Unit {
        
        private int sYOZOKUTINOField;
        
        private bool sYOZOKUTINOFieldSpecified;
        
        private string sYOZOKUTIMEIField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int cNTField;
        
        private bool cNTFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb765 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb765Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb765Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb765Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb765";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT KS.KYOGISYANO AS NUMBER , KS.KYOGISYAMEI, KS.KYOGISYAKANA , SZ.SYOZOKUMEI, KS.KYOGISYANO FROM TBL_KYOGISYA KS INNER JOIN TBL_SANKAKYOGI SK ON KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO INNER JOIN TBL_SYOZOKU SZ ON KS.TAIKAINO = SZ.TAIKAINO AND KS.SYOZOKUNO1 = SZ.SYOZOKUNO WHERE KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAMEI = @KYOGISYAMEI AND KS.SYOZOKUNO1 = @SYOZOKUNO1 AND KS.KYOGISYAFLG = @KYOGISYAFLG AND KS.KYOGISYANO != @KYOGISYANO";
            }
        }
        
        public SQL_SELb765Parameters Parameters {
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
        
        public SQL_SELb765Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb765Unit> System.Collections.Generic.IEnumerable<SQL_SELb765Unit>.GetEnumerator() {
            int s = 0;
            for (; (s < this.Items.Length); s = (s + 1)) {
                yield return this.Items[s];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb765Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELb765(SQL_SELb765Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, base.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = base.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if ((this.parameters.KYOGISYAMEI != null)) {
                    p.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAMEI;
                }
                else {
                    p.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.SYOZOKUNO1 != null)) {
                    p.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUNO1;
                }
                else {
                    p.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KYOGISYAFLG != null)) {
                    p.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                }
                else {
                    p.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                p.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SELb765Unit> units = new System.Collections.Generic.List<SQL_SELb765Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELb765Unit unit = new SQL_SELb765Unit();
                        units.Add(unit);
                        unit.NUMBER = ConvertToInt32(row["NUMBER"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb765Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELb765Parameters {
        
        private int TAIKAINO_;
        
        private string KYOGISYAMEI_;
        
        private int? SYOZOKUNO1_;
        
        private int? KYOGISYAFLG_;
        
        private int KYOGISYANO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public string KYOGISYAMEI {
            get {
                return this.KYOGISYAMEI_;
            }
            set {
                this.KYOGISYAMEI_ = value;
            }
        }

        public int? SYOZOKUNO1 {
            get {
                return this.SYOZOKUNO1_;
            }
            set {
                this.SYOZOKUNO1_ = value;
            }
        }

        public int? KYOGISYAFLG {
            get {
                return this.KYOGISYAFLG_;
            }
            set {
                this.KYOGISYAFLG_ = value;
            }
        }

        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }

    public class SQL_SELb762Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGISYANO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGISYANO {
            get {
                return this.KYOGISYANO_;
            }
            set {
                this.KYOGISYANO_ = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb756Unit {
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int fUKUSUUROUNDCOUNTField;
        
        private bool fUKUSUUROUNDCOUNTFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FUKUSUUROUNDCOUNT {
            get {
                return this.fUKUSUUROUNDCOUNTField;
            }
            set {
                this.fUKUSUUROUNDCOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FUKUSUUROUNDCOUNTSpecified {
            get {
                return this.fUKUSUUROUNDCOUNTFieldSpecified;
            }
            set {
                this.fUKUSUUROUNDCOUNTFieldSpecified = value;
            }
        }
    }

}
