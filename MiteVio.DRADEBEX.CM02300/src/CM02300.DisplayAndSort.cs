/*
 * Fills the result grid dataGridMain from m_List, a list of CM02300DataUnit entries, and supplies
 * the comparison methods used to order those entries. DispMain first sorts m_List by the grid's
 * sorted column, which is either lane or rank. It then counts how many entries the current view
 * mode will show and removes surplus grid rows. Next it builds one row of cell values per shown
 * entry, overwriting an existing row or appending a new one. Row and cell colours are set after
 * each row is written. DispMain reads m_List, m_Data, m_SensyutuMode, m_TopSensyutuShigitiList,
 * m_Sigisuu and the comboBoxViewMode selection, so these must be loaded before it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using System.Data;


using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CM02300
{
	/// <summary>
	/// 画面名称: 記録集計結果表示画面
	/// 画面ID: CM02300
	/// </summary>
	public partial class CM02300
	{
		#region メソッド

        /// <summary>表示モードに沿って表示を行います</summary>
        private void DispMain()
        {

            // A null list leaves the grid untouched, while an empty list clears every row; both
            // cases return before any sorting or row building.
            if (m_List == null) return;
            if (0 == m_List.Count)
            {
                this.dataGridMain.Rows.Clear();
                return;
            }

            // Stays -1 when m_TopSensyutuShigitiList is empty; otherwise it holds that list's last
            // element, which is passed to GetTopN_Shigijun and GetShigiJyun and checked again by
            // the grey-out rule at the end of each row.
            int intTopSensyutuLastShigi = -1;

            // 各組TOP8山選出一覧に格納された最終試技番号
            if (0 < m_TopSensyutuShigitiList.Count)
            {
                intTopSensyutuLastShigi = m_TopSensyutuShigitiList[m_TopSensyutuShigitiList.Count - 1];
            }

            // 種別によるソート      
            if (this.dataGridMain.SortedColumn.Name.Equals("colLane"))
            {
                // When the lane column is the sort key, mode 2 with a TopN view orders by
                // GetTopN_Shigijun and every other case orders by LANE; a sorted column other than
                // colLane or colJyuni leaves m_List in its current order.
                if (m_SensyutuMode == 2)
                {
                    // The comparison reads comboBoxViewMode on every call, so the selected item
                    // must not change while the sort runs.
                    this.m_List.Sort(delegate(CM02300DataUnit x, CM02300DataUnit y)
                    {
                        if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTopN)
                        {
                            int xGetTopN_Shigijun = x.GetTopN_Shigijun(intTopSensyutuLastShigi);
                            int yGetTopN_Shigijun = y.GetTopN_Shigijun(intTopSensyutuLastShigi);

                            // A zero from GetTopN_Shigijun becomes int.MaxValue so those entries
                            // sort after every entry with a positive order; for example, orders 3,
                            // 0 and 1 end up as 1, 3, then the zero entry.
                            if (xGetTopN_Shigijun == 0) xGetTopN_Shigijun = int.MaxValue;
                            if (yGetTopN_Shigijun == 0) yGetTopN_Shigijun = int.MaxValue;

                            if (xGetTopN_Shigijun == 0 && yGetTopN_Shigijun == 0)
                            {
                                return (x.LANE - y.LANE);
                            }
                            else
                            {
                                return (xGetTopN_Shigijun - yGetTopN_Shigijun);
                            }
                        }
                        else
                        {
                            return (x.LANE - y.LANE);
                        }
                    });
                }
                else {
                    // 手動で並び替えを行った場合はレーン順に戻す
                    this.m_List.Sort(delegate(CM02300DataUnit x, CM02300DataUnit y)                    
                    {
                        // The TOP8SIGIJYUN3 order is used only when the view is Top8 and
                        // m_SensyutuMode is 1; a Top8 view in mode 2, and every other case, falls
                        // back to ascending LANE.
                        if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTop8 && (1 == this.m_SensyutuMode || 2 == this.m_SensyutuMode))      //TOP8 形式のみ
                        {
                            if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTop8 && 1 == this.m_SensyutuMode )  //選出形式
                            {
                                return (x.TOP8SIGIJYUN3 - y.TOP8SIGIJYUN3);
                            }
                            else
                            {
                                return (x.LANE - y.LANE);
                            }
                        }
                        else
                        {
                            return (x.LANE - y.LANE);
                        }
                    });
                }
            }
            else if (this.dataGridMain.SortedColumn.Name.Equals("colJyuni"))
            {
                // Rank sorting puts absent entries last, then sorts by rank with 0 last, then puts
                // entries without a positive record last, then sorts by OPENFLG, then by record
                // descending, and finally by LANE.
                this.m_List.Sort(new System.Comparison<CM02300DataUnit>(this.CompareJyuniAsc));
            }

            // 1行数（haba 競技者分）をつくる前に必要な行数を取得(行数分がダブらないように削ってから追加する
            int int_GyoCnt = this.m_List.Count;
            // These three values drive the filter: when Value is positive, Top8 and TopN views
            // show only entries whose KYOUGINO_GATTAIMAE and KUMINO_GATTAIMAE equal the selected
            // KyougiNo and KumiNo.
            int intKyourouNo = ((CM02300.ComboxItem)this.comboBoxViewMode.SelectedItem).KyougiNo;
            int intKumiNo = ((CM02300.ComboxItem)this.comboBoxViewMode.SelectedItem).KumiNo;
            int intSonmoSyumoku = ((CM02300.ComboxItem)this.comboBoxViewMode.SelectedItem).Value;
            if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTop8)      //TOP8 形式のみ
            {
                // This count must apply the same skip rules as the display loop below, because
                // rows beyond it are removed and the rest are overwritten in place; if the two
                // disagreed, stale rows would stay or extra rows would be appended.
                int_GyoCnt = 0;
                for (int i = 0; i < this.m_List.Count; i++)
                {
                    // In mode 1 an entry with TOP8SIGIJYUN3 of 0 is left out; in other modes every
                    // entry passes this test and only the event and group filter applies.
                    if( 1 != this.m_SensyutuMode || m_List[i].TOP8SIGIJYUN3 != 0 ){
                        if( intSonmoSyumoku > 0 ){
                            int int_kyougiNo = m_List[i].KYOUGINO_GATTAIMAE;
                            int int_kumiNo   = m_List[i].KUMINO_GATTAIMAE;
                            if( ( intKyourouNo != int_kyougiNo )
                             || ( intKumiNo != int_kumiNo   ) )
                            {
                                continue;
                            }
                        }
                        int_GyoCnt++;
                    }
                }
            }

            if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTopN)      //TOP8 形式のみ
            {
                // In mode 2 entries whose GetTopN_Shigijun is 0 are not counted; a view that is
                // neither Top8 nor TopN keeps the full m_List.Count from above.
                int_GyoCnt = 0;
                for (int i = 0; i < this.m_List.Count; i++)
                {
                    if (2 != this.m_SensyutuMode || 0 < m_List[i].GetTopN_Shigijun(intTopSensyutuLastShigi))
                    {
                        if (intSonmoSyumoku > 0)
                        {
                            int int_kyougiNo = m_List[i].KYOUGINO_GATTAIMAE;
                            int int_kumiNo = m_List[i].KUMINO_GATTAIMAE;
                            if ((intKyourouNo != int_kyougiNo) ||
                                (intKumiNo != int_kumiNo)
                             )
                            {
                                continue;
                            }
                        }
                        int_GyoCnt++;
                    }
                }
            }

            // Rows are removed from the bottom up so the lower indexes stay valid; with 10 grid
            // rows and a count of 7, rows 9, 8 and 7 are removed.
            if (int_GyoCnt < this.dataGridMain.Rows.Count)
            {
                for (int i = this.dataGridMain.Rows.Count - 1; int_GyoCnt <= i; i--)
                {
                    this.dataGridMain.Rows.RemoveAt(i);
                }
            }

            // For a combined event (the Mixed code), records are formatted with SUBKIROKUKUBUN
            // instead of KIROKUKUBUN.
            int intKirokuKubun = this.m_Data.KIROKUKUBUN;
            if (AthleticEventMap.GetValue(Flags.Mixed).Code == this.m_Data.SYUMOKUKUBUN)
            {
                intKirokuKubun = this.m_Data.SUBKIROKUKUBUN;
            }

            // 競技者数分、データを表示
            int gyou = 0;
            bool blnTop8 = ((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTop8;
            bool blnTopN = ((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTopN;
            // i indexes m_List while gyou indexes the grid row being written; the two differ as
            // soon as any entry is skipped.
            for (int i = 0; i < this.m_List.Count; i++)
            {
                if (blnTop8)
                {
                    // These skip rules mirror the counting loops above and must be kept in step
                    // with them.
                    if ((1 == this.m_SensyutuMode) && (this.m_List[i].TOP8SIGIJYUN3 == 0))
                    {
                        continue;
                    }
                    if (intSonmoSyumoku > 0)
                    {
                        int int_kyougiNo = m_List[i].KYOUGINO_GATTAIMAE;
                        int int_kumiNo = m_List[i].KUMINO_GATTAIMAE;
                        if ((intKyourouNo != int_kyougiNo) ||
                            (intKumiNo != int_kumiNo)
                         )
                        {
                            continue;
                        }
                    }
                }

                if (blnTopN)
                {
                    if ((2 == this.m_SensyutuMode) && (0 == m_List[i].GetTopN_Shigijun(intTopSensyutuLastShigi)))
                    {
                        continue;
                    }
                    if (intSonmoSyumoku > 0)
                    {
                        int int_kyougiNo = m_List[i].KYOUGINO_GATTAIMAE;
                        int int_kumiNo = m_List[i].KUMINO_GATTAIMAE;
                        if ((intKyourouNo != int_kyougiNo) ||
                            (intKumiNo != int_kumiNo)
                         )
                        {
                            continue;
                        }
                    }
                }

                // Values are added in grid column order: competitor number, attempt order, NUMBER1
                // with NUMBER2, name, team, attempt cells, best record, rank, points, comment,
                // remarks. Adding or dropping one value shifts every later column.
                List<object> tmpList = new List<object>();
                // 競技者番号
                tmpList.Add(this.m_List[i].KYOGISYANO);

                // 試技順
                int intSigiJyun = this.GetShigiJyun(i, intTopSensyutuLastShigi);

                // GetShigiJyun receives the list index i, not the grid row gyou.
                tmpList.Add(intSigiJyun.ToString());

                // ナンバー１
                string buf = this.MakeString(new string[] {
                        this.m_List[i].NUMBER1,
                        this.m_List[i].NUMBER2.ToString () }, false);
                tmpList.Add(buf);

                // 競技者氏名
                tmpList.Add(this.MakeString(new string[]{
                        this.m_List[i].KYOGISYAKANA,
                        this.m_List[i].KYOGISYAMEI}, true));

                // ＴＥＡＭ
                tmpList.Add(this.MakeString(new string[] {
                        this.m_List[i].SYOZOKUMEI,
                        this.m_List[i].KOJINSYOZOKUTIMEI }, true));

                if (this.m_SensyutuMode == 0)
                {
                    // Mode 0 gives each attempt one cell and inserts an empty spacer cell before
                    // the attempts at indexes 1 to 5, so six attempts give a1, blank, a2, blank,
                    // a3, blank, a4, blank, a5, blank, a6.
                    for (int j = 0; j < this.m_List[i].SIGILIST.Count; j++)
                    {
                        if (j == 1 || j == 2 || j == 3 || j == 4 || j == 5)
                        {
                            tmpList.Add(string.Empty);
                        }
                        // An attempt is shown only when its SIGINO equals its 1-based position;
                        // otherwise its cell is empty so the later cells keep their columns.
                        if (this.m_List[i].SIGILIST[j].SIGINO == j + 1)
                        {
                            string jissekiTop = this.MakeKirokuString(this.m_List[i].SIGILIST[j].KIROKU, intKirokuKubun);
                            string kazeTop = string.Empty;
                            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code ||
                                this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code)
                            {
                                // 走幅跳の場合は風を追加
                                kazeTop = this.m_List[i].SIGILIST[j].KAZE;
                                tmpList.Add(this.MakeString(new string[] {
                                        jissekiTop,
                                        kazeTop }, true));
                            }
                            else
                            {
                                tmpList.Add(jissekiTop);
                            }
                        }
                        else
                        {
                            tmpList.Add(string.Empty);
                        }
                    }
                }
                else if (this.m_SensyutuMode == 1)
                {
                    // おきがえ順位用
                    int intDispSigiJyun = -1;
                    // Mode 1 uses the same layout, but the slot before the attempt at index 3
                    // shows the best attempt so far, tracked in intDispSigiJyun. The best is
                    // updated only after each attempt's own cell is added, so at that slot it
                    // covers indexes 0 to 2.
                    for (int j = 0; j < this.m_List[i].SIGILIST.Count; j++)
                    {
                        if (j == 1 || j == 2 || j == 4 || j == 5)
                        {
                            tmpList.Add(string.Empty);
                        }

                        // 一回置き代えのとき
                        if (j == 3)
                        {
                            // If none of the first three attempts had a matching SIGINO,
                            // intDispSigiJyun is still -1 and the slot stays empty.
                            if (intDispSigiJyun != -1)
                            {
                                string jissekiTop = this.MakeKirokuString(this.m_List[i].SIGILIST[intDispSigiJyun].KIROKU, intKirokuKubun);
                                string kazeTop = string.Empty;
                                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code ||
                                    this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code)
                                {
                                    // 走幅跳の場合は風を追加
                                    kazeTop = this.m_List[i].SIGILIST[intDispSigiJyun].KAZE;
                                    tmpList.Add(this.MakeString(new string[] {
                                        jissekiTop,
                                        kazeTop }, true));
                                }
                                else
                                {
                                    tmpList.Add(jissekiTop);
                                }
                            }
                            else
                            {
                                tmpList.Add(string.Empty);
                            }
                        }

                        if (this.m_List[i].SIGILIST[j].SIGINO == j + 1)
                        {
                            string jisseki = this.MakeKirokuString(this.m_List[i].SIGILIST[j].KIROKU, intKirokuKubun);
                            string kaze = string.Empty;
                            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code ||
                                this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code)
                            {
                                // 走幅跳の場合は風を追加
                                kaze = this.m_List[i].SIGILIST[j].KAZE;
                                tmpList.Add(this.MakeString(new string[] {
                                        jisseki,
                                        kaze }, true));
                            }
                            else
                            {
                                tmpList.Add(jisseki);
                            }

                            if (intDispSigiJyun == -1)
                            {
                                intDispSigiJyun = j;
                            }
                            else
                            {
                                // A strictly larger KIROKU replaces the best; on an equal KIROKU
                                // in long jump, the wind check below may move the best to the
                                // later attempt.
                                if (this.m_List[i].SIGILIST[intDispSigiJyun].KIROKU < this.m_List[i].SIGILIST[j].KIROKU)
                                {
                                    intDispSigiJyun = j;
                                }
                                else
                                {
                                    // 走幅跳で記録が一緒の場合は、風の良いほうの記録を書き換え
                                    if ((this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code ||
                                                this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code) &&
                                                this.m_List[i].SIGILIST[intDispSigiJyun].KIROKU == this.m_List[i].SIGILIST[j].KIROKU)
                                    {


                                        // 風比較は表示されている風で比較を行う.
                                        // null の場合は、強風
                                        // ""の場合は、なしに見なし、"0"は追い風なしで２、３、４以上の風を比較してしまうため
                                        string kaze2 = this.m_List[i].SIGILIST[j].KAZE;
                                        string kaze1 = this.m_List[i].SIGILIST[intDispSigiJyun].KAZE;
                                        // Wind strings become thousandths for comparison: null
                                        // becomes int.MaxValue, empty becomes 0, and "1.5" becomes
                                        // 1500. The later attempt takes over only when the current
                                        // best's value is strictly larger, so 1500 against 800
                                        // moves it, and a null wind is replaced by any parsed
                                        // value below int.MaxValue.
                                        int kaze1int = (kaze1 == null ? int.MaxValue : (kaze1 == string.Empty ? 0 : System.Convert.ToInt32(System.Convert.ToDecimal(kaze1) * 1000)));
                                        int kaze2int = (kaze2 == null ? int.MaxValue : (kaze2 == string.Empty ? 0 : System.Convert.ToInt32(System.Convert.ToDecimal(kaze2) * 1000)));
                                        if (kaze1int > kaze2int)
                                        {
                                            intDispSigiJyun = j;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            tmpList.Add(string.Empty);
                        }
                    }
                }
                else if (this.m_SensyutuMode == 2)
                {
                    // おきがえ順位用
                    int intDispSigiJyun = -1;
                    // Mode 2 fills the slot before each attempt at indexes 1 to 5 with the best
                    // record so far, but only when GetTopN_Shigijun(j - 1) is positive and that
                    // best KIROKU is above zero; otherwise the slot is empty.
                    for (int j = 0; j < this.m_List[i].SIGILIST.Count; j++)
                    {
                        if (j == 1 || j == 2 || j == 3 || j == 4 || j == 5)
                        {
                            if (0 < m_List[i].GetTopN_Shigijun(j - 1))
                            {
                                if (intDispSigiJyun != -1)
                                {
                                    if (new decimal(0) < this.m_List[i].SIGILIST[intDispSigiJyun].KIROKU)
                                    {
                                        string jissekiTop = this.MakeKirokuString(this.m_List[i].SIGILIST[intDispSigiJyun].KIROKU, intKirokuKubun);
                                        string kazeTop = string.Empty;
                                        // In mode 2 wind is attached only when SYUMOKUKUBUN itself
                                        // is the long jump code; SUBSYUMOKUKUBUN is not checked
                                        // here or in the attempt cells below.
                                        if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code)
                                        {
                                            // 走幅跳の場合は風を追加
                                            kazeTop = this.m_List[i].SIGILIST[intDispSigiJyun].KAZE;
                                            tmpList.Add(this.MakeString(new string[] {
                                                jissekiTop,
                                                kazeTop }, true));
                                        }
                                        else
                                        {
                                            tmpList.Add(jissekiTop);
                                        }
                                    }
                                    else
                                    {
                                        tmpList.Add(string.Empty);
                                    }
                                }
                                else
                                {
                                    tmpList.Add(string.Empty);
                                }
                            }
                            else
                            {
                                tmpList.Add(string.Empty);
                            }
                        }

                        // Like the other modes, mode 2 adds an empty cell for an attempt whose
                        // SIGINO does not match, so the later cells in that row keep their columns.
                        if (this.m_List[i].SIGILIST[j].SIGINO == j + 1)
                        {
                            string jisseki = this.MakeKirokuString(this.m_List[i].SIGILIST[j].KIROKU, intKirokuKubun);
                            string kaze = string.Empty;
                            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code)
                            {
                                // 走幅跳の場合は風を追加
                                kaze = this.m_List[i].SIGILIST[j].KAZE;
                                tmpList.Add(this.MakeString(new string[] {
                                        jisseki,
                                        kaze }, true));
                            }
                            else
                            {
                                tmpList.Add(jisseki);
                            }

                            if (intDispSigiJyun == -1)
                            {
                                intDispSigiJyun = j;
                            }
                            else
                            {
                                // Best tracking follows the same rules as mode 1, including the
                                // equal-record wind tie-break with the same null and empty
                                // mappings.
                                if (this.m_List[i].SIGILIST[intDispSigiJyun].KIROKU < this.m_List[i].SIGILIST[j].KIROKU)
                                {
                                    intDispSigiJyun = j;
                                }
                                else
                                {
                                    // 走幅跳で記録が一緒の場合は、風の良いほうの記録を書き換え
                                    if ((this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code) &&
                                                this.m_List[i].SIGILIST[intDispSigiJyun].KIROKU == this.m_List[i].SIGILIST[j].KIROKU)
                                    {


                                        string kaze2 = this.m_List[i].SIGILIST[j].KAZE;
                                        string kaze1 = this.m_List[i].SIGILIST[intDispSigiJyun].KAZE;
                                        int kaze1int = (kaze1 == null ? int.MaxValue : (kaze1 == string.Empty ? 0 : System.Convert.ToInt32(System.Convert.ToDecimal(kaze1) * 1000)));
                                        int kaze2int = (kaze2 == null ? int.MaxValue : (kaze2 == string.Empty ? 0 : System.Convert.ToInt32(System.Convert.ToDecimal(kaze2) * 1000)));
                                        if (kaze1int > kaze2int)
                                        {
                                            intDispSigiJyun = j;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        {
                            tmpList.Add(string.Empty);
                        }
                    }
                }

                // In the best-record column for long jump, the entry's own KAZE is appended unless
                // it equals "0", in which case only the record is shown.
                string kazeSaiKiroku = string.Empty;
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code ||
                    this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.JumpOfLength).Code)
                {
                    // 走幅跳の場合は風を追加
                    if (!this.m_List[i].KAZE.Equals("0"))
                    {
                        kazeSaiKiroku = this.m_List[i].KAZE;
                    }
                    tmpList.Add(this.MakeString(new string[] {
                        RecordConverter.ConvertToString(intKirokuKubun,0,this.m_List[i].KIROKU,ZeroDataHandling.zero),
                        kazeSaiKiroku }, true));
                }
                else
                {
                    // The record is formatted with the intKirokuKubun chosen above, passing
                    // ZeroDataHandling.zero to RecordConverter for the zero-record case.
                    tmpList.Add(RecordConverter.ConvertToString(intKirokuKubun, 0, this.m_List[i].KIROKU, ZeroDataHandling.zero));
                }

                // 順位
                if (this.m_List[i].OPENFLG == 1)
                {
                    // An OPENFLG of 1 takes precedence over any rank, and a rank of 0 gives an
                    // empty cell.
                    tmpList.Add("OP");
                }
                else if (this.m_List[i].JYUNI != 0)
                {
                    tmpList.Add(this.m_List[i].JYUNI.ToString());
                }
                else
                {
                    tmpList.Add(string.Empty);
                }

                // 得点
                string tokuten = string.Empty;

                // 混成競技の場合
                if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue(Flags.Mixed).Code)
                {
                    // Points appear only for Mixed events, and only when KIROKU or TOKUTEN is
                    // positive; every other event gets an empty points cell.
                    if (this.m_List[i].KIROKU > 0 || this.m_List[i].TOKUTEN > 0)
                    {
                        tokuten = this.m_List[i].TOKUTEN.ToString();
                    }

                    // コメントが天候不良の場合も表示
                    string strComment = this.MakeCommentString(this.m_List[i], false);
                    // If the comment text contains m_CommentStr2, m_CommentStr3 or m_CommentStr4,
                    // TOKUTEN is shown even when it and KIROKU are zero.
                    if (strComment.Contains(m_CommentStr2) || strComment.Contains(m_CommentStr3) || strComment.Contains(m_CommentStr4))
                    {
                        tokuten = this.m_List[i].TOKUTEN.ToString();
                    }
                }

                tmpList.Add(tokuten);

                // コメント
                if (this.m_List[i].SYUKKETU == GenericCodeMap.GroupOf(Flags.Attendance)[Flags.Absence].Code)
                {
                    // Absent entries show m_CommentStr, followed by a comma and COMMENTRYAKU when
                    // that is not empty; present entries use MakeCommentString with true.
                    if (this.m_List[i].COMMENTRYAKU.Length > 0)
                    {
                        tmpList.Add(this.MakeString(new string[] {
                            this.m_CommentStr,
                            ",",
                            this.m_List[i].COMMENTRYAKU}, false));
                    }
                    else
                    {
                        tmpList.Add(this.m_CommentStr);
                    }
                }
                else
                {
                    tmpList.Add(
                        this.MakeCommentString(this.m_List[i], true)
                        );
                }

                // 備考
                string bikou = string.Empty;
                if (this.m_List[i].SYUKKETU == GenericCodeMap.GroupOf(Flags.Attendance)[Flags.Absence].Code)
                {
                    bikou = "欠";
                }
                else if (this.m_List[i].JYUNI != 0)
                {
                    // Counts every m_List entry with the same JYUNI, including the entry itself,
                    // so a count above 1 means a shared rank. The count runs over the whole list,
                    // not only the rows shown in this view.
                    int formatCheck = 0;

                    for (int j = 0; j < this.m_List.Count; j++)
                    {
                        if (this.m_List[i].JYUNI == this.m_List[j].JYUNI)
                        {
                            formatCheck++;
                        }
                    }
                    if (formatCheck > 1)
                    {
                        bikou = "同順位";
                    }
                }

                // CS_YC_COMMENT_DISP is appended after any existing remark with a comma, or
                // becomes the whole remark.
                if (IsYC(this.m_List[i].KYOGISYANO))
                {
                    if (!bikou.Equals(string.Empty))
                    {
                        bikou = string.Format("{0},{1}", bikou, CS_YC_COMMENT_DISP);
                    }
                    else
                    {
                        bikou = CS_YC_COMMENT_DISP;
                    }
                }

                tmpList.Add(bikou);

                // 行数に応じて場合分け
                if (gyou < this.dataGridMain.Rows.Count)
                {
                    // dataGritedViewの行列数より、行の方が少ない場合は更新にして速度向上
                    this.dataGridMain.Rows[gyou].SetValues(tmpList.ToArray());
                }
                else
                {
                    // dataGritedViewの行列数より、行の方が多い場合は新規追加
                    this.dataGridMain.Rows.Add(tmpList.ToArray());
                }

                // 欠場選手は灰色で表示する
                if (this.m_List[i].SYUKKETU == GenericCodeMap.GroupOf(Flags.Attendance)[Flags.Absence].Code)
                {
                    // Colours are set after the row is written so that index gyou exists. The base
                    // colour is set every time because reused rows keep their old style; the later
                    // rules can only turn the row grey.
                    this.dataGridMain.Rows[gyou].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    this.dataGridMain.Rows[gyou].DefaultCellStyle.ForeColor = SystemColors.ControlText;
                }

                // PLUSが対象外の場合は下を灰色で表示する
                if (this.m_List[i].PLUS == GenericCodeMap.GroupOf(Flags.AdvancingType)[Flags.RankedByOrder].Code)
                {
                    // An entry whose PLUS equals the RankedByOrder code is grey even when it is
                    // present.
                    this.dataGridMain.Rows[gyou].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }

                // 試技順毎のループで制限内無記録があればYコード灰色表示
                bool yCodeKensyouFlg = false;

                int sigi = 0;
                // The scan runs over attempts in order up to m_Sigisuu, so SIGILIST must hold at
                // least that many entries. A KIROKU of -3 greys the row, and a KIROKU of 0 ends
                // the scan without greying. In mode 1, an entry with TOP8SIGIJYUN3 of 0 is greyed
                // once the scan reaches index 3. sigi is declared outside the loop because a scan
                // that finishes without a break leaves it equal to m_Sigisuu, which also greys the
                // row.
                for (; sigi < this.m_Sigisuu; sigi++)
                {
                    if (this.m_SensyutuMode == 1 && this.m_List[i].TOP8SIGIJYUN3 == 0 && sigi > 2)
                    {
                        yCodeKensyouFlg = true;
                        break;
                    }

                    if (this.m_List[i].SIGILIST[sigi].KIROKU != new decimal(0))
                    {
                        if (this.m_List[i].SIGILIST[sigi].KIROKU == new decimal(-3))
                        {
                            yCodeKensyouFlg = true;
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // 競技者全員制限外
                if (sigi == this.m_Sigisuu) yCodeKensyouFlg = true;

                // In mode 2, once a last attempt number is known, an entry with GetTopN_Shigijun
                // of 0 is greyed.
                if (this.m_SensyutuMode == 2 && 0 <= intTopSensyutuLastShigi && 0 == this.m_List[i].GetTopN_Shigijun(intTopSensyutuLastShigi))
                {
                    yCodeKensyouFlg = true;
                }

                if (yCodeKensyouFlg)
                {
                    this.dataGridMain.Rows[gyou].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }

                // 得点が手動入力場合は青色で表示する
                if (this.m_List[i].IsManualInputTOKUTEN == 1)
                {
                    // Only the colTokuten cell's colour changes: an IsManualInputTOKUTEN of 1
                    // gives Blue and any other value resets it to Black, which reused rows need.
                    this.dataGridMain.Rows[gyou].Cells["colTokuten"].Style.ForeColor = Color.Blue;
                }
                else
                {
                    this.dataGridMain.Rows[gyou].Cells["colTokuten"].Style.ForeColor = Color.Black;
                }

                // gyou advances only for entries that were actually written to the grid.
                gyou++;

                // arrange after setting data to DataGridView
                this.dataGridMain.Rows[this.dataGridMain.Rows.Count - 1].MinimumHeight = 41;

            }

            // 表示データが無い状態になるなら行削除
            if ( gyou == 0 ){
                // When no entry was written, any rows that survived the trimming step are removed.
                this.dataGridMain.Rows.Clear();
            }

            // Row heights are recalculated once, after every row has its final content.
            this.dataGridMain.AutoResizeRows();

        }

        /// <summary>並び順を比較_判定を優先</summary>
        private int CompareHantei(CM02300DataUnit x, CM02300DataUnit y)
        {
            // 欠席を下に移動
            int hantei = 0;
            // Absent entries go last because the absence code maps to int.MaxValue, while other
            // SYUKKETU codes compare by value. The next keys are lower OPENFLG first, then the
            // better record via CompareKirokuDesc, then attempt by attempt via CompareSigiList.
            int xSyukketu = (x.SYUKKETU == GenericCodeMap.GroupOf(Flags.Attendance)[Flags.Absence].Code ? int.MaxValue : x.SYUKKETU);
            int ySyukketu = (y.SYUKKETU == GenericCodeMap.GroupOf(Flags.Attendance)[Flags.Absence].Code ? int.MaxValue : y.SYUKKETU);

            // 比較
            hantei = xSyukketu - ySyukketu;

            if (0 != hantei)
            {
                return hantei;
            }

            // オープンは下に移動
            hantei = x.OPENFLG - y.OPENFLG;
            if (0 != hantei)
            {
                return hantei;
            }

            // 記録の良い順番
            hantei = CompareKirokuDesc(x, y);
            if (0 != hantei)
            {
                return hantei;
            }

            // 記録詳細比較
            hantei = CompareSigiList(x.SIGILIST, y.SIGILIST);

            return hantei;
        }

        /// <summary>並び順を比較_記録の良い順番</summary>
        private int CompareKirokuDesc(CM02300DataUnit x, CM02300DataUnit y)
        {
            // 記録を数値に変換
            int xKiroku = (-1 == x.KIROKU) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            // A KIROKU of -1 counts as 0, and other values are truncated to thousandths;
            // subtracting x from y puts larger records first. For x = 7.455 and y = 7.46 the
            // values are 7455 and 7460, giving 5, so y sorts ahead.
            int yKiroku = (-1 == y.KIROKU) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

            // 比較
            return yKiroku - xKiroku;
        }

        /// <summary>並び順を比較_順位</summary>
        private int CompareJyuni(CM02300DataUnit x, CM02300DataUnit y)
        {
            // 順位比較を行う時用
            int xJyuni = x.JYUNI;
            int yJyuni = y.JYUNI;
            // A rank of 0 becomes int.MaxValue so unranked entries follow every ranked one; ranks
            // 2 and 0 compare as 2 against int.MaxValue, which gives a negative result and puts
            // rank 2 first.
            if (xJyuni == 0) xJyuni = int.MaxValue;
            if (yJyuni == 0) yJyuni = int.MaxValue;

            return xJyuni - yJyuni;
        }

        /// <summary>並び順を比較_順位</summary>
        private int CompareJyuniAsc( CM02300DataUnit x, CM02300DataUnit y )
        {
            int num = 0;

            // 欠場者を下へ
            int syukketu1 = ( x.SYUKKETU == GenericCodeMap.GroupOf( Flags.Attendance )[Flags.Absence].Code ? int.MaxValue : x.SYUKKETU );
            // The same absence mapping as CompareHantei comes first. Later keys are only reached
            // when both entries share attendance and rank, and LANE settles any remaining tie.
            int syukketu2 = ( y.SYUKKETU == GenericCodeMap.GroupOf( Flags.Attendance )[Flags.Absence].Code ? int.MaxValue : y.SYUKKETU );

            num = syukketu1 - syukketu2;
            if ( num != 0 )
            {
                return num;
            }

            // 順位比較
            num = this.CompareJyuni( x, y );
            if ( num != 0 )
            {
                return num;
            }

            // 記録なしを下へ
            syukketu1 = ( 0 >= x.KIROKU ? int.MaxValue : 0 );
            // The syukketu variables are reused here: a KIROKU of zero or below maps to
            // int.MaxValue, so among equal ranks, entries without a positive record go last.
            syukketu2 = ( 0 >= y.KIROKU ? int.MaxValue : 0 );

            num = syukketu1 - syukketu2;
            if ( num != 0 )
            {
                return num;
            }

            // オープン比較
            num = x.OPENFLG - y.OPENFLG;
            if ( num != 0 )
            {
                return num;
            }

            // 記録比較
            num = this.CompareKirokuDesc( x, y );
            if ( num != 0 )
            {
                return num;
            }

            return ( x.LANE - y.LANE );
        }

        /// <summary>並び順を比較_ナンバー１と２指定価</summary>
        private int CompareNumberAsc(CM02300DataUnit x, CM02300DataUnit y)
        {
            // 順位比較を行う時用
            int hantei = 0;

            // NUMBER1 is compared with string.Compare, which uses the current culture; equal
            // NUMBER1 values fall back to NUMBER2 ascending.
            hantei = string.Compare(x.NUMBER1, y.NUMBER1);

            if (hantei != 0)
            {
                return hantei;
            }
            else
            {
                return x.NUMBER2 - y.NUMBER2;
            }
        }

        /// <summary> 並び順を比較　記録リスト </summary>
        private int CompareSigiList(List<CM02300DataUnitSub> x, List<CM02300DataUnitSub> y)
        {
            // Records are compared at matching indexes, and the first index where they differ
            // decides, with the higher record first (-1 when x is higher). For x = 7.10, 7.30 and
            // y = 7.10, 7.25, index 1 gives -1. Both records at or below zero stop the scan with
            // 0. y must hold at least x.Count entries.
            int hantei = 0;

            // 試技数分（X側SIGILISTはゼロ確定埋めしている為、リストCounntの個数分の比較で良い）
            for (int i = 0; i < x.Count; i++)
            {
                // ゼロは打ち切り
                if (x[i].KIROKU <= new decimal(0) && y[i].KIROKU <= new decimal(0))
                {
                    return hantei;   
                }

                // X < Yの場合
                hantei = -1;
                if (x[i].KIROKU > y[i].KIROKU)
                {
                    return hantei;
                }

                // X > Yの場合
                hantei = 1;
                if (x[i].KIROKU < y[i].KIROKU)
                {
                    return hantei;
                }

                // 同記録の場合はスルー(ループ終わってもuhantei==0の為、0として返り値が得られる）
                hantei = 0;
            }
            return hantei;
        }

        /// <summary>並び順を比較_記録(記録ナンバー、記録で比較)</summary>
        private int CompareSigi(CM02300DataUnitSub x, CM02300DataUnitSub y)
        {
            // 記録を数値に変換
            int xKiroku = (-1 == x.KIROKU) ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000));
            // This uses the same scaling as CompareKirokuDesc, applied to single attempts: -1
            // counts as 0 and the higher record sorts first.
            int yKiroku = (-1 == y.KIROKU) ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000));

            // 比較
            return yKiroku - xKiroku;
        }

        /// <summary>並び順を比較_記録No指定価</summary>
        private int CompareSigino(CM02300DataUnitSub x, CM02300DataUnitSub y)
        {
            // 順位比較を行う時用
            int xSigino = x.SIGINO;
            int ySigino = y.SIGINO;



            // Orders by SIGINO ascending; attempt 2 against attempt 5 gives -3.
            return xSigino - ySigino;
        }

		#endregion

	}
}
