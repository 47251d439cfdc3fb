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
    public partial class SQL_SEL0417 : QueryEvaluator, IEnumerable<SQL_SEL0417Unit> {
        public SQL_SEL0417(SQL_SEL0417Parameters parameters) {
            this.parameters = parameters;
        }

        private SQL_SEL0417Unit[] itemsField;
        
        private SQL_SEL0417Parameters parameters;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL0417";
            }
        }

        public override string Query {
            get {
                return "SELECT LANE, KIROKU, JYUNI, RCOMMENT, PLUS, RANK, SANKOKIROKU, EX" +
                    "TEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 FROM TBL_RESULT WHERE TAIKAINO = " +
                    "@TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO A" +
                    "ND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        public SQL_SEL0417Parameters Parameters {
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

        public SQL_SEL0417Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        IEnumerator<SQL_SEL0417Unit> IEnumerable<SQL_SEL0417Unit>.GetEnumerator() {
            foreach(SQL_SEL0417Unit item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0417Unit>)this).GetEnumerator();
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
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                da.Fill(resultSet);

                List<SQL_SEL0417Unit> unitList = new List<SQL_SEL0417Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0417Unit item = new SQL_SEL0417Unit();
                        unitList.Add(item);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.PLUS = ConvertToInt32(row["PLUS"]);
                        item.RANK = ConvertToInt32(row["RANK"]);
                        item.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);
                        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        item.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        item.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        item.EXTEND5 = ConvertToString(row["EXTEND5"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0417Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
