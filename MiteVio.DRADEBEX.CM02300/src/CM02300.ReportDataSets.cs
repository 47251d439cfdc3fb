/*
 * Builds two-table DataSets from the athlete list m_List and the round data m_Data: the first
 * table holds one row per athlete, and the second holds one row per trial taken from each
 * athlete's SIGILIST. Each builder gets an empty schema from a matching CreateDataTable... method
 * and fills rows by position, because DataRowCollection.Add(object[]) assigns values by index.
 * Which athletes are written depends on the IsTopN and IsTop8 flags of the selected
 * comboBoxViewMode item. The ordinary builders write nothing when IsTopN is set, and the TopN
 * builders write nothing when IsTop8 is set; m_SensyutuMode decides whether a best trial is looked
 * up. Ranks use values just below or equal to int.MaxValue for athletes who are absent or whose
 * record is not settled, and five of the six builders add one placeholder row to any table that
 * ends up empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.VisualBasic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// 対外記録会・級別決勝・総合成績一覧表
    /// </summary>
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        #region 通常_総合
        /// <summary>
        /// データセットを作成します。
        /// </summary>
        /// <returns>データセット</returns>
        private DataSet CreateDataSetTyoyaku()
        {
            DataSet dataSet = new DataSet();
            DataTable table = CreateDataTableTyoyaku();
            // Each athlete passes two filters. When the view item has IsTopN set, every athlete is
            // skipped. When IsTop8 is set, only athletes with a non-zero TOP8SIGIJYUN3 are kept.
            // The trial loop further down applies the same filters, so an athlete has trial rows
            // exactly when they have a main row.
            for (int i = 0; i < m_List.Count; i++)
            {
                //TOPNの場合はスキップ
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false)
                {
                    //TOPNetop8以外の場合　もしくは  TOP8の場合　8人選考対象者だけをだす	
                    if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false) || (m_List[i].TOP8SIGIJYUN3 != 0))
                    {
                        // _topSigiIndex is only assigned when the scan below reaches j == 3. It
                        // stays -1 when m_SensyutuMode is not 1 or when SIGILIST has three or
                        // fewer entries, and in that case the row gets nulls instead of best-trial
                        // values.
                        int _topSigiIndex = -1;														            // 最高試技内のインデックス
                        int topIndex = -1;																            //最高記録の試技のインデックス

                        // Values must be added in the column order of CreateDataTableTyoyaku:
                        // ROUNDMEI and KUMINO first, then rank, lane key, athlete fields,
                        // best-trial block, six more columns and the trailing record fields.
                        List<object> dataList = new List<object>();
                        dataList.Add(m_Data.ROUNDMEI);
                        dataList.Add(m_Data.KUMINO);
                        if (this.m_SensyutuMode == 1)
                        {
                            // Trace with KIROKU values 650, 670, 670, 640: index 0 is taken first,
                            // index 1 replaces it as strictly greater, and index 2 ties so index 1
                            // is kept. At j == 3 the scan stops with _topSigiIndex = 1.
                            for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                            {
                                //第三試技まで見た時点でインデックスが更新されていなかった時
                                if (j == 3)
                                {
                                    // Only the first three entries are compared. On reaching the
                                    // fourth entry the best index so far is frozen into
                                    // _topSigiIndex and the loop exits, so later trials never
                                    // affect the best trial written here.
                                    _topSigiIndex = topIndex;																			// 6回見た時点でインデックスが更新されていなかったら前回のtopIndexを使う
                                    if (this.m_SensyutuMode == 1)
                                    {
                                        break;																						    //6回見た時点でインデックスが更新されていなかったら鏡優先者選出モード時ループを抜ける
                                    }
                                }

                                // The first trial seen becomes the provisional best. After that, a
                                // trial replaces it only with a strictly greater KIROKU, so on a
                                // tie the earlier trial stays unless the wind rule below applies.
                                if (topIndex != -1)
                                {
                                    if (m_List[i].SIGILIST[topIndex].KIROKU < m_List[i].SIGILIST[j].KIROKU)
                                    {
                                        topIndex = j;
                                    }
                                    // 同記録で風のみが違うときの処理
                                    else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code && m_List[i].SIGILIST[topIndex].KIROKU == m_List[i].SIGILIST[j].KIROKU)
                                    {
                                        // The wind rule runs only when SYUMOKUKUBUN equals the
                                        // JumpOfLength code and the two KIROKU values are equal.
                                        // The current trial's KAZE is compared against the KAZE of
                                        // the current best.
                                        string fuchoKaze = m_List[i].SIGILIST[j].KAZE;
                                        string maxKaze = m_List[i].SIGILIST[topIndex].KAZE;
                                        // Each wind string becomes thousandths as an int. For
                                        // example "1.5" gives 1500, "-0.3" gives -300 and an empty
                                        // string gives 0, while null gives int.MaxValue so a null
                                        // wind never wins. A tie at 1.5 against -0.3 therefore
                                        // moves the best to the -0.3 trial.
                                        int iFuchoKaze = fuchoKaze == null ? int.MaxValue : (fuchoKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(fuchoKaze) * 1000));
                                        int iMaxKaze = maxKaze == null ? int.MaxValue : (maxKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(maxKaze) * 1000));
                                        // 風が最も小さいものを一番として扱う
                                        if (iMaxKaze > iFuchoKaze)
                                        {
                                            topIndex = j;
                                        }
                                    }
                                }
                                else
                                {
                                    topIndex = j;
                                }
                            }
                        }

                        int jyuni;
                        // Rank selection is checked in order, so an absent athlete gets
                        // int.MaxValue whatever the record flags say. The next three cases use
                        // 2147483646, 2147483645 and 2147483644, all above any ordinary JYUNI. Any
                        // other combination falls through to JYUNI; for example OPENFLG 0 with
                        // KIROKU 720 writes the stored rank.
                        if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) 
                        {
                            // 欠席
                            jyuni = int.MaxValue;
                        }
                        else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU == 0)
                        {
                            // 始めて記録入力.
                            jyuni = 2147483646;
                        }
                        else if (m_List[i].OPENFLG == 0 && m_List[i].KIROKU == 0)
                        {
                            // 記録未入力.
                            jyuni = 2147483645;
                        }
                        else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU > 0)
                        {
                            // 記録変更.
                            jyuni = 2147483644;
                        }
                        else
                        {
                            jyuni = m_List[i].JYUNI;
                        }
                        // The derived rank goes into the third column, right after ROUNDMEI and
                        // KUMINO.
                        dataList.Add(jyuni);

                        //種目コードを判定するなら　試技順を表示　（「TOP8はすべての試技を見て選考対象者思考番号の高いもの」）
                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && (m_SensyutuMode == 1) && (m_List[i].TOP8SIGIJYUN3 != 0))
                        {
                            // Inside this loop, IsTop8 already implies a non-zero TOP8SIGIJYUN3,
                            // so the column holds TOP8SIGIJYUN3 exactly when IsTop8 is set and
                            // m_SensyutuMode is 1. Otherwise it holds LANE. The trial rows below
                            // pick their key the same way, so each trial row carries the same key
                            // value as its athlete row.
                            dataList.Add(m_List[i].TOP8SIGIJYUN3);
                        }
                        else
                        {
                            dataList.Add(m_List[i].LANE);
                        }

                        dataList.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2);
                        dataList.Add(m_List[i].KYOGISYAMEI);
                        dataList.Add(m_List[i].GAKUNEN);
                        dataList.Add(m_List[i].SEINEN);
                        dataList.Add(m_List[i].KYOGISYAKANA);
                        dataList.Add(m_List[i].KOJINSYOZOKUTIMEI);
                        dataList.Add(m_List[i].SYOZOKUMEI);
                        dataList.Add(m_List[i].PREKIROKU);
                        // The best-trial block is three columns: that trial's KIROKU, its KAZE and
                        // the athlete's TOP8SIGIJYUN3. It is filled only when a best index was
                        // frozen at j == 3.
                        if (_topSigiIndex != -1)
                        {
                            dataList.Add(m_List[i].SIGILIST[_topSigiIndex].KIROKU);
                            dataList.Add(m_List[i].SIGILIST[_topSigiIndex].KAZE);
                            dataList.Add(m_List[i].TOP8SIGIJYUN3);
                        }
                        else
                        {
                            // Three nulls keep the column count fixed when no best trial was
                            // found, so the later values stay at the same positions.
                            for (int j = 0; j < 3; j++)
                            {
                                dataList.Add(null);
                            }
                        }
                        // Three further columns are always written as null by this builder.
                        for (int j = 0; j < 3; j++)
                        {
                            dataList.Add(null);
                        }
                        dataList.Add(m_Data.SYUMOKUKUBUN);
                        dataList.Add(m_Data.KIROKUKUBUN);
                        dataList.Add(m_List[i].KIROKU);
                        dataList.Add(m_List[i].KAZE);
                        dataList.Add(m_List[i].COMMENT);
                        dataList.Add(m_List[i].SYOZOKUKANA);
                        table.Rows.Add(dataList.ToArray());
                    }
                }
            }

            // Every athlete may be filtered out, and always is when IsTopN is set. In that case
            // one row with only m_Data values and zeros or empty strings is added, so the table is
            // never returned empty.
            if (table.Rows.Count == 0)
            {
                table.Rows.Add(new object[]{m_Data.ROUNDMEI,//ラウンド名称
                                            m_Data.KUMINO,//組番号
                                            0,//レーン
                                            0,//ナンバー
                                            string.Empty,//氏名
                                            string.Empty,//性別
                                            string.Empty,//性別
                                            string.Empty,//ナマエカナ
                                            string.Empty,//団体名
                                            string.Empty,//団体短名
                                            string.Empty,//決勝記録
                                            0,//順位
                                            0,//順位
                                            string.Empty ,//参照記録
                                            0, 
                                            0,
                                            string.Empty,
                                            0,
                                            m_Data.SYUMOKUKUBUN,//競技種目区分
                                            m_Data.KIROKUKUBUN,//記録区分
                                            0,//記録
                                            string.Empty,//風
                                            string.Empty,//コメント
                                            string.Empty});
            }
            dataSet.Tables.Add(table);
            // The second table holds one row per trial: key, SIGINO, KIROKU and KAZE.
            DataTable table2 = CreateDataTableTyoyakuSigi();		// 試技記録用テーブル作成
            //  出力データセット　作成		
            for (int i = 0; i < m_List.Count; i++)
            {
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false)//TOPNでない場合
                {
                    if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false) || (m_List[i].TOP8SIGIJYUN3 != 0))// TOP8以外の場合　　もしくは　TOP8の場合　8人選考対象者だけを表示			
                    {
                        // Unlike the best-trial scan, this loop writes every SIGILIST entry,
                        // including those after the third.
                        for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                        {
                            // The key is chosen by the same condition as the main row, so trial
                            // rows line up with the value shown in the athlete's lane column.
                            List<object> dataList = new List<object>();
                            //種目コードを判定するなら　試技順を表示　（「TOP8はすべての試技を見て選考対象者思考番号の高いもの」）
                            if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && (m_SensyutuMode == 1) && (m_List[i].TOP8SIGIJYUN3 != 0))
                            {
                                dataList.Add(m_List[i].TOP8SIGIJYUN3);
                            }
                            else
                            {
                                dataList.Add(m_List[i].LANE);
                            }

                            dataList.Add(m_List[i].SIGILIST[j].SIGINO);
                            dataList.Add(m_List[i].SIGILIST[j].KIROKU);
                            dataList.Add(m_List[i].SIGILIST[j].KAZE);
                            table2.Rows.Add(dataList.ToArray());
                        }
                    }
                }
            }

            // The same placeholder approach is used for the trial table: one zero row when nothing
            // was written.
            if (table2.Rows.Count == 0)
            {
                table2.Rows.Add(new object[]{0,//レーン
                                             0,//試技No.
                                             0,//記録
                                             string.Empty//風
                                                });
            }

            // The athlete table is added first and the trial table second, so callers reach them
            // as Tables[0] and Tables[1].
            dataSet.Tables.Add(table2);

            return dataSet;
        }

        /// <summary>
        /// データセットを作成します。
        /// </summary>
        /// <returns>データセット</returns>
        private DataSet CreateDataSetTotekiPreliminary()
        {
            // This builder ignores comboBoxViewMode and m_SensyutuMode and writes every athlete in
            // m_List without filtering.
            DataSet dataSet = new DataSet();
            DataTable table = CreateDataTableTotekiPreliminary();
            for (int i = 0; i < m_List.Count; i++)
            {
                int jyuni;
                // Rank uses the same ordered sentinel rules: absence gives int.MaxValue, and then
                // 2147483646, 2147483645 and 2147483644 for the three record-flag cases, otherwise
                // JYUNI.
                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // 欠席
                    jyuni = int.MaxValue;
                }
                else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU == 0)
                {
                    // 始めて記録入力.
                    jyuni = 2147483646;
                }
                else if (m_List[i].OPENFLG == 0 && m_List[i].KIROKU == 0)
                {
                    // 記録未入力.
                    jyuni = 2147483645;
                }
                else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU > 0)
                {
                    // 記録変更.
                    jyuni = 2147483644;
                }
                else
                {
                    jyuni = m_List[i].JYUNI;
                }

                // This layout starts with KUMINO, not ROUNDMEI, and has no best-trial or wind
                // columns, matching CreateDataTableTotekiPreliminary.
                List<object> dataList = new List<object>();
                dataList.Add(m_Data.KUMINO);
                dataList.Add(jyuni);
                dataList.Add(m_List[i].LANE);
                dataList.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2);
                dataList.Add(m_List[i].KYOGISYAMEI);
                dataList.Add(m_List[i].GAKUNEN);
                dataList.Add(m_List[i].SEINEN);
                dataList.Add(m_List[i].KYOGISYAKANA);
                dataList.Add(m_List[i].KOJINSYOZOKUTIMEI);
                dataList.Add(m_List[i].SYOZOKUMEI);
                dataList.Add(m_List[i].KIROKU);
                dataList.Add(m_Data.SYUMOKUKUBUN);
                dataList.Add(m_Data.KIROKUKUBUN);
                // TUKAKIROKU comes from m_Data, so every athlete row repeats the same value; PLUS
                // follows it from the athlete.
                dataList.Add(m_Data.TUKAKIROKU);
                dataList.Add(m_List[i].PLUS);
                dataList.Add(m_List[i].COMMENT);
                dataList.Add(m_List[i].SYOZOKUKANA);
                // Each athlete's COMMENT is sent to the trace listeners as a row is built.
                Trace.WriteLine("投擲：　" + m_List[i].COMMENT);
                table.Rows.Add(dataList.ToArray());
            }
            // This placeholder is needed only when m_List is empty, since no filter can drop
            // athletes here.
            if (table.Rows.Count == 0)
            {
                table.Rows.Add(new object[]{m_Data.KUMINO,//組番号
                                            0,//順位
                                            0,//レーン
                                            string.Empty,//ナンバー
                                            string.Empty,//氏名
                                            string.Empty,//性別
                                            string.Empty,//性別
                                            string.Empty,//ナマエカナ
                                            string.Empty,//団体名
                                            string.Empty,//団体短名
                                            0,//記録
                                            m_Data.SYUMOKUKUBUN,//競技種目区分
                                            m_Data.KIROKUKUBUN,//記録区分
                                            m_Data.TUKAKIROKU,//補助記録
                                            0,//プラス記号
                                            string.Empty,//コメント
                                            string.Empty});
            }
            dataSet.Tables.Add(table);
            // The trial table here puts ROUNDMEI first on every trial row instead of a
            // lane-or-rank key.
            DataTable table2 = CreateDataTableTotekiSigiPreliminary();		// 試技記録用テーブル作成
            //  出力データセット　作成		
            for (int i = 0; i < m_List.Count; i++)
            {
                // Exactly the first three SIGILIST entries are written per athlete, so each
                // athlete needs at least three entries or the indexer throws; entries beyond the
                // third are not written.
                for (int j = 0; j < 3; j++)
                {
                    List<object> dataList = new List<object>();
                    dataList.Add(m_Data.ROUNDMEI);
                    dataList.Add(m_List[i].LANE);
                    dataList.Add(m_List[i].SIGILIST[j].SIGINO);
                    dataList.Add(m_List[i].SIGILIST[j].KIROKU);
                    table2.Rows.Add(dataList.ToArray());
                }
            }

            if (table2.Rows.Count == 0)
            {
                table2.Rows.Add(new object[]{m_Data.ROUNDMEI,//ラウンド名称
                                             0,//レーン
                                             0,//試技No.
                                             0//記録
                                                });
            }

            dataSet.Tables.Add(table2);

            return dataSet;
        }

        /// <summary>
        /// データセットを作成します。
        /// </summary>
        /// <returns>データセット</returns>
        private DataSet CreateDataSetToteki()
        {
            // This builder uses the same filters and the same best-trial scan as
            // CreateDataSetTyoyaku, but writes no wind columns, neither in the athlete rows nor in
            // the trial rows.
            DataSet dataSet = new DataSet();
            DataTable table = CreateDataTableToteki();
            // With IsTopN set no athlete is written. With IsTop8 set only athletes with a non-zero
            // TOP8SIGIJYUN3 are written.
            for (int i = 0; i < m_List.Count; i++)
            {
                //TOPNの場合はスキップ
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false)//TOPNでない場合
                {
                    //TOPNetop8以外の場合　もしくは  TOP8の場合　8人選考対象者だけをだす	
                    if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false) || (m_List[i].TOP8SIGIJYUN3 != 0))
                    {
                        // _topSigiIndex stays -1 unless m_SensyutuMode is 1 and SIGILIST has at
                        // least four entries. In that case it holds the best of the first three
                        // trials.
                        int _topSigiIndex = -1;														            // 最高試技内のインデックス
                        int topIndex = -1;																            //最高記録の試技のインデックス

                        List<object> dataList = new List<object>();
                        dataList.Add(m_Data.ROUNDMEI);
                        dataList.Add(m_Data.KUMINO);
                        // The scan runs only in m_SensyutuMode 1; otherwise the best-trial columns
                        // below are written as nulls.
                        if (this.m_SensyutuMode == 1)
                        {
                            for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                            {
                                //第三試技まで見た時点でインデックスが更新されていなかった時
                                if (j == 3)
                                {
                                    // On reaching the fourth entry the best index from trials 0 to
                                    // 2 is frozen and the scan ends. For example, KIROKU 41.20,
                                    // 43.05, 42.10, 44.00 freezes index 1 because 44.00 is never
                                    // looked at.
                                    _topSigiIndex = topIndex;																			// 6回見た時点でインデックスが更新されていなかったら前回のtopIndexを使う
                                    if (this.m_SensyutuMode == 1)
                                    {
                                        break;																						    //6回見た時点でインデックスが更新されていなかったら鏡優先者選出モード時ループを抜ける
                                    }
                                }

                                if (topIndex != -1)
                                {
                                    if (m_List[i].SIGILIST[topIndex].KIROKU < m_List[i].SIGILIST[j].KIROKU)
                                    {
                                        topIndex = j;
                                    }
                                    // 同記録で風のみが違うときの処理
                                    else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code && m_List[i].SIGILIST[topIndex].KIROKU == m_List[i].SIGILIST[j].KIROKU)
                                    {
                                        // The wind tie rule runs only when SYUMOKUKUBUN equals the
                                        // JumpOfLength code. For any other code, equal KIROKU
                                        // values keep the earlier trial.
                                        string fuchoKaze = m_List[i].SIGILIST[j].KAZE;
                                        string maxKaze = m_List[i].SIGILIST[topIndex].KAZE;
                                        // Null becomes int.MaxValue and empty becomes 0, while
                                        // "0.8" becomes 800; the smaller value wins the tie.
                                        int iFuchoKaze = fuchoKaze == null ? int.MaxValue : (fuchoKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(fuchoKaze) * 1000));
                                        int iMaxKaze = maxKaze == null ? int.MaxValue : (maxKaze == string.Empty ? 0 : Convert.ToInt32(Convert.ToDecimal(maxKaze) * 1000));
                                        // 風が最も小さいものを一番として扱う
                                        if (iMaxKaze > iFuchoKaze)
                                        {
                                            topIndex = j;
                                        }
                                    }
                                }
                                else
                                {
                                    topIndex = j;
                                }
                            }
                        }

                        int jyuni;
                        // Rank selection is checked in order, so absence overrides the record
                        // flags. Unsettled records get 2147483646, 2147483645 or 2147483644, and
                        // all other cases use JYUNI.
                        if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) 
                        {
                            // 欠席
                            jyuni = int.MaxValue;
                        }
                        else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU == 0)
                        {
                            // 始めて記録入力.
                            jyuni = 2147483646;
                        }
                        else if (m_List[i].OPENFLG == 0 && m_List[i].KIROKU == 0)
                        {
                            // 記録未入力.
                            jyuni = 2147483645;
                        }
                        else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU > 0)
                        {
                            // 記録変更.
                            jyuni = 2147483644;
                        }
                        else
                        {
                            jyuni = m_List[i].JYUNI;
                        }
                        dataList.Add(jyuni);

                        //種目コードを判定するなら　試技順を表示　（「TOP8はすべての試技を見て選考対象者思考番号の高いもの」）
                        if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && (m_SensyutuMode == 1) && (m_List[i].TOP8SIGIJYUN3 != 0))
                        {
                            // This is TOP8SIGIJYUN3 when IsTop8 and m_SensyutuMode 1 hold, and
                            // LANE otherwise. The trial rows use the same rule for their key.
                            dataList.Add(m_List[i].TOP8SIGIJYUN3);
                        }
                        else
                        {
                            dataList.Add(m_List[i].LANE);
                        }

                        dataList.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2);
                        dataList.Add(m_List[i].KYOGISYAMEI);
                        dataList.Add(m_List[i].GAKUNEN);
                        dataList.Add(m_List[i].SEINEN);
                        dataList.Add(m_List[i].KYOGISYAKANA);
                        dataList.Add(m_List[i].KOJINSYOZOKUTIMEI);
                        dataList.Add(m_List[i].SYOZOKUMEI);
                        dataList.Add(m_List[i].PREKIROKU);
                        // The best-trial block here is two columns, KIROKU and TOP8SIGIJYUN3, with
                        // no KAZE.
                        if (_topSigiIndex != -1)
                        {
                            dataList.Add(m_List[i].SIGILIST[_topSigiIndex].KIROKU);
                            dataList.Add(m_List[i].TOP8SIGIJYUN3);
                        }
                        else
                        {
                            // Two nulls keep later columns in place when no best trial was frozen.
                            for (int j = 0; j < 2; j++)
                            {
                                dataList.Add(null);
                            }
                        }
                        // Two trailing columns of this block are always null here.
                        for (int j = 0; j < 2; j++)
                        {
                            dataList.Add(null);
                        }
                        dataList.Add(m_Data.SYUMOKUKUBUN);
                        dataList.Add(m_Data.KIROKUKUBUN);
                        dataList.Add(m_List[i].KIROKU);
                        dataList.Add(m_List[i].COMMENT);
                        dataList.Add(m_List[i].SYOZOKUKANA);
                        table.Rows.Add(dataList.ToArray());
                    }
                }
            }

            // One placeholder row keeps the athlete table non-empty when filtering or an empty
            // m_List leaves no rows.
            if (table.Rows.Count == 0)
            {
                table.Rows.Add(new object[]{m_Data.ROUNDMEI,//ラウンド名称
                                            m_Data.KUMINO,//組番号
                                            0,//レーン
                                            0,//ナンバー
                                            string.Empty,//氏名
                                            string.Empty,//性別
                                            string.Empty,//性別
                                            string.Empty,//ナマエカナ
                                            string.Empty,//団体名
                                            string.Empty,//団体短名
                                            string.Empty,//決勝記録
                                            0,//順位
                                            0,//順位
                                            0,//参照記録
                                            0, 
                                            0,
                                            m_Data.SYUMOKUKUBUN,//競技種目区分
                                            m_Data.KIROKUKUBUN,//記録区分
                                            0,//記録
                                            string.Empty,//コメント
                                            string.Empty});
            }
            dataSet.Tables.Add(table);
            // The trial rows here hold key, SIGINO and KIROKU, with no wind, using
            // CreateDataTableTotekiSigi.
            DataTable table2 = CreateDataTableTotekiSigi();		// 試技記録用テーブル作成
            //  出力データセット　作成		
            for (int i = 0; i < m_List.Count; i++)
            {
                if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false)//TOPNでない場合
                {
                    if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false) || (m_List[i].TOP8SIGIJYUN3 != 0))// TOP8以外の場合　　もしくは　TOP8の場合　8人選考対象者だけを表示			
                    {
                        // Every SIGILIST entry of a kept athlete becomes a row, not only the three
                        // used for the best-trial scan.
                        for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                        {
                            List<object> dataList = new List<object>();
                            //種目コードを判定するなら　試技順を表示　（「TOP8はすべての試技を見て選考対象者思考番号の高いもの」）
                            if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 && (m_SensyutuMode == 1) && (m_List[i].TOP8SIGIJYUN3 != 0))
                            {
                                dataList.Add(m_List[i].TOP8SIGIJYUN3);
                            }
                            else
                            {
                                dataList.Add(m_List[i].LANE);
                            }

                            dataList.Add(m_List[i].SIGILIST[j].SIGINO);
                            dataList.Add(m_List[i].SIGILIST[j].KIROKU);
                            table2.Rows.Add(dataList.ToArray());
                        }
                    }
                }
            }

            // A single zero row is added when no trial rows were written.
            if (table2.Rows.Count == 0)
            {
                table2.Rows.Add(new object[]{0,//レーン
                                            0,//試技No.
                                            0//記録
                                                });
            }

            // The athlete table is Tables[0] and the trial table is Tables[1].
            dataSet.Tables.Add(table2);

            return dataSet;
        }

        /// <summary>
        /// データセットを作成します。
        /// </summary>
        /// <returns>データセット</returns>
        private DataSet CreateDataSetTyoyakuTopN()
        {
            // The TopN builders reverse the ordinary filters: IsTop8 excludes everyone, IsTopN
            // limits output to selected athletes, and with neither flag set every athlete is
            // written.
            DataSet dataSet = new DataSet();
            DataTable table = CreateDataTableTyoyakuTopN();

            // Nothing is written unless m_TopSensyutuShigitiList has at least one entry, because
            // its first element is read for the selection check. An empty list leaves only the
            // placeholder row.
            if (0 < m_TopSensyutuShigitiList.Count)
            {
                // When IsTopN is set, an athlete is kept only if GetTopN_Shigijun called with the
                // first element of m_TopSensyutuShigitiList returns non-zero.
                for (int i = 0; i < m_List.Count; i++)
                {
                    //TOP8場合は８人選考対象者だけをだす	
                    if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)//TOP8でない場合
                    {
                        //TOPNの場合はすべての選手をだす　	　もしくはTOPNの場合　TOP8人入っている人だけをだす
                        if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false) || (m_List[i].GetTopN_Shigijun(m_TopSensyutuShigitiList[0]) != 0))
                        {
                            // Column order follows CreateDataTableTyoyakuTopN: ROUNDMEI, KUMINO,
                            // rank, LANE, athlete fields, PREKIROKU, five TopN values, then the
                            // record fields with wind.
                            List<object> dataList = new List<object>();
                            dataList.Add(m_Data.ROUNDMEI);
                            dataList.Add(m_Data.KUMINO);
                            int jyuni;
                            // Rank selection is the same ordered sentinel rule as in the other
                            // builders, with absence checked first.
                            if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) 
                            {
                                // 欠席
                                jyuni = int.MaxValue;
                            }
                            else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU == 0)
                            {
                                // 始めて記録入力.
                                jyuni = 2147483646;
                            }
                            else if (m_List[i].OPENFLG == 0 && m_List[i].KIROKU == 0)
                            {
                                // 記録未入力.
                                jyuni = 2147483645;
                            }
                            else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU > 0)
                            {
                                // 記録変更.
                                jyuni = 2147483644;
                            }
                            else
                            {
                                jyuni = m_List[i].JYUNI;
                            }

                            dataList.Add(jyuni);
                            // No TOP8SIGIJYUN3 swap happens here; the key column is always LANE.
                            dataList.Add(m_List[i].LANE);
                            dataList.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2);
                            dataList.Add(m_List[i].KYOGISYAMEI);
                            dataList.Add(m_List[i].GAKUNEN);
                            dataList.Add(m_List[i].SEINEN);
                            dataList.Add(m_List[i].KYOGISYAKANA);
                            dataList.Add(m_List[i].KOJINSYOZOKUTIMEI);
                            dataList.Add(m_List[i].SYOZOKUMEI);
                            
                            // After PREKIROKU come five values from GetTopN_Shigijun for indexes 0
                            // to 4, one column each.
                            dataList.Add(m_List[i].PREKIROKU);
                            //TOPNの記録

                            dataList.Add(m_List[i].GetTopN_Shigijun(0));
                            dataList.Add(m_List[i].GetTopN_Shigijun(1));
                            dataList.Add(m_List[i].GetTopN_Shigijun(2));
                            dataList.Add(m_List[i].GetTopN_Shigijun(3));
                            dataList.Add(m_List[i].GetTopN_Shigijun(4));


                            dataList.Add(m_Data.SYUMOKUKUBUN);
                            dataList.Add(m_Data.KIROKUKUBUN);

                            dataList.Add(m_List[i].KIROKU);
                            dataList.Add(m_List[i].KAZE);
                            dataList.Add(m_List[i].COMMENT);
                            dataList.Add(m_List[i].SYOZOKUKANA);

                            table.Rows.Add(dataList.ToArray());
                        }
                    }
                }
            }

            // This placeholder row is written when the selection list was empty, IsTop8 was set or
            // no athlete passed the IsTopN check.
            if (table.Rows.Count == 0)
            {
                table.Rows.Add(new object[]{m_Data.ROUNDMEI,//ラウンド名称
                                            m_Data.KUMINO,//組番号
                                            0,//レーン
                                            0,//ナンバー
                                            string.Empty,//氏名
                                            string.Empty,//性別
                                            string.Empty,//性別
                                            string.Empty,//ナマエカナ
                                            string.Empty,//団体名
                                            string.Empty,//団体短名
                                            
                                            string.Empty,//決勝記録

                                            0,//順位
                                            0,//順位
                                            0,//参照記録
                                            0, 
                                            0, 
                                            0, 

                                            m_Data.SYUMOKUKUBUN,//競技種目区分
                                            m_Data.KIROKUKUBUN,//記録区分
                                            0,//記録
                                            string.Empty,//風
                                            string.Empty,//コメント
                                            string.Empty//団カナ
                });
            }
            dataSet.Tables.Add(table);
            // The trial rows reuse the jump trial schema with wind, CreateDataTableTyoyakuSigi,
            // keyed by LANE.
            DataTable table2 = CreateDataTableTyoyakuSigi();		        // 試技記録用テーブル作成

            //  出力データセット　作成		
            if (0 < m_TopSensyutuShigitiList.Count)
            {
                // Trial rows go through the same guard and filters as the athlete rows, so both
                // tables cover the same athletes.
                for (int i = 0; i < m_List.Count; i++)
                {
                    if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)//TOP8でない場合
                    {
                        if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false) || (m_List[i].GetTopN_Shigijun(m_TopSensyutuShigitiList[0]) != 0))// TOPN以外の場合　　もしくは　TOPNの場合　選考対象者だけを表示			
                        {
                            for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                            {
                                List<object> dataList = new List<object>();

                                // The key is always LANE, matching the lane column of the TopN
                                // athlete rows.
                                dataList.Add(m_List[i].LANE);

                                dataList.Add(m_List[i].SIGILIST[j].SIGINO);
                                dataList.Add(m_List[i].SIGILIST[j].KIROKU);
                                dataList.Add(m_List[i].SIGILIST[j].KAZE);
                                table2.Rows.Add(dataList.ToArray());
                            }
                        }
                    }
                }
            }
            // One zero row is added when no trial rows were written, including when
            // m_TopSensyutuShigitiList is empty.
            if (table2.Rows.Count == 0)
            {
                table2.Rows.Add(new object[]{0,//レーン
                                             0,//試技No.
                                             0,//記録
                                             string.Empty,//風                
                                                });
            }

            dataSet.Tables.Add(table2);

            return dataSet;
        }

        /// <summary>
        /// データセットを作成します。
        /// </summary>
        /// <returns>データセット</returns>
        private DataSet CreateDataSetTotekiTopN()
        {
            // This builder has the same selection logic as CreateDataSetTyoyakuTopN, but its rows
            // carry no KAZE columns.
            DataSet dataSet = new DataSet();
            DataTable table = CreateDataTableTotekiTopN();
            // Without at least one entry in m_TopSensyutuShigitiList, the filter below cannot run,
            // and only the placeholder row is produced.
            if (0 < m_TopSensyutuShigitiList.Count)
            {
                // IsTop8 excludes every athlete. IsTopN keeps only athletes whose GetTopN_Shigijun
                // result for the first selection entry is non-zero.
                for (int i = 0; i < m_List.Count; i++)
                {
                    //TOP8場合は８人選考対象者だけをだす	
                    if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)//TOP8でない場合
                    {
                        //TOPNの場合はすべての選手をだす　	　もしくはTOPNの場合　TOP8人入っている人だけをだす
                        if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false) || (m_List[i].GetTopN_Shigijun(m_TopSensyutuShigitiList[0]) != 0))
                        {
                            // Column order must follow CreateDataTableTotekiTopN: five TopN values
                            // after PREKIROKU, then SYUMOKUKUBUN, KIROKUKUBUN, KIROKU, COMMENT and
                            // SYOZOKUKANA.
                            List<object> dataList = new List<object>();
                            dataList.Add(m_Data.ROUNDMEI);
                            dataList.Add(m_Data.KUMINO);
                            int jyuni;
                            // Absence is checked first and gets int.MaxValue. The three
                            // unsettled-record cases follow, and JYUNI is used otherwise.
                            if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) 
                            {
                                // 欠席
                                jyuni = int.MaxValue;
                            }
                            else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU == 0)
                            {
                                // 始めて記録入力.
                                jyuni = 2147483646;
                            }
                            else if (m_List[i].OPENFLG == 0 && m_List[i].KIROKU == 0)
                            {
                                // 記録未入力.
                                jyuni = 2147483645;
                            }
                            else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU > 0)
                            {
                                // 記録変更.
                                jyuni = 2147483644;
                            }
                            else
                            {
                                jyuni = m_List[i].JYUNI;
                            }

                            dataList.Add(jyuni);
                            dataList.Add(m_List[i].LANE);
                            dataList.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2);
                            dataList.Add(m_List[i].KYOGISYAMEI);
                            dataList.Add(m_List[i].GAKUNEN);
                            dataList.Add(m_List[i].SEINEN);
                            dataList.Add(m_List[i].KYOGISYAKANA);
                            dataList.Add(m_List[i].KOJINSYOZOKUTIMEI);
                            dataList.Add(m_List[i].SYOZOKUMEI);
                            dataList.Add(m_List[i].PREKIROKU);
                            // GetTopN_Shigijun is called for indexes 0 through 4 in order, and
                            // each result fills its own column.
                            dataList.Add(m_List[i].GetTopN_Shigijun(0));
                            dataList.Add(m_List[i].GetTopN_Shigijun(1));
                            dataList.Add(m_List[i].GetTopN_Shigijun(2));
                            dataList.Add(m_List[i].GetTopN_Shigijun(3));
                            dataList.Add(m_List[i].GetTopN_Shigijun(4));
                            dataList.Add(m_Data.SYUMOKUKUBUN);
                            dataList.Add(m_Data.KIROKUKUBUN);
                            dataList.Add(m_List[i].KIROKU);
                            dataList.Add(m_List[i].COMMENT);
                            dataList.Add(m_List[i].SYOZOKUKANA);

                            table.Rows.Add(dataList.ToArray());
                        }
                    }
                }
            }
            // The placeholder keeps the athlete table non-empty whenever the guard or filters
            // leave no rows.
            if (table.Rows.Count == 0)
            {
                table.Rows.Add(new object[]{m_Data.ROUNDMEI,//ラウンド名称
                                            m_Data.KUMINO,//組番号
                                            0,//レーン
                                            0,//ナンバー
                                            string.Empty,//氏名
                                            string.Empty,//性別
                                            string.Empty,//性別
                                            string.Empty,//ナマエカナ
                                            string.Empty,//団体名
                                            string.Empty,//団体短名
                                            string.Empty,//決勝記録
                                            0,//順位
                                            0,//順位
                                            0,//参照記録 
                                            0,  
                                            0,  
                                            0,  
                                            m_Data.SYUMOKUKUBUN,//競技種目区分
                                            m_Data.KIROKUKUBUN,//記録区分
                                            string.Empty,//記録
                                            string.Empty,//風
                                            string.Empty //コメント
                                            });
            }
            dataSet.Tables.Add(table);
            // Trial rows here hold LANE, SIGINO and KIROKU, using CreateDataTableTotekiSigi.
            DataTable table2 = CreateDataTableTotekiSigi();		        // 試技記録用テーブル作成
            //  出力データセット　作成				
            if (0 < m_TopSensyutuShigitiList.Count)
            {
                // The same guard and filters as the athlete loop keep the trial rows aligned with
                // the athlete rows.
                for (int i = 0; i < m_List.Count; i++)
                {
                    if (((ComboxItem)comboBoxViewMode.SelectedItem).IsTop8 == false)//TOP8でない場合
                    {
                        if ((((ComboxItem)comboBoxViewMode.SelectedItem).IsTopN == false) || (m_List[i].GetTopN_Shigijun(m_TopSensyutuShigitiList[0]) != 0))// TOPN以外の場合　　もしくは　TOPNの場合　選考対象者だけを表示			
                        {
                            for (int j = 0; j < m_List[i].SIGILIST.Count; j++)
                            {
                                List<object> dataList = new List<object>();
                                // The key is always LANE in the TopN builders.
                                dataList.Add(m_List[i].LANE);

                                dataList.Add(m_List[i].SIGILIST[j].SIGINO);
                                dataList.Add(m_List[i].SIGILIST[j].KIROKU);
                                table2.Rows.Add(dataList.ToArray());
                            }
                        }
                    }
                }
            }
            // A single zero row is added when no trial rows were written.
            if (table2.Rows.Count == 0)
            {
                table2.Rows.Add(new object[]{0,//レーン
                                            0,//試技No.
                                            0//記録
                                                });
            }

            // The athlete table is Tables[0] and the trial table is Tables[1].
            dataSet.Tables.Add(table2);

            return dataSet;
        }
        #endregion

        #region 高校生
        /// <summary>
        /// 高校　通常決勝データセットを作成します。
        /// </summary>
        /// <returns>データセット</returns>
        private DataSet CreateDataSetKonseiTyoyaku()
        {
            // This builder writes every athlete with no view-mode filtering, and it adds no
            // placeholder rows, so an empty m_List gives two empty tables.
            DataSet dataSet = new DataSet();

            DataTable table = CreateDataTableKonseiTyoyaku();
            // Each athlete in m_List gets one row, whatever comboBoxViewMode and m_SensyutuMode
            // hold.
            for (int i = 0; i < m_List.Count; i++)
            {
                int jyuni;
                // Rank uses the same ordered rules: absence gives int.MaxValue, the three
                // record-flag cases give 2147483646, 2147483645 or 2147483644, and anything else
                // gives JYUNI.
                if (m_List[i].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    // 欠席
                    jyuni = int.MaxValue;
                }
                else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU == 0)
                {
                    // 始めて記録入力.
                    jyuni = 2147483646;
                }
                else if (m_List[i].OPENFLG == 0 && m_List[i].KIROKU == 0)
                {
                    // 記録未入力.
                    jyuni = 2147483645;
                }
                else if (m_List[i].OPENFLG == 1 && m_List[i].KIROKU > 0)
                {
                    // 記録変更.
                    jyuni = 2147483644;
                }
                else
                {
                    jyuni = m_List[i].JYUNI;
                }
                // This row starts with KUMINO, not ROUNDMEI, and writes KIROKU and KAZE directly
                // with no best-trial block.
                List<object> dataList = new List<object>();
                dataList.Add(m_Data.KUMINO);
                dataList.Add(jyuni);
                dataList.Add(m_List[i].LANE);
                dataList.Add(m_List[i].NUMBER1 + m_List[i].NUMBER2);
                dataList.Add(m_List[i].KYOGISYAMEI);
                dataList.Add(m_List[i].GAKUNEN);
                dataList.Add(m_List[i].SEINEN);
                dataList.Add(m_List[i].KYOGISYAKANA);
                dataList.Add(m_List[i].KOJINSYOZOKUTIMEI);
                dataList.Add(m_List[i].SYOZOKUMEI);
                dataList.Add(m_List[i].KIROKU);
                dataList.Add(m_List[i].KAZE);
                // SUBSYUMOKUKUBUN and SUBKIROKUKUBUN are written here in place of the SYUMOKUKUBUN
                // and KIROKUKUBUN used by the other builders.
                dataList.Add(m_Data.SUBSYUMOKUKUBUN);
                dataList.Add(m_Data.SUBKIROKUKUBUN);
                
                // 得点を出力セット
                string tokuten = string.Empty;
                // TOKUTEN is shown only if the athlete has a positive KIROKU or a positive
                // TOKUTEN. For example, KIROKU 0 and TOKUTEN 0 leave the cell as an empty string,
                // while KIROKU 0 and TOKUTEN 3 give "3".
                if (m_List[i].KIROKU > 0 || m_List[i].TOKUTEN > 0)
                {
                    tokuten = m_List[i].TOKUTEN.ToString();
                }
                // A COMMENTRYAKU containing any of m_CommentStr2, m_CommentStr3 or m_CommentStr4
                // forces TOKUTEN to be shown even when it is 0, writing "0". COMMENTRYAKU must be
                // non-null for these Contains calls.
                if (m_List[i].COMMENTRYAKU.Contains(m_CommentStr2)
                    || m_List[i].COMMENTRYAKU.Contains(m_CommentStr3)
                    || m_List[i].COMMENTRYAKU.Contains(m_CommentStr4))
                {
                    tokuten = m_List[i].TOKUTEN.ToString();
                }
                
                // The score column always holds a string, either empty or the TOKUTEN text, rather
                // than a number.
                dataList.Add(tokuten);
                dataList.Add(m_List[i].COMMENT);
                dataList.Add(m_List[i].SYOZOKUKANA);
                table.Rows.Add(dataList.ToArray());
            }
            // No placeholder row is added, unlike the other builders.
            dataSet.Tables.Add(table);
            // The trial rows reuse CreateDataTableTyoyakuSigi, with LANE as the key and wind
            // included.
            DataTable table2 = CreateDataTableTyoyakuSigi();
            for (int i = 0; i < m_List.Count; i++)
            {
                // Exactly the first three SIGILIST entries are written, so each athlete needs at
                // least three entries or the indexer throws.
                for (int j = 0; j < 3; j++)
                {
                    List<object> dataList = new List<object>();
                    dataList.Add(m_List[i].LANE);
                    dataList.Add(m_List[i].SIGILIST[j].SIGINO);
                    dataList.Add(m_List[i].SIGILIST[j].KIROKU);
                    dataList.Add(m_List[i].SIGILIST[j].KAZE);
                    table2.Rows.Add(dataList.ToArray());
                }
            }
            // The athlete table is Tables[0] and the trial table is Tables[1], as in the other
            // builders.
            dataSet.Tables.Add(table2);
            return dataSet;
        }
        #endregion
    }
}
