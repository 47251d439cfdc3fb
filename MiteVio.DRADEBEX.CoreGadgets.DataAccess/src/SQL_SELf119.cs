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
    public class SQL_SELf119 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf119Unit> {
        
        private SQL_SELf119Parameters parameters;

        // 抽出結果
        protected DataSet resultSet;
        
        private SQL_SELf119Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELf119";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT A.KYOGINO, A.SUBNO, A.ROUNDNO, A.ROUNDMEI, RE.ROUNDMEI_E, A.KUMISUU, A.KUMINONINZUU, A.HIDUKE, A.KAISI, A.SYOSYU, A.TYAKUDORI, A.PLUS, A.BASYO, A.TUKAKIROKU, A.KUMIWAKEFLG, A.KAISILANE, A.LANESUU FROM TBL_ROUND AS A LEFT JOIN TBL_ROUND_EXTE AS RE ON RE.TAIKAINO = A.TAIKAINO AND RE.SUBNO = A.SUBNO AND RE.KYOGINO = A.KYOGINO AND RE.ROUNDNO = A.ROUNDNO, TBL_KYOGI AS B WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND B.GATTAIFLG <> 2";
            }
        }

        public SQL_SELf119Parameters Parameters {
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

        public SQL_SELf119Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region Generic GetEnumerator
        System.Collections.Generic.IEnumerator<SQL_SELf119Unit> System.Collections.Generic.IEnumerable<SQL_SELf119Unit>.GetEnumerator()
        {
            foreach (SQL_SELf119Unit item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf119Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELf119(SQL_SELf119Parameters parameters) {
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
                List<SQL_SELf119Unit> values = new List<SQL_SELf119Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf119Unit value = new SQL_SELf119Unit();
                        values.Add(value);
                        value.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        value.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        value.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        value.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        value.ROUNDMEI_E = QueryEvaluator.ConvertToString(row["ROUNDMEI_E"]);
                        value.KUMISUU = QueryEvaluator.ConvertToInt32(row["KUMISUU"]);
                        value.KUMISUUSpecified = true;
                        value.KUMINONINZUU = QueryEvaluator.ConvertToInt32(row["KUMINONINZUU"]);
                        value.KUMINONINZUUSpecified = true;
                        value.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
                        value.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        value.SYOSYU = QueryEvaluator.ConvertToString(row["SYOSYU"]);
                        value.TYAKUDORI = QueryEvaluator.ConvertToInt32(row["TYAKUDORI"]);
                        value.TYAKUDORISpecified = true;
                        value.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
                        value.PLUSSpecified = true;
                        value.BASYO = QueryEvaluator.ConvertToString(row["BASYO"]);
                        value.TUKAKIROKU = QueryEvaluator.ConvertToDecimal(row["TUKAKIROKU"]);
                        value.TUKAKIROKUSpecified = true;
                        value.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        value.KUMIWAKEFLGSpecified = true;
                        value.KAISILANE = QueryEvaluator.ConvertToInt32(row["KAISILANE"]);
                        value.KAISILANESpecified = true;
                        value.LANESUU = QueryEvaluator.ConvertToInt32(row["LANESUU"]);
                        value.LANESUUSpecified = true;
                    }
                    this.Items = values.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf119Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
