namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0401 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0401Unit> {
        private SQL_SEL0401Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0401Unit[] itemsField;

        public override string Id{
            get{
                return "SQL_SEL0401";
            }
        }
        
        public override string Query{
            get{
                return "SELECT TL.LANE, TL.SYUKKETU, TL.KYOGISYANO, TK.SYOZOKUNO1, TK.SYOZOKUNO2, TK.NUM" +
                    "BER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.SEIBETU, TK.GAKUNEN, TK.SEI" +
                    "NEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TST.SYOZOKUTI" +
                    "MEI, TST.SYOZOKUTIKANA FROM TBL_LANE AS TL, TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS" +
                    ", TBL_SYOZOKUTI AS TST WHERE TL.TAIKAINO = @TAIKAINO AND TL.KYOGINO = @KYOGINO A" +
                    "ND TL.SUBNO = @SUBNO AND TL.ROUNDNO = @ROUNDNO AND TL.KUMINO = @KUMINO AND TK.TAI" +
                    "KAINO = TL.TAIKAINO AND TK.KYOGISYANO = TL.KYOGISYANO AND TS.TAIKAINO = TL.TAIKAI" +
                    "NO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO ORDER BY " +
                    "TL.LANE;";
            }
        }
        
        public SQL_SEL0401Parameters Parameters {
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

        public SQL_SEL0401Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0401Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0401Unit> System.Collections.Generic.IEnumerable<SQL_SEL0401Unit>.GetEnumerator() {
            foreach (SQL_SEL0401Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0401Unit>)this).GetEnumerator();
        }
        #endregion

        public SQL_SEL0401(SQL_SEL0401Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection paramCollection = sqlCommand.Parameters;
                paramCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                paramCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                paramCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                sqlDataAdapter.Fill(this.resultSet);
                var items = new System.Collections.Generic.List<SQL_SEL0401Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    System.Data.DataTable table = this.resultSet.Tables[0];
                    foreach (System.Data.DataRow row in table.Rows) {
                        SQL_SEL0401Unit unit = new SQL_SEL0401Unit();
                        items.Add(unit);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                        unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.GAPPI = ConvertToString(row["GAPPI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0401Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SEL0401Parameters {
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
}
