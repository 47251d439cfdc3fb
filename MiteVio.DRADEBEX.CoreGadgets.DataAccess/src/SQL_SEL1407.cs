namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1407 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1407Unit> {
        private SQL_SEL1407Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL1407Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1407Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1407";
            }
        }

        public override string Query {
            get {
                return "SELECT KU.TAIKAINO, KU.KYOGINO, KU.SUBNO, KU.ROUNDNO, KU.KUMINO, LA.LANE, KS.KYOGISYANO, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.NUMBER1, KS.NUMBER2, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, " +
                    "S.SYOZOKUNO, S.SYOZOKUMEI, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, ST2.SYOZOKUTINO AS KOJINSYOZOKUTINO, KS.KOJINSYOZOKUTIMEI, LA.SYUKKETU, RE.KIROKU, RE.EXTEND1, RE.EXTEND2, RE.EXTEND3, RE.EXTEND4, RE.EXTEND5, RE.RCOMMENT, RE.PLU" +
                    "S, RE.RANK, SK.OPENFLG, " +
                    "KM.ID, SM.SYUMOKUKUBUN, SM.KIROKUKUBUN, RE.JYUNI " +
                    "FROM " +
                    "TBL_KUMI AS KU, TBL_LANE AS LA " +
                    "LEFT OUTER JOIN (SELECT TAIKAINO, KYOGINO, ROUNDNO, SUBNO, KUMINO, LANE, KIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, RCOMMENT, PLUS, RANK, JYUNI " +
                    "FROM TBL_RESULT AS RE " +
                    "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND ROUNDNO = @ROUNDNO " +
                    ") AS RE ON LA.SUBNO = RE.SUBNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE , TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZOKUTI AS ST, TBL_SANKAKYOGI AS SK, TBL_SYOZOKUTI AS ST2, TBL_KONSEI_MASTER AS KM, TBL_KYOGI AS K, " +
                    "TBL_SYUMOKU_MASTER AS SM " +
                    "WHERE " +
                    "KU.TAIKAINO = @TAIKAINO AND KU.KYOGINO = @KYOGINO AND KU.ROUNDNO = @ROUNDNO AND KU.TAIKAINO = LA.TAIKAINO AND KU.KYOGINO = LA.KYOGINO AND KU.SUBNO = LA.SUBNO AND KU.ROUNDNO = LA.ROUNDNO AND KU.KUMINO = LA.KUMIN" +
                    "O AND LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYANO = KS.KYOGISYANO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK" +
                    ".KYOGISYANO AND KU.KYOGINO = SK.KYOGINO AND KS.KOJINSYOZOKUTIMEI = ST2.SYOZOKUTIMEI AND KU.TAIKAINO = K.TAIKAINO AND KU.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND KM.KONSEINO = KU.SUBNO AND LA.SUBNO " +
                    "= SM.SYUMOKUNO " +
                    "ORDER BY LA.KYOGINO, LA.ROUNDNO, LA.KUMINO, LA.KYOGISYANO, KM.ID";
            }
        }

        /// <remarks/>
        public SQL_SEL1407Parameters Parameters {
            get {
                return parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL1407Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region System.Collections.Generic.IEnumerable<SQL_SEL1407Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL1407Unit> System.Collections.Generic.IEnumerable<SQL_SEL1407Unit>.GetEnumerator() {
            foreach (SQL_SEL1407Unit x in this.Items) {
                yield return x;
            }
        }

        #endregion

        #region System.Collections.IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1407Unit>)(this)).GetEnumerator();
        }

        #endregion

        /// <remarks/>
        public SQL_SEL1407(SQL_SEL1407Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection parameterCollection;
            System.Collections.Generic.List<SQL_SEL1407Unit> list;
            SQL_SEL1407Unit unit;
            resultSet = new System.Data.DataSet();

            try{
                adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                parameterCollection = command.Parameters;
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                adapter.Fill(resultSet);
                list = new System.Collections.Generic.List<SQL_SEL1407Unit>();

                if(resultSet.Tables.Count > 0) {
                    foreach(System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        unit = new SQL_SEL1407Unit();
                        list.Add(unit);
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
                        unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                    }
                    this.Items = list.ToArray();
                }
                
                return 0;
            }catch(System.Exception){
                throw;
            }
        }
    }
    public class SQL_SEL1407Parameters{
        private int TAIKAINO_;
        public int TAIKAINO {
            get{ return this.TAIKAINO_; }
            set{ this.TAIKAINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO {
            get{ return this.KYOGINO_; }
            set{ this.KYOGINO_ = value; }
        }
        private int ROUNDNO_;
        public int ROUNDNO {
            get{ return this.ROUNDNO_; }
            set{ this.ROUNDNO_ = value; }
        }
    }
}
