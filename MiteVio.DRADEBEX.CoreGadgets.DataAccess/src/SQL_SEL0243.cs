using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// 引数に紐付く参加競技取得
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0243 : QueryEvaluator,
        System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0243Unit>,
        System.Collections.IEnumerable
    {
        private SQL_SEL0243Unit[] itemsField;

        private SQL_SEL0243Parameters parameters;
        protected System.Data.DataSet resultSet;

        /// <summary>
        /// ResultPart1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0243Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// SQL_SELXXXの文字列を返す
        /// </summary>
        public override string Id
        {
            get { return "SQL_SEL0243"; }
        }

        public override string Query
        {
            get
            {
                return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER1 = @NUMBER1 AND KS.NUMBER2 BETWEEN @NUMBER2_1 AND @NUMBER2_2 AND (KS.SYOZOKUMEI LIKE @SYOZOKUMEI OR KS.SYOZOKUKANA LIKE @SYOZOKUKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO"; 
            }
        }

        /// <summary>
        /// パラメータは引数より取得するように変更しました
        /// </summary>
        public SQL_SEL0243Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        /// <remarks/>
        public SQL_SEL0243Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0243Unit> Members

        IEnumerator<SQL_SEL0243Unit> IEnumerable<SQL_SEL0243Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0243Unit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0243Unit>)this).GetEnumerator();
        }
        #endregion

        /// <summary>
        /// パラメータはコンストラクタで受け取るよう変更しました
        /// </summary>
        public SQL_SEL0243(SQL_SEL0243Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// SQLクエリーを実行し、結果を SQL_SEL0243 に格納します。
        /// </summary>
        /// <returns>SQLエラー番号</returns>        
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                //アダプタ
                SqlDataAdapter daSQL_SEL0243 = new SqlDataAdapter(this.Query, this.Connection);
                //コマンド
                SqlCommand cmSQL_SEL0243 = daSQL_SEL0243.SelectCommand;
                cmSQL_SEL0243.Transaction = this.Transaction;
                //パラメータの追加
                SqlParameterCollection pmSQL_SEL0243 = cmSQL_SEL0243.Parameters;
                pmSQL_SEL0243.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (this.parameters.NUMBER1 != null)
                {
                    pmSQL_SEL0243.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
                }
                else
                {
                    pmSQL_SEL0243.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.NUMBER2_1 != null)
                {
                    pmSQL_SEL0243.Add("@NUMBER2_1", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2_1;
                }
                else
                {
                    pmSQL_SEL0243.Add("@NUMBER2_1", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.NUMBER2_2 != null)
                {
                    pmSQL_SEL0243.Add("@NUMBER2_2", System.Data.SqlDbType.Int).Value = this.parameters.NUMBER2_2;
                }
                else
                {
                    pmSQL_SEL0243.Add("@NUMBER2_2", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.SYOZOKUMEI != null)
                {
                    pmSQL_SEL0243.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUMEI;
                }
                else
                {
                    pmSQL_SEL0243.Add("@SYOZOKUMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SYOZOKUKANA != null)
                {
                    pmSQL_SEL0243.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUKANA;
                }
                else
                {
                    pmSQL_SEL0243.Add("@SYOZOKUKANA", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                }

                daSQL_SEL0243.Fill(this.resultSet);

                List<SQL_SEL0243Unit> unitList = new List<SQL_SEL0243Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0243Unit unit = new SQL_SEL0243Unit();
                        unitList.Add(unit);

                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                        unit.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KIROKUFLG = QueryEvaluator.ConvertToInt32(row["KIROKUFLG"]);
                        unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        unit.RIKUREN = QueryEvaluator.ConvertToString(row["RIKUREN"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    this.Items = unitList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
