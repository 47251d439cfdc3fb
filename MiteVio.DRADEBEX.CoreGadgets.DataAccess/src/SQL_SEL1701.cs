namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1701 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1701Unit> {
        
        private SQL_SEL1701Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1701Unit[] itemsField;
        
        public override string Id
        {
            get
            {
                return "SQL_SEL1701";
            }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT KYOGISYANO, RIG01, RIG02 FROM TBL_RIG WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @" +
                "KYOGINO";
            }
        }
        
        public SQL_SEL1701Parameters Parameters {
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

		#region support for LINQ to Obects
        public SQL_SEL1701Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL1701Unit> System.Collections.Generic.IEnumerable<SQL_SEL1701Unit>.GetEnumerator() {
            foreach (SQL_SEL1701Unit item in this.Items)
            {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1701Unit>)(this)).GetEnumerator();
        }
		#endregion
        
        public SQL_SEL1701(SQL_SEL1701Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter parameterizedSqlDataAdapter_SQL_SEL1701 = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = parameterizedSqlDataAdapter_SQL_SEL1701.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection sqlParameterCollection = selectCommand.Parameters;
                
                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                
                parameterizedSqlDataAdapter_SQL_SEL1701.Fill(this.resultSet);

                List<SQL_SEL1701Unit> items = new List<SQL_SEL1701Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow r in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1701Unit item = new SQL_SEL1701Unit();
                        items.Add(item);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(r["KYOGISYANO"]);
                        item.RIG01 = QueryEvaluator.ConvertToString(r["RIG01"]);
                        item.RIG02 = QueryEvaluator.ConvertToString(r["RIG02"]);
                    }
                    this.Items = items.ToArray();
                }
                
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1701Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1701Unit {
        
        private int kYOGISYANOField;
        
        private string rIG01Field;
        
        private string rIG02Field;
        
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
        public string RIG01 {
            get {
                return this.rIG01Field;
            }
            set {
                this.rIG01Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RIG02 {
            get {
                return this.rIG02Field;
            }
            set {
                this.rIG02Field = value;
            }
        }
    }
    
    public class SQL_SEL1701Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO
        {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
}
