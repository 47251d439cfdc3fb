namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf109 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf109Unit> {
        
        private SQL_SELf109Parameters parameters;

        // 抽出結果
        protected DataSet resultSet;
        
        private SQL_SELf109Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELf109";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KG.KYOGINO, KG.SYUMOKUNO, KG.SYUBETUNO, KG.SEIBETUNO, KG.KYOGIMEI, KG.KYOGIKANA, KG.KYOGISEISIKI, KGE.KYOGIMEI_E, KG.KIROKUA, KG.KIROKUB, KIROKUFLGA, KIROKUFLGB FROM TBL_KYOGI AS KG LEFT JOIN TBL_KYOGI_EXTE AS KGE ON KGE.TAIKAINO = KG.TAIKAINO AND KGE.KYOGINO = KG.KYOGINO WHERE KG.TAIKAINO = @TAIKAINO AND KG.GATTAIFLG <> 2";
            }
        }

        public SQL_SELf109Parameters Parameters {
            get {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELf109Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region Generic GetEnumerator
        System.Collections.Generic.IEnumerator<SQL_SELf109Unit> System.Collections.Generic.IEnumerable<SQL_SELf109Unit>.GetEnumerator()
        {
            foreach (SQL_SELf109Unit item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf109Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELf109(SQL_SELf109Parameters parameters) {
            this.parameters = parameters;
        }

        // クエリーの実行
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try {
                // 抽出結果用DataSet
                SqlDataAdapter dap = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = dap.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection paramcol = cmd.Parameters;

                // パラメータの生成
                paramcol.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                // クエリの実行
                dap.Fill(this.resultSet);
                
                // 抽出結果の格納
                List<SQL_SELf109Unit> values = new List<SQL_SELf109Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf109Unit value = new SQL_SELf109Unit();
                        values.Add(value);
                        value.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        value.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        value.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        value.SEIBETUNO = QueryEvaluator.ConvertToInt32(row["SEIBETUNO"]);
                        value.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        value.KYOGIKANA = QueryEvaluator.ConvertToString(row["KYOGIKANA"]);
                        value.KYOGISEISIKI = QueryEvaluator.ConvertToString(row["KYOGISEISIKI"]);
                        value.KYOGIMEI_E = QueryEvaluator.ConvertToString(row["KYOGIMEI_E"]);
                        value.KIROKUA = QueryEvaluator.ConvertToDecimal(row["KIROKUA"]);
                        value.KIROKUB = QueryEvaluator.ConvertToDecimal(row["KIROKUB"]);
                        value.KIROKUFLGA = QueryEvaluator.ConvertToInt32(row["KIROKUFLGA"]);
                        value.KIROKUFLGB = QueryEvaluator.ConvertToInt32(row["KIROKUFLGB"]);
                    }
                    this.Items = values.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf109Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
