namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0331 : QueryEvaluator, IEnumerable<SQL_SEL0331Unit> {
        
        private SQL_SEL0331Unit[] itemsField;
        
        private SQL_SEL0331Parameters parameters;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0331Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0331";
            }
        }

        public override string Query {
            get {
                return "SELECT COUNT(*) AS COUNT FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIK" +
                    "AINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
            }
        }

        public SQL_SEL0331Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL0331Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        IEnumerator<SQL_SEL0331Unit> IEnumerable<SQL_SEL0331Unit>.GetEnumerator() {
            foreach(SQL_SEL0331Unit item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0331Unit>)this).GetEnumerator();
        }
        public SQL_SEL0331(SQL_SEL0331Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection parameters = cmd.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                da.Fill(resultSet);

                List<SQL_SEL0331Unit> unitList = new List<SQL_SEL0331Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0331Unit item = new SQL_SEL0331Unit();
                        unitList.Add(item);
                        item.COUNT = ConvertToInt32(row["COUNT"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
}
