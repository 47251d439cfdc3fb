#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class SQL_SEL0215 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0215Unit>
    {
        private SQL_SEL0215Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0215Unit[] itemsField;
        
        public override string Id { get { return "SQL_SEL0215"; } }
        public override string Query { get { return "SELECT K.KYOGINO, K.KYOGIMEI, KS.KYOGISYANO, KS.KYOGISYAMEI,KS.KYOGISYAKANA, SK.KIROKU, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN, SK.KIROKUFLG, ISNULL(WT.COUNT,0) AS COUNT FROM TBL_KYOGISYA AS KS LEFT OUTER JOIN (SELECT TEAMNO,COUNT(KYOGISYANO) AS COUNT FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND TEAMNO IN (SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYAFLG = 1) GROUP BY TEAMNO ) AS WT ON KS.KYOGISYANO = WT.TEAMNO , TBL_SYOZOKU AS S, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K , TBL_SYUMOKU_MASTER AS SM WHERE KS.SYOZOKUNO1 = S.SYOZOKUNO AND KS.TAIKAINO = S.TAIKAINO AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = 1 AND KS.SYOZOKUNO1 = @SYOZOKUNO1 ORDER BY K.KYOGINO, KS.KYOGISYANO;"; } }
        
        public SQL_SEL0215Parameters Parameters { get { return this.parameters; } set { this.parameters = value; } }
        
        public System.Data.DataSet ResultSet { get { return this.resultSet; } }
        
        public SQL_SEL0215Unit this[int index] { get { return this.Items[index]; } }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0215Unit> System.Collections.Generic.IEnumerable<SQL_SEL0215Unit>.GetEnumerator() { foreach (SQL_SEL0215Unit o in this.Items) { yield return o; } }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SEL0215Unit>)this).GetEnumerator(); }
        
        public SQL_SEL0215(SQL_SEL0215Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection names = selectCommand.Parameters;
                names.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (parameters.SYOZOKUNO1.HasValue) {
                    names.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUNO1;
                }
                else {
                    names.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                adapter.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SEL0215Unit> result = new System.Collections.Generic.List<SQL_SEL0215Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0215Unit unit = new SQL_SEL0215Unit();
                        result.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        unit.COUNT = ConvertToInt32(row["COUNT"]);
                    }
                    Items = result.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0215Unit[] Items {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
    }

    public class SQL_SEL0215Parameters
    {        
        private int TAIKAINO_;
        private int? SYOZOKUNO1_;

        public int TAIKAINO { get { return TAIKAINO_; } set { this.TAIKAINO_ = value; } }
        public int? SYOZOKUNO1 { get { return SYOZOKUNO1_; } set { this.SYOZOKUNO1_ = value; } }

    }

}

#pragma warning restore 1591
