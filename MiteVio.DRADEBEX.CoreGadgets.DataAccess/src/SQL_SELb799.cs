namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb799 : QueryEvaluator, IEnumerable<SQL_SELb799Unit> {
        private SQL_SELb799Parameters parameters;
        protected DataSet resultSet;
        private SQL_SELb799Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb799Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELb799";
            }
        }

        public override string Query {
            get {
                return "SELECT "
                        + "KS.KYOGISYANO, "
                        + "KS.NUMBER1, "
                        + "KS.NUMBER2, "
                        + "KS.KYOGISYAMEI, "
                        + "KS.KYOGISYAFLG, "
                        + "KS.SEINEN, "
                        + "KS.GAKUNEN, "
                        + "KS.KOJINSYOZOKUTIMEI, "
                        + "SZ.SYOZOKUMEI, "
                        + "SZT.SYOZOKUTIMEI, "
                        + "KSE.EXTEND9 "
                    + "FROM "
                    + "TBL_KYOGISYA_EXTE AS KSE "
                    + "LEFT JOIN TBL_KYOGISYA AS KS ON KS.TAIKAINO = KSE.TAIKAINO AND KS.KYOGISYANO = KSE.KYOGISYANO "
                    + "LEFT JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KS.TAIKAINO AND SZ.SYOZOKUNO = KS.SYOZOKUNO1 "
                    + "LEFT JOIN TBL_SYOZOKUTI AS SZT ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO "
                    + "WHERE "
                    + "KSE.TAIKAINO = @TAIKAINO "
                        + "AND KSE.EXTEND9 IS NOT NULL "
                        + "AND KSE.EXTEND9 != ''";
            }
        }

        public SQL_SELb799Parameters Parameters {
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

        public SQL_SELb799Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SELb799Unit> IEnumerable<SQL_SELb799Unit>.GetEnumerator() {
            foreach (SQL_SELb799Unit unit in this.Items) {
                yield return unit;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb799Unit>)this).GetEnumerator();
        }

        public SQL_SELb799(SQL_SELb799Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                adapter.Fill(this.resultSet);
                List<SQL_SELb799Unit> unitList = new List<SQL_SELb799Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELb799Unit unit = new SQL_SELb799Unit();
                        unitList.Add(unit);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAFLG = QueryEvaluator.ConvertToInt32(row["KYOGISYAFLG"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.EXTEND9 = QueryEvaluator.ConvertToString(row["EXTEND9"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    public class SQL_SELb799Parameters {
        private int TAIKAINO_;
        public int TAIKAINO {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
