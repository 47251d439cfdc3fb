namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SEL1818Unit {
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int sIGINOField;
        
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
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL1818 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1818Unit> {
        
        private SQL_SEL1818Unit[] itemsField;
        
        SQL_SEL1818Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1818Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL1818";
            }
        }
        
        public override string Query {
            get {
                return "SELECT RS.KIROKU, RS.SIGINO FROM TBL_RESULT_SIGI RS LEFT JOIN TBL_KYOGI K ON RS.TAIKAINO = K.TAIKAINO AND RS.KYOGINO = K.KYOGINO LEFT JOIN TBL_LAP L ON K.SYUMOKUNO = L.SYUMOKUNO WHERE L.ID = 1 AND RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.SUBNO = @SUBNO AND RS.ROUNDNO = @ROUNDNO AND RS.SIGINO = L.LAPNO AND RS.KUMINO = @KUMINO AND RS.LANE = @LANE";
            }
        }
        
        public SQL_SEL1818Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        public SQL_SEL1818Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL1818Unit> System.Collections.Generic.IEnumerable<SQL_SEL1818Unit>.GetEnumerator() {
            SQL_SEL1818Unit[] items = this.Items;
            for (int i = 0; (i < items.Length); i = (i + 1)) {
                SQL_SEL1818Unit item = items[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1818Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL1818(SQL_SEL1818Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {

            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlParameterCollection prms;

            try
            {
                da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                prms = cmd.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                prms.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                prms.Add("@LANE", System.Data.SqlDbType.Int).Value = this.parameters.LANE;
                
                da.Fill(this.resultSet);
                {
            System.Collections.Generic.List<SQL_SEL1818Unit> items = new System.Collections.Generic.List<SQL_SEL1818Unit>();
            {
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow item in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1818Unit unit = new SQL_SEL1818Unit();
                        items.Add(unit);
                        unit.KIROKU = ConvertToDecimal(item["KIROKU"]);
                        unit.SIGINO = ConvertToInt32(item["SIGINO"]);
                    }
                    this.Items = items.ToArray();
                }
            }
        }
            }
            catch (Exception)
            {
                throw;
            }

            return 0;
        }
    }
}
