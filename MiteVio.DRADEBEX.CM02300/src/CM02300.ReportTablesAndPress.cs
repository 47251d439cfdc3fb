/*
 * Builds the DataTable schemas and DataSet behind this screen's report output, handles the CSV
 * import and export button actions, and writes press files. For press output, ExecutePress checks
 * a global press-writing flag and dispatches on PressType. Each press method gets a file name from
 * GetPressFileName, which queries the database and formats codes from m_Data. It then picks and
 * orders entries from m_List, formats one comma-separated line per entry or attempt with
 * MakeKirokuStringForPress, MakeKazeString and the comment helpers, and hands the text to
 * PressRegister. AfterRegistPress and Best8Press sort the shared m_List in place, so later readers
 * of m_List, such as CreateDataSetKonseiToteki, see that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using CSV = MiteVio.DRADEBEX.ClientUtilities.CSV;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// 確定前結果リスト画面
    /// </summary>
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        #region 結成用データテーブル作り直し
        /// <summary>
        /// 結成用DataSetの作成
        /// </summary>
        /// <returns>DataSet</returns>
        private DataSet CreateDataSetKonseiToteki()
        {
            // The DataSet gets two tables in a fixed order: first one row per entry in m_List,
            // then three attempt rows per entry, linked only by LANE.
            DataSet l_dstRet = new DataSet();

            // Rows are added as object arrays, so each value lands in a column by position, not by
            // name; the Add calls below must follow this schema's column order.
            DataTable kojinDataTable = this.CreateDataTableKonseiToteki();

            // Rows follow the current order of m_List, which depends on whether AfterRegistPress
            // or Best8Press sorted it last.
            for (int i = 0; i < this.m_List.Count; i++)
            {
                List<object> outdata = new List<object>();

                // jyuni replaces JYUNI with a large sentinel for entries without a normal placing,
                // so a sort on that column puts them last. Absence is tested first and outranks
                // every other case.
                int jyuni;

                if (this.m_List[i].SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // Absent entries get the largest value, so they sort after every other group.
                    jyuni = int.MaxValue;
                }
                else if ((this.m_List[i].OPENFLG == 1) && (this.m_List[i].KIROKU == 0))
                {
                    // OPENFLG 1 with KIROKU 0 sorts just before absent entries; e.g. int.MaxValue
                    // - 1 = 2147483646.
                    jyuni = int.MaxValue - 1;
                }
                else if ((this.m_List[i].OPENFLG == 0) && (this.m_List[i].KIROKU == 0))
                {
                    // OPENFLG 0 with KIROKU 0 comes before the OPENFLG 1 / KIROKU 0 group.
                    jyuni = int.MaxValue - 2;
                }
                else if ((this.m_List[i].OPENFLG == 1) && (this.m_List[i].KIROKU > 0))
                {
                    // OPENFLG 1 with a positive KIROKU is the last sentinel group; any other
                    // combination falls through to the real JYUNI.
                    jyuni = int.MaxValue - 3;
                }
                else
                {
                    // Only here does the entry's own JYUNI reach the table, including when OPENFLG
                    // is 0 and KIROKU is positive.
                    jyuni = this.m_List[i].JYUNI;
                }

                // Sixteen values follow, one per column of CreateDataTableKonseiToteki from KUMINO
                // to SYOZOKUKANA; inserting or reordering one shifts every later value into the
                // wrong column.
                outdata.Add(this.m_Data.KUMINO);          // 組No
                outdata.Add(jyuni); // 順位
                outdata.Add(this.m_List[i].LANE);        // ﾚｰﾝNo
                // The `+` with a string operand joins NUMBER1 and NUMBER2 as text rather than
                // adding them, so the NUMBER column holds both parts side by side.
                outdata.Add(this.m_List[i].NUMBER1 + this.m_List[i].NUMBER2.ToString());                 // NO
                outdata.Add(this.m_List[i].KYOGISYAMEI);   // 氏名
                outdata.Add(this.m_List[i].GAKUNEN);  // 学年
                outdata.Add(this.m_List[i].SEINEN);  // 年齢
                outdata.Add(this.m_List[i].KYOGISYAKANA);    // 氏名カナ
                outdata.Add(this.m_List[i].KOJINSYOZOKUTIMEI);   // 所属短名
                outdata.Add(this.m_List[i].SYOZOKUMEI);  // 所属名

                outdata.Add(this.m_List[i].KIROKU);       // 記録
                // The SUB codes from m_Data fill the SYUMOKUKUBUN and KIROKUKUBUN columns here,
                // not m_Data.SYUMOKUKUBUN or KIROKUKUBUN.
                outdata.Add(this.m_Data.SUBSYUMOKUKUBUN); // 種目区分
                outdata.Add(this.m_Data.SUBKIROKUKUBUN);  // 記録区分

                // TOKUTEN is written only when KIROKU or TOKUTEN is positive. For example, KIROKU
                // 0 with TOKUTEN 0 leaves the cell empty, while KIROKU 0 with TOKUTEN 5 gives "5".
                string tokutenStr = string.Empty;
                if (this.m_List[i].KIROKU > 0 || this.m_List[i].TOKUTEN > 0)
                {
                    tokutenStr = Convert.ToString(this.m_List[i].TOKUTEN);
                }
                // If COMMENTRYAKU contains any of m_CommentStr2, m_CommentStr3 or m_CommentStr4,
                // TOKUTEN is written even when it is 0, overriding the empty value chosen above.
                if (this.m_List[i].COMMENTRYAKU.Contains(this.m_CommentStr2) ||
                    this.m_List[i].COMMENTRYAKU.Contains(this.m_CommentStr3) ||
                    this.m_List[i].COMMENTRYAKU.Contains(this.m_CommentStr4))
                {
                    tokutenStr = this.m_List[i].TOKUTEN.ToString();
                }


                outdata.Add(tokutenStr);  // 得点

                outdata.Add(this.m_List[i].COMMENT); // ｺﾒﾝﾄ
                outdata.Add(this.m_List[i].SYOZOKUKANA); // 所属名カナ


                // ToArray keeps the Add order, which is what DataRowCollection.Add(object[]) maps
                // to columns.
                kojinDataTable.Rows.Add(outdata.ToArray());
            }

            l_dstRet.Tables.Add(kojinDataTable);

            // The attempt table uses the CreateDataTableTotekiSigi schema (LANE, SIGINO,
            // SIGIKIROKU), and the three values below fill those columns in that order.
            DataTable undoDataTable = CreateDataTableTotekiSigi();

            for (int i = 0; i < this.m_List.Count; i++)
            {
                // Exactly three attempts are read per entry, so every SIGILIST must hold at least
                // three items or the indexer throws. Any attempts beyond the third are left out of
                // this table.
                for (int j = 0; j < 3; j++)
                {
                    List<object> outdata = new List<object>();

                    // LANE is the only value tying these attempt rows back to the entry rows in
                    // the first table.
                    outdata.Add(this.m_List[i].LANE);        // ﾚｰﾝNo
                    outdata.Add(this.m_List[i].SIGILIST[j].SIGINO);     // 試技No
                    outdata.Add(this.m_List[i].SIGILIST[j].KIROKU);   // 記録

                    undoDataTable.Rows.Add(outdata.ToArray());
                }
            }

            l_dstRet.Tables.Add(undoDataTable);

            return l_dstRet;
        }


        /// <summary>
        /// 結成用調約結果個人DataTableの作成（予選用）
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableTyoyakuPreliminary()
        {
            // Column order here is the positional order for Rows.Add(object[]). Unlike the
            // final-round schemas, this one has no ROUNDMEI but does carry KAZE, KIROKUFLG,
            // TUKAKIROKU and PLUS.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("KAZE", typeof(System.String));	    // 風力
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("KIROKUFLG", typeof(System.String));	    // 記録含レ区分
            l_dtRet.Columns.Add("TUKAKIROKU", typeof(System.String));	    // 通過記録
            l_dtRet.Columns.Add("PLUS", typeof(System.String));	    // 付加区分
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  //  所属名カナ

            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約個別試技記録DataTableの作成（予選結成用）
        /// </summary>
        /// <returns>結成用調約個別試技記録DataTable</returns>
        private DataTable CreateDataTableTyoyakuSigiPreliminary()
        {
            // The attempt schema leads with ROUNDMEI, so positional rows must supply the round
            // name before LANE, SIGINO, SIGIKIROKU and SIGIKAZE.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("ROUNDMEI", typeof(System.String));	    // ラウンド名
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // レーンNo
            l_dtRet.Columns.Add("SIGINO", typeof(System.Int32));	    // 試技No
            l_dtRet.Columns.Add("SIGIKIROKU", typeof(System.String));	    // 試技記録

            l_dtRet.Columns.Add("SIGIKAZE", typeof(System.String));    // 風力

            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約結果DataTableの作成（A・B決勝用）
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableTyoyaku()
        {
            // Extends the entry columns with PREKIROKU and two best-so-far groups, each a mark,
            // its wind and its placing (the 3 and 5 suffixed columns), followed by the final
            // KIROKU and KAZE.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("ROUNDMEI", typeof(System.String));	    // ラウンド名
            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("PREKIROKU", typeof(System.String));	    // 予選（持記録）
            l_dtRet.Columns.Add("BESTKIROKU3", typeof(System.String));	// ベスト記録(３試技前)
            l_dtRet.Columns.Add("BESTKAZE3", typeof(System.String));	    // ベスト記録(3試技)の風力
            l_dtRet.Columns.Add("TOP8SIGIJUN3", typeof(System.String));	    // ベスト記録(3試技)の試技順位
            l_dtRet.Columns.Add("BESTKIROKU5", typeof(System.String));	// ベスト記録（5試技前）
            l_dtRet.Columns.Add("BESTKAZE5", typeof(System.String));	    // ベスト記録(5試技)の風力
            l_dtRet.Columns.Add("TOP8SIGIJUN5", typeof(System.String));	    // ベスト記録(5試技)の試技順位
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("KAZE", typeof(System.String));	    // 風力
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  //  所属名カナ

            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約個別試技記録DataTableの作成
        /// </summary>
        /// <returns>結成用調約個別試技記録DataTable</returns>
        private DataTable CreateDataTableTyoyakuSigi()
        {
            // Same as the preliminary attempt schema without ROUNDMEI: LANE comes first, followed
            // by SIGINO, SIGIKIROKU and SIGIKAZE.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // レーンNo
            l_dtRet.Columns.Add("SIGINO", typeof(System.Int32));	    // 試技No
            l_dtRet.Columns.Add("SIGIKIROKU", typeof(System.String));	    // 試技記録

            l_dtRet.Columns.Add("SIGIKAZE", typeof(System.String));    // 風力

            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約結果DataTableの作成（Topｎ結成用）
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableTyoyakuTopN()
        {
            // Replaces the best-so-far groups with five columns, 2SHIGI_SHIGIJUN to
            // 6SHIGI_SHIGIJUN. Their names start with a digit, so readers must reference them by
            // exact string.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("ROUNDMEI", typeof(System.String));	    // ラウンド名
            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("PREKIROKU", typeof(System.String));	    // 予選（持記録）
            l_dtRet.Columns.Add("2SHIGI_SHIGIJUN", typeof(System.String));	    // 2:試技
            l_dtRet.Columns.Add("3SHIGI_SHIGIJUN", typeof(System.String));	    // 3:試技
            l_dtRet.Columns.Add("4SHIGI_SHIGIJUN", typeof(System.String));	    // 4:試技
            l_dtRet.Columns.Add("5SHIGI_SHIGIJUN", typeof(System.String));	    // 5:試技
            l_dtRet.Columns.Add("6SHIGI_SHIGIJUN", typeof(System.String));	    // 6:試技
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("KAZE", typeof(System.String));	    // 風力
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  //  所属名カナ


            return l_dtRet;
        }
        #endregion

        #region 一人旅用データテーブル作り直し

        /// <summary>
        /// 結成用調約結果個人DataTableの作成（予選用） →個人記録用
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableTotekiPreliminary()
        {
            // Mirrors CreateDataTableTyoyakuPreliminary without the wind column KAZE and without
            // KIROKUFLG; every later column shifts one position earlier.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("TUKAKIROKU", typeof(System.String));	    // 通過記録
            l_dtRet.Columns.Add("PLUS", typeof(System.String));	    // 付加区分
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  // 所属名カナ


            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約個別試技記録DataTableの作成（予選結成用）
        /// </summary>
        /// <returns>結成用調約個別試技記録DataTable</returns>
        private DataTable CreateDataTableTotekiSigiPreliminary()
        {
            // Mirrors CreateDataTableTyoyakuSigiPreliminary without SIGIKAZE, giving four columns.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("ROUNDMEI", typeof(System.String));	    // ラウンド名
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // レーンNo
            l_dtRet.Columns.Add("SIGINO", typeof(System.Int32));	    // 試技No
            l_dtRet.Columns.Add("SIGIKIROKU", typeof(System.String));	    // 試技記録

            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約結果個人DataTableの作成（決勝用）　→個人記録用
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableToteki()
        {
            // Mirrors CreateDataTableTyoyaku with the wind columns removed (BESTKAZE3, BESTKAZE5,
            // KAZE), leaving 20 columns.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("ROUNDMEI", typeof(System.String));	    // ラウンド名
            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("PREKIROKU", typeof(System.String));	    // 予選（持記録）
            l_dtRet.Columns.Add("BESTKIROKU3", typeof(System.String));	// ベスト記録(３試技前)
            l_dtRet.Columns.Add("TOP8SIGIJUN3", typeof(System.String));	    // ベスト記録(3試技)の試技順位
            l_dtRet.Columns.Add("BESTKIROKU5", typeof(System.String));	// ベスト記録（5試技前）
            l_dtRet.Columns.Add("TOP8SIGIJUN5", typeof(System.String));	    // ベスト記録(5試技)の試技順位
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  // 所属名カナ


            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約個別試技記録DataTableの作成（決勝結成用）
        /// </summary>
        /// <returns>結成用調約個別試技記録DataTable</returns>
        private DataTable CreateDataTableTotekiSigi()
        {
            // Three columns, LANE, SIGINO and SIGIKIROKU, the schema that
            // CreateDataSetKonseiToteki fills with three rows per entry.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // レーンNo
            l_dtRet.Columns.Add("SIGINO", typeof(System.Int32));	    // 試技No
            l_dtRet.Columns.Add("SIGIKIROKU", typeof(System.String));	    // 試技記録

            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約結果個人DataTableの作成（Topｎ結成用）　→個人記録用
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableTotekiTopN()
        {
            // Mirrors CreateDataTableTyoyakuTopN without KAZE, keeping the five digit-prefixed
            // attempt columns.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("ROUNDMEI", typeof(System.String));	    // ラウンド名
            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("PREKIROKU", typeof(System.String));	    // 予選（持記録）
            l_dtRet.Columns.Add("2SHIGI_SHIGIJUN", typeof(System.String));	    // 2:試技
            l_dtRet.Columns.Add("3SHIGI_SHIGIJUN", typeof(System.String));	    // 3:試技
            l_dtRet.Columns.Add("4SHIGI_SHIGIJUN", typeof(System.String));	    // 4:試技
            l_dtRet.Columns.Add("5SHIGI_SHIGIJUN", typeof(System.String));	    // 5:試技
            l_dtRet.Columns.Add("6SHIGI_SHIGIJUN", typeof(System.String));	    // 6:試技
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  // 所属名カナ


            return l_dtRet;
        }

        #endregion

        #region 構成別データテーブル
        /// <summary>
        /// 結成用調約結果DataTableの作成（構成リレー）
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableKonseiTyoyaku()
        {
            // Differs from CreateDataTableKonseiToteki only by KIROKUKAZE, placed after KIROKU, so
            // every later value sits one position further right.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("KIROKUKAZE", typeof(System.String));	    // 記録の区分情報
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("TOKUTEN", typeof(System.String));	    // 得点
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  //  所属名カナ

            return l_dtRet;
        }

        /// <summary>
        /// 結成用調約結果個人DataTableの作成（構成種目別用）
        /// </summary>
        /// <returns>結成用調約結果DataTable</returns>
        private DataTable CreateDataTableKonseiToteki()
        {
            // Sixteen columns, filled positionally by CreateDataSetKonseiToteki; TOKUTEN is a
            // string column so an empty value can stand for no score.
            DataTable l_dtRet = new DataTable();

            l_dtRet.Columns.Add("KUMINO", typeof(System.String));	    // 組No
            l_dtRet.Columns.Add("JYUNI", typeof(System.Int32));	    // 順位
            l_dtRet.Columns.Add("LANE", typeof(System.Int32));	    // ﾚｰﾝNo
            l_dtRet.Columns.Add("NUMBER", typeof(System.String));	    // NO
            l_dtRet.Columns.Add("KYOGISYAMEI", typeof(System.String));	    // 氏名
            l_dtRet.Columns.Add("GAKUNEN", typeof(System.String));	    // 学年
            l_dtRet.Columns.Add("SEINEN", typeof(System.String));	    // 年齢
            l_dtRet.Columns.Add("KYOGISYAKANA", typeof(System.String));	    // 氏名ｶﾅ
            l_dtRet.Columns.Add("SYOZOKUTIMEI", typeof(System.String));	    // 所属名略称
            l_dtRet.Columns.Add("SYOZOKUMEI", typeof(System.String));	    // 所属名称
            l_dtRet.Columns.Add("KIROKU", typeof(System.String));	    // 記録
            l_dtRet.Columns.Add("SYUMOKUKUBUN", typeof(System.String));	    // 種目区分
            l_dtRet.Columns.Add("KIROKUKUBUN", typeof(System.String));	    // 記録区分
            l_dtRet.Columns.Add("TOKUTEN", typeof(System.String));	    // 得点
            l_dtRet.Columns.Add("COMMENT", typeof(System.String));	    // ｺﾒﾝﾄ
            l_dtRet.Columns.Add("SYOZOKUKANA", typeof(System.String));  // 所属名カナ


            return l_dtRet;
        }
        #endregion


        /// <summary>
        /// ＣＳＶ入力ボタンClick
        /// </summary>
        private void OnClickButtonInputCSV()
        {
            // Order matters: the import writes results first, then GetMainData reloads them,
            // SetControlAfterTopSensyutu updates the controls and DispMain redraws from the
            // reloaded data.
            try
            {
                // The import is keyed by the current meet, event, sub number, round and group,
                // plus SYUMOKUKUBUN, which the export call does not pass.
                CSV.CSVDataAccess.InputResult(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO, m_Data.SYUMOKUKUBUN);
                GetMainData();
                this.SetControlAfterTopSensyutu();
                DispMain();

            }
            catch (Exception ex)
            {
                // Any exception, from the import or from the reload steps, is only logged. If the
                // import fails, the reload and redraw are skipped and the screen keeps its
                // previous state.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// ＣＳＶ出力ボタンClick
        /// </summary>
        private void OnClickButtonOutputCSV()
        {
            try
            {
                // Export uses the same keys as the import except SYUMOKUKUBUN and does not refresh
                // the screen.
                CSV.CSVDataAccess.OutputResult(this.m_Taikaino, this.m_Data.KYOGINO, this.m_Data.SUBNO, this.m_Data.ROUNDNO, this.m_Data.KUMINO);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so the click handler never ends with an
                // exception.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }


        #region プレス処理

        /// <summary>
        /// プレス処理を実行します
        /// </summary>
        /// <param name="ptpParamType">プレスタイプ</param>
        /// <param name="intParamKyougishaNo">プレス対象の競技者NO</param>
        private void ExecutePress(PressType ptpParamType, int intParamKyougishaNo)
        {
            // プレス書き出し不要であれば処理を終了
            if (!MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.IsUnderObservationForPressWriting) { return; }

            // One 12-digit timestamp from the "yyMMddHHmmss" format is shared by every file
            // written in this call, so the two BeforeRegist files carry the same time part.
            string dateStr = System.DateTime.Now.ToString("yyMMddHHmmss");

            switch (ptpParamType)
            {
                // 確定後結果リストプレス
                case PressType.AfterRegist:
                    AfterRegistPress(dateStr);
                    break;

                // 確定前組別・ﾚｰﾝ別プレス
                case PressType.BeforeRegist:
                    // The group list is written before the per-competitor file.
                    // intParamKyougishaNo is used only by this case.
                    BeforeRegistKumiPress(dateStr);
                    BeforeRegistKojinPress(intParamKyougishaNo, dateStr);
                    break;


                // ベスト８スタートリストプレス
                case PressType.Best8:
                    // Best8 output is written only when SUBNO is 0; for other SUBNO values this
                    // case does nothing.
                    if (m_Data.SUBNO == 0)
                    {
                        Best8Press(dateStr);
                    }
                    break;

                default:
                    break;

            }
        }

        /// <summary>
        /// プレス登録画像取得処理
        /// </summary>
        /// <param name="strParamFileName">登録画像ファイル名</param>
        /// <param name="strParamBodyData">登録画像本文字列</param>
        private void PressRegister(string strParamFileName, string strParamBodyData)
        {
            // The press file name goes into TargetFilePath and the whole body text into
            // OptionalData; RequestType.NotSendFtp is set on every registration made here.
            ExtraImageData dat = new ExtraImageData();
            dat.DataType = DataType.UserCreate;
            dat.RequestType = RequestType.NotSendFtp;
            dat.TargetFilePath = strParamFileName;
            dat.OptionalData = strParamBodyData;

            ExtraImageRecorder.Register(dat);
        }

        /// <summary>
        /// 確定前組別・ﾚｰﾝ別プレス
        /// </summary>
        /// <param name="dateStr">登録時間(14桁までの整数)</param>
        private void BeforeRegistKumiPress(string dateStr)
        {
            StringBuilder wrk = new StringBuilder();
            StringBuilder strMakeString = new StringBuilder();

            // Codes "C" and "P" become the first and middle letters of the file name built by
            // GetPressFileName.
            string strTimeCsv = GetPressFileName("C", "P", dateStr);

            //反映する記録があるものだけ
            List<CM02300DataUnit> Temp = m_List.FindAll(delegate(CM02300DataUnit p)
            {
                // Keeps only entries with a nonzero KIROKU or whose SIGILIST passes IsEndSigi.
                // FindAll returns a new list, so sorting Temp leaves m_List's order untouched.
                return ((p.KIROKU != 0) || IsEndSigi(p.SIGILIST));
            });

            Temp.Sort(delegate(CM02300DataUnit x, CM02300DataUnit y)
            {
                int ret = 0;
                // A JYUNI of 0 counts as int.MaxValue so unplaced entries come last. For example,
                // JYUNI 3 against 0 gives 3 - int.MaxValue, a negative result, so the placed entry
                // sorts first. Ties fall back to ascending LANE.
                int xx = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
                int yy = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
                ret = xx - yy;
                if (ret != 0)
                {
                    return ret;
                }
                return x.LANE - y.LANE;
            });

            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト（C-P）プレス開始▼▼▼");
            strMakeString.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト（C-P）プレス開始▼▼▼");
            strMakeString.AppendLine("FileName:" + strTimeCsv);           

            // The unit code passed to MakeKirokuStringForPress is KIROKUKUBUN, except for the
            // "Mixed" event type, which uses SUBKIROKUKUBUN; the other press methods repeat the
            // same choice.
            int taniCode = this.m_Data.KIROKUKUBUN; // 記録区分
            if (m_Data.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Mixed").Code)
            {
                taniCode = this.m_Data.SUBKIROKUKUBUN; // 記録区分
            }

            // Each line has seven comma-separated fields: KYOGISYANO, LANE, JYUNI, formatted
            // KIROKU, formatted KAZE, an empty field and the comment.
            foreach (CM02300DataUnit r in Temp)
            {
                StringBuilder outline = new StringBuilder();

                outline.Append(r.KYOGISYANO); //D2	競技者NO	数値	5	'3～0'		
                outline.Append(",");
                outline.Append(r.LANE); //D3	レーン番号	数値	1	'8～1'
                outline.Append(",");
                // A JYUNI of 0 is written as an empty field rather than "0".
                outline.Append((r.JYUNI == 0) ? string.Empty : r.JYUNI.ToString()); //D4	順位	数値	5	'999～0'
                outline.Append(",");
                outline.Append(MakeKirokuStringForPress(r.KIROKU, taniCode));  //D5	記録	数値	8	'99999999～0'
                outline.Append(",");
                outline.Append(MakeKazeString(r.KAZE)); //D6	風力	数値	4	'図3.風力参照'
                outline.Append(",");
                outline.Append(string.Empty); //D7	備考
                outline.Append(",");

                string comment = string.Empty;
                // Absent entries use m_CommentStr, joined with COMMENTRYAKU when that is not
                // empty. Any other entry gets MakeCommentString's text.
                if (r.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    comment = (r.COMMENTRYAKU.Length > 0) ? MakeString(new string[] { m_CommentStr, ",", r.COMMENTRYAKU }, false) : m_CommentStr;
                }
                else
                {
                    comment = MakeCommentString(r, false); //D8	コメント	数値	30	
                }


                comment = RemakeCommentString(comment);

                // Every comma is stripped after RemakeCommentString, including the one used to
                // join m_CommentStr with COMMENTRYAKU. This keeps the line at exactly seven
                // fields.
                comment = comment.Replace(",", string.Empty);
                outline.Append(comment);

                Trace.WriteLine(outline.ToString());
                wrk.AppendLine(outline.ToString());
            }          

            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            strMakeString.Append(wrk.ToString());
            strMakeString.AppendLine("▲▲▲プレス終了▲▲▲");

            // Only the data lines in wrk are registered; the ▼ and ▲ marker lines go to Trace and
            // strMakeString, not into the press body.
            PressRegister(strTimeCsv, wrk.ToString());
        }

        /// <summary>
        /// 確定前競技場プレス
        /// </summary>
        /// <param name="intParamKyougishaNo">出力競技者No</param>
        /// <param name="strParamDate">登録時間(14桁までの整数)</param>
        private void BeforeRegistKojinPress(int intParamKyougishaNo, string strParamDate)
        {
            StringBuilder wrk = new StringBuilder();
            StringBuilder strMakeString = new StringBuilder();

            // Codes "I" and "P" set this file apart from the group list written with the same
            // timestamp.
            string strTimeCsv = GetPressFileName("I", "P", strParamDate);

            // intParamKyougishaNo is expected to match the KYOGISYANO of an entry in m_List; the
            // lines below read k's fields directly.
            CM02300DataUnit k = m_List.Find(delegate(CM02300DataUnit p)
            {
                return (intParamKyougishaNo == p.KYOGISYANO);
            });

            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト個人（I-P）プレス開始▼▼▼");
            strMakeString.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "確定前結果リスト個人（I-P）プレス開始▼▼▼");
            strMakeString.AppendLine("FileName:" + strTimeCsv);            

            //D9	備考
            string comment = string.Empty;
            // The comment is built once and repeated on every attempt line of this competitor.
            // Commas are stripped as in the group press, so each line keeps seven fields.
            if (k.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
            {
                comment = (k.COMMENTRYAKU.Length > 0) ? MakeString(new string[] { m_CommentStr, ",", k.COMMENTRYAKU }, false) : m_CommentStr;
            }
            else
            {
                comment = MakeCommentString(k, false); //D8	コメント	数値	30	
            }

            comment = RemakeCommentString(comment);

            comment = comment.Replace(",", string.Empty);

            int taniCode = this.m_Data.KIROKUKUBUN; // 記録区分
            if (m_Data.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Mixed").Code)
            {
                taniCode = this.m_Data.SUBKIROKUKUBUN; // 記録区分
            }

            // One line per item in SIGILIST, in list order. KYOGISYANO and JYUNI repeat on each
            // line, while the mark and wind come from the attempt.
            foreach (CM02300DataUnitSub si in k.SIGILIST)
            {
                StringBuilder outline = new StringBuilder();
                outline.Append(k.KYOGISYANO); // D2	競技者番号
                outline.Append(",");
                // The second field holds the attempt's SIGINO, where the group press puts LANE.
                outline.Append(si.SIGINO); // D3	試技NO
                outline.Append(",");
                outline.Append((k.JYUNI == 0) ? string.Empty : k.JYUNI.ToString()); // D4	順位
                outline.Append(",");
                outline.Append(MakeKirokuStringForPress(si.KIROKU, taniCode)); // D5	記録
                outline.Append(",");
                outline.Append(MakeKazeString(si.KAZE)); // D6	風力
                outline.Append(",");
                outline.Append(string.Empty); // D7	備考
                outline.Append(",");
                outline.Append(comment);

                Trace.WriteLine(outline.ToString());
                wrk.AppendLine(outline.ToString());
            }
           

            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            strMakeString.Append(wrk.ToString());
            strMakeString.AppendLine("▲▲▲プレス終了▲▲▲");

            PressRegister(strTimeCsv, wrk.ToString());
        }

        /// <summary>
        /// 確定後結果リストプレス
        /// </summary>
        /// <param name="dateStr">登録時間(14桁までの整数)</param>
        private void AfterRegistPress(string dateStr)
        {
            StringBuilder wrk = new StringBuilder();
            StringBuilder strMakeString = new StringBuilder();

            // Codes "C" and "R" give this list a name distinct from the "C…P" list written for the
            // BeforeRegist type.
            string strTimeCsv = GetPressFileName("C", "R", dateStr);

            // Sorts m_List itself, not a copy, so the new order persists for any later code that
            // walks m_List.
            m_List.Sort(delegate(CM02300DataUnit x, CM02300DataUnit y)
            {
                int ret = 0;
                
                // Absent entries count as int.MaxValue and sort last; other entries are ordered by
                // their raw SYUKKETU code first. Within the same SYUKKETU, JYUNI 0 sorts last,
                // then ties go by ascending LANE.
                int xx = x.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU;
                int yy = y.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU;
                ret = xx - yy;
                if (ret != 0)
                {
                    return ret;
                }                

                int xxx = x.JYUNI == 0 ? int.MaxValue : x.JYUNI;
                int yyy = y.JYUNI == 0 ? int.MaxValue : y.JYUNI;
                ret = xxx - yyy;
                if (ret != 0)
                {
                    return ret;
                }

                return x.LANE - y.LANE;
            });

            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "確定後結果リスト（C-R）プレス開始▼▼▼");
            strMakeString.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "確定後結果リスト（C-R）プレス開始▼▼▼");
            strMakeString.AppendLine("FileName:" + strTimeCsv);

            int taniCode = this.m_Data.KIROKUKUBUN; // 記録区分
            if (m_Data.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Mixed").Code)
            {
                taniCode = this.m_Data.SUBKIROKUKUBUN; // 記録区分
            }

            foreach (CM02300DataUnit r in m_List)
            {
                string tokutenStr = string.Empty;
                // A score is written only for "Mixed" events, and only when KIROKU or TOKUTEN is
                // positive. For every other event type the field stays empty.
                if (m_Data.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Mixed").Code)
                {
                    //総合記録会は全員得点
                    if (r.KIROKU > 0 || r.TOKUTEN > 0)
                    {
                        tokutenStr = Convert.ToString(r.TOKUTEN);
                    }
                }

                StringBuilder outline = new StringBuilder();
                outline.Append(r.KYOGISYANO); //D2	競技者NO	数値	5	'3～0'		
                outline.Append(",");
                outline.Append(r.LANE); //D3	レーン番号	数値	1	'8～1'
                outline.Append(",");
                outline.Append((r.JYUNI == 0) ? string.Empty : r.JYUNI.ToString()); //D4	順位	数値	5	'999～0'
                outline.Append(",");
                outline.Append(MakeKirokuStringForPress(r.KIROKU, taniCode));  //D5	記録	数値	8	'99999999～0'
                outline.Append(",");
                outline.Append(MakeKazeString(r.KAZE)); //D6	風力	数値	4	'図3.風力参照'
                outline.Append(",");
                // This press puts the score in the seventh field, which the other presses leave
                // empty.
                outline.Append(tokutenStr); //D7	得点	数値	3	'1～0'

                outline.Append(",");
                //コメント
                string comment = string.Empty;
                if (r.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    comment = (r.COMMENTRYAKU.Length > 0) ? MakeString(new string[] { m_CommentStr, ",", r.COMMENTRYAKU }, false) : m_CommentStr;
                }
                else
                {
                    comment = MakeCommentString(r, false); //D8	コメント	数値	30	
                }
                // For PLUS equal to the RankedByOrder code, the code's Title is joined in front of
                // the comment with a space; an empty comment leaves the Title followed by a
                // trailing space.
                if (r.PLUS == CodeMap.GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code)
                {
                    comment = string.Join(" ", CodeMap.GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Title, comment);
                }

                comment = RemakeCommentString(comment);

                // Commas are removed last, after the RankedByOrder prefix and RemakeCommentString,
                // so no part of the comment can add a field.
                comment = comment.Replace(",", string.Empty);
                outline.Append(comment);

                Trace.WriteLine(outline.ToString());
                wrk.AppendLine(outline.ToString());
            }

            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            strMakeString.Append(wrk.ToString());
            strMakeString.AppendLine("▲▲▲プレス終了▲▲▲");

            PressRegister(strTimeCsv, wrk.ToString());
        }

        /// <summary>
        /// ベスト８スタートリストプレス
        /// </summary>
        /// <param name="strParamDate">登録時間(14桁までの整数)</param>
        private void Best8Press(string strParamDate)
        {
            StringBuilder wrk = new StringBuilder();
            StringBuilder strMakeString = new StringBuilder();

            // Codes "B" and "S" name the Best8 start-list file.
            string strTimeCsv = GetPressFileName("B", "S", strParamDate);

            // Sorts the shared m_List by LANE only, in place, so entries are written in lane order
            // whatever their JYUNI.
            m_List.Sort(delegate(CM02300DataUnit x, CM02300DataUnit y)
            {
                return x.LANE - y.LANE; //D3	レーン番号
            });

            Trace.WriteLine("▼▼▼" + m_Data.KYOGIMEI + "ベスト8選出後スタートリスト（B-S）プレス開始▼▼▼");
            strMakeString.AppendLine("▼▼▼" + m_Data.KYOGIMEI + "ベスト8選出後スタートリスト（B-S）プレス開始▼▼▼");
            strMakeString.AppendLine("FileName:" + strTimeCsv);

            int taniCode = this.m_Data.KIROKUKUBUN; // 記録区分
            if (m_Data.SYUMOKUKUBUN == CodeMap.AthleticEventMap.GetValue("Mixed").Code)
            {
                taniCode = this.m_Data.SUBKIROKUKUBUN; // 記録区分
            }

            foreach (CM02300DataUnit r in m_List)
            {
                StringBuilder outline = new StringBuilder();
                outline.Append(r.KYOGISYANO); //D2	競技者NO	数値	5	'3～0'		
                outline.Append(",");
                outline.Append(r.LANE); //D3	レーン番号	数値	1	'8～1'
                outline.Append(",");
                outline.Append((r.JYUNI == 0) ? string.Empty : r.JYUNI.ToString()); //D4	順位	数値	5	'999～0'
                outline.Append(",");
                outline.Append(MakeKirokuStringForPress(r.KIROKU, taniCode));  //D5	記録	数値	8	'99999999～0'
                outline.Append(",");
                outline.Append(MakeKazeString(r.KAZE)); //D6	風力	数値	4	'図3.風力参照'
                outline.Append(",");
                outline.Append(string.Empty); //D7	備考
                outline.Append(",");

                string comment = string.Empty;
                if (r.SYUKKETU == CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    comment = (r.COMMENTRYAKU.Length > 0) ? MakeString(new string[] { m_CommentStr, ",", r.COMMENTRYAKU }, false) : m_CommentStr;
                }
                else
                {
                    comment = MakeCommentString(r, false); //D8	コメント	数値	30	
                }

                comment = RemakeCommentString(comment);

                comment = comment.Replace(",", string.Empty);
                outline.Append(comment);

                Trace.WriteLine(outline.ToString());
                wrk.AppendLine(outline.ToString());
            }         

            Trace.WriteLine("▲▲▲プレス終了▲▲▲");
            strMakeString.Append(wrk.ToString());
            strMakeString.AppendLine("▲▲▲プレス終了▲▲▲");

            PressRegister(strTimeCsv, wrk.ToString());
        }

        /// <summary>
        /// プレスファイル名作成
        /// </summary>
        /// <param name="strParamCode1">プレスコード１</param>
        /// <param name="strParamCode2">プレスコード２</param>
        /// <param name="strParamDate">登録時間(14桁までの整数)</param>
        private string GetPressFileName(string strParamCode1, string strParamCode2, string strParamDate)
        {
            // SEL1601 is keyed by m_Taikaino and KYOGINO. Only its first row is read below, so the
            // query must return at least one row or the indexing throws.
            var prm = new SQL_SEL1601Parameters();
            prm.TAIKAINO = m_Taikaino;
            prm.KYOGINO = m_Data.KYOGINO;
            var Retdata = MiteVio.DRADEBEX.CoreGadgets.DataAccess.Press.ExecuteSQL_SEL1601(prm);

            string strPressName;

            // プレスファイル名作成
            string strSyumokuNo = Retdata[0].SYUMOKUNO.ToString();
            // PadLeft only widens: SYUMOKUNO 123 becomes "000123", while a value longer than six
            // digits is kept whole and lengthens the name.
            strSyumokuNo = strSyumokuNo.PadLeft(6,'0');

            string strKyoginoSub = m_Data.SUBNO.ToString();
            strKyoginoSub = strKyoginoSub.PadLeft(2, '0');
            // SUBNO is padded to two digits and appended, e.g. "000123" + "01" gives "00012301".
            strSyumokuNo = strSyumokuNo + strKyoginoSub;


            string strSyumokuSyubetu = Retdata[0].SYUBETUNO.ToString();
            strSyumokuSyubetu = strSyumokuSyubetu.PadLeft(5, '0');
            
            // SYUBETUNO padded to five digits is followed by SEIBETUNO unpadded, e.g. 45 and 2
            // give "000452".
            strSyumokuSyubetu = strSyumokuSyubetu + Retdata[0].SEIBETUNO.ToString();

            //ラウンド
            string strRound = string.Empty;
            // All three preliminary codes map to "1", Quarterfinal to "2", Semifinal to "3", Final
            // to "4" and TimeRace to "5". Any other round code gives "0".
            if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["FirstPreliminary"].Code)
            {
                strRound = "1";
            }
            else if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["SecondPreliminary"].Code)
            {
                strRound = "1";
            }
            else if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["ThirdPreliminary"].Code)
            {
                strRound = "1";
            }
            else if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["Quarterfinal"].Code)
            {
                strRound = "2";
            }
            else if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["Semifinal"].Code)
            {
                strRound = "3";
            }
            else if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                strRound = "4";
            }
            else if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code)
            {
                strRound = "5";
            }
            else
            {
                strRound = "0";
            }

            
            string strKumino = m_Data.KUMINO.ToString();
            // For a Final round only, SEL1602 is queried, and when its first row's COUNT is 1 the
            // group part becomes "00" instead of KUMINO.
            if (m_Data.ROUNDNO == CodeMap.GenericCodeMap.GroupOf("RoundCode")["Final"].Code)
            {
                var prm1602 = new SQL_SEL1602Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO };
                var retData = Press.ExecuteSQL_SEL1602(prm1602);
                if (retData[0].COUNT == 1)
                {
                    strKumino = "00";
                }
            }
            // KUMINO 1 becomes "01"; the "00" override is already two characters and stays as it
            // is.
            strKumino = strKumino.PadLeft(2, '0');

            // Example: codes "C" and "P", "00012301", "000452", round "4" and group "01" give
            // "C00012301000452P401" followed by the 12-digit timestamp.
            strPressName = string.Format("{0}{1}{2}{3}{4}{5}{6}", strParamCode1, strSyumokuNo, strSyumokuSyubetu, strParamCode2, strRound, strKumino, strParamDate);

            return strPressName;
        }

        /// <summary>
        /// 風力参照
        /// </summary>
        /// <param name="strParamKaze">風力</param>
        private string MakeKazeString(string strParamKaze)
        {
            // Null or empty wind yields an empty field.
            if (string.IsNullOrEmpty(strParamKaze))
            {
                return string.Empty;
            }

            // The sign is taken from the parsed decimal, so text that Convert.ToDecimal cannot
            // parse throws here.
            decimal decKaze = Convert.ToDecimal(strParamKaze);

            // The decimal point is dropped before padding, so "1.2" becomes "12" and "-0.5"
            // becomes "-05".
            strParamKaze = strParamKaze.Replace(".", string.Empty);
            // Positive values lose any "+", are padded to three digits and get "+" back: "1.2"
            // gives "+012" and "+1.2" gives "+012". Negative values work the same way: "-0.5"
            // gives "-005".
            if (decKaze > 0)
            {
                strParamKaze = strParamKaze.Replace("+", string.Empty);
                strParamKaze = strParamKaze.PadLeft(3, '0');
                strParamKaze = "+" + strParamKaze;
            }
            else if (decKaze < 0)
            {
                strParamKaze = strParamKaze.Replace("-", string.Empty);
                strParamKaze = strParamKaze.PadLeft(3, '0');
                strParamKaze = "-" + strParamKaze;
            }
            else
            {
                // Zero has no sign added: "0.0" gives "000".
                strParamKaze = strParamKaze.PadLeft(3, '0');
            }
            return strParamKaze;
        }

        #endregion
    }
}
