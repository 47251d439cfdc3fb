using System;
using System.Data;
using System.Data.SqlClient;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// SQL_SEL0e01 の概要の説明です
///
/// ## QUERY-START ##
/// SELECT A.KYOGINO, A.SUBNO, A.ROUNDNO, KYOGIMEI, KIROKUFLGA, KIROKUFLGB, KIROKUKUBUN, SYUMOKUKUBUN, A.KUMISUU, RE.EXTEND1 FROM TBL_ROUND AS A LEFT OUTER JOIN (SELECT B.TAIKAINO, B.KYOGINO, KYOGIMEI, KIROKUFLGA, KIROKUFLGB, KIROKUKUBUN, SYUMOKUKUBUN FROM TBL_KYOGI AS B LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO) AS D ON A.KYOGINO = D.KYOGINO AND A.TAIKAINO = D.TAIKAINO LEFT OUTER JOIN TBL_ROUND_EXTE AS RE ON A.TAIKAINO = RE.TAIKAINO AND A.KYOGINO = RE.KYOGINO AND A.SUBNO = RE.SUBNO AND A.ROUNDNO = RE.ROUNDNO WHERE A.TAIKAINO = @TAIKAINO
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
        public class SQL_SEL0e01 : QueryEvaluator, IEnumerable<SQL_SEL0e01Unit>, System.Collections.IEnumerable {
            SQL_SEL0e01Parameters parameters;
            protected DataSet resultSet;

            private SQL_SEL0e01Unit[] itemsField;
            
            #region プロパティの定義
            /// <summary>
            /// コマンド識別
            /// </summary>
            public override string Id {
                get {
                    return "SQL_SEL0e01";
                }
            }
            
            /// <summary>
            /// コマンドテキスト
            /// </summary>
            public override string Query {
                get {
                    return "SELECT A.KYOGINO, A.SUBNO, A.ROUNDNO, KYOGIMEI, KIROKUFLGA, KIROKUFLGB, KIROKUKUBUN, SYUMOKUKUBUN, A.KUMISUU, RE.EXTEND1 FROM TBL_ROUND AS A LEFT OUTER JOIN (SELECT B.TAIKAINO, B.KYOGINO, KYOGIMEI, KIROKUFLGA, KIROKUFLGB, KIROKUKUBUN, SYUMOKUKUBUN FROM TBL_KYOGI AS B LEFT OUTER JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO) AS D ON A.KYOGINO = D.KYOGINO AND A.TAIKAINO = D.TAIKAINO LEFT OUTER JOIN TBL_ROUND_EXTE AS RE ON A.TAIKAINO = RE.TAIKAINO AND A.KYOGINO = RE.KYOGINO AND A.SUBNO = RE.SUBNO AND A.ROUNDNO = RE.ROUNDNO WHERE A.TAIKAINO = @TAIKAINO";
                }
            }
            
            /// <summary>
            /// コマンドパラメータ
            /// </summary>
            public SQL_SEL0e01Parameters Parameters {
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
            public SQL_SEL0e01Unit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }
            

            public SQL_SEL0e01Unit this[int index] {
                get { return Items[index]; }
            }
            #endregion
            #region 超基本パターン
            #region インターフェイス実装
            System.Collections.Generic.IEnumerator<SQL_SEL0e01Unit> System.Collections.Generic.IEnumerable<SQL_SEL0e01Unit>.GetEnumerator() {
                foreach (var item in this.Items) yield return item;
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return ((System.Collections.Generic.IEnumerable<SQL_SEL0e01Unit>)this).GetEnumerator();
            }
            #endregion

            #region 基本コンストラクタ
            /// <summary>
            /// SQL_SEL0e01 のコンストラクタ
            /// </summary>
            public SQL_SEL0e01(SQL_SEL0e01Parameters parameters)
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
                    adapter.Fill(this.resultSet);
                    List<SQL_SEL0e01Unit> list = new List<SQL_SEL0e01Unit>();
                    if (resultSet.Tables.Count > 0)
                    {
                        foreach (DataRow drow in this.resultSet.Tables[0].Rows)
                        {
                            SQL_SEL0e01Unit tblt = new SQL_SEL0e01Unit();
                            list.Add(tblt);
                            tblt.KYOGINO = QueryEvaluator.ConvertToInt32(drow["KYOGINO"]);
                            tblt.SUBNO = QueryEvaluator.ConvertToInt32(drow["SUBNO"]);
                            tblt.ROUNDNO = QueryEvaluator.ConvertToInt32(drow["ROUNDNO"]);
                            tblt.KYOGIMEI = QueryEvaluator.ConvertToString(drow["KYOGIMEI"]);
                            tblt.KIROKUFLGA = QueryEvaluator.ConvertToInt32(drow["KIROKUFLGA"]);
                            tblt.KIROKUFLGB = QueryEvaluator.ConvertToInt32(drow["KIROKUFLGB"]);
                            tblt.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(drow["KIROKUKUBUN"]);
                            tblt.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(drow["SYUMOKUKUBUN"]);
                            tblt.KUMISUU = QueryEvaluator.ConvertToInt32(drow["KUMISUU"]);
                            tblt.EXTEND1 = QueryEvaluator.ConvertToInt32(drow["EXTEND1"]);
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

        public class SQL_SEL0e01Parameters {
    
            private int TAIKAINO_;
            
            /// <remarks/>
            public int TAIKAINO {
                get {
                    return this.TAIKAINO_;
                }
                set {
                    this.TAIKAINO_ = value;
                }
            }
        }
}
