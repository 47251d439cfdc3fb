namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL021b: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL021bUnit> {
        
        private SQL_SEL021bUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL021bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
      
        public override string Id
        {
            get
            {
                return "SQL_SEL021b";
            }
        }
        public override string Query 
        {
            get { return "SELECT SUBK.SYOZOKUNO, SUBK.SEIBETU, COUNT(DISTINCT TEAMNO) AS TEAMCOUNT FROM TBL_TEAM AS SUBT , TBL_KYOGISYA AS SUBK WHERE SUBT.TEAMNO = SUBK.KYOGISYANO AND SUBT.TAIKAINO = @TAIKAINO GROUP BY SYOZOKUNO, SUBK.SEIBETU"; }
        }

        private SQL_SEL021bParameters parameters;
        protected System.Data.DataSet resultSet;
        
        public SQL_SEL021bParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        } 

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }
        
        public SQL_SEL021bUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL021bUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL021bUnit> System.Collections.Generic.IEnumerable<SQL_SEL021bUnit>.GetEnumerator()
        {
            foreach (SQL_SEL021bUnit unit 
                     in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL021bUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL021b(SQL_SEL021bParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameters = sqlCommand.Parameters;
                
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int);
                sqlParameters["@TAIKAINO"].Value = this.parameters.TAIKAINO;
 
                sqlAdapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SEL021bUnit> list = new System.Collections.Generic.List<SQL_SEL021bUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row 
                             in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL021bUnit unit = new SQL_SEL021bUnit();
                        list.Add(unit);

                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.TEAMCOUNT = ConvertToInt32(row["TEAMCOUNT"]);
                                                
                    }
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL021bUnit {
        
        private int sYOZOKUNOField;
        
        private bool sYOZOKUNOFieldSpecified;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private int tEAMCOUNTField;
        
        private bool tEAMCOUNTFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNOSpecified {
            get {
                return this.sYOZOKUNOFieldSpecified;
            }
            set {
                this.sYOZOKUNOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMCOUNT {
            get {
                return this.tEAMCOUNTField;
            }
            set {
                this.tEAMCOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAMCOUNTSpecified {
            get {
                return this.tEAMCOUNTFieldSpecified;
            }
            set {
                this.tEAMCOUNTFieldSpecified = value;
            }
        }
    }
}
