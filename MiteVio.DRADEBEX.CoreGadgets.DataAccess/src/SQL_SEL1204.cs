namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1204 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1204Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1204Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1204Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1204";
            }
        }

        public override string Query {
            get {
                return "SELECT CASE WHEN A.KIROKU IS NULL THEN 0.000 ELSE A.KIROKU END AS KIROKU, D.SUBNO AS SYUMOKUNO, D.KYOGI" +
                    "SYANO, CASE WHEN A.EXTEND2 IS NULL THEN \'\' ELSE A.EXTEND2 END AS KIROKUFLG, CASE WHEN A.EXTEND3 IS NULL" +
                    " THEN \'\' ELSE A.EXTEND3 END AS TOKUTEN, CASE WHEN A.EXTEND1 IS NULL THEN \'\' ELSE A.EXTEND1 END AS KAZE, CA" +
                    "SE WHEN A.RCOMMENT IS NULL THEN \'\' ELSE A.RCOMMENT END AS RCOMMENT, D.SYUKKETU FROM TBL_LANE D LEFT JOIN TBL_RE" +
                    "SULT AS A ON D.TAIKAINO = A.TAIKAINO AND D.KYOGINO = A.KYOGINO AND D.SUBNO = A.SUBNO AND D.ROUNDNO = A.ROUNDN" +
                    "O AND D.KUMINO = A.KUMINO AND D.LANE = A.LANE LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO" +
                    " = B.KYOGINO WHERE D.TAIKAINO = @TAIKAINO AND D.KYOGINO = @KYOGINO AND (A.KIROKU IS NOT NULL OR SYUKKETU = 2);";
            }
        }

        public SQL_SEL1204Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        protected System.Data.DataSet resultSet;

        private SQL_SEL1204Parameters parameters;

        public SQL_SEL1204Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL1204(SQL_SEL1204Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = da.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parms = command.Parameters;
                parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1204Unit> units = new System.Collections.Generic.List<SQL_SEL1204Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1204Unit unit = new SQL_SEL1204Unit();
                        units.Add(unit);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        unit.TOKUTEN = ConvertToString(row["TOKUTEN"]);
                        unit.KAZE = ConvertToString(row["KAZE"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                    }
                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        #region IEnumerable メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL1204Unit> System.Collections.Generic.IEnumerable<SQL_SEL1204Unit>.GetEnumerator() {
            foreach (SQL_SEL1204Unit obj in Items) {
                yield return obj;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1204Unit>).GetEnumerator();
        }

        #endregion

    }

    #region ●●●●●　パラメーター　●●●●●

    public class SQL_SEL1204Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }

    #endregion
}
