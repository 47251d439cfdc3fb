namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0258 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0258Unit> {
        private SQL_SEL0258Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0258Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0258";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) AS COUNT FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND (KYOGISYAFLG = 0 OR KYOGISYAFLG IS NULL) )";
            }
        }
        
        public SQL_SEL0258Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0258Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public  SQL_SEL0258Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        
        
        
        System.Collections.Generic.IEnumerator<SQL_SEL0258Unit> System.Collections.Generic.IEnumerable<SQL_SEL0258Unit>.GetEnumerator() { 
            SQL_SEL0258Unit item;

            foreach (SQL_SEL0258Unit item_loopVariable in Items) {
                item = item_loopVariable;
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0258Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0258(SQL_SEL0258Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            DataRow row;

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                
                SqlParameterCollection prms = command.Parameters;
                prms.Add(new SqlParameter("@TAIKAINO", SqlDbType.Int)).Value = parameters.TAIKAINO;
                
                if (parameters.KYOGISYANO.HasValue) {
                    prms.Add(new SqlParameter("@KYOGISYANO", SqlDbType.Int)).Value = parameters.KYOGISYANO;
                }
                else {
                    prms.Add(new SqlParameter("@KYOGISYANO", SqlDbType.Int)).Value = DBNull.Value;
                }
                
                adapter.Fill(resultSet);

                List<SQL_SEL0258Unit> items = new List<SQL_SEL0258Unit>();
                SQL_SEL0258Unit item;

                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row_loopVariable in resultSet.Tables[0].Rows) {
                        row = row_loopVariable;
                        item = new SQL_SEL0258Unit();
                        items.Add(item);

                        item.COUNT = ConvertToInt32(row["COUNT"]);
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

    public class SQL_SEL0258Parameters {
        int TAIKAINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        int? KYOGISYANO_;

        public int? KYOGISYANO {
            get {
                return KYOGISYANO_;
            }
            set {
                KYOGISYANO_ = value;
            }
        }

        public SQL_SEL0258Parameters() { }
    }

    public class SQL_SEL0255Parameters {
        int TAIKAINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public SQL_SEL0255Parameters() { }
    }
}
