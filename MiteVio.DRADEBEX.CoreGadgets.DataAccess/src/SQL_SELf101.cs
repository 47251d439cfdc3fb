namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf101 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf101Unit>, System.Collections.IEnumerable  {
        
        private SQL_SELf101Unit[] itemsField;

        protected DataSet resultSet;

        public override string Id {
            get { return "SQL_SELf101"; }
        }

        public override string Query {
            get { return 
                    "SELECT SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.SYUMOKUKANA, " +
                    "ISNULL(SME.SYUMOKUMEI_E,'') AS SYUMOKUMEI_E, " +
                    "ISNULL(SME.SYUMOKUMEI_RYAKU_E,'') AS SYUMOKUMEI_RYAKU_E, " +
                    "SM.KONSEIFLG, SM.KONSEISYUMOKUSUU, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN," +
                    "ISNULL(SME.EXTEND1,0) AS EXTEND1, SM.PRINTNO, SM.BIKOU " +
                    "FROM TBL_SYUMOKU_MASTER AS SM " +
                    "LEFT JOIN TBL_SYUMOKU_MASTER_EXTE AS SME ON SME.SYUMOKUNO = SM.SYUMOKUNO";
                }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf101Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELf101Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf101Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELf101Unit> System.Collections.Generic.IEnumerable<SQL_SELf101Unit>.GetEnumerator() {
            foreach (SQL_SELf101Unit item in Items)
	            yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf101Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                // 指定したクエリに対して、DataAdapterを生成
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                dataAdapter.SelectCommand.Transaction = this.Transaction;
                dataAdapter.Fill(this.resultSet);

                List<SQL_SELf101Unit> items = new List<SQL_SELf101Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELf101Unit unit = new SQL_SELf101Unit();
                        items.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(dr["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(dr["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = ConvertToString(dr["SYUMOKUKANA"]);
                        unit.SYUMOKUMEI_E = ConvertToString(dr["SYUMOKUMEI_E"]);
                        unit.SYUMOKUMEI_RYAKU_E = ConvertToString(dr["SYUMOKUMEI_RYAKU_E"]);
                        unit.KONSEIFLG = ConvertToInt32(dr["KONSEIFLG"]);
                        unit.KONSEISYUMOKUSUU = ConvertToInt32(dr["KONSEISYUMOKUSUU"]);
                        unit.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
                        unit.EXTEND1 = ConvertToInt32(dr["EXTEND1"]);
                        unit.PRINTNO = ConvertToInt32(dr["PRINTNO"]);
                        unit.BIKOU = ConvertToString(dr["BIKOU"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch {
                throw;
            }
        }
    }
}
