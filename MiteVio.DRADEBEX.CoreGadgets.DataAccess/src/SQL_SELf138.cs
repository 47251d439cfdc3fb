namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.SerializableAttribute()]
    public class SQL_SELf138 : QueryEvaluator, IEnumerable<SQL_SELf138Unit> {
        
        private SQL_SELf138Unit[] itemsField;
        
        private SQL_SELf138Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf138Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SELf138";
            }
        }
        public override string Query {
            get {
                return "SELECT HIDUKE, JIKOKU, TENKI, KION, SITUDO, FUSOKU, FUKO, KIATU, BASYO FR" +
                    "OM TBL_CONDITION WHERE TAIKAINO = @TAIKAINO ORDER BY HIDUKE, JIKOKU;";
            }
        }
        public SQL_SELf138Parameters Parameters {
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
        public SQL_SELf138Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SELf138Unit> IEnumerable<SQL_SELf138Unit>.GetEnumerator() {
            foreach (SQL_SELf138Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            IEnumerable<SQL_SELf138Unit> i = (IEnumerable<SQL_SELf138Unit>) this;
            return i.GetEnumerator();
        }

        public SQL_SELf138(SQL_SELf138Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection slqParams = command.Parameters;
                slqParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(this.resultSet);
                List<SQL_SELf138Unit> units = new List<SQL_SELf138Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELf138Unit unit = new SQL_SELf138Unit();
                        units.Add(unit);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.JIKOKU = ConvertToString(row["JIKOKU"]);
                        unit.TENKI = ConvertToString(row["TENKI"]);
                        unit.KION = ConvertToString(row["KION"]);
                        unit.SITUDO = ConvertToString(row["SITUDO"]);
                        unit.FUSOKU = ConvertToString(row["FUSOKU"]);
                        unit.FUKO = ConvertToString(row["FUKO"]);
                        unit.KIATU = ConvertToString(row["KIATU"]);
                        unit.BASYO = ConvertToString(row["BASYO"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELf138Unit {
        
        private string hIDUKEField;
        
        private string jIKOKUField;
        
        private string tENKIField;
        
        private string kIONField;
        
        private string sITUDOField;
        
        private string fUSOKUField;
        
        private string fUKOField;
        
        private string kIATUField;
        
        private string bASYOField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string JIKOKU {
            get {
                return this.jIKOKUField;
            }
            set {
                this.jIKOKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TENKI {
            get {
                return this.tENKIField;
            }
            set {
                this.tENKIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KION {
            get {
                return this.kIONField;
            }
            set {
                this.kIONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SITUDO {
            get {
                return this.sITUDOField;
            }
            set {
                this.sITUDOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUSOKU {
            get {
                return this.fUSOKUField;
            }
            set {
                this.fUSOKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUKO {
            get {
                return this.fUKOField;
            }
            set {
                this.fUKOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIATU {
            get {
                return this.kIATUField;
            }
            set {
                this.kIATUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
            get {
                return this.bASYOField;
            }
            set {
                this.bASYOField = value;
            }
        }
    }
}
