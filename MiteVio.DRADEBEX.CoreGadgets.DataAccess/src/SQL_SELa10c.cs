using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa10c : QueryEvaluator
        , IEnumerable<SQL_SELa10cUnit> {
        
        private SQL_SELa10cUnit[] itemsField;
        private SQL_SELa10cParameters parameters;
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa10cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id { get { return "SQL_SELa10c"; } }
        public override string Query { get { return "SELECT SYZT.SYOZOKUTIMEI, SYZ.SYOZOKUMEI, KYGS.KYOGISYANO, KYGS.NUMBER1, KYGS.NUMBER2, KYGS.RIKUREN, KYGS.KYOGISYAMEI, KYGS.KYOGISYAKANA, KYGS.KOJINSYOZOKUTIMEI, KYGS.SEIBETU, KYGS.GAKUNEN, KYGS.SEINEN FROM TBL_KYOGISYA AS KYGS LEFT JOIN TBL_SYOZOKU AS SYZ ON SYZ.TAIKAINO = KYGS.TAIKAINO AND SYZ.SYOZOKUNO = KYGS.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS SYZT ON SYZT.SYOZOKUTINO = SYZ.SYOZOKUTINO WHERE KYGS.TAIKAINO = @TAIKAINO AND KYGS.KYOGISYAFLG = \'0\' ORDER BY SYZT.SYOZOKUTINO, SYZ.SYOZOKUNO, KYGS.SEIBETU, KYGS.NUMBER2"; } }
        public SQL_SELa10cParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        public SQL_SELa10cUnit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SELa10cUnit> メンバ

        IEnumerator<SQL_SELa10cUnit> IEnumerable<SQL_SELa10cUnit>.GetEnumerator() {
            foreach (SQL_SELa10cUnit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa10cUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa10c(SQL_SELa10cParameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行
        /// </summary>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams = cmd.Parameters;
                sqlParams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                da.Fill(this.resultSet);

                List<SQL_SELa10cUnit> list = new List<SQL_SELa10cUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa10cUnit item = new SQL_SELa10cUnit();
                        list.Add(item);
                        item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        item.RIKUREN = QueryEvaluator.ConvertToString(row["RIKUREN"]);
                        item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                        item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
