/*
 * Builds the comment text for historical records, prepares the start-time correction display,
 * keeps lap lock host names, and wraps the queries that read and write lap status, result and
 * timing rows. Most database calls are keyed by m_taikaino plus the event, sub, round and heat
 * numbers from m_sData, so m_sData must be loaded before any of these run. Timing rows are
 * addressed by SIGINO: SIGINO 1 holds the start time and lap n's row sits at 2n. Some wrappers
 * double a lap id themselves and others take SIGINO as given. Lock state is held as host-name text
 * in the HOST and HOST2 columns of a lap status row, created on first lock. m_lapStatusList caches
 * the status rows that the Find helpers search.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CM05100
{
	#region 画面クラス定義

    /// <summary>
    /// 計時中マスター画面 ( 中間計時入力／メドレー入力／リレー入力 ) 
    /// </summary>
	public partial class CM05100 : System.Windows.Forms.UserControl, IPage ,IHostFunctionClient
    {
        /// <summary>
        /// 歴代記録情報をチェックします。
        /// </summary>
        /// <param name="lstParamRekidaiInf">歴代記録情報</param>
        /// <param name="dcmParamKiroku">記録値</param>
        /// <param name="strParamCommentNo">コメント番号</param>
        /// <param name="outstrParamCommentNo">コメント番号</param>
        /// <param name="outstrParamCommentRyaku">コメント略称</param>
        /// <returns>true:適合行あり false:適合行無し</returns>
        private bool MakeRekidaiComment(List<CM02600DataUnit> lstParamRekidaiInf,
            decimal dcmParamKiroku, string strParamCommentNo, out string outstrParamCommentNo, out string outstrParamCommentRyaku,
            SectionDataUnit sduParamTargetData)
        {
            // Returns true only when at least one historical-record entry qualifies. When none
            // does, the out values stay as the incoming comment number and an empty abbreviation,
            // so the caller's comment survives unchanged.
            bool blnRet = false;
            int intKirokusinchokuKeikan = 0;
            int intKirokusinchokuByousuu = 0;
            int indexNo = -1;
            string strCommentNo = string.Empty;
            string strNextCommentNo = string.Empty;
            string strCommentCode = string.Empty;
            string[] strCommentNos = null;
            EventRecord eveRecord = null;
            EventRecord eveCommentRecord = null;
            // Holds the resolved comment rows, one per comment number, before they are ordered by
            // print number.
            List<CM02600DataUnit> undSortCommentList = new List<CM02600DataUnit>();

            outstrParamCommentNo = strParamCommentNo;
            outstrParamCommentRyaku = string.Empty;

            eveRecord = new EventRecord(dcmParamKiroku);

            intKirokusinchokuKeikan = m_sData.KIROKUKUBUN;
            intKirokusinchokuByousuu = GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Byou").Code;

            // The raw decimal is turned into strings using the event's KIROKUKUBUN and the "Byou"
            // measurement code, then rebuilt from them. The loop compares this rebuilt Value, not
            // dcmParamKiroku, against each master record.
            eveCommentRecord = new EventRecord(intKirokusinchokuKeikan, intKirokusinchokuByousuu, eveRecord.ToStringArray(intKirokusinchokuKeikan, intKirokusinchokuByousuu));

            // An entry qualifies when its abbreviation passes RekidaiCheck for the lane's team
            // name and age category, and its master record is greater than or equal to the rebuilt
            // value. A strictly lower value adds the entry's own comment number. An exact tie
            // instead queues the comment number that follows it in
            // m_RekidaiKirokuCommentMasterList.
            for (int index = 0; index < lstParamRekidaiInf.Count; index++)
            {
                // 適合条件は、入力区間の種目／種別／性別と区間記録がマスター値以下の場合

                if (m_rchRekidaiCheckObj.RekidaiCheck(lstParamRekidaiInf[index].COMMENTRYAKU, sduParamTargetData.KOJINSYOZOKUTIMEI, sduParamTargetData.SEINEN))
                {
                    if (eveCommentRecord.Value <= lstParamRekidaiInf[index].REKIDAIKIROKU)
                    {
                        if (eveCommentRecord.Value.Equals(lstParamRekidaiInf[index].REKIDAIKIROKU))
                        {
                            // コメント区分が「歴代記録」かつ、記録がマスター値以下かつ、次のマスター値が存在する場合
                            // コメント番号を設定

                            if (m_RekidaiKirokuCommentMasterList != null && m_RekidaiKirokuCommentMasterList.Count != 0)
                            {
                                // Example: the tied entry has COMMENTNO 3 and the master list
                                // holds 2, 3, 4 in that order. Index 1 is found and 4 is queued.
                                // If 3 were last in the list, or absent, nothing is queued, and
                                // this entry alone does not make the result true.
                                indexNo = m_RekidaiKirokuCommentMasterList.FindIndex(
                                    unit => unit.COMMENTNO == lstParamRekidaiInf[index].COMMENTNO);

                                if (indexNo >= 0 && (indexNo + 1) != m_RekidaiKirokuCommentMasterList.Count)
                                {
                                    if (!strNextCommentNo.Equals(string.Empty))
                                    {
                                        strNextCommentNo += ",";
                                    }
                                    strNextCommentNo = strNextCommentNo + m_RekidaiKirokuCommentMasterList[indexNo + 1].COMMENTNO.ToString();
                                    blnRet = true;
                                }
                            }
                        }
                        else
                        {
                            // 記録がマスター値以下ならば、コメントを設定
                            if (strCommentNo.Length > 0)
                            {
                                strCommentNo += ",";
                            }
                            strCommentNo += lstParamRekidaiInf[index].COMMENTNO;
                            blnRet = true;
                        }
                    }
                }
            }

            // Example: one entry gives "7" for a beaten record, another gives "4" for a tie, and
            // the caller passed "2", so the joined string becomes "7,4,2". If only a tie matched,
            // strCommentNo starts empty and the join yields ",4". The empty first piece is skipped
            // after the split.
            if (blnRet)
            {
                // 次の歴代記録のコメントNoを設定
                if (!strNextCommentNo.Equals(string.Empty))
                {
                    strCommentNo = strCommentNo + "," + strNextCommentNo;
                }

                if (strParamCommentNo.Length > 0)
                {
                    if (strCommentNo.Length > 0)
                    {
                        strCommentNo += ",";
                    }
                    strCommentNo += strParamCommentNo;
                }

                // Each nonempty piece goes through Convert.ToInt32, which throws FormatException
                // for non-numeric text, so strParamCommentNo must hold only comma-separated
                // integers.
                strCommentNos = strCommentNo.Split(',');

                for (int index = 0; index < strCommentNos.Length; index++)
                {
                    if (!string.IsNullOrEmpty(strCommentNos[index]))
                    {
                        // The first matching comment row is used. A number already added is
                        // skipped, so duplicates from the beaten, tied and incoming sources
                        // collapse to one. Numbers with no row in m_commentDataList are dropped.
                        foreach (SQL_SEL060aUnit commentData in m_commentDataList)
                        {
                            if (commentData.COMMENTNO.Equals(Convert.ToInt32(strCommentNos[index])))
                            {
                                CM02600DataUnit unt02600DataWork = new CM02600DataUnit();
                                unt02600DataWork.COMMENTNO = commentData.COMMENTNO;
                                unt02600DataWork.COMMENTRYAKU = commentData.COMMENTRYAKU;
                                unt02600DataWork.PRINTNO = commentData.PRINTNO;

                                if (undSortCommentList.Exists(n => unt02600DataWork.COMMENTNO == n.COMMENTNO))
                                {
                                    break;
                                }
                                else
                                {
                                    undSortCommentList.Add(unt02600DataWork);
                                    break;
                                }
                            }
                        }
                    }
                }

                // Orders ascending by PRINTNO. List.Sort is not stable, so rows sharing a print
                // number may come out in either order.
                undSortCommentList.Sort((x, y) => x.PRINTNO - y.PRINTNO);

                // Both outputs are rebuilt from the same sorted list, so numbers and abbreviations
                // line up position by position. For example, "4,7" pairs with comment 4's
                // abbreviation followed by comment 7's.
                strCommentNo = string.Empty;
                strCommentCode = string.Empty;
                for (int index = 0; index < undSortCommentList.Count; index++)
                {
                    if (strCommentNo.Length > 0)
                    {
                        strCommentNo += ",";
                    }
                    if (strCommentCode.Length > 0)
                    {
                        strCommentCode += ",";
                    }

                    strCommentNo += undSortCommentList[index].COMMENTNO;
                    strCommentCode += undSortCommentList[index].COMMENTRYAKU;
                }
                outstrParamCommentNo = strCommentNo;
                outstrParamCommentRyaku = strCommentCode;
            }

            return blnRet;
        }

        /// <summary>
        /// 計時前ラップ補正機能機能の使用可否を判断します.
        /// </summary>
        private void ReadHoseiFlag()
        {
            //計時前ラップ補正機能機能の使用可否を取得
            m_blnHoseiFlag = false;
            // Correction is used only when the LongDistanceRelay setting DefSectionHoseiFlag
            // parses to exactly 1 and the correction table exists. A missing key, non-numeric text
            // or any other number leaves it off.
            int intHoseiFlag = 0;

            // The key is checked first so its value is read only when present. A failed TryParse
            // leaves intHoseiFlag at 0.
            if (PrimaryGears.MissionSettings["LongDistanceRelay"].ContainsKey("DefSectionHoseiFlag") &&
                Int32.TryParse(PrimaryGears.MissionSettings["LongDistanceRelay"]["DefSectionHoseiFlag"].Value, out intHoseiFlag) &&
                intHoseiFlag == 1)
            {
                m_blnHoseiFlag = true;
            }
            //スタート時タイム補正テーブルの準備
            m_blnIsExists_Tbl_Hosei = this.ExistsTBL_KIROKU_HOSEI();
            //スタート時タイム補正用UI部部品の準備処理（表示はレーンの切り替わり時に）
            m_blnIsHoseiUse = false;
            // The marker is cleared here and is filled only later, by SetHoseiValueToControls.
            lblStartHosei.Text = string.Empty;
            if (m_blnIsExists_Tbl_Hosei && m_blnHoseiFlag)
            {
                m_blnIsHoseiUse = true;
            }
        }

        /// <summary>
        /// 計時前ラップ補正の表示を行います.
        /// </summary>
        private void SetHoseiValueToControls()
        {
            // Does nothing while correction is off. When no correction row exists for this
            // tournament and event, the label and m_StartTimeHosei keep their previous values.
            SQL_SEL0644Unit hoseiData;
            if (m_blnIsHoseiUse)
            {
                hoseiData = GetHoseiDataByPK(m_taikaino, m_sData.KYOGINO);
                if (hoseiData != null)
                {
                    SetHoseiValueToControls(hoseiData.HOSEI);
                }
            }
        }

        /// <summary>
        /// 計時前ラップ補正の表示を行います.
        /// </summary>
        private void SetHoseiValueToControls(decimal dcmParamHosei)
        {
            // Only a positive correction shows the "補" marker, and zero or a negative value clears
            // it. m_StartTimeHosei is stored either way, so a negative amount is kept though
            // nothing is shown.
            if (dcmParamHosei > 0)
            {
                 lblStartHosei.Text = "補";
            }
            else
            {
                lblStartHosei.Text = string.Empty;
            }

            m_StartTimeHosei = dcmParamHosei;
        }

        /// <summary>
        /// Registers this machine's host name in the HOST2 column of the status row for lapNo.
        /// LockRelayPlace does the same with the HOST column. A negative lapNo is ignored.
        /// </summary>
        private void LockSection(int lapNo)
        {
            if (lapNo < 0)
            {
                return;
            }

            string hostName = string.Empty;
            SQL_SEL0634Unit lapResult = GetResultLapStatus(lapNo);
            if (lapResult != null)
            {
                hostName = lapResult.HOST2;
            }

            // Merges PrimaryGears.HostName into the existing HOST2 text. When no status row exists
            // yet, the merge starts from an empty string.
            string hostString = Util.MakeHostName(hostName, PrimaryGears.HostName);
            int update = ResultRegistration.ExecuteSQL_UPD061c(new SQL_UPD061cParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LAPNO = lapNo,
                HOST2 = hostString
            });

            // Zero updated rows means no status row exists for this lap. One is created with both
            // lap flags at the "Default" LapState code, this host in HOST2 and HOST empty.
            if (update == 0)
            {
                ResultRegistration.ExecuteSQL_INS0607(new SQL_INS0607Parameters()
                {
                    TAIKAINO = m_taikaino,
                    KYOGINO = m_sData.KYOGINO,
                    SUBNO = m_sData.SUBNO,
                    ROUNDNO = m_sData.ROUNDNO,
                    KUMINO = m_sData.KUMINO,
                    LAPNO = lapNo,
                    KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code,
                    HOST = string.Empty,
                    KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["Default"].Code,
                    HOST2 = PrimaryGears.HostName
                });
            }
        }

        /// <summary>
        /// Mirrors LockSection on the HOST column through UPD061d. A newly created row puts this
        /// host in HOST and leaves HOST2 empty.
        /// </summary>
        private void LockRelayPlace(int lapNo)
        {
            if (lapNo < 0)
            {
                return;
            }

            string hostName = string.Empty;
            SQL_SEL0634Unit lapResult = GetResultLapStatus(lapNo);
            if (lapResult != null)
            {
                hostName = lapResult.HOST;
            }

            string hostString = Util.MakeHostName(hostName, PrimaryGears.HostName);
            int update = ResultRegistration.ExecuteSQL_UPD061d(new SQL_UPD061dParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LAPNO = lapNo,
                HOST = hostString
            });

            if (update == 0)
            {
                ResultRegistration.ExecuteSQL_INS0607(new SQL_INS0607Parameters()
                {
                    TAIKAINO = m_taikaino,
                    KYOGINO = m_sData.KYOGINO,
                    SUBNO = m_sData.SUBNO,
                    ROUNDNO = m_sData.ROUNDNO,
                    KUMINO = m_sData.KUMINO,
                    LAPNO = lapNo,
                    KYOGIFLG = GenericCodeMap.GroupOf("LapState")["Default"].Code,
                    HOST = PrimaryGears.HostName,
                    KYOGIFLG2 = GenericCodeMap.GroupOf("LapState")["Default"].Code,
                    HOST2 = string.Empty
                });
            }
        }

        /// <summary>
        /// Removes this host from HOST2 through Util.DeleteTargetHostName and writes the remainder
        /// back. Unlike locking, no row is created when none exists, and the update count is not
        /// checked.
        /// </summary>
        private void UnlockSection(int lapNo)
        {
            if (lapNo < 0)
            {
                return;
            }

            string hostName = string.Empty;
            SQL_SEL0634Unit lapResult = GetResultLapStatus(lapNo);
            if (lapResult != null)
            {
                hostName = lapResult.HOST2;
            }

            string hostString = Util.DeleteTargetHostName(hostName, PrimaryGears.HostName);
            ResultRegistration.ExecuteSQL_UPD061c(new SQL_UPD061cParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LAPNO = lapNo,
                HOST2 = hostString
            });
        }

        /// <summary>
        /// Counterpart of UnlockSection for the HOST column, pairing with LockRelayPlace.
        /// </summary>
        private void UnlockRelayPlace(int lapNo)
        {
            if (lapNo < 0)
            {
                return;
            }

            string hostName = string.Empty;
            SQL_SEL0634Unit lapResult = GetResultLapStatus(lapNo);
            if (lapResult != null)
            {
                hostName = lapResult.HOST;
            }

            string hostString = Util.DeleteTargetHostName(hostName, PrimaryGears.HostName);
            ResultRegistration.ExecuteSQL_UPD061d(new SQL_UPD061dParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LAPNO = lapNo,
                HOST = hostString
            });
        }

        /// <summary>
        /// Reads the grid's first selected row, takes its first cell as the lap number and matches
        /// it against LAPNO in m_lapStatusList. Returns null when nothing is selected or no cached
        /// row matches, so UpdateLapStatusList should have refreshed the cache first.
        /// </summary>
        private SQL_SEL0633Unit GetCurrentLapStatus(int index)
        {
            if (dataGridLap.SelectedRows.Count == 0)
            {
                return null;
            }

            int rowIndex = dataGridLap.SelectedRows[0].Index;

            return m_lapStatusList.Find(
                u =>
                u.LAPNO == Convert.ToInt32(dataGridLap.Rows[rowIndex].Cells[0].Value));
        }

        /// <summary>
        /// Works like GetCurrentLapStatus but uses the grid row index m_saveLapIndex instead of the
        /// selection. A negative index returns null.
        /// </summary>
        private SQL_SEL0633Unit FindSaveLapIndexStatus()
        {
            if (m_saveLapIndex < 0)
            {
                return null;
            }

            return m_lapStatusList.Find(
                u =>
                u.LAPNO == Convert.ToInt32(dataGridLap.Rows[m_saveLapIndex].Cells[0].Value));
        }

        /// <summary>
        /// Searches by the ID field, not LAPNO, returning the cached row whose ID is one less than
        /// id, or null when there is none. FindNextLapStatus looks one higher.
        /// </summary>
        private SQL_SEL0633Unit FindPreLapStatus(int id)
        {
            return m_lapStatusList.Find(u => u.ID == id - 1);
        }

        private SQL_SEL0633Unit FindNextLapStatus(int id)
        {
            return m_lapStatusList.Find(u => u.ID == id + 1);
        }

        /// <summary>
        /// Reads lap data for the whole event, keyed only by tournament and event number, not by
        /// sub, round or heat.
        /// </summary>
        private SQL_SEL060e GetLapData()
        {
            var sql = new SQL_SEL060eParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO
            };
             return ResultRegistration.ExecuteSQL_SEL060e(sql); 
        }

        //---------------------------------------------------------------
        //  TBL_RESULT_SIGI　初期情報登録
        //---------------------------------------------------------------
        private void InsertInitialSigiData(SectionDataUnit unit,
            int lapid,
            decimal startTime,
            string comment,
            string order,
            string sectionOrder,
            string realRecordOrder)
        {
            // Ensures the lane's result row exists first, then the timing rows for this lap. Rows
            // that already exist are left untouched, so a repeat call never overwrites recorded
            // data.
            if (!this.ExistResult(unit.LANE))
            {
                this.InsertTBLResult(unit.LANE);
            }

            //  スタートタイムが存在しない場合、レーン情報作成
            if (lapid == 1)
            {
                // For the first lap, SIGINO 1 is also created, holding the event's start time
                // m_sData.STARTTIME with empty extra fields.
                if (!this.ExistResultSigi(unit.LANE, lapid * 2 - 1))
                {
                    this.InsertTBLResultSigi(unit.LANE, (lapid * 2) - 1, m_sData.STARTTIME, "", "", "", "");
                }
            }

            // The lap's own row is SIGINO lapid*2, so lap 3 goes to SIGINO 6. A startTime equal to
            // CommonUtil.None is stored as 0. The four strings fill EXTEND1 to EXTEND4 as comment,
            // order, section order and real-record order.
            if (!this.ExistResultSigi(unit.LANE, lapid * 2))
            {
                this.InsertTBLResultSigi(unit.LANE,
                    lapid * 2,
                    startTime == CommonUtil.None ? 0 : startTime,
                    comment, order, sectionOrder, realRecordOrder);
            }
        }

        /// <summary>
        /// Reads the status row for one lap of the current heat. Returns null when the query yields
        /// nothing, which the lock methods treat as an empty host string.
        /// </summary>
        private SQL_SEL0634Unit GetResultLapStatus(int lapNo)
        {
            SQL_SEL0634Parameters sql06248Param = new SQL_SEL0634Parameters();
            sql06248Param.TAIKAINO = m_taikaino;
            sql06248Param.KYOGINO = m_sData.KYOGINO;
            sql06248Param.SUBNO = m_sData.SUBNO;
            sql06248Param.ROUNDNO = m_sData.ROUNDNO;
            sql06248Param.KUMINO = m_sData.KUMINO;
            sql06248Param.LAPNO = lapNo;
            SQL_SEL0634 sql06248 = ResultRegistration.ExecuteSQL_SEL0634(sql06248Param);

            if (sql06248 == null || sql06248.Items.Length == 0)
            {
                return null;
            }

            return sql06248.Items[0];
        }

        /// <summary>
        /// Refills m_lapStatusList in place with every status row of the current heat. The list
        /// object is kept rather than replaced, so code holding it sees the new rows.
        /// </summary>
        private void UpdateLapStatusList()
        {
            SQL_SEL0633Parameters sql06247Param = new SQL_SEL0633Parameters();
            sql06247Param.TAIKAINO = m_taikaino;
            sql06247Param.KYOGINO = m_sData.KYOGINO;
            sql06247Param.SUBNO = m_sData.SUBNO;
            sql06247Param.ROUNDNO = m_sData.ROUNDNO;
            sql06247Param.KUMINO = m_sData.KUMINO;
            SQL_SEL0633 sql06247 = ResultRegistration.ExecuteSQL_SEL0633(sql06247Param);

            m_lapStatusList.Clear();
            m_lapStatusList.AddRange(sql06247.Items);
        }

        /// <summary>
        /// 順位更新
        /// </summary>
        /// <param name="laneNo">レーンNo</param>
        /// <param name="order">順位</param>
        private int UpdateTBLResult_Order(int laneNo, int order)
        {
            // Writes the lane's overall order JYUNI into its result row and returns the count from
            // the update.
            return ResultRegistration.ExecuteSQL_UPD0605(new SQL_UPD0605Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = laneNo,
                JYUNI = order
            });
        }

        /// <summary>
        /// 計時情報の順位を更新
        /// </summary>
        private int UpdateTBLResultSigi_AllOrder(
            int laneNo, int lapId, int order, int sectionOrder, int realOrder)
        {
            // Targets the lap's row at SIGINO lapId*2 and sets its three orders. Any order of zero
            // or below is written as an empty string, so orders (2, 0, 5) become "2", "", "5".
            return ResultRegistration.ExecuteSQL_UPD062f(new SQL_UPD062fParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = laneNo,
                SIGINO = lapId * 2,
                JYUNI = order <= 0 ? string.Empty : order.ToString(),
                KUKANJYUNI = sectionOrder <= 0 ? string.Empty : sectionOrder.ToString(),
                TUKAKIROKUJYUNI = realOrder <= 0 ? string.Empty : realOrder.ToString()
            });
        }

        /// <summary>
        /// 計時情報のデータ登録
        /// </summary>
        private void InsertTBLResultSigi(int lane,
            int sigiNo,
            decimal kiroku,
            string extend1,
            string extend2,
            string extend3,
            string extend4)
        {
            // Creates one timing row through INS0608, passing the four extend strings as given and
            // leaving EXTEND5 empty. Callers pass the final SIGINO, not a lap id.
            ResultRegistration.ExecuteSQL_INS0608(new SQL_INS0608Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                SIGINO = sigiNo,
                KIROKU = kiroku,
                EXTEND1 = extend1,
                EXTEND2 = extend2,
                EXTEND3 = extend3,
                EXTEND4 = extend4,
                EXTEND5 = string.Empty
            });
        }

        private int UpdateTBLResultSigi_All(int lane,
            int sigiNo,
            decimal kiroku,
            string extend1,
            string extend2,
            string extend3,
            string extend4)
        {
            // Overwrites the record and EXTEND1 to EXTEND4 of an existing timing row and clears
            // EXTEND5. sigiNo is used as given, unlike the _AllOrder and _Comment variants, which
            // double a lap id.
            return ResultRegistration.ExecuteSQL_UPD0621(new SQL_UPD0621Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                SIGINO = sigiNo,
                KIROKU = kiroku,
                EXTEND1 = extend1,
                EXTEND2 = extend2,
                EXTEND3 = extend3,
                EXTEND4 = extend4,
                EXTEND5 = string.Empty
            });
        }

        private int UpdateTBLResultSigi_SectionOrder(int lane, int sigiNo, int sectionOrder)
        {
            // Sets only EXTEND3, the section order, writing it blank for zero or below.
            return ResultRegistration.ExecuteSQL_UPD0622(new SQL_UPD0622Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                SIGINO = sigiNo,
                EXTEND3 = sectionOrder <= 0 ? string.Empty : sectionOrder.ToString()
            });
        }

        private int UpdateTBLResultSigi_RealRecordOrder(int lane, int sigiNo, int realRecordOrder)
        {
            // Sets only EXTEND4, the real-record order, writing it blank for zero or below.
            return ResultRegistration.ExecuteSQL_UPD0623(new SQL_UPD0623Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                SIGINO = sigiNo,
                EXTEND4 = realRecordOrder <= 0 ? string.Empty : realRecordOrder.ToString()
            });
        }

        private void InsertTBLResult(int lane)
        {
            // Creates a lane result row with zero order, record, PLUS and RANK and blank text
            // fields. InsertTBLResult_Comment builds the same row but fills RCOMMENT.
            ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                JYUNI = 0,
                KIROKU = 0,
                PLUS = 0,
                RANK = 0,
                SANKOKIROKU = string.Empty,
                RCOMMENT = string.Empty,
                EXTEND1 = string.Empty,
                EXTEND2 = string.Empty,
                EXTEND3 = string.Empty,
                EXTEND4 = string.Empty,
                EXTEND5 = string.Empty
            });
        }

        private void InsertTBLResult_Comment(int lane, string comment)
        {
            ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                JYUNI = 0,
                KIROKU = 0,
                PLUS = 0,
                RANK = 0,
                SANKOKIROKU = string.Empty,
                RCOMMENT = comment,
                EXTEND1 = string.Empty,
                EXTEND2 = string.Empty,
                EXTEND3 = string.Empty,
                EXTEND4 = string.Empty,
                EXTEND5 = string.Empty
            });
        }

        /// <summary>
        /// This five-argument overload inserts through INS0602, setting EXTEND1 and EXTEND2 and
        /// leaving EXTEND3 blank. The seven-argument form uses INS0608 instead.
        /// </summary>
        private void InsertTBLResultSigi(int lane, int sigino, decimal record, string comment, string order)
        {
            ResultRegistration.ExecuteSQL_INS0602(new SQL_INS0602Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                SIGINO = sigino,
                LANE = lane,
                KIROKU = record,
                EXTEND1 = comment,
                EXTEND2 = order,
                EXTEND3 = string.Empty
            });
        }

        private int UpdateTBLResultOrder(int lane, int jyuni)
        {
            // Sets JYUNI through UPD0617, a different statement from the UPD0605 used by
            // UpdateTBLResult_Order with the same parameters.
            return ResultRegistration.ExecuteSQL_UPD0617(new SQL_UPD0617Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                JYUNI = jyuni
            });
        }

        private int UpdateTBLResultSigi_RecordAndOrder(int lane, int sigiNo, decimal record, int order)
        {
            // Writes a record and its order, stored in EXTEND2, to the row at sigiNo as given. An
            // order of zero or below is stored blank.
            return ResultRegistration.ExecuteSQL_UPD060e(new SQL_UPD060eParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                SIGINO = sigiNo,
                LANE = lane,
                KIROKU = record,
                EXTEND2 = order <= 0 ? string.Empty : order.ToString()
            });
        }

        private int UpdateTBLResultSigi_Comment(int lapid, int lane, string comment)
        {
            // Writes the comment into EXTEND1 of the lap's row at SIGINO lapid*2. Here the lap id
            // comes before the lane in the argument list.
            return ResultRegistration.ExecuteSQL_UPD060f(new SQL_UPD060fParameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                SIGINO = lapid * 2,
                LANE = lane,
                EXTEND1 = comment
            });
        }

        private int UpdateTBLResultRecordAndOrder(int lane, int order, decimal record)
        {
            // Sets both JYUNI and KIROKU on the lane's result row. Order is passed before record,
            // the reverse of UpdateTBLResultSigi_RecordAndOrder.
            return ResultRegistration.ExecuteSQL_UPD0604(new SQL_UPD0604Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                JYUNI = order,
                KIROKU = record
            });
        }

        private int UpdateTBLResult_Comment(int lane, string comment)
        {
            // Replaces RCOMMENT on the lane's result row.
            return ResultRegistration.ExecuteSQL_UPD0606(new SQL_UPD0606Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                RCOMMENT = comment
            });
        }

        private bool ExistResult(int lane)
        {
            var sql = new SQL_SEL0621Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane
            };
            SQL_SEL0621 result = ResultRegistration.ExecuteSQL_SEL0621(sql);
            // True only when the count query returns a row with COUNT above zero. A null or empty
            // result counts as absent.
            if (result != null && result.Items.Length > 0 && result.Items[0].COUNT > 0)
            {

                return true;
            }
            return false;
        }

        private bool ExistResultSigi(int lane, int sigino)
        {
            var sql = new SQL_SEL0625Parameters()
            {
                TAIKAINO = m_taikaino,
                KYOGINO = m_sData.KYOGINO,
                SUBNO = m_sData.SUBNO,
                ROUNDNO = m_sData.ROUNDNO,
                KUMINO = m_sData.KUMINO,
                LANE = lane,
                SIGINO = sigino
            };

            SQL_SEL0625 result = ResultRegistration.ExecuteSQL_SEL0625(sql);
            // Applies the same existence test to one timing row, read through the result's indexer
            // and its CNT field.
            if (result != null && result.Items.Length > 0 && result[0].CNT > 0)
            {

                return true;
            }
            return false;
        }

	}

	#endregion
}
