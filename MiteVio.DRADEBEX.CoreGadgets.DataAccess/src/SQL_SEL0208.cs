#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class SQL_SEL0208 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0208Unit>
    {
        private SQL_SEL0208Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0208Unit[] itemsField;
        
        public override string Id { get { return "SQL_SEL0208"; } }
        public override string Query { get { return "SELECT KS_SELK.KYOGISYANO, KS_SELK.NUMBER1, KS_SELK.NUMBER2, KS_SELK.KYOGISYAMEI, KS_SELK.KYOGISYAKANA, KS_SELK.KOJINSYOZOKUTIMEI, KS_SELK.GAKUNEN, KS_SELK.SEINEN, KS_SELK.SEIBETU, KS_SELK.KYOGIMEI AS SEL_KYOGIMEI, KS_SELK.KIROKU AS SEL_KIROKU, KS_SELK.KIROKUKUBUN AS SEL_KIROKUKUBUN, KS_SELK.KIROKUFLG AS SEL_KIROKUFLG, K.KYOGIMEI, SK.KIROKU, SM.KIROKUKUBUN, SK.KIROKUFLG, KS_SELK.SYOZOKUMEI, KS_SELK.SYOZOKUTIMEI FROM (SELECT KS.TAIKAINO, KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.KOJINSYOZOKUTIMEI, KS.GAKUNEN, KS.SEINEN, KS.SEIBETU, SZ.SYOZOKUMEI, SZT.SYOZOKUTIMEI, K.KYOGINO, K.KYOGIMEI, SK.KIROKU, SM.KIROKUKUBUN, SK.KIROKUFLG FROM TBL_KYOGISYA AS KS, TBL_SANKAKYOGI AS SK, TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_SYOZOKU AS SZ, TBL_SYOZOKUTI AS SZT WHERE KS.TAIKAINO = @TAIKAINO AND (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.TAIKAINO = SK.TAIKAINO AND KS.KYOGISYANO = SK.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND SK.KYOGINO = @KYOGINO AND SZ.TAIKAINO = KS.TAIKAINO AND SZ.SYOZOKUNO = KS.SYOZOKUNO1 AND SZT.SYOZOKUTINO = SZ.SYOZOKUTINO ) AS KS_SELK LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON KS_SELK.KYOGISYANO = SK.KYOGISYANO, TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM WHERE KS_SELK.TAIKAINO = SK.TAIKAINO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.GATTAIFLG <> 2 AND K.SYUMOKUNO = SM.SYUMOKUNO ORDER BY KS_SELK.NUMBER1, KS_SELK.NUMBER2,KS_SELK.KYOGISYANO"; } }
        
        public SQL_SEL0208Parameters Parameters { get { return this.parameters; } set { this.parameters = value; } }
        
        public System.Data.DataSet ResultSet { get { return this.resultSet; } }
        
        public SQL_SEL0208Unit this[int index] { get { return this.Items[index]; } }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0208Unit> System.Collections.Generic.IEnumerable<SQL_SEL0208Unit>.GetEnumerator() { foreach (SQL_SEL0208Unit o in this.Items) { yield return o; } }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SEL0208Unit>)this).GetEnumerator(); }
        
        public SQL_SEL0208(SQL_SEL0208Parameters parameters) {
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
                names.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                adapter.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SEL0208Unit> result = new System.Collections.Generic.List<SQL_SEL0208Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0208Unit unit = new SQL_SEL0208Unit();
                        result.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.SEL_KYOGIMEI = ConvertToString(row["SEL_KYOGIMEI"]);
                        unit.SEL_KIROKU = ConvertToDecimal(row["SEL_KIROKU"]);
                        unit.SEL_KIROKUKUBUN = ConvertToInt32(row["SEL_KIROKUKUBUN"]);
                        unit.SEL_KIROKUFLG = ConvertToInt32(row["SEL_KIROKUFLG"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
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
        public SQL_SEL0208Unit[] Items {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
    }

    public class SQL_SEL0208Parameters
    {        
        private int TAIKAINO_;
        private int KYOGINO_;

        public int TAIKAINO { get { return TAIKAINO_; } set { this.TAIKAINO_ = value; } }
        public int KYOGINO { get { return KYOGINO_; } set { this.KYOGINO_ = value; } }

    }
}

#pragma warning restore 1591
