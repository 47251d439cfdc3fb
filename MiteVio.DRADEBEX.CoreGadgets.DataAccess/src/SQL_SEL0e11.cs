namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Data;
    using System.Collections.Generic;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0e11 : QueryEvaluator, IEnumerable<SQL_SEL0e11Unit> {
        
        private SQL_SEL0e11Unit[] itemsField;

        private SQL_SEL0e11Parameters parameters;
        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0e11Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0e11"; }
        }

        public override string Query {
            get { return "SELECT COUNT(*) FROM TBL_ANY_TIMERACE_KEKKA " +
                         "WHERE TAIKAINO = @TAIKAINO AND SYUKEINO = @SYUKEINO"; }
        }

        public SQL_SEL0e11Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0e11Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable members

        IEnumerator<SQL_SEL0e11Unit> IEnumerable<SQL_SEL0e11Unit>.GetEnumerator() {
            foreach (SQL_SEL0e11Unit unit in Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0e11Unit>) this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0e11(SQL_SEL0e11Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            SqlDataAdapter adapter;
            SqlCommand command;
            SqlParameterCollection cpc;

            try {
                adapter = new SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                cpc = command.Parameters;

                cpc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                cpc.Add("@SYUKEINO", SqlDbType.Int).Value = parameters.SYUKEINO;

                adapter.Fill(resultSet);

                List<SQL_SEL0e11Unit> items = new List<SQL_SEL0e11Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0e11Unit item = new SQL_SEL0e11Unit();
                        items.Add(item);

                        item.Column1 = ConvertToInt32(row["Column1"]);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0e11Unit {
        
        private int column1Field;
        
        private bool column1FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1 {
            get {
                return this.column1Field;
            }
            set {
                this.column1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Column1Specified {
            get {
                return this.column1FieldSpecified;
            }
            set {
                this.column1FieldSpecified = value;
            }
        }
    }

}
