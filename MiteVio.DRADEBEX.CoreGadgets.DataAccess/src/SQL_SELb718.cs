namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELb718 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb718Unit> {
        
        private SQL_SELb718Unit[] itemsField;
        
        private SQL_SELb718Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb718Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #region TableAdapter
        public override string Id {
            get {
                return "SQL_SELb718";
            }
        }
        
        public override string Query {
            get {
                return
                    @"SELECT SK.KYOGINO , SK.KIROKU , SK.OPENFLG , SK.KIROKUFLG , ISNULL(SKE.PERSONALBESTKIROKU, 0) AS PERSONALBESTKIROKU , ISNULL(SKE.KIROKUFLG_PB, 0) AS KIROKUFLG_PB , ISNULL(SKE.SEASONBESTKIROKU, 0) AS SEASONBESTKIROKU , ISNULL(SKE.KIROKUFLG_SB, 0) AS KIROKUFLG_SB FROM TBL_SANKAKYOGI AS SK INNER JOIN TBL_KYOGI AS K ON SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO LEFT OUTER JOIN TBL_SANKAKYOGI_EXTE SKE ON SK.TAIKAINO = SKE.TAIKAINO AND SK.KYOGINO = SKE.KYOGINO AND SK.KYOGISYANO = SKE.KYOGISYANO WHERE SK.TAIKAINO = @TAIKAINO AND SK.KYOGISYANO = @KYOGISYANO AND K.GATTAIFLG <> 2";
            }
        }  
        #endregion
        #region Accessors
        public SQL_SELb718Parameters Parameters {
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
        
        public SQL_SELb718Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb718Unit> System.Collections.Generic.IEnumerable<SQL_SELb718Unit>.GetEnumerator() {
            foreach (var item in this.Items)
                yield return item;
        }

        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb718Unit>)this).GetEnumerator();
        }
        
        #endregion
        #endregion

        #region Constructors
        public SQL_SELb718(SQL_SELb718Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion


        #region Methods
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = adapter.SelectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                adapter.Fill(this.resultSet);
                var Units = new System.Collections.Generic.List<SQL_SELb718Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb718Unit u = new SQL_SELb718Unit();
                        Units.Add(u);
                        u.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        u.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        u.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        u.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        u.PERSONALBESTKIROKU = ConvertToDecimal(row["PERSONALBESTKIROKU"]);
                        u.KIROKUFLG_PB = ConvertToInt32(row["KIROKUFLG_PB"]);
                        u.SEASONBESTKIROKU = ConvertToDecimal(row["SEASONBESTKIROKU"]);
                        u.KIROKUFLG_SB = ConvertToInt32(row["KIROKUFLG_SB"]);
                    }
                    this.Items = Units.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        #endregion
    }

    #region Unit
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELb718Unit {
        
        private int kYOGINOField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int kIROKUFLGField;
        
        private bool kIROKUFLGFieldSpecified;
        
        private decimal pERSONALBESTKIROKUField;
        
        private bool pERSONALBESTKIROKUFieldSpecified;
        
        private int kIROKUFLG_PBField;
        
        private bool kIROKUFLG_PBFieldSpecified;
        
        private decimal sEASONBESTKIROKUField;
        
        private bool sEASONBESTKIROKUFieldSpecified;
        
        private int kIROKUFLG_SBField;
        
        private bool kIROKUFLG_SBFieldSpecified;
        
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
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGSpecified {
            get {
                return this.kIROKUFLGFieldSpecified;
            }
            set {
                this.kIROKUFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PERSONALBESTKIROKU {
            get {
                return this.pERSONALBESTKIROKUField;
            }
            set {
                this.pERSONALBESTKIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PERSONALBESTKIROKUSpecified {
            get {
                return this.pERSONALBESTKIROKUFieldSpecified;
            }
            set {
                this.pERSONALBESTKIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG_PB {
            get {
                return this.kIROKUFLG_PBField;
            }
            set {
                this.kIROKUFLG_PBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLG_PBSpecified {
            get {
                return this.kIROKUFLG_PBFieldSpecified;
            }
            set {
                this.kIROKUFLG_PBFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SEASONBESTKIROKU {
            get {
                return this.sEASONBESTKIROKUField;
            }
            set {
                this.sEASONBESTKIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEASONBESTKIROKUSpecified {
            get {
                return this.sEASONBESTKIROKUFieldSpecified;
            }
            set {
                this.sEASONBESTKIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG_SB {
            get {
                return this.kIROKUFLG_SBField;
            }
            set {
                this.kIROKUFLG_SBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLG_SBSpecified {
            get {
                return this.kIROKUFLG_SBFieldSpecified;
            }
            set {
                this.kIROKUFLG_SBFieldSpecified = value;
            }
        }
    }
    #endregion
}
