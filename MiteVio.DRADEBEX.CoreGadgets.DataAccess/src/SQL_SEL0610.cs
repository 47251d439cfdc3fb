namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0610 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0610Unit> {
        
        private SQL_SEL0610Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0610Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0610";
            }
        }
        
        public override string Query {
            get {
                return "SELECT LA.LANE, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.SEINEN, KS.GAKUNEN, KS.KYOGISYAMEI, KS." +
                    "KYOGISYAKANA, S.SYOZOKUMEI, KS.KOJINSYOZOKUTIMEI, ST.SYOZOKUTIMEI, RE.KIROKU, RE." +
                    "JYUNI, RE.RCOMMENT, LA.SYUKKETU, SK.OPENFLG FROM TBL_LANE AS LA LEFT OUTER JOIN (" +
                    "SELECT LA.LANE, RE.KIROKU, RE.JYUNI, RE.RCOMMENT, RE.PLUS, RE.RANK, RE.SANKOKIRO" +
                    "KU FROM TBL_LANE AS LA ,TBL_RESULT AS RE WHERE LA.TAIKAINO = RE.TAIKAINO AND LA." +
                    "KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO AND LA.ROUNDNO = RE.ROUNDNO AND LA." +
                    "KUMINO = RE.KUMINO AND LA.LANE = RE.LANE AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGI" +
                    "NO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO =@SUBNO AND LA.KUMINO = @KU" +
                    "MINO) AS RE ON LA.LANE = RE.LANE, TBL_KYOGISYA AS KS, TBL_SYOZOKU AS S, TBL_SYOZO" +
                    "KUTI AS ST, TBL_SANKAKYOGI AS SK WHERE LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYAN" +
                    "O = KS.KYOGISYANO AND LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGISYANO = SK.KYOGISYANO" +
                    " AND LA.KYOGINO = SK.KYOGINO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.S" +
                    "YOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND LA.TAIKAINO = @TAIKAINO AND LA.KY" +
                    "OGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = @SUBNO AND LA.KUMINO = " +
                    "@KUMINO AND KS.KYOGISYAFLG = @KYOGISYAFLG";
            }
        }
        
        /// <remarks/>
        public SQL_SEL0610Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0610Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0610Unit> System.Collections.Generic.IEnumerable<SQL_SEL0610Unit>.GetEnumerator() {
            int i = 0;
            SQL_SEL0610Unit[] queryUnits = this.Items;
            for (; (i < queryUnits.Length); i = (i + 1)) {
                SQL_SEL0610Unit queryUnit = queryUnits[i];
                yield return queryUnit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0610Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0610( SQL_SEL0610Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = adp.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                if (this.parameters.KYOGISYAFLG.HasValue) {
                    parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                }
                else {
                    parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                adp.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0610Unit> units610 = new System.Collections.Generic.List<SQL_SEL0610Unit>();
                if ((this.resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow newRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0610Unit unit = new SQL_SEL0610Unit();
                        units610.Add(unit);
                        unit.LANE = QueryEvaluator.ConvertToInt32(newRow["LANE"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(newRow["KYOGISYANO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(newRow["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(newRow["NUMBER2"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(newRow["SEINEN"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(newRow["GAKUNEN"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(newRow["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(newRow["KYOGISYAKANA"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(newRow["SYOZOKUMEI"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(newRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(newRow["SYOZOKUTIMEI"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(newRow["KIROKU"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(newRow["JYUNI"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(newRow["RCOMMENT"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(newRow["SYUKKETU"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(newRow["OPENFLG"]);
                    }
                    this.Items = units610.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0610Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SEL0610Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int ROUNDNO_;
        
        private int SUBNO_;

        private int KUMINO_;

        private System.Nullable<int> KYOGISYAFLG_;
        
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
        
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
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

        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }

        public System.Nullable<int> KYOGISYAFLG {
            get {
                return this.KYOGISYAFLG_;
            }
            set {
                this.KYOGISYAFLG_ = value;
            }
        }
    }
}
