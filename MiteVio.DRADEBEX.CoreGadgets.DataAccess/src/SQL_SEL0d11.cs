using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
        /// <remarks/>
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
        public class SQL_SEL0d11 : QueryEvaluator, IEnumerable<SQL_SEL0d11Unit>, System.Collections.IEnumerable {

            private SQL_SEL0d11Unit[] itemsField;
            
            #region プロパティの定義
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SEL0d11Unit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }
            
            /// <summary>
            /// コマンド識別
            /// </summary>
            public override string Id {
                get {
                    return "SQL_SEL0d11";
                }
            }
            
            /// <summary>
            /// コマンドテキスト
            /// </summary>
            public override string Query {
                get {
                    return "SELECT TK.KYOGISYANO, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.KYOGISYASEISIKI, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TS.SYOZOKUSEISIKI, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA, TKS.JYUNI, TKS.TOKUTEN, TKS.RCOMMENT, TKS.TOKUTENFLG FROM TBL_KYOGISYA AS TK LEFT OUTER JOIN TBL_KONSEI_SYUKEI AS TKS ON TKS.TAIKAINO = TK.TAIKAINO AND TKS.KYOGINO = @KYOGINO AND TKS.KYOGISYANO = TK.KYOGISYANO , TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGISYANO = @KYOGISYANO AND TS.TAIKAINO = TK.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO";
                }
            }
            
            private SQL_SEL0d11Parameters parameters;

            protected DataSet resultSet;
            
            /// <summary>
            /// コマンドパラメータ
            /// </summary>
            public SQL_SEL0d11Parameters Parameters {
                get {
                    return this.parameters;
                }
                set {
                    this.parameters = value;
                }
            }

            /// <summary>
            /// 問い合わせ結果
            /// </summary>
            public DataSet ResultSet
            {
                get
                {
                    return resultSet;
                }
            }

            public SQL_SEL0d11Unit this[int index]
            {
                get { return Items[index]; }
            }
            #endregion
            #region 超基本パターン
            #region インターフェイス実装
            IEnumerator<SQL_SEL0d11Unit> IEnumerable<SQL_SEL0d11Unit>.GetEnumerator()
            {
                foreach (var item in this.Items) yield return item;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<SQL_SEL0d11Unit>)this).GetEnumerator();
            }
            #endregion

            #region 基本コンストラクタ

            /// <summary>
            /// SQL_SEL0d11 のコンストラクタ
            /// </summary>
            public SQL_SEL0d11(SQL_SEL0d11Parameters parameters)
            {
                this.parameters = parameters;
            }
            #endregion

            #region 問い合わせ処理
            /// <summary>
            /// 検索する。
            /// </summary>
            public override int ExecuteQuery()
            {
                //resultSetの作成
                this.resultSet = new DataSet();
                try
                {
                    //SqlDataAdapterの作成
                    SqlDataAdapter adapter = new SqlDataAdapter(Query, this.Connection);
                    //SqlCommandの取得
                    SqlCommand command = adapter.SelectCommand;
                    //トランザクションの設定
                    command.Transaction = Transaction;

                    //パラメータの設定
                    SqlParameterCollection parameters = command.Parameters;
                    parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                    parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    parameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                    // DataSetに問い合わせ結果を格納する
                    adapter.Fill(this.resultSet);
                    // Item変数に格納する。
                    List<SQL_SEL0d11Unit> itemList = new List<SQL_SEL0d11Unit>();
                    if (resultSet.Tables.Count > 0)
                    {
                        foreach (DataRow row in this.resultSet.Tables[0].Rows)
                        {
                            SQL_SEL0d11Unit item = new SQL_SEL0d11Unit();
                            itemList.Add(item);
                            item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                            item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                            item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                            item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                            item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                            item.KYOGISYASEISIKI = QueryEvaluator.ConvertToString(row["KYOGISYASEISIKI"]);
                            item.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                            item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                            item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                            item.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
                            item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                            item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]) ;
                            item.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                            item.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
                            item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                            item.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(row["SYOZOKUTIKANA"]);
                            item.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                            item.TOKUTEN = QueryEvaluator.ConvertToInt32(row["TOKUTEN"]);
                            item.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                            item.TOKUTENFLG = QueryEvaluator.ConvertToInt32(row["TOKUTENFLG"]);
                        }
                        Items = itemList.ToArray();
                    }

                    return 0;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            #endregion
            #endregion
        }
}
