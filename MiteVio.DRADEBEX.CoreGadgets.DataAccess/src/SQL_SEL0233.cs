namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0233 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0233Unit> {
        
        private SQL_SEL0233Unit[] itemsField;
        private SQL_SEL0233Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0233Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get{ 
                return "SQL_SEL0233"; }
        }

        public override string Query {
            get {
                return @"SELECT COUNT(*) AS COUNT FROM TBL_TIMETABLE WHERE TAIKAINO = @TAIKAINO_A AND KYOGINO IN (SELECT KYOGINO FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO_B)"; 
            }
        }

        public SQL_SEL0233Parameters Parameters {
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

        public SQL_SEL0233Unit this[int index] {
            get { 
                return this.Items[index]; 
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0233Unit> System.Collections.Generic.IEnumerable<SQL_SEL0233Unit>.GetEnumerator() {
            foreach( SQL_SEL0233Unit unit in this.Items ) {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (( System.Collections.Generic.IEnumerable< SQL_SEL0233Unit > ) this).GetEnumerator();
        }

        public SQL_SEL0233 (SQL_SEL0233Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try{
                this.resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter theSqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter( this.Query , this.Connection );
                System.Data.SqlClient.SqlCommand theSqlCommand = theSqlDataAdapter.SelectCommand;
                theSqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection theSqlParameterCollection = theSqlCommand.Parameters;

                theSqlParameterCollection.Add("@TAIKAINO_A", System.Data.SqlDbType.Int);
                theSqlParameterCollection["@TAIKAINO_A"].Value = this.parameters.TAIKAINO_A;
                theSqlParameterCollection.Add("@TAIKAINO_B", System.Data.SqlDbType.Int);
                theSqlParameterCollection["@TAIKAINO_B"].Value = this.parameters.TAIKAINO_B;

                theSqlDataAdapter.Fill( this.resultSet );

                System.Collections.Generic.List< SQL_SEL0233Unit > listOfUnit = new System.Collections.Generic.List< SQL_SEL0233Unit >();
                if( this.resultSet.Tables.Count > 0 ) {
                    foreach( System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows ){
                        SQL_SEL0233Unit unit = new SQL_SEL0233Unit();
                        listOfUnit.Add( unit );

                        unit.COUNT = QueryEvaluator.ConvertToInt32( dataRow["COUNT"] );
                    }
                    this.Items = listOfUnit.ToArray();
                }
                return 0;
            } catch(System.Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0233Unit {
        
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
