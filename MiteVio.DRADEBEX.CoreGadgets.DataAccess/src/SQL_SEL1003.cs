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
    public class SQL_SEL1003 : QueryEvaluator, IEnumerable<SQL_SEL1003Unit> {
        
        private SQL_SEL1003Unit[] itemsField;
        private SQL_SEL1003Parameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1003Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get { return "SQL_SEL1003"; }
        }

        public override string Query {
            get { return "SELECT A.SYOZOKUTINO,A.SYOZOKUTIMEI,A.PRINTNO " +
                         "FROM TBL_SYOZOKUTI AS A LEFT JOIN TBL_SYOZOKU AS B " +
                         "ON A.SYOZOKUTINO = B.SYOZOKUTINO " +
                         "LEFT JOIN TBL_KYOGISYA AS C " +
                         "ON B.TAIKAINO = C.TAIKAINO AND B.SYOZOKUNO = C.SYOZOKUNO1 " +
                         "WHERE C.TAIKAINO = @TAIKAINO AND C.KYOGISYANO IN " +
                         "(SELECT D.KYOGISYANO FROM TBL_SANKAKYOGI AS D WHERE D.TAIKAINO = C.TAIKAINO) " +
                         "GROUP BY A.SYOZOKUTINO,A.SYOZOKUTIMEI,A.PRINTNO " +
                         "ORDER BY A.PRINTNO"; }
        }
        
        public SQL_SEL1003Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL1003Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable members

        IEnumerator<SQL_SEL1003Unit> IEnumerable<SQL_SEL1003Unit>.GetEnumerator() {
            foreach (SQL_SEL1003Unit unit in Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1003Unit>) this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1003(SQL_SEL1003Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            SqlDataAdapter adapter;
            SqlCommand command;
            SqlParameterCollection cpc;
            List<SQL_SEL1003Unit> items;
            SQL_SEL1003Unit item;

            try {
                adapter = new SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                cpc = command.Parameters;

                cpc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                adapter.Fill(resultSet);

                items = new List<SQL_SEL1003Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        item = new SQL_SEL1003Unit();
                        items.Add(item);

                        item.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.PRINTNO = ConvertToInt32(row["PRINTNO"]);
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
    public class SQL_SEL1003Unit {
        
        private int sYOZOKUTINOField;
        
        private string sYOZOKUTIMEIField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }

}
