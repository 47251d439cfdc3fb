namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Data;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0e0c : QueryEvaluator, IEnumerable<SQL_SEL0e0cUnit> {
        
        private SQL_SEL0e0cUnit[] itemsField;
        private SQL_SEL0e0cParameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e0cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get { return "SQL_SEL0e0c"; }
        }

        public override string Query {
            get { return "SELECT COMMENTRYAKU, COMMENTMEI FROM TBL_COMMENT WHERE COMMENTNO = @COMMENTNO"; }
        }
        
        public SQL_SEL0e0cParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0e0cUnit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable members

        IEnumerator<SQL_SEL0e0cUnit> IEnumerable<SQL_SEL0e0cUnit>.GetEnumerator() {
            foreach (SQL_SEL0e0cUnit unit in Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0e0cUnit>) this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0e0c(SQL_SEL0e0cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            SqlDataAdapter adapter;
            SqlCommand command;
            SqlParameterCollection cpc;
            List<SQL_SEL0e0cUnit> items;
            SQL_SEL0e0cUnit item;

            try {
                adapter = new SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                cpc = command.Parameters;

                cpc.Add("@COMMENTNO", SqlDbType.Int).Value = parameters.COMMENTNO;

                adapter.Fill(resultSet);

                items = new List<SQL_SEL0e0cUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        item = new SQL_SEL0e0cUnit();
                        items.Add(item);

                        item.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        item.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
                    }

                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0e0cUnit {
        
        private string cOMMENTRYAKUField;
        
        private string cOMMENTMEIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTRYAKU {
            get {
                return this.cOMMENTRYAKUField;
            }
            set {
                this.cOMMENTRYAKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENTMEI {
            get {
                return this.cOMMENTMEIField;
            }
            set {
                this.cOMMENTMEIField = value;
            }
        }
    }

}
