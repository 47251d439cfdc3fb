using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// SQL_SEL0e04 の概要の説明です
///
/// ## QUERY-START ##
/// SELECT A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KUMINO, A.LANE, A.KIROKU, A.JYUNI, A.RCOMMENT, E.OPENFLG, A.EXTEND1, A.EXTEND2, B.KYOGISYANO, B.SYUKKETU, D.SYOZOKUMEI, C.NUMBER1, C.NUMBER2, C.KYOGISYAMEI, C.KYOGISYAKANA, C.GAKUNEN, C.SEINEN, C.KOJINSYOZOKUTIMEI, F.FURYOKU FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND B.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS D ON A.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO LEFT JOIN TBL_SANKAKYOGI AS E ON A.TAIKAINO = E.TAIKAINO AND A.KYOGINO = E.KYOGINO AND B.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_FURYOKU AS F ON A.TAIKAINO = F.TAIKAINO AND A.KYOGINO = F.KYOGINO AND A.SUBNO = F.SUBNO AND A.ROUNDNO = F.ROUNDNO AND A.KUMINO = F.KUMINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND B.SYUKKETU = @SYUKKETU AND (E.OPENFLG IS NULL OR E.OPENFLG = @OPENFLG) ORDER BY A.KIROKU;
/// ## QUERY-END ##
///
/// </summary>
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
        public class SQL_SEL0e04 : QueryEvaluator, IEnumerable<SQL_SEL0e04Unit>, System.Collections.IEnumerable {
            SQL_SEL0e04Parameters parameters;
            protected DataSet resultSet;
            
            private SQL_SEL0e04Unit[] itemsField;
            
            #region プロパティの定義
            /// <summary>
            /// コマンド識別
            /// </summary>
            public override string Id {
                get {
                    return "SQL_SEL0e04";
                }
            }
            
            /// <summary>
            /// コマンドテキスト
            /// </summary>
            public override string Query {
                get {
                    return "SELECT A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KUMINO, A.LANE, A.KIROKU, A.JYUNI, A.RCOMMENT, E.OPENFLG, A.EXTEND1, A.EXTEND2, B.KYOGISYANO, B.SYUKKETU, D.SYOZOKUMEI, C.NUMBER1, C.NUMBER2, C.KYOGISYAMEI, C.KYOGISYAKANA, C.GAKUNEN, C.SEINEN, C.KOJINSYOZOKUTIMEI, F.FURYOKU FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND B.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS D ON A.TAIKAINO = D.TAIKAINO AND C.SYOZOKUNO1 = D.SYOZOKUNO LEFT JOIN TBL_SANKAKYOGI AS E ON A.TAIKAINO = E.TAIKAINO AND A.KYOGINO = E.KYOGINO AND B.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_FURYOKU AS F ON A.TAIKAINO = F.TAIKAINO AND A.KYOGINO = F.KYOGINO AND A.SUBNO = F.SUBNO AND A.ROUNDNO = F.ROUNDNO AND A.KUMINO = F.KUMINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND B.SYUKKETU = @SYUKKETU AND (E.OPENFLG IS NULL OR E.OPENFLG = @OPENFLG) ORDER BY A.KIROKU;";
                }
            }
            
            /// <summary>
            /// コマンドパラメータ
            /// </summary>
            public SQL_SEL0e04Parameters Parameters {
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
            public DataSet ResultSet {
                get {
                    return resultSet;
                }
            }
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SEL0e04Unit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }

            public SQL_SEL0e04Unit this[int index] {
                get { return Items[index]; }
            }
            #endregion

            #region 超基本パターン
            #region インターフェイス実装
            System.Collections.Generic.IEnumerator<SQL_SEL0e04Unit> System.Collections.Generic.IEnumerable<SQL_SEL0e04Unit>.GetEnumerator() {
                foreach (var item in this.Items) yield return item;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return ((System.Collections.Generic.IEnumerable<SQL_SEL0e04Unit>)this).GetEnumerator();
            }
            #endregion

            #region 基本コンストラクタ
            /// <summary>
            /// SQL_SEL0e04 のコンストラクタ
            /// </summary>
            public SQL_SEL0e04(SQL_SEL0e04Parameters parameters)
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
                this.resultSet = new DataSet();
                try
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(this.Query, base.Connection);
                    SqlCommand command = adapter.SelectCommand;
                    command.Transaction = base.Transaction;
                    SqlParameterCollection parameters = command.Parameters;
                    parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                    parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                    parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                    if (this.parameters.SYUKKETU != null)
                    {
                        parameters.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
                    }
                    else
                    {
                        parameters.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
                    }
                    if (this.parameters.OPENFLG != null)
                    {
                        parameters.Add("@OPENFLG", SqlDbType.Int).Value = this.parameters.OPENFLG;
                    }
                    else
                    {
                        parameters.Add("@OPENFLG", SqlDbType.Int).Value = DBNull.Value;
                    }
                    adapter.Fill(this.resultSet);
                    List<SQL_SEL0e04Unit> list = new List<SQL_SEL0e04Unit>();
                    if (resultSet.Tables.Count > 0)
                    {
                        foreach (DataRow drow in this.resultSet.Tables[0].Rows)
                        {
                            SQL_SEL0e04Unit tblt = new SQL_SEL0e04Unit();
                            list.Add(tblt);
                            tblt.KYOGINO = QueryEvaluator.ConvertToInt32(drow["KYOGINO"]);
                            tblt.SUBNO = QueryEvaluator.ConvertToInt32(drow["SUBNO"]);
                            tblt.ROUNDNO = QueryEvaluator.ConvertToInt32(drow["ROUNDNO"]);
                            tblt.KUMINO = QueryEvaluator.ConvertToInt32(drow["KUMINO"]);
                            tblt.LANE = QueryEvaluator.ConvertToInt32(drow["LANE"]);
                            tblt.KIROKU = QueryEvaluator.ConvertToDecimal(drow["KIROKU"]);
                            tblt.JYUNI = QueryEvaluator.ConvertToInt32(drow["JYUNI"]);
                            tblt.RCOMMENT = QueryEvaluator.ConvertToString(drow["RCOMMENT"]);
                            tblt.OPENFLG = QueryEvaluator.ConvertToInt32(drow["OPENFLG"]);
                            tblt.EXTEND1 = QueryEvaluator.ConvertToString(drow["EXTEND1"]);
                            tblt.EXTEND2 = QueryEvaluator.ConvertToString(drow["EXTEND2"]);
                            tblt.KYOGISYANO = QueryEvaluator.ConvertToInt32(drow["KYOGISYANO"]);
                            tblt.SYUKKETU = QueryEvaluator.ConvertToInt32(drow["SYUKKETU"]);
                            tblt.SYOZOKUMEI = QueryEvaluator.ConvertToString(drow["SYOZOKUMEI"]);
                            tblt.NUMBER1 = QueryEvaluator.ConvertToString(drow["NUMBER1"]);
                            tblt.NUMBER2 = QueryEvaluator.ConvertToInt32(drow["NUMBER2"]);
                            tblt.KYOGISYAMEI = QueryEvaluator.ConvertToString(drow["KYOGISYAMEI"]);
                            tblt.KYOGISYAKANA = QueryEvaluator.ConvertToString(drow["KYOGISYAKANA"]);
                            tblt.GAKUNEN = QueryEvaluator.ConvertToString(drow["GAKUNEN"]);
                            tblt.SEINEN = QueryEvaluator.ConvertToString(drow["SEINEN"]);
                            tblt.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(drow["KOJINSYOZOKUTIMEI"]);
                            tblt.FURYOKU = QueryEvaluator.ConvertToString(drow["FURYOKU"]);
                        }
                        this.Items = list.ToArray();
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

        public class SQL_SEL0e04Parameters {
    
            private int TAIKAINO_;
            
            private int KYOGINO_;
            
            private int SUBNO_;
            
            private int ROUNDNO_;
            
            private int? SYUKKETU_;
            
            private int? OPENFLG_;
            
            /// <remarks/>
            public int TAIKAINO {
                get {
                    return this.TAIKAINO_;
                }
                set {
                    this.TAIKAINO_ = value;
                }
            }
            
            /// <remarks/>
            public int KYOGINO {
                get {
                    return this.KYOGINO_;
                }
                set {
                    this.KYOGINO_ = value;
                }
            }
            
            /// <remarks/>
            public int SUBNO {
                get {
                    return this.SUBNO_;
                }
                set {
                    this.SUBNO_ = value;
                }
            }
            
            /// <remarks/>
            public int ROUNDNO {
                get {
                    return this.ROUNDNO_;
                }
                set {
                    this.ROUNDNO_ = value;
                }
            }
            
            /// <remarks/>
            public int? SYUKKETU {
                get {
                    return this.SYUKKETU_;
                }
                set {
                    this.SYUKKETU_ = value;
                }
            }
            
            /// <remarks/>
            public int? OPENFLG {
                get {
                    return this.OPENFLG_;
                }
                set {
                    this.OPENFLG_ = value;
                }
            }
        }
}
