namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb790 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb790Unit> {
        
        private SQL_SELb790Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELb790Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb790";
            }
        }

        public override string Query {
            get {
                return @"SELECT KE.TAIKAINO , KE.KYOGINO , KE.SUBNO , KE.ROUNDNO , KE.KUMINO , KE.KUMIMEI , KE.KUMIMEI_E , KE.EXTEND1 , KE.EXTEND2 , KE.EXTEND3 , KE.EXTEND4 , KE.EXTEND5 , KE.EXTEND6 , KE.EXTEND7 , KE.EXTEND8 , KE.EXTEND9 , RE.EXTEND1 AS KUMISHUTSURYOKU_KB FROM TBL_KUMI_EXTE KE INNER JOIN TBL_ROUND_EXTE RE ON KE.TAIKAINO = RE.TAIKAINO AND KE.KYOGINO = RE.KYOGINO AND KE.SUBNO = RE.SUBNO AND KE.ROUNDNO = RE.ROUNDNO WHERE KE.TAIKAINO = @TAIKAINO AND KE.KYOGINO = @KYOGINO AND KE.SUBNO = @SUBNO AND KE.ROUNDNO = @ROUNDNO AND KE.KUMINO = @KUMINO";
            }
        }

        public SQL_SELb790Parameters Parameters {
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

        #region IEnumerable<SQL_SELb790Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb790Unit> System.Collections.Generic.IEnumerable<SQL_SELb790Unit>.GetEnumerator() {
            foreach (SQL_SELb790Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb790Unit>)this).GetEnumerator();
        }

        #endregion


        public SQL_SELb790(SQL_SELb790Parameters parameters) {
            this.parameters = parameters;
        }

        public SQL_SELb790Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command;
                command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters;
                parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELb790Unit> items = new System.Collections.Generic.List<SQL_SELb790Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELb790Unit item = new SQL_SELb790Unit();
                        items.Add(item);
                        item.TAIKAINO = ConvertToInt32(dr["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dr["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(dr["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(dr["KUMINO"]);
                        item.KUMIMEI = ConvertToString(dr["KUMIMEI"]);
                        item.KUMIMEI_E = ConvertToString(dr["KUMIMEI_E"]);
                        item.EXTEND1 = ConvertToInt32(dr["EXTEND1"]);
                        item.EXTEND2 = ConvertToInt32(dr["EXTEND2"]);
                        item.EXTEND3 = ConvertToInt32(dr["EXTEND3"]);
                        item.EXTEND4 = ConvertToDecimal(dr["EXTEND4"]);
                        item.EXTEND5 = ConvertToDecimal(dr["EXTEND5"]);
                        item.EXTEND6 = ConvertToDecimal(dr["EXTEND6"]);
                        item.EXTEND7 = ConvertToString(dr["EXTEND7"]);
                        item.EXTEND8 = ConvertToString(dr["EXTEND8"]);
                        item.EXTEND9 = ConvertToString(dr["EXTEND9"]);
                        item.KUMISHUTSURYOKU_KB = ConvertToInt32(dr["KUMISHUTSURYOKU_KB"]);
                    }
                    this.Items = items.ToArray();
                }

            } catch (System.Exception) {
                throw;
            }
            return 0;
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb790Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SELb790Parameters {
        
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        public int TAIKAINO { get { return this.TAIKAINO_; } set { this.TAIKAINO_ = value; } }
        public int KYOGINO { get { return this.KYOGINO_; } set { this.KYOGINO_ = value; } }
        public int SUBNO { get { return this.SUBNO_; } set { this.SUBNO_ = value; } }
        public int ROUNDNO { get { return this.ROUNDNO_; } set { this.ROUNDNO_ = value; } }
        public int KUMINO { get { return this.KUMINO_; } set { this.KUMINO_ = value; } }
    }
}
