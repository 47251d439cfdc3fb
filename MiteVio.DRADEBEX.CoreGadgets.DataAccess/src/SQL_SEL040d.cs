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
    public partial class SQL_SEL040d : QueryEvaluator, IEnumerable<SQL_SEL040dUnit> {
        public SQL_SEL040d(SQL_SEL040dParameters parameters) {
            this.parameters = parameters;
        }

        private SQL_SEL040dUnit[] itemsField;
        
        private SQL_SEL040dParameters parameters;

        protected DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL040d";
            }
        }

        public override string Query {
            get {
                return "SELECT TR.KIROKU FROM TBL_RESULT AS TR WHERE TR.TAIKAINO = @TAIKAINO" +
                    " AND TR.KYOGINO = @KYOGINO AND TR.SUBNO = @SUBNO AND TR.ROUNDNO = @ROUNDNO A" +
                    "ND TR.KUMINO = @KUMINO AND TR.LANE = @LANE";
            }
        }

        public SQL_SEL040dParameters Parameters {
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

        public SQL_SEL040dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        IEnumerator<SQL_SEL040dUnit> IEnumerable<SQL_SEL040dUnit>.GetEnumerator() {
            foreach(SQL_SEL040dUnit item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL040dUnit>)this).GetEnumerator();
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

                List<SQL_SEL040dUnit> unitList = new List<SQL_SEL040dUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL040dUnit item = new SQL_SEL040dUnit();
                        unitList.Add(item);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL040dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
