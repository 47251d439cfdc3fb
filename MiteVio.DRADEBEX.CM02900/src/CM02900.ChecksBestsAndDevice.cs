/*
 * Holds the lookup, ordering, personal/season best and device helpers of the CM02900 results page.
 * They all read the current heat from m_Data (KYOGINO, SUBNO, ROUNDNO, SYUMOKUKUBUN, KIROKUKUBUN),
 * and the lookups also use the page's lists m_List, m_LaneShingaiKyogisyaInfoList and
 * m_YC_KyogisyaInfoList. GetSankaKyougiInf must fill m_SankaKyogugiExteInf before IsPersonalBest
 * or IsSeasonBest runs, because both search only that list. GetCommentForPB and GetCommentForSB
 * add comment codes from m_RekidaiKirokuCommentMasterList to strings supplied by the caller.
 * ReadDevice creates _device, subscribes OnReceive and applies the reaction-time settings;
 * CloseDevice releases _device, and CheckDevice only warns about it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using DeviceDataUnit = MiteVio.DRADEBEX.CM02300.DeviceDataUnit;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02900
{
    public partial class CM02900 : UserControl, IPage, IHostFunctionClient
    {
        #region private getter
        /// <summary>
        /// 指定された競技者番号の競技者が30分繰下けの結果を受けているかどうかを取得します。
        /// true:30分繰下関係＝1:欠場辞退：もう一方の記録会への出場投票選手
        /// true:選手判定コード＝2:対象：　両方の記録会に出る
        /// true:記録コード＝0 :記録なし　：もう一方の記録会の競技が終わっていない(＠＠＠＠＠:前のラウンドがすべて止まった記録)
        /// </summary>
        private bool IsKirokuNashiKyougisha(int intParamKyougishaNo)
        {
            // Only the first row in m_List with this competitor number is checked. A competitor
            // not found in m_List gives false. A found row gives true only when KIROKU is exactly
            // 0, so -1 or any other nonzero value counts as having a record.
            bool blnRetGetKirokuNashi = false;
            decimal kiroku = 0;
            foreach (CM02900DataUnit unit in m_List)
            {
                //対象選手を見つけたら
                if (unit.KYOGISYANO.Equals(intParamKyougishaNo))
                {
                    kiroku = unit.KIROKU;
                    //記録があるならfalseを返す
                    if (!kiroku.Equals(0))
                    {
                        // Stopping at the first match means any later duplicate rows for the same
                        // competitor are ignored.
                        break;
                    }
                    //記録がないならtrueを返す
                    blnRetGetKirokuNashi = true;
                    break;
                }
            }
            return blnRetGetKirokuNashi;
        }

        /// <summary>
        /// 小学生の複数記録会が使用されている場合はtrueを返す
        /// 種目マスタの備考情報または5連記登録のTrueをみて判断する
        /// </summary>
        private bool IsShougakuseiCombinedKyougi()
        {
            bool blnIsShougakuseiCombinedKyougi = false;

            //種目マスタの備考情報および5連記登録のTrueをみて判断する
            GetShumokuMasterInf();
            // GetShumokuMasterInf is called just above, so the two remarks strings and
            // m_blnFSSankouKiroku are reloaded on every call. Any one non-empty remark, or the
            // flag alone, makes the result true.
            if (!m_strShumokuMaster_Bikou_Kagenchi.Equals(string.Empty)
                    || !m_strShumokuMaster_Bikou_Sankaten.Equals(string.Empty)
                    || m_blnFSSankouKiroku)
            {
                blnIsShougakuseiCombinedKyougi = true;
            }

            return blnIsShougakuseiCombinedKyougi;
        }

        /// <summary>
        /// レーン紛失チェック
        /// 引数に指定した、競技者情報にレーン紛失競技者テーブルのFIELD010、FIELD011を設定するかのTrue,Falseを返します
        /// レーン紛失に登録されていないならFalseを返す
        /// True：レーン紛失に既に登録済（レーン紛失情報と等しい）
        /// False;レーン紛失に未登録(レーン紛失情報と等しくない)
        /// </summary>
        private bool checkLaneShingai(int intParamKyouishaNo)
        {
            //返却用変数
            bool blnReturn = false;

            //レーン紛失競技者テーブルに対象の競技者がいるか確認し、拡張項目７を取得する
            int intTermp = m_LaneShingaiKyogisyaInfoList.FindIndex(delegate(LaneShingaiKyogisyaInfo info)
            {
                // FindIndex gives -1 when the competitor has no row, and the method then returns
                // false without reading EXTEND7.
                return info.KYOGISYANO == intParamKyouishaNo;
            });
            if (0 <= intTermp )
            {
                //拡張項目7を解析する
                string [] tempArrayExtend7Koumoku = m_LaneShingaiKyogisyaInfoList[intTermp].EXTEND7.Split('/');
                // EXTEND7 holds '/'-separated entries of the form "event,round". Example:
                // "12,1/15,2" with KYOGINO 12 and ROUNDNO 2 matches "12,1", 1 < 2, so the result
                // is true. With ROUNDNO 1 no entry has an earlier round, so the result is false.
                foreach (string temp in tempArrayExtend7Koumoku)
                {
                    string [] tempArrayOneKoumoku = temp.Split(',');
                    // The event number is compared as text against KYOGINO.ToString(), so a value
                    // stored with leading zeros or spaces will not match.
                    if (tempArrayOneKoumoku[0].Equals(m_Data.KYOGINO.ToString()))
                    {
                        //競技者はいる
                        if (Convert.ToInt32(tempArrayOneKoumoku[1]) < m_Data.ROUNDNO)
                        {
                            //既に登録済みなのでレーン紛失にはなっていない
                            blnReturn = true;
                            break;
                        }
                    }
                }
            }
            return blnReturn;
        }

        /// <summary>
        /// 指定された競技者がYCかを取得します
        /// </summary>
        private bool IsYC(int intParamKyouishaNo) 
        {
            //返却用
            bool blnReturn = false;

            //有効データをチェックする
            if (m_YC_KyogisyaInfoList.Count > 0)
            {
                //拡張項目８を競技者番号から検索し取り出す
                int intTermp = m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info)
                {
                    // The result is true only when the competitor has a row in the YC list and
                    // that row's EXTEND8 names a different event, sub-group or round from the
                    // current heat.
                    return info.KYOGISYANO == intParamKyouishaNo;
                });
                // A missing competitor, or an empty list (checked just above), leaves the result
                // false.
                if(intTermp >= 0)
                {
                    //拡張項目８を取得してカンマ区切りで分解する
                    string[] tempArryExtend8 = m_YC_KyogisyaInfoList[intTermp].EXTEND8.Split(',');
                    // EXTEND8 is read as "event,sub-group,round". The three TryParse calls
                    // short-circuit, so a part that does not parse stops the check and the result
                    // stays false.
                    if (tempArryExtend8 != null && tempArryExtend8.Length > 0)
                    {
                        //競技NO
                        int intKyogino = m_Data.KYOGINO;
                        //部組NO
                        int intSubno = m_Data.SUBNO;
                        //ラウンドNO
                        int intRoundno = m_Data.ROUNDNO;
                        //拡張項目８の競技NO、部組NO、ラウンドNO
                        int intExtend8Kyogiban = -1;
                        // These start at -1 but are always overwritten by TryParse, which sets
                        // each to 0 when its text does not parse.
                        int intExtend8Bukumiban = -1;
                        int intExtend8Roundno = -1;
                        //それぞれint型に変換して、NG以外はYCでないことにする
                        if (
                            int.TryParse(tempArryExtend8[0], out intExtend8Kyogiban) &&
                            int.TryParse(tempArryExtend8[1], out intExtend8Bukumiban) &&
                            int.TryParse(tempArryExtend8[2], out intExtend8Roundno)
                            )
                        {
                            //競技NO、部組NO、ラウンドNOのいずれかが異なればYC
                            if (intKyogino != intExtend8Kyogiban
                                || intSubno != intExtend8Bukumiban
                                || intRoundno != intExtend8Roundno)
                            {
                                // Example: EXTEND8 "12,1,1" while the page shows event 12,
                                // sub-group 2, round 1 gives true. "12,2,1" matches all three
                                // values and gives false.
                                blnReturn = true;
                            }
                        }
                    }
                }
            }
            return blnReturn;
        }

        /// <summary>
        /// 判定コードで順位決定するための評価関数。昇順評価・記録以外。
        /// 全件対象の順位決定で使用する。
        /// 世陸用。
        /// </summary>
        private int CompareHantei(CM02900DataUnit x, CM02900DataUnit y)
        {
            // Orders rows by attendance code, then OPENFLG, then record ascending. Each step
            // returns at the first nonzero difference, so later keys only break ties.
            int iRetComp = 0;

            //欠場者は最後尾に並ぶように調整する
            int intAdjCntX = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU);
            int intAdjCntY = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU);
            iRetComp = intAdjCntX - intAdjCntY;
            if (iRetComp != 0) return (iRetComp);

            // A smaller OPENFLG sorts first among rows with the same attendance code.
            iRetComp = x.OPENFLG - y.OPENFLG;
            if (iRetComp != 0) return (iRetComp);

            return (CompareKirokuAsc(x, y));
        }

        /// <summary>
        /// 記録をｓ定義した順番にソートするための評価関数。
        /// ジャンプ用。
        /// </summary>
        private int CompareKirokuAsc(CM02900DataUnit x, CM02900DataUnit y)
        {
            // NULLは一番後ろに並ぶように修正
            int intKirokuX = (x.KIROKU == -1 || x.KIROKU == decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate((x.KIROKU * 1000)));
            int intKirokuY = (y.KIROKU == -1 || y.KIROKU == decimal.MinValue) ? 0 : Convert.ToInt32(Math.Truncate((y.KIROKU * 1000)));
            // Missing records (-1, decimal.MinValue, or anything that truncates to 0) are moved to
            // int.MaxValue so they sort after all real records. Two missing records compare equal.
            if (intKirokuX == 0)
            {
                intKirokuX = int.MaxValue;
            }
            if (intKirokuY == 0)
            {
                intKirokuY = int.MaxValue;
            }

            // A positive result puts x after y, so the smaller record comes first. Convert.ToInt32
            // throws OverflowException for records above about 2147483.647, because the scaled
            // value no longer fits in an int.
            return (intKirokuX - intKirokuY);
        }
        /// <summary>
        /// 順位で0は最下位に落とした順位比較
        /// </summary>
        private int CompareJyuni(CM02900DataUnit x, CM02900DataUnit y)
        {
            // Rank 0 is treated as unranked and mapped to int.MaxValue below, so unranked rows
            // sort after every ranked one. Ranks 1 and 3 give -2, so rank 1 comes first.
            int intJyuniX = x.JYUNI;
            int intJyuniY = y.JYUNI;
            if (intJyuniX == 0)
            {
                intJyuniX = int.MaxValue;
            }
            if (intJyuniY == 0)
            {
                intJyuniY = int.MaxValue;
            }
            return (intJyuniX - intJyuniY);
        }

        /// <summary>
        /// 順位制確定用評価関数。昇順評価・記録以外。
        /// </summary>
        private int CompareJyuniAsc(CM02900DataUnit x, CM02900DataUnit y)
        {
            // Keys are applied in this order: attendance (absent last), rank (0 last), whether a
            // record exists, OPENFLG, the record itself, and finally LANE. Each key is consulted
            // only when all earlier keys tie.
            int iRetComp = 0;
            //欠場者は最後尾に並ぶように調整する
            int intAdjCntX = (x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : x.SYUKKETU);
            int intAdjCntY = (y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ? int.MaxValue : y.SYUKKETU);
            
            iRetComp = intAdjCntX - intAdjCntY;
            if (iRetComp != 0) return (iRetComp);

            iRetComp = CompareJyuni(x, y);
            if (iRetComp != 0) return (iRetComp);

            // Any KIROKU of zero or below, including -1 and decimal.MinValue, counts as no record
            // and sorts after rows with a positive record of the same rank.
            int intAdjKirokuseikaX = (x.KIROKU <= 0 ? int.MaxValue : 0);
            int intAdjKirokuseikaY = (y.KIROKU <= 0 ? int.MaxValue : 0);
            iRetComp = intAdjKirokuseikaX - intAdjKirokuseikaY;

            if (iRetComp != 0) return (iRetComp);

            iRetComp = x.OPENFLG - y.OPENFLG;
            if (iRetComp != 0) return (iRetComp);

            iRetComp = CompareKirokuAsc(x, y);
            if (iRetComp != 0) return (iRetComp);

            // Lane number is the final tie-breaker, so two rows compare equal only when they share
            // the lane as well.
            return (x.LANE - y.LANE);
        }

        /// <summary>
        /// 競技番号用評価関数。
        /// </summary>
        private int CompareNumberAsc(CM02900DataUnit x, CM02900DataUnit y)
        {
            // NUMBER1 is compared as a culture-sensitive string, not as a number, so "10" sorts
            // before "9". NUMBER2 is compared numerically only when NUMBER1 ties.
            int iRetComp = 0;

            iRetComp = String.Compare(x.NUMBER1, y.NUMBER1);
            if (iRetComp != 0) return (iRetComp);

            return (x.NUMBER2 - y.NUMBER2);
        }
        #endregion

        #region member GetSankaKyougiInf
        /// <summary>
        /// Rebuilds m_SankaKyogugiExteInf from SQL_SELb722 for this tournament and event, keeping
        /// only competitors shown in the grid, in m_List order. The list is created once and then
        /// cleared on each call, so the list object stays the same between calls. Query errors are
        /// not caught here and propagate to the caller after the finally block.
        /// </summary>
        private void GetSankaKyougiInf()
        {
            if (m_SankaKyogugiExteInf == null)
            {
                m_SankaKyogugiExteInf = new List<SQL_SELb722Unit>();
            }

            m_SankaKyogugiExteInf.Clear();
            List<SQL_SELb722Unit> tmp_lst_ = new List<SQL_SELb722Unit>();
            SQL_SELb722Parameters param = new SQL_SELb722Parameters();
            try
            {
                param.TAIKAINO = m_Taikaino;
                param.KYOGINO = m_Data.KYOGINO;

                SQL_SELb722 ret = ResultRegistration.ExecuteSQL_SELb722(param);
                foreach (SQL_SELb722Unit row in ret)
                {
                    tmp_lst_.Add(row);
                }

                // Row index i of dataGridMain is used to index m_List, so m_List must hold at
                // least as many entries as the grid has rows. For each row, only the first query
                // row with a matching competitor number is kept; a competitor with no query row is
                // skipped. A competitor listed twice in m_List is added twice.
                for (int i = 0; i < this.dataGridMain.Rows.Count; i++)
                {
                    SQL_SELb722Unit unit = tmp_lst_.Find(delegate(SQL_SELb722Unit info)
                    {
                        return info.KYOGISYANO == m_List[i].KYOGISYANO;
                    });
                    if (unit != null)
                    {
                        m_SankaKyogugiExteInf.Add(unit);
                    }
                }
            }
            finally
            {
                tmp_lst_ = null;
                param = null;
            }
        }
        #endregion

        #region Personal Best Season Best取得

        /// <summary>
        /// 記録にかかわるPersonal Best情報を取得する
        /// </summary>
        private bool GetCommentForPB(int intParamLaneNo, int intParamKyougishaNo, decimal intParamKiroku, bool blnParamIsTieFlag, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Adds the PB comment only when IsPersonalBest returns 1 (new best) or 2 (tie).
            // intParamLaneNo is not read here.
            bool blnRet = false;
            if (IsPersonalBest(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {
                // Every master row whose short name equals CS_COMMENTRYAKU_PB is appended,
                // comma-separated, to both ref strings. Example: "3" with PB comment number 7
                // becomes "3,7". Both strings must be non-null on entry because their Length is
                // read.
                foreach (SQL_SEL0643Unit unit in m_RekidaiKirokuCommentMasterList)
                {
                    if (unit.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_PB))
                    {
                        if (strParamCommentNo.Length > 0)
                        {
                            strParamCommentNo = strParamCommentNo + ",";
                        }
                        strParamCommentNo = strParamCommentNo + unit.COMMENTNO;
                        if (strParamCommentRyaku.Length > 0)
                        {
                            strParamCommentRyaku = strParamCommentRyaku + ",";
                        }
                        strParamCommentRyaku = strParamCommentRyaku + unit.COMMENTRYAKU;
                        // The result is true only when at least one matching master row was
                        // appended. A best with no PB entry in the master list still returns
                        // false.
                        blnRet = true;
                    }
                }
            }

            return blnRet;
        }


        /// <summary>
        /// 記録にかかわるSeason Best情報を取得する
        /// </summary>
        private bool GetCommentForSB(int intParamLaneNo, int intParamKyougishaNo, decimal intParamKiroku, bool blnParamIsTieFlag, ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Same as GetCommentForPB, but it uses IsSeasonBest and the master rows whose short
            // name equals CS_COMMENTRYAKU_SB. Two calls against the same strings can therefore
            // build "PB,SB".
            bool blnRet = false;
            if (IsSeasonBest(intParamKyougishaNo, intParamKiroku, blnParamIsTieFlag) > 0)
            {
                foreach (SQL_SEL0643Unit unit in m_RekidaiKirokuCommentMasterList)
                {
                    if (unit.COMMENTRYAKU.Equals(CS_COMMENTRYAKU_SB))
                    {
                        if (strParamCommentNo.Length > 0)
                        {
                            strParamCommentNo = strParamCommentNo + ",";
                        }
                        strParamCommentNo = strParamCommentNo + unit.COMMENTNO;
                        if (strParamCommentRyaku.Length > 0)
                        {
                            strParamCommentRyaku = strParamCommentRyaku + ",";
                        }
                        strParamCommentRyaku = strParamCommentRyaku + unit.COMMENTRYAKU;
                        blnRet = true;
                    }
                }
            }

            return blnRet;
        }

        /// <summary>
        /// 記録がPersonal Bestかどうかを取得する
        /// 更新なら1、タイなら2、それ以外は0を返す
        /// </summary>
        private int IsPersonalBest(int intParamKyougishaNo, decimal dcmParamKiroku, bool blnParamIsTie)
        {
            // Returns 0 for event categories other than the five track kinds and the three field
            // kinds checked below. Track kinds compare times, where smaller is better; field kinds
            // compare marks, where larger is better.
            int intRetValue = 0;
            decimal decKiroku = 0;
            int intKirokuFlg = 0;
            bool blnJyunJifun = false;
            bool blnRange = false;

            #region 種目区分で分岐
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                )
            {   //トラック種目
                blnJyunJifun = true;
            }
            else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code
             || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
             || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
            {   //フィールド系
                blnRange = true;
            }
            else
            {
                return intRetValue;
            }
            #endregion

            // Only rows for this competitor in m_SankaKyogugiExteInf are read, so
            // GetSankaKyougiInf must have run for the current event first. If no row matches,
            // decKiroku stays 0 and the method returns 0.
            foreach (SQL_SELb722Unit unit in m_SankaKyogugiExteInf)
            {
                if (unit.KYOGISYANO == intParamKyougishaNo)
                {
                    #region 記録が設定されていなかったらということ
                    // While no positive best has been held yet, a matching row's PB value and its
                    // measurement flag are taken as they are. A row with a PB of zero or below is
                    // therefore replaced by the next matching row.
                    if (decKiroku <= 0)
                    {
                        decKiroku = unit.PERSONALBESTKIROKU;
                        intKirokuFlg = unit.KIROKUFLG_PB;
                    }
                    #endregion

                    #region 順時分の決定
                    else
                    {
                        if (blnJyunJifun)
                        {
                            if (decKiroku < unit.PERSONALBESTKIROKU)
                            {
                                decKiroku = unit.PERSONALBESTKIROKU;
                                intKirokuFlg = unit.KIROKUFLG_PB;
                            }
                        }
                        #endregion

                        #region フィールド系の入力支援で距離を判定する
                        if (
                        blnRange)
                        {
                            if (unit.PERSONALBESTKIROKU < decKiroku)
                            {
                                decKiroku = unit.PERSONALBESTKIROKU;
                            }
                        }
                    }
                }
                #endregion
            }

            #region 判定
            // A stored best of 0 or less means there is nothing to beat, and the result is 0.
            if (0 < decKiroku)
            {
                if (blnJyunJifun)
                {
                    // The measurement type comes from comboBoxSokutei: index 1 means Manual and
                    // any other index means Auto. A track best is compared only when it was stored
                    // with the same type, so a manual best never decides an automatic time.
                    int nowFlg = ((GenericCodeValue)GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto")).Code;
                    if (comboBoxSokutei.SelectedIndex == 1)
                    {
                        nowFlg = ((GenericCodeValue)GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual")).Code;
                    }

                    if (nowFlg == intKirokuFlg)
                    {
                        // The new time is formatted through EventRecord for this record kind and
                        // measurement type and parsed back, so it is compared as EventRecord
                        // represents it for that kind. This reassigns only the local parameter.
                        EventRecord evrec = new EventRecord(dcmParamKiroku);
                        EventRecord eventRecord = new EventRecord(m_Data.KIROKUKUBUN, nowFlg, evrec.ToStringArray(m_Data.KIROKUKUBUN, nowFlg));
                        dcmParamKiroku = eventRecord.Value;

                        //ベスト記録がよわいならば1
                        if (dcmParamKiroku < decKiroku)
                        {
                            intRetValue = 1;
                        }
                        //ベスト記録に等しければ2
                        if (blnParamIsTie && decKiroku == dcmParamKiroku)
                        {
                            intRetValue = 2;
                        }
                    }
                }

                // Example: best 7.80 and new mark 7.85 gives 1. An equal mark gives 2 only with
                // the tie flag. For field events the measurement flag is not checked.
                if (blnRange)
                {
                    //ベスト記録がよわいならば1
                    if (decKiroku < dcmParamKiroku)
                    {
                        intRetValue = 1;
                    }
                    //ベスト記録に等しければ2
                    if (blnParamIsTie && decKiroku == dcmParamKiroku)
                    {
                        intRetValue = 2;
                    }
                }
            }
            #endregion

            return intRetValue;
        }

        /// <summary>
        /// 記録がSeason Bestかどうかを取得する
        /// 更新なら1、タイなら2、それ以外は0を返す
        /// </summary>
        private int IsSeasonBest(int intParamKyougishaNo, decimal dcmParamKiroku, bool blnParamIsTie)
        {
            // Mirrors IsPersonalBest step for step but reads SEASONBESTKIROKU and KIROKUFLG_SB,
            // with the same category split, the same measurement-type gate for track events, and
            // the same return values: 1 for a new best, 2 for a tie, 0 otherwise.
            int intRetValue = 0;
            decimal decKiroku = 0;
            int intKirokuFlg = 0;
            bool blnJyunJifun = false;
            bool blnRange = false;

            #region 種目区分で分岐
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackWithLap").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code)
            {   //トラック種目
                blnJyunJifun = true;
            }
            else if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfHeight").Code
             || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
             || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Throwing").Code)
            {   //フィールド系
                blnRange = true;
            }
            else
            {
                return intRetValue;
            }
            #endregion

            foreach (SQL_SELb722Unit unit in m_SankaKyogugiExteInf)
            {
                if (unit.KYOGISYANO == intParamKyougishaNo)
                {
                    #region 記録が設定されていなかったらということ
                    // The first matching row with a positive season best seeds both the value and
                    // its measurement flag.
                    if (decKiroku <= 0)
                    {
                        decKiroku = unit.SEASONBESTKIROKU;
                        intKirokuFlg = unit.KIROKUFLG_SB;
                    }
                    #endregion

                    #region 順時分の決定
                    else
                    {
                        if (blnJyunJifun)
                        {
                            if (decKiroku < unit.SEASONBESTKIROKU)
                            {
                                decKiroku = unit.SEASONBESTKIROKU;
                                intKirokuFlg = unit.KIROKUFLG_SB;
                            }
                        }
                        #endregion

                        #region フィールド系の入力支援で距離を判定する
                        if (blnRange)
                        {
                            if (unit.SEASONBESTKIROKU < decKiroku)
                            {
                                decKiroku = unit.SEASONBESTKIROKU;
                            }
                        }
                    }
                }
                #endregion
            }

            #region 判定
            // A season best of zero or below means no comparison is made and 0 is returned.
            if (0 < decKiroku)
            {
                if (blnJyunJifun)
                {
                    // Index 1 in comboBoxSokutei selects Manual, any other index selects Auto. The
                    // track comparison runs only when this matches the flag stored with the season
                    // best.
                    int nowFlg = ((GenericCodeValue)GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto")).Code;
                    if (comboBoxSokutei.SelectedIndex == 1)
                    {
                        nowFlg = ((GenericCodeValue)GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual")).Code;
                    }

                    if (nowFlg == intKirokuFlg)
                    {
                        EventRecord evrec = new EventRecord(dcmParamKiroku);
                        EventRecord eventRecord = new EventRecord(m_Data.KIROKUKUBUN, nowFlg, evrec.ToStringArray(m_Data.KIROKUKUBUN, nowFlg));
                        dcmParamKiroku = eventRecord.Value;

                        //ベスト記録がよわいならば1
                        if (dcmParamKiroku < decKiroku)
                        {
                            intRetValue = 1;
                        }
                        //ベスト記録に等しければ2
                        if (blnParamIsTie && decKiroku == dcmParamKiroku)
                        {
                            intRetValue = 2;
                        }
                    }
                }

                // Field marks beat the season best when larger. Equality counts as 2 only when the
                // caller passes the tie flag.
                if (blnRange)
                {
                    //ベスト記録がよわいならば1
                    if (decKiroku < dcmParamKiroku)
                    {
                        intRetValue = 1;
                    }
                    //ベスト記録に等しければ2
                    if (blnParamIsTie && decKiroku == dcmParamKiroku)
                    {
                        intRetValue = 2;
                    }
                }
            }
            #endregion

            return intRetValue;
        }
        #endregion

        #region 他クラスから参照しない
        #region 競技者情報_紛失拡張項目設定メソッド
        /// <summary>
        /// レーン紛失競技者テーブルの拡張項目７の文字列を生成する
        /// 実際の更新はこのあとに
        /// 指定したインデックスの拡張項目７から、今回の競技NO・ラウンドNOを除いた文字列を返す
        /// インデックスが負の場合は空文字を返す
        /// </summary>
        /// <param name="intParamTargetIndex">レーン紛失競技者テーブルの指定する競技者のインデックス</param>
        /// <param name="intParamKyougishaNo">競技者番号</param>
        private string GetExtend7ForUpdate(int intParamTargetIndex, int intParamKyougishaNo)
        {
            // A negative index returns an empty string without touching the list, so the -1 from
            // AddLaneShingaiKyougishaInf can be passed straight in.
            string strRet = string.Empty;

            if (0 <= intParamTargetIndex)
            {
                //動的に生成するため、返却変数を文字列で初期化しておく
                string strTemp = string.Empty;

                //レーン紛失競技者テーブルの拡張項目７を記録種目ごとに分解する
                string[] tempArrayShumoku = m_LaneShingaiKyogisyaInfoList[intParamTargetIndex].EXTEND7.Split('/');
                // Rebuilds EXTEND7 without the entry for the current event and round. Example:
                // "12,1/12,2/15,1" with KYOGINO 12 and ROUNDNO 2 gives "12,1/15,1". If every entry
                // is removed, the result is empty.
                foreach (string temp in tempArrayShumoku)
                {
                    //記録種目を,で分解する
                    string[] tempArrayNextData = temp.Split(',');
                    string strNextKyougino = tempArrayNextData[0];
                    string strNextRoundgin = tempArrayNextData[1];

                    //今回レーン紛失に登録するのは置いておく
                    if (strNextKyougino.Equals(m_Data.KYOGINO.ToString()))
                    {
                        // An entry is dropped only when both its event and round match the current
                        // values. The same event in another round is kept.
                        if (strNextRoundgin.Equals(m_Data.ROUNDNO.ToString()))
                        {
                            continue;
                        }
                    }

                    //競技NOとラウンドNOを連結する
                    string strNows = string.Format("{0},{1}", strNextKyougino, strNextRoundgin);
                    //それぞれ区切り文字を入れて処理
                    if (String.IsNullOrEmpty(strTemp))
                    {
                        strTemp = strNows;
                    }
                    else
                    {
                        strTemp = string.Format("{0}/{1}", strTemp, strNows);
                    }
                }

                strRet = strTemp;
            }

            return strRet;
        }

        /// <summary>
        /// レーン紛失競技者リストに未登録の競技者情報を追加する
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者番号</param>
        /// <param name="sreParamEntend7">拡張項目７</param>
        private int AddLaneShingaiKyougishaInf(int intParamKyougishaNo, string sreParamEntend7)
        {
            //競技者が新規で追加したかを確認するためにFindIndexで-1番目では何もしてない
            int intRetIndex = -1;

            //競技者番号がレーン紛失競技者テーブルに入っているかを確認する
            int intTermpIndex = m_LaneShingaiKyogisyaInfoList.FindIndex(delegate(LaneShingaiKyogisyaInfo info)
            {
                // FindIndex locates the competitor's existing entry; -1 means the competitor is
                // not yet in the list.
                return info.KYOGISYANO == intParamKyougishaNo;
            });

            //競技者番号が入っていないなら新規登録
            if (intTermpIndex < 0)
            {
                //競技者情報を生成
                LaneShingaiKyogisyaInfo newkyogisyainfo = new LaneShingaiKyogisyaInfo();
                newkyogisyainfo.KYOGISYANO = intParamKyougishaNo;
                newkyogisyainfo.EXTEND7 = sreParamEntend7;

                //リストに競技者情報を足し込む
                m_LaneShingaiKyogisyaInfoList.Add(newkyogisyainfo);

                //追加したカウントを取得する
                intRetIndex = m_LaneShingaiKyogisyaInfoList.Count - 1;
            }
            return intRetIndex;
        }
    #endregion
    #region 備考情報_YC拡張項目設定メソッド
		/// <summary>
        /// 競技者の備考情報YC拡張項目設定メソッド
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者番号</param>
        /// <param name="sreParamEntend8">拡張項目８</param>
        private int AddYC_KyougishaInf(int intParamKyougishaNo, string sreParamEntend8)
        {
            //競技者が新規で追加したかを確認するためにFindIndexで-1番目では何もしてない
            int intRetIndex = -1;

            //競技者番号がYC競技者リストに入っているかを確認する
            int intTermpIndex = m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info)
            {
                // Works like AddLaneShingaiKyougishaInf but for the YC list. A competitor already
                // present keeps its EXTEND8, and -1 is returned.
                return info.KYOGISYANO == intParamKyougishaNo;
            });

            //競技者番号が入っていないなら新規登録
            if (intTermpIndex < 0)
            {
                //競技者情報を生成
                YC_KyogisyaInfo newkyogisyainfo = new YC_KyogisyaInfo();
                newkyogisyainfo.KYOGISYANO = intParamKyougishaNo;
                newkyogisyainfo.EXTEND8 = sreParamEntend8;

                //リストに競技者情報を足し込む
                m_YC_KyogisyaInfoList.Add(newkyogisyainfo);

                //追加したカウントを取得する
                intRetIndex = m_YC_KyogisyaInfoList.Count - 1;
            }
            return intRetIndex;
        }
        #endregion
		#endregion

        #region ResDevice
        /// <summary>
        /// 読み込まれていた設定や、
        /// 新規設定を元にデバイスをドライバに接続しに行きます。
        /// </summary>
        private void ReadDevice()
        {
            try
            {
                // The checker's ini settings are loaded first, before the device settings are
                // read.
                m_rckRekidaiCheckerObj.ReadIni();
                string typ = string.Empty;
                string port = string.Empty;

                #region 読込み
                try
                {
                    // Device type and COM port come from the "Track" section of MissionSettings.
                    // If either read fails, an error is shown, the exception is logged and the
                    // page goes back, and no device is created.
                    typ = PrimaryGears.MissionSettings["Track"]["Type"].Value;
                    port = PrimaryGears.MissionSettings["Track"]["ComPort"].Value;
                }
                catch (Exception ex)
                {
                    PrimaryGears.ShowError("CM02900_MSG00", "iniファイルからデバイス設定の読込みに失敗しました。ログを確認してください。");
                    LogSender.SendTraceLog(TraceType.Exception, ex);
                    PrimaryGears.BackToPrevious();
                    return;
                }
                #endregion

                // A new DeviceDataUnit replaces _device on every call. The port is opened only
                // when the device reports ENABLE; a disabled device stays closed and falls to the
                // "未接続" branch.
                _device = new DeviceDataUnit(typ, port);
                if (_device.ENABLE)
                {
                    _device.OpenDevice();
                }

                //ポート開いてたら
                if (_device.IsOpend)
                {
                    viewPortName.Text = port;
                    checkBoxCOMAccess.Enabled = true;
                    checkBoxCOMAccess.Checked = true;
                    // OnReceive is attached only to a device whose port opened, so incoming data
                    // reaches the page only in the connected state.
                    _device.Receive += OnReceive;
                }
                else
                {
                    viewPortName.Text = "未接続";
                    checkBoxCOMAccess.Enabled = false;
                    checkBoxCOMAccess.Checked = false;
                }

                //Reaction Time プロパティー用フラグ設定
                if (UseReactiontime)
                {
                    // UseReactiontime still holds the value from the previous setup at this point.
                    // FlseStartSetting, called next, resets UseReactiontime and then sets
                    // IsReactiontimeOnline again for track events.
                    IsReactiontimeOnline = true;
                }
                FlseStartSetting();//Reaction Time 設定
                // The checkbox handler is called directly so its logic runs with the Enabled and
                // Checked values set above, even when Checked did not change and no event fired.
                checkBoxCOMAccess_CheckedChanged(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                // Any other failure during setup is only logged, so the page stays open, possibly
                // with no device.
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 外部デバイス（通信用アプリケーション）とのシリアルポート通信を終了する
        /// </summary>
        private void CloseDevice()
        {
            try
            {
                // ThreadClose runs first, even when no device exists.
                ThreadClose();
                if (_device == null)
                {
                    return;
                }
                if (_device.IsOpend)
                {
                    _device.CloseDevice();
                }
                // Clearing _device makes a later CheckDevice or CloseDevice return early, and
                // ReadDevice must create a new device before any further use.
                _device = null;
            }
            catch (System.Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 外部デバイス（通信用アプリケーション）の接続状態を確認する
        /// </summary>
        private void CheckDevice()
        {
            try
            {
                if (_device == null)
                {
                    return;
                }

                // 外部デバイスが有効で、ポートを開けなかった場合は警告通知
                if (!_device.IsOpend && _device.ENABLE)
                {
                    PrimaryGears.ShowWarning("CM02900_MSG00", "シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。");
                }
            }
            catch (System.Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// Reaction Time の設定
        /// オンライン設定の場合に各設定を読み込む
        /// </summary>
        private void FlseStartSetting()
        {
            try
            {
                // the page stays open across heats: a heat without reaction times must not keep the last one's
                UseReactiontime = false;
                // Reaction time is set up only when the FalseStart "Use" setting is exactly the
                // string "0" and the event is a track kind. Otherwise UseReactiontime stays false,
                // while IsReactiontimeOnline, SIS_CLIIP and SIS_CLIPORT keep their previous
                // values.
                if (PrimaryGears.MissionSettings["FalseStart"]["Use"].Value == "0")
                {
                    // Either the main or the sub event category qualifies. Only the wind,
                    // windless, relay and lap-separate track categories are listed here.
                    if (
                        //種目区分 がトラック種目か
                    m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                    || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                    || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                    || m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code

                        // または、下位種目区分がトラック種目か
                    || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindy").Code
                    || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("Relay").Code
                    || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackInWindless").Code
                    || m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("TrackLapSeparate").Code
                        )
                    {
                        UseReactiontime = true;
                        buttonWind.Enabled = true;

                        // SendPort is read as "host:port", split on ':', and only the first two
                        // parts are used. Example: "host:5000" sets SIS_CLIIP "host" and
                        // SIS_CLIPORT 5000. A value with no ':' sets online to true but leaves the
                        // host and port unchanged.
                        string value = PrimaryGears.MissionSettings["FalseStart"]["SendPort"].Value;
                        if (!string.IsNullOrEmpty(value))
                        {
                            IsReactiontimeOnline = true;
                            char[] arg = new char[] { ':' };
                            string[] text = value.Split(arg);
                            if (text.Length > 1)
                            {
                                SIS_CLIIP = text[0];
                                SIS_CLIPORT = Convert.ToInt32(text[1]);
                            }
                        }
                        else
                        {
                            // An empty SendPort switches reaction time to offline, clears the host
                            // and sets the port to -1.
                            IsReactiontimeOnline = false;
                            SIS_CLIIP = string.Empty;
                            SIS_CLIPORT = -1;
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as a missing setting or a port number that is not an
                // integer, turns reaction time off and clears the host and port settings.
                UseReactiontime = false;
                IsReactiontimeOnline = false;
                SIS_CLIIP = string.Empty;
                SIS_CLIPORT = -1;
            }
        }
        #endregion
    }
}
