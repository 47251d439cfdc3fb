namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL100c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL100cUnit>, System.Collections.IEnumerable {
        private SQL_SEL100cUnit[] itemsField;

        private SQL_SEL100cParameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL100c";
            }
        }

        public override string Query {
            get {
                return "SELECT E.JYUNI,COUNT(E.JYUNI) AS CNT " + 
                    "FROM TBL_KYOGI AS B LEFT JOIN TBL_KYOGISYA AS C " + 
                    "     ON B.TAIKAINO = C.TAIKAINO LEFT JOIN TBL_SYOZOKU AS G " + 
                    "     ON C.TAIKAINO = G.TAIKAINO AND C.SYOZOKUNO1 = G.SYOZOKUNO LEFT JOIN TBL_LANE AS D " + 
                    "     ON B.TAIKAINO = D.TAIKAINO AND B.KYOGINO = D.KYOGINO AND C.KYOGISYANO = D.KYOGISYANO LEFT JOIN TBL_RESULT AS E " + 
                    "     ON D.TAIKAINO = E.TAIKAINO AND D.KYOGINO = E.KYOGINO AND D.SUBNO = E.SUBNO " + 
                    "        AND D.ROUNDNO = E.ROUNDNO AND D.KUMINO = E.KUMINO AND D.LANE = E.LANE LEFT JOIN TBL_SYUMOKU_MASTER AS F ON B.SYUMOKUNO = F.SYUMOKUNO " + 
                    "WHERE B.TAIKAINO = @TAIKAINO AND B.KYOGINO = @KYOGINO AND G.SYOZOKUTINO = @SYOZOKUTINO " + 
                    "      AND 0 < E.JYUNI AND F.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED " + 
                    "GROUP BY B.TAIKAINO,B.KYOGINO,G.SYOZOKUTINO,E.JYUNI " + 
                    "HAVING 0 < COUNT(E.JYUNI) " + 
                    "ORDER BY E.JYUNI";
            }
        }

        public SQL_SEL100cParameters Parameters {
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

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL100cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #region IEnumerable<SQL_SEL100cUnit> members
        public SQL_SEL100cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL100cUnit> System.Collections.Generic.IEnumerable<SQL_SEL100cUnit>.GetEnumerator() {
            foreach(SQL_SEL100cUnit item in this.Items) {
                yield return item;
            }
            yield break;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL100cUnit>)this).GetEnumerator();
        }
        #endregion
        public SQL_SEL100c(SQL_SEL100cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
 				sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = sqlCommand.Parameters;

                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                sqlParameterCollection.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                if(this.parameters.SYUMOKUKUBUN_MIXED.HasValue) {
                    sqlParameterCollection.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
                }
                else {
                    sqlParameterCollection.Add("@SYUMOKUKUBUN_MIXED", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                sqlDataAdapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL100cUnit> unitList = new System.Collections.Generic.List<SQL_SEL100cUnit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL100cUnit unit = new SQL_SEL100cUnit();
                        unitList.Add(unit);
                        unit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
                        unit.CNT = ConvertToInt32(dataRow["CNT"]);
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

    public class SQL_SEL100cParameters {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SYOZOKUTINO_;

        private System.Nullable<int> SYUMOKUKUBUN_MIXED_;

        public SQL_SEL100cParameters() {
        }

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

        public int SYOZOKUTINO {
            get {
                return this.SYOZOKUTINO_;
            }
            set {
                this.SYOZOKUTINO_ = value;
            }
        }

        public System.Nullable<int> SYUMOKUKUBUN_MIXED {
            get {
                return this.SYUMOKUKUBUN_MIXED_;
            }
            set {
                this.SYUMOKUKUBUN_MIXED_ = value;
            }
        }
    }
}
