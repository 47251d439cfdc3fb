namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1401 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1401Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1401Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1401Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1401";
            }
        }

        public override string Query {
            get {
                return "SELECT KU.TAIKAINO, KU.KYOGINO, KU.SUBNO, KU.ROUNDNO, KU.KUMINO, LA.LANE, KS.KYOGISYANO, KS.KYOGISYAMEI," +
                    " KS.KYOGISYAKANA, KS.NUMBER1, KS.NUMBER2, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, S.SYOZOKUNO, S.SYOZOKUMEI, ST" +
                    ".SYOZOKUTINO, ST.SYOZOKUTIMEI, ST2.SYOZOKUTINO AS KOJINSYOZOKUTINO, KS.KOJINSYOZOKUTIMEI, LA.SYUKKETU, RE.K" +
                    "IROKU, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, RE.RCOMMENT, RE.PLUS, RE.RANK, RE.JYUNI," +
                    " SK.OPENFLG, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN FROM TBL_KUMI AS KU, TBL_LANE AS LA LEFT OUTER JOIN (SELECT LA" +
                    "NE, KIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, RCOMMENT, PLUS, RANK, JYUNI FROM TBL_RESULT AS RE " +
                    "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KU" +
                    "MINO) AS RE ON LA.LANE = RE.LANE , TBL_KYOGISYA AS KS LEFT OUTER JOIN TBL_SYOZOKUTI AS ST2 ON KS.KOJINSYOZOKU" +
                    "TIMEI = ST2.SYOZOKUTIMEI, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K, TBL_SYUMO" +
                    "KU_MASTER AS SM WHERE KU.TAIKAINO = @TAIKAINO AND KU.KYOGINO = @KYOGINO AND KU.SUBNO = @SUBNO AND KU.ROUNDNO =" +
                    " @ROUNDNO AND KU.KUMINO = @KUMINO AND KU.TAIKAINO = LA.TAIKAINO AND KU.KYOGINO = LA.KYOGINO AND KU.SUBNO = LA." +
                    "SUBNO AND KU.ROUNDNO = LA.ROUNDNO AND KU.KUMINO = LA.KUMINO AND LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = " +
                    "KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AN" +
                    "D KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND KU.KYOGINO = SK.KYOGINO AND K.TAIKAINO = KU.T" +
                    "AIKAINO AND K.KYOGINO = KU.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO ORDER BY LA.KYOGINO, LA.SUBNO, LA.ROUNDNO, LA" +
                    ".KUMINO, LA.LANE";
            }
        }

        public SQL_SEL1401Parameters Parameters {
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

        private SQL_SEL1401Parameters parameters;

        public SQL_SEL1401Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL1401(SQL_SEL1401Parameters parameters) {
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
                parms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parms.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;

                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1401Unit> units = new System.Collections.Generic.List<SQL_SEL1401Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1401Unit unit = new SQL_SEL1401Unit();
                        units.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.KOJINSYOZOKUTINO = ConvertToInt32(row["KOJINSYOZOKUTINO"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.RANK = ConvertToInt32(row["RANK"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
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

        System.Collections.Generic.IEnumerator<SQL_SEL1401Unit> System.Collections.Generic.IEnumerable<SQL_SEL1401Unit>.GetEnumerator() {
            foreach (SQL_SEL1401Unit obj in Items) {
                yield return obj;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1401Unit>).GetEnumerator();
        }

        #endregion

    }

    #region ●●●●●　パラメーター　●●●●●

    public class SQL_SEL1401Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;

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
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }

    #endregion
}
