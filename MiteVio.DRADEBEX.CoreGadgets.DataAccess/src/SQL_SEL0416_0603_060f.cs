namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL060fUnit {

        private int lAPNOField;

        private int idField;

        private bool idFieldSpecified;

        private decimal kIROKUField;

        private bool kIROKUFieldSpecified;

        private string eXTEND1Field;

        private string eXTEND2Field;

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0603 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0603Unit>, System.Collections.IEnumerable {

        private SQL_SEL0603Unit[] itemsField;

        private SQL_SEL0603Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0603Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0603";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT HOST FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_SEL0603Parameters Parameters {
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

        public SQL_SEL0603Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0603Unit> System.Collections.Generic.IEnumerable<SQL_SEL0603Unit>.GetEnumerator() {
            return Enumerable().GetEnumerator();
            System.Collections.Generic.IEnumerable<SQL_SEL0603Unit> Enumerable() {
                foreach (SQL_SEL0603Unit value in this.Items) {
                    yield return value;
                }
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0603Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0603(SQL_SEL0603Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sc = sda.SelectCommand;
                sc.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCollection = sc.Parameters;
                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                paramCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                paramCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sda.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL0603Unit> itemList = new System.Collections.Generic.List<SQL_SEL0603Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow resultRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0603Unit id = new SQL_SEL0603Unit();
                        itemList.Add(id);
                        id.HOST = QueryEvaluator.ConvertToString(resultRow["HOST"]);
                    }
                    this.Items = itemList.ToArray();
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0603Unit {

        private string hOSTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0416 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0416Unit>, System.Collections.IEnumerable {

        private SQL_SEL0416Unit[] itemsField;

        private SQL_SEL0416Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0416Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0416";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT COUNT(*) AS ROUNDSUU FROM TBL_ROUND AS R WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO";
            }
        }

        public SQL_SEL0416Parameters Parameters {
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

        public SQL_SEL0416Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0416Unit> System.Collections.Generic.IEnumerable<SQL_SEL0416Unit>.GetEnumerator() {
            return Enumerable().GetEnumerator();
            System.Collections.Generic.IEnumerable<SQL_SEL0416Unit> Enumerable() {
                foreach (SQL_SEL0416Unit value in this.Items) {
                    yield return value;
                }
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0416Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0416(SQL_SEL0416Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sda = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sc = sda.SelectCommand;
                sc.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCollection = sc.Parameters;
                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                paramCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sda.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL0416Unit> itemList = new System.Collections.Generic.List<SQL_SEL0416Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow resultRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0416Unit id = new SQL_SEL0416Unit();
                        itemList.Add(id);
                        id.ROUNDSUU = QueryEvaluator.ConvertToInt32(resultRow["ROUNDSUU"]);
                    }
                    this.Items = itemList.ToArray();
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0416Unit {

        private int rOUNDSUUField;

        private bool rOUNDSUUFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDSUU {
            get {
                return this.rOUNDSUUField;
            }
            set {
                this.rOUNDSUUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROUNDSUUSpecified {
            get {
                return this.rOUNDSUUFieldSpecified;
            }
            set {
                this.rOUNDSUUFieldSpecified = value;
            }
        }
    }
}
