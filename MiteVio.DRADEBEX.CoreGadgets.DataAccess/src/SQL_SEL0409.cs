namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0409 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0409Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0409Unit[] itemsField;
        
        private SQL_SEL0409Parameters parameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0409Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0409";
            }
        }
        
        public override string Query {
            get {
                return "SELECT " +
                    "TKO.KYOGISYANO, " +
                    "TKO.SYOZOKUNO1, " +
                    "TKO.SYOZOKUNO2, " +
                    "TKO.NUMBER1, " +
                    "TKO.NUMBER2, " +
                    "TKO.KYOGISYAMEI, " +
                    "TKO.KYOGISYAKANA, " +
                    "TKO.SEIBETU, " +
                    "TKO.GAKUNEN, " +
                    "TKO.SEINEN, " +
                    "TKO.GAPPI, " +
                    "TKO.KOJINSYOZOKUTIMEI, " +
                    "TTG.TEAMNO, " +
                    "TTG.ID AS TEAMID, " +
                    "TTG.TEAMMEI, " +
                    "TTG.TEAMKANA, " +
                    "TS.SYOZOKUMEI, " +
                    "TS.SYOZOKUKANA, " +
                    "TST.SYOZOKUTIMEI, " +
                    "TST.SYOZOKUTIKANA " +
                    "FROM " +
                    "TBL_KYOGISYA AS TKO LEFT OUTER JOIN TBL_SYOZOKU AS TS ON TS.TAIKAINO = @TAIKAINO AND TS.SYOZOKUNO = TKO.SYOZOKUNO1 LEFT OUTER JOIN TBL_SYOZOKUTI AS TST ON TST.SYOZOKUTINO = TS.SYOZOKUTINO , TBL_TEAM AS TT " +
                    "LEFT OUTER JOIN ( " +
                    "SELECT " +
                    "TT2.TEAMNO, " +
                    "TT2.ID, " +
                    "TT2.KYOGISYANO, " +
                    "TKO2.KYOGISYAMEI AS TEAMMEI, " +
                    "TKO2.KYOGISYAKANA AS TEAMKANA " +
                    "FROM " +
                    "TBL_TEAM AS TT2, TBL_KYOGISYA AS TKO2 " +
                    "WHERE TT2.TAIKAINO = @TAIKAINO " +
                    "AND TT2.TAIKAINO = TKO2.TAIKAINO " +
                    "AND TT2.TEAMNO = @TEAMNO " +
                    "AND TT2.TEAMNO = TKO2.KYOGISYANO " +
                    "AND TKO2.KYOGISYAFLG = 1 " +
                    ") AS TTG ON TTG.TEAMNO = TT.TEAMNO AND TTG.ID = TT.ID AND TTG.KYOGISYANO = TT.KYOGISYANO WHERE TT.TAIKAINO = @TAIKAINO AND TT.TEAMNO = @TEAMNO AND TT.TAIKAINO = TKO.TAIKAINO AND TT.KYOGISYANO = TKO.KYOGISYANO AND TKO.KYOGISYAFLG = 0 ORDER BY TTG.ID";
            }
        }
        
        public SQL_SEL0409Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0409Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0409Unit> System.Collections.Generic.IEnumerable<SQL_SEL0409Unit>.GetEnumerator() {
            for (int i = 0; i < this.Items.Length; i++) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0409Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0409(SQL_SEL0409Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = this.parameters.TEAMNO;
                adapter.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0409Unit> __items = new System.Collections.Generic.List<SQL_SEL0409Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow __row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0409Unit __unit = new SQL_SEL0409Unit();
                        __items.Add(__unit);
                        __unit.KYOGISYANO = ConvertToInt32(__row["KYOGISYANO"]);
                        __unit.SYOZOKUNO1 = ConvertToInt32(__row["SYOZOKUNO1"]);
                        __unit.SYOZOKUNO2 = ConvertToInt32(__row["SYOZOKUNO2"]);
                        __unit.NUMBER1 = ConvertToString(__row["NUMBER1"]);
                        __unit.NUMBER2 = ConvertToInt32(__row["NUMBER2"]);
                        __unit.KYOGISYAMEI = ConvertToString(__row["KYOGISYAMEI"]);
                        __unit.KYOGISYAKANA = ConvertToString(__row["KYOGISYAKANA"]);
                        __unit.SEIBETU = ConvertToInt32(__row["SEIBETU"]);
                        __unit.GAKUNEN = ConvertToString(__row["GAKUNEN"]);
                        __unit.SEINEN = ConvertToString(__row["SEINEN"]);
                        __unit.GAPPI = ConvertToString(__row["GAPPI"]);
                        __unit.KOJINSYOZOKUTIMEI = ConvertToString(__row["KOJINSYOZOKUTIMEI"]);
                        __unit.TEAMNO = ConvertToInt32(__row["TEAMNO"]);
                        __unit.TEAMID = ConvertToInt32(__row["TEAMID"]);
                        __unit.TEAMMEI = ConvertToString(__row["TEAMMEI"]);
                        __unit.TEAMKANA = ConvertToString(__row["TEAMKANA"]);
                        __unit.SYOZOKUMEI = ConvertToString(__row["SYOZOKUMEI"]);
                        __unit.SYOZOKUKANA = ConvertToString(__row["SYOZOKUKANA"]);
                        __unit.SYOZOKUTIMEI = ConvertToString(__row["SYOZOKUTIMEI"]);
                        __unit.SYOZOKUTIKANA = ConvertToString(__row["SYOZOKUTIKANA"]);
                    }
                    this.Items = __items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
