#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Serializable()]
    public class SQL_SEL0212 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0212Unit>
    {
        private SQL_SEL0212Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0212Unit[] itemsField;
        
        public override string Id { get { return "SQL_SEL0212"; } }
        public override string Query { get { return "SELECT K.KYOGISYANO, K.SYOZOKUNO1, K.SYOZOKUNO2, K.NUMBER1,K.NUMBER2, K.KYOGISYAMEI, K.KYOGISYAKANA, K.KYOGISYARYAKU, ISNULL(KE.KYOGISYAMEI_E, '') AS KYOGISYAMEI_E, ISNULL(KE.COUNTRY, '') AS COUNTRY, ISNULL(SE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E, K.SEIBETU, K.GAKUNEN, K.SEINEN, K.GAPPI, K.KOJINSYOZOKUTIMEI, K.RIKUREN FROM TBL_KYOGISYA AS K LEFT JOIN TBL_KYOGISYA_EXTE AS KE ON KE.TAIKAINO = K.TAIKAINO AND KE.KYOGISYANO = K.KYOGISYANO LEFT JOIN TBL_SYOZOKU_EXTE AS SE ON SE.TAIKAINO = K.TAIKAINO AND SE.SYOZOKUNO = K.SYOZOKUNO1 WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGISYANO = @KYOGISYANO"; } }
        
        public SQL_SEL0212Parameters Parameters { get { return this.parameters; } set { this.parameters = value; } }
        
        public System.Data.DataSet ResultSet { get { return this.resultSet; } }
        
        public SQL_SEL0212Unit this[int index] { get { return this.Items[index]; } }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0212Unit> System.Collections.Generic.IEnumerable<SQL_SEL0212Unit>.GetEnumerator() { foreach (SQL_SEL0212Unit o in this.Items) { yield return o; } }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<SQL_SEL0212Unit>)this).GetEnumerator(); }
        
        public SQL_SEL0212(SQL_SEL0212Parameters parameters) {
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
                names.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;

                adapter.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SEL0212Unit> result = new System.Collections.Generic.List<SQL_SEL0212Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0212Unit unit = new SQL_SEL0212Unit();
                        result.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        unit.SYOZOKUNO1 = ConvertToInt32(row["SYOZOKUNO1"]);
                        unit.SYOZOKUNO2 = ConvertToInt32(row["SYOZOKUNO2"]);
                        unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        unit.KYOGISYARYAKU = ConvertToString(row["KYOGISYARYAKU"]);
                        unit.KYOGISYAMEI_E = ConvertToString(row["KYOGISYAMEI_E"]);
                        unit.COUNTRY = ConvertToString(row["COUNTRY"]);
                        unit.SYOZOKUMEI_E = ConvertToString(row["SYOZOKUMEI_E"]);
                        unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(row["SEINEN"]);
                        unit.GAPPI = ConvertToString(row["GAPPI"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.RIKUREN = ConvertToString(row["RIKUREN"]);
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
        public SQL_SEL0212Unit[] Items {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
    }

    public class SQL_SEL0212Parameters
    {        
        private int TAIKAINO_;
        private int KYOGISYANO_;

        public int TAIKAINO { get { return TAIKAINO_; } set { this.TAIKAINO_ = value; } }
        public int KYOGISYANO { get { return KYOGISYANO_; } set { this.KYOGISYANO_ = value; } }

    }
}

#pragma warning restore 1591
