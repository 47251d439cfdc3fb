namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0802 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0802Unit> {
        
        private SQL_SEL0802Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0802Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0802";
            }
        }
        public override string Query {
            get {
                return "SELECT MAX(ID) FROM TBL_CONDITION WHERE TAIKAINO=@TAIKAINO";
            }
        }

        public SQL_SEL0802Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL0802Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable<SQL_SEL0802Unit> メンバ

        IEnumerator<SQL_SEL0802Unit> IEnumerable<SQL_SEL0802Unit>.GetEnumerator() {
            foreach(SQL_SEL0802Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0802Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0802(SQL_SEL0802Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                this.resultSet = new DataSet();
                SqlDataAdapter adapter;
                adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                // Bind the parameters to the SqlParameter objects in the SqlCommand object.
                System.Data.SqlClient.SqlCommand command;
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters;
                parameters = command.Parameters;
                SqlParameter param;
                param = parameters.Add("@TAIKAINO", SqlDbType.Int);
                param.Value = this.parameters.TAIKAINO;
                // Execute the command.
                adapter.Fill(this.resultSet);
                List<SQL_SEL0802Unit> items;
                items = new List<SQL_SEL0802Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0802Unit item;
                        item = new SQL_SEL0802Unit();
                        items.Add(item);
                        item.Column1 = ConvertToInt32(row["Column1"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0802Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    #region Parameters class
    public class SQL_SEL0802Parameters {
        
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
    #endregion
}
