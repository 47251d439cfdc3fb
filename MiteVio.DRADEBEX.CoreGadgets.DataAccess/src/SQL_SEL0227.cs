namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0227 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0227Unit>, System.Collections.IEnumerable {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0227Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0227";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT ISNULL(MAX(KYOGINO),0) AS MAX FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO";
            }
        }
        
        public SQL_SEL0227Parameters Parameters {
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
        
        public SQL_SEL0227Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        private SQL_SEL0227Unit[] itemsField;

        #region IEnumerable<SQL_SEL0227Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0227Unit> System.Collections.Generic.IEnumerable<SQL_SEL0227Unit>.GetEnumerator() {
            foreach (var unit in this.Items) {
                yield return unit;
            }
        }

        #endregion        
        
        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0227Unit>)this).GetEnumerator();
        }
        
        #endregion
        
        private SQL_SEL0227Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public SQL_SEL0227(SQL_SEL0227Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parametersCollection = command.Parameters;
                parametersCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                _ = adapter.Fill(resultSet);            
                var items = new List<SQL_SEL0227Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                         SQL_SEL0227Unit unit = new SQL_SEL0227Unit();
                         items.Add(unit);
                         unit.MAX = ConvertToInt32(row["MAX"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception ex) {
                throw;
            }
        }
    }
    
    public class SQL_SEL0227Parameters {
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
}
