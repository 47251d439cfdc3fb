namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Data;
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0268 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0268Unit> {
        private SQL_SEL0268Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0268Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0268";
            }
        }

        public override string Query {
            get {
                return "SELECT * FROM TBL_SYOZOKU_EXTE WHERE TAIKAINO = @TAIKAINO";
            }
        }
        
        public SQL_SEL0268Parameters Parameters {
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
        public SQL_SEL0268Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public  SQL_SEL0268Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        
        
        
        System.Collections.Generic.IEnumerator<SQL_SEL0268Unit> System.Collections.Generic.IEnumerable<SQL_SEL0268Unit>.GetEnumerator() { 
            SQL_SEL0268Unit item;

            foreach (SQL_SEL0268Unit item_loopVariable in Items) {
                item = item_loopVariable;
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0268Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0268(SQL_SEL0268Parameters parameters) {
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
                
                adapter.Fill(resultSet);

                List<SQL_SEL0268Unit> items = new List<SQL_SEL0268Unit>();
                SQL_SEL0268Unit item;

                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row_loopVariable in resultSet.Tables[0].Rows) {
                        row = row_loopVariable;
                        item = new SQL_SEL0268Unit();
                        items.Add(item);

                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        item.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
                        item.EXTEND1 = ConvertToInt32(row["EXTEND1"]);
                        item.EXTEND1Specified = true;
                        item.EXTEND2 = ConvertToInt32(row["EXTEND2"]);
                        item.EXTEND2Specified = true;
                        item.EXTEND3 = ConvertToInt32(row["EXTEND3"]);
                        item.EXTEND3Specified = true;
                        item.EXTEND4 = ConvertToDecimal(row["EXTEND4"]);
                        item.EXTEND4Specified = true;
                        item.EXTEND5 = ConvertToDecimal(row["EXTEND5"]);
                        item.EXTEND5Specified = true;
                        item.EXTEND6 = ConvertToDecimal(row["EXTEND6"]);
                        item.EXTEND6Specified = true;
                        item.EXTEND7 = ConvertToString(row["EXTEND7"]);
                        item.EXTEND8 = ConvertToString(row["EXTEND8"]);
                        item.EXTEND9 = ConvertToString(row["EXTEND9"]);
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

    public class SQL_SEL0268Parameters {
        int TAIKAINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public SQL_SEL0268Parameters() { }
    }

    public class SQL_SEL0265Parameters {
        int TAIKAINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public SQL_SEL0265Parameters() { }
    }
}
