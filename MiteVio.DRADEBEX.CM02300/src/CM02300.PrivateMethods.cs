/*
 * Private helpers of the result entry page. They fill the historical record label, open the
 * competitor dialog by loading shared data from several queries, and switch on a two-attempt mode
 * when the event master gives a lower limit or participation points. They also recalculate points
 * when disqualification-type comments are entered, and build and check the view-mode combo box
 * items for combined events. Several members share page state: m_List holds the detail rows,
 * m_Sigisuu the number of counted attempts, m_SensyutuMode the top selection state, and
 * comboBoxViewMode the current view. ReloadForKyougiGattai refills m_List before
 * SetControlAfterTopSensyutu sets m_SensyutuMode, and the rank getters read that mode together
 * with the selected combo item.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;


namespace MiteVio.DRADEBEX.CM02300
{
    public partial class CM02300 : UserControl, CoreGadgets.PageBuilder.IPage, CoreGadgets.PageBuilder.IHostFunctionClient
    {
        #region プライベートメソッド
        /// <summary>
        /// 歴代記録情報を表示するメソッド
        /// </summary>
        private void DispRekidaiKirokuInf()
        {
            // Starts from the event's own record category; for a Mixed event the sub category
            // replaces it below before any record is formatted.
            int intKirokuKubun = 0;
            string strHenkanKekka = string.Empty;
            string strCommentRyaku = string.Empty;

            // Collects "comment record" pairs, each followed by four spaces, so the label is
            // assigned once at the end of each branch.
            StringBuilder sb = new StringBuilder();
            try
            {
                // Cleared first so that an event with no record rows leaves the label empty
                // instead of showing the previous event's records.
                lblRekidaiInf.Text = string.Empty;
                // 記録区分の設定
                intKirokuKubun = m_Data.KIROKUKUBUN;

                // 合体競技かどうかの判定
                if (2 == m_Data.GATTAIFLG)
                {
                    // With more than one combined-event record group no individual records are
                    // listed, and the label shows only this placeholder.
                    string strLimitedWindInf = "－";

                    // 合体競技の歴代記録
                    if (null != m_RekidaiListEx && 0 < m_RekidaiListEx.Count)
                    {
                        // 複数件ある場合
                        if (1 < m_RekidaiListEx.Count)
                        {
                            sb.Append(strLimitedWindInf);
                            lblRekidaiInf.Text = sb.ToString();
                        }
                        else
                        {
                            // 印刷順に並べ替えて先頭から表示する
                            m_RekidaiListEx[0].LIST.Sort(
                                delegate(CM02600DataUnit a, CM02600DataUnit b)
                                {
                                    // Sorts the first group's list in place, ascending by PRINTNO,
                                    // so the stored list keeps this order after the call.
                                    return a.PRINTNO - b.PRINTNO;
                                });
                            for (int i = 0; i < m_RekidaiListEx[0].LIST.Count; ++i)
                            {
                                // Each stored record value is wrapped in an EventRecord and
                                // formatted with the record category and the row's SOKUTEI value.
                                var eventWindInf = new MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.EventRecord(m_RekidaiListEx[0].LIST[i].REKIDAIKIROKU);
                                strCommentRyaku = m_RekidaiListEx[0].LIST[i].COMMENTRYAKU;
                                strHenkanKekka = eventWindInf.ToString(intKirokuKubun, m_RekidaiListEx[0].LIST[i].SOKUTEI);
                                sb.Append(strCommentRyaku + " " + strHenkanKekka + "    ");
                                // Breaking after index 5 caps the output at six entries; with nine
                                // records, only the first six by print number appear.
                                if (i.Equals(5))
                                {
                                    break;
                                }
                            }
                            lblRekidaiInf.Text = sb.ToString();
                        }
                    }
                }
                else
                {
                    // 印刷順に並べ替えて先頭から表示する
                    if (null != m_RekidaiList && 0 < m_RekidaiList.Count)
                    {
                        
                        // A Mixed event formats its records with SUBKIROKUKUBUN instead of
                        // KIROKUKUBUN.
                        if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            intKirokuKubun = m_Data.SUBKIROKUKUBUN;
                        }
                    
                        // Sorts m_RekidaiList in place by PRINTNO, ascending, before the first
                        // entries are taken.
                        m_RekidaiList.Sort(
                            delegate(CM02600DataUnit a, CM02600DataUnit b)
                            {
                                return a.PRINTNO - b.PRINTNO;
                            });
                        for (Int32 i = 0; i < m_RekidaiList.Count; ++i)
                        {
                            var eventWindInf = new MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.EventRecord(m_RekidaiList[i].REKIDAIKIROKU);
                            strCommentRyaku = m_RekidaiList[i].COMMENTRYAKU;
                            strHenkanKekka = eventWindInf.ToString(intKirokuKubun, m_RekidaiList[i].SOKUTEI);
                            sb.Append(strCommentRyaku + " " + strHenkanKekka + "    ");
                            // Same cap as the combined branch: indexes 0 to 5, at most six
                            // records.
                            if (i.Equals(5))
                            {
                                break;
                            }
                        }
                        lblRekidaiInf.Text = sb.ToString();
                    }
                }
            }
            finally
            {
                sb = null;
            }
        }

        /// <summary>
        /// 選択行の競技者の情報を表示する画面を開くメソッド
        /// </summary>
        private void ShowDialogKyougisha()
        {
            // Without a selected cell there is no competitor to show; otherwise the row of the
            // first selected cell decides the competitor.
            if (dataGridMain.SelectedCells.Count == default(int))
            {
                return;
            }
            var drrv = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];
            // The competitor number comes from the colKyogisyano cell of that row.
            var intKyogishaNo = Convert.ToInt32(drrv.Cells["colKyogisyano"].Value);

            // 競技者情報を取得
            SQL_SEL0212Parameters param = new SQL_SEL0212Parameters();
            param.TAIKAINO = m_Taikaino;
            param.KYOGISYANO = intKyogishaNo;
            // Competitor lookup by tournament and competitor number; only row 0 of the result
            // feeds the values passed on below.
            SQL_SEL0212 dataSet = CompetitionManagement.ExecuteSQL_SEL0212(param);

            // The CM01300 dialog receives its input through this shared data object, so every
            // value must be set before ShowDialog at the end of the method.
            SharedData objData = PrimaryGears.GetSharedData("CM01300");

            // MODE and READONLY are both set to 1. The other keys are copied field by field from
            // the competitor row, some under other names, for example KYOGISYAMEI_E as KYOGISYAENG
            // and SEIBETU as SEIBETUNO.
            objData.Volatilly.SetValue("MODE", 1);
            objData.Volatilly.SetValue("READONLY", 1);
            objData.Volatilly.SetValue("KYOGISYANO", dataSet[0].KYOGISYANO);
            objData.Volatilly.SetValue("NUMBER1", dataSet[0].NUMBER1);
            objData.Volatilly.SetValue("NUMBER2", dataSet[0].NUMBER2);
            objData.Volatilly.SetValue("KYOGISYAMEI", dataSet[0].KYOGISYAMEI);
            objData.Volatilly.SetValue("KYOGISYAKANA", dataSet[0].KYOGISYAKANA);
            objData.Volatilly.SetValue("KYOGISYARYAKU", dataSet[0].KYOGISYARYAKU);
            objData.Volatilly.SetValue("KYOGISYAENG", dataSet[0].KYOGISYAMEI_E);
            objData.Volatilly.SetValue("COUNTRY", dataSet[0].COUNTRY);
            objData.Volatilly.SetValue("SYOZOKUENG", dataSet[0].SYOZOKUMEI_E);
            objData.Volatilly.SetValue("RIKUREN", dataSet[0].RIKUREN);
            objData.Volatilly.SetValue("SYOZOKUNO_1", dataSet[0].SYOZOKUNO1);
            // Int32.MinValue stands for no second affiliation number, so SYOZOKUNO_2 is set only
            // when the row holds a real value.
            if (dataSet[0].SYOZOKUNO2 != Int32.MinValue)
            {
                objData.Volatilly.SetValue("SYOZOKUNO_2", dataSet[0].SYOZOKUNO2);
            }
            objData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", dataSet[0].KOJINSYOZOKUTIMEI);
            objData.Volatilly.SetValue("GAKUNEN", dataSet[0].GAKUNEN);
            objData.Volatilly.SetValue("GAPPI", dataSet[0].GAPPI);
            objData.Volatilly.SetValue("SEIBETUNO", dataSet[0].SEIBETU);
            objData.Volatilly.SetValue("SEINEN", dataSet[0].SEINEN);

            // 参加競技情報の取得
            // PbSb設定が有効ならPB/SB付きの情報を、そうでなければ申込情報を取得
            bool useKyougyouJyouhouTeisetu = false;
            // All three conditions must hold: the PbSb section exists, it has UsePbSb, and that
            // value converts to 1. Any other value or a missing key falls back to the plain entry
            // query. A non-numeric value makes Convert.ToInt32 throw.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
                && PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
                && (Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1))
            {
                useKyougyouJyouhouTeisetu = true;
            }

            // 競技情報の格納用配列
            List<object[]> dataList = new List<object[]>();
            // Each entry becomes an object array whose element 0 is the event number. That element
            // is the only one read later in this method, so both layouts work with the breakdown
            // loop: eighteen elements here, four in the else branch.
            if (useKyougyouJyouhouTeisetu)
            {
                SQL_SELb721Parameters paramSELb721 = new SQL_SELb721Parameters();
                paramSELb721.TAIKAINO = m_Taikaino;
                paramSELb721.KYOGISYANO = param.KYOGISYANO;
                SQL_SELb721 dataSetSELb721 = CompetitionManagement.ExecuteSQL_SELb721(paramSELb721);

                foreach (var dataSetSELb721Row in dataSetSELb721)
                {
                    // One extra query per entered event counts the additional grades of this
                    // competitor in that event.
                    SQL_SEL0260 dataSetSEL0260 = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = dataSetSELb721Row.KYOGINO,
                        KYOGISYANO = param.KYOGISYANO
                    });

                    // Stays true when the count query returns no rows or a first row with COUNT of
                    // zero or less.
                    Boolean noAdditionalGrade = true;
                    if (dataSetSEL0260.Items.Length > 0
                        && dataSetSEL0260.Items[0].COUNT > 0)
                    {
                        noAdditionalGrade = false;
                    }

                    // Element order is the contract with the dialog reading ENTRY_KYOGI: event,
                    // record, open flag, record flag, the grade flag, PB and its flag, SB and its
                    // flag, then EXTEND1 to EXTEND9.
                    dataList.Add(new Object[] {dataSetSELb721Row.KYOGINO,
                        dataSetSELb721Row.KIROKU,
                        dataSetSELb721Row.OPENFLG,
                        dataSetSELb721Row.KIROKUFLG,
                        noAdditionalGrade,
                        dataSetSELb721Row.PERSONALBESTKIROKU,
                        dataSetSELb721Row.KIROKUFLG_PB,
                        dataSetSELb721Row.SEASONBESTKIROKU,
                        dataSetSELb721Row.KIROKUFLG_SB,
                        dataSetSELb721Row.EXTEND1,
                        dataSetSELb721Row.EXTEND2,
                        dataSetSELb721Row.EXTEND3,
                        dataSetSELb721Row.EXTEND4,
                        dataSetSELb721Row.EXTEND5,
                        dataSetSELb721Row.EXTEND6,
                        dataSetSELb721Row.EXTEND7,
                        dataSetSELb721Row.EXTEND8,
                        dataSetSELb721Row.EXTEND9
                    });
                }
            }
            else
            {
                SQL_SEL0245Parameters paramSEL0245 = new SQL_SEL0245Parameters();
                paramSEL0245.TAIKAINO = m_Taikaino;
                paramSEL0245.KYOGISYANO = param.KYOGISYANO;
                // Without PbSb only event number, record, open flag and record flag are passed for
                // each entered event.
                SQL_SEL0245 dataSetSEL0245 = CompetitionManagement.ExecuteSQL_SEL0245(paramSEL0245);
                foreach (var dataSetSEL0245Row in dataSetSEL0245)
                {
                    dataList.Add(new Object[] {dataSetSEL0245Row.KYOGINO,
                        dataSetSEL0245Row.KIROKU,
                        dataSetSEL0245Row.OPENFLG,
                        dataSetSEL0245Row.KIROKUFLG
                    });
                }

            }

            // 参加競技と混成競技の内訳記録
            if (dataList.Count > 0)
            {
                // ENTRY_KYOGI and MIXED_UCHIWAKE_KIROKU are set only when the competitor has at
                // least one entry, but the dialog opens either way.
                objData.Volatilly.SetValue("ENTRY_KYOGI", dataList);

                List<CM01300DataUnit> dataListAmalgamatedUnit = new List<CM01300DataUnit>();
                foreach (var trowKyouri in dataList)
                {
                    SQL_SELb801Parameters param801 = new SQL_SELb801Parameters();
                    param801.TAIKAINO = m_Taikaino;
                    param801.KYOGISYANO = dataSet[0].KYOGISYANO;
                    // Element 0 of each entry array is the event number in both layouts built
                    // above.
                    param801.KYOGINO = Convert.ToInt32(trowKyouri[0]);
                    // Breakdown records for one event. Every returned row is wrapped in a
                    // CM01300DataUnit, and the rows of all events are gathered into one flat list.
                    SQL_SELb801 dataSet801 = CompetitionManagement.ExecuteSQL_SELb801(param801);

                    foreach (var t in dataSet801)
                    {
                        CM01300DataUnit unt801 = new CM01300DataUnit(t);

                        dataListAmalgamatedUnit.Add(unt801);
                    }
                }
                objData.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", dataListAmalgamatedUnit);
            }

            PrimaryGears.ShowDialog("CM01300");
        }

        /// <summary>
        /// 小学生合体競技用の初期化をするメソッド
        /// </summary>
        private void SetShougakuseiCombinedMode()
        {
            // Evaluating the mode also loads the lower limit and participation point notes through
            // GetShumokuMasterInf, and the point setting methods read those fields later.
            m_blnIsShougakuseiCombineKyougi = IsShougakuseiCombinedKyougi();

            // Controls are reset to the normal layout first, so a repeated call for an event
            // without the notes shows the third attempt column and hides the note labels again.
            this.lblTitle_Kagenchi.Visible = false;
            this.lblKagenchi.Visible = false;
            this.lblTitle_Sankaten.Visible = false;
            this.lblSankaten.Visible = false;
            this.dataGridMain.Columns["colSigi3"].Visible = true;

            if (m_blnIsShougakuseiCombineKyougi)
            {
                // Only two attempts count in this mode. IsKirokuNashiKyougisha loops over
                // m_Sigisuu attempts, so this also changes which rows count as having no record.
                m_Sigisuu = 2;

                this.dataGridMain.Columns["colSigi3"].Visible = false;
                this.lblTitle_Kagenchi.Visible = true;
                this.lblKagenchi.Visible = true;
                this.lblTitle_Sankaten.Visible = true;
                this.lblSankaten.Visible = true;
            }
        }

        /// <summary>
        /// 失格等のコメント入力時に得点を設定するメソッド
        /// </summary>
        private void SetTokutenByNMDQDNFCommnetInput(string strParamCommentPrev, CM02300DataUnit untParamKyougishaInf)
        {
            // There are three cases. If the current comment is disqualification-type, the row's
            // own points go through the lower limit and participation rules. Otherwise, if the
            // competitor has no record in any counted attempt, the points become 0. Otherwise, if
            // the previous comment was disqualification-type, SetKonsei recalculates the row. If
            // neither comment matches, nothing changes.
            if (ContainNMDQDNF(untParamKyougishaInf))
            {
                SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
            }
            else if (IsKirokuNashiKyougisha(untParamKyougishaInf.KYOGISYANO))
            {
                // 記録なし行での失格ＤＮＦコメント入力時の得点は０になるようにする
                untParamKyougishaInf.TOKUTEN = 0;
                // IsManualInputTOKUTEN is cleared together with the points, as in every branch
                // here that sets points.
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
            }
            else
            {
                // 入力前のコメントが失格等であった場合
                if (ContainNMDQDNF_Base(strParamCommentPrev))
                {
                    SetKonsei(untParamKyougishaInf);
                }
            }
        }

        // 小学生合体競技の得点を設定する
        private bool SetTokutenForShougakuseiCombined(int intParamTokuten, CM02300DataUnit untParamKyougishaInf)
        {
            // Returns true only when the passed points were replaced by the lower limit, the
            // participation points or zero. False means TOKUTEN keeps the passed value.
            bool retVal = false;

            // 渡された得点を設定
            untParamKyougishaInf.TOKUTEN = intParamTokuten;
            untParamKyougishaInf.IsManualInputTOKUTEN = 0;

            // 下限値が設定されている場合、下限値を下回る得点は下限値にする
            if (!m_strShumokuMaster_Bikou_Kagenchi.Equals(String.Empty))
            {
                // An empty note means no lower limit; otherwise the note must be numeric or
                // Convert.ToInt32 throws. Example: with lower limit 5, passed points 3 become 5,
                // while passed points 7 stay 7.
                int newTokuten = Convert.ToInt32(m_strShumokuMaster_Bikou_Kagenchi);
                if (newTokuten > intParamTokuten)
                {
                    untParamKyougishaInf.TOKUTEN = Convert.ToInt32(m_strShumokuMaster_Bikou_Kagenchi);
                    untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                    retVal = true;
                }
            }

            // 参加点が設定されていて失格等のコメントがある場合、参加点にする
            if (!m_strShumokuMaster_Bikou_Sankaten.Equals(String.Empty)
                && ContainNMDQDNF(untParamKyougishaInf))
            {
                // This runs after the lower limit step, so it wins for disqualification-type
                // comments. Example: lower limit 5, participation points 2 and passed points 3
                // with such a comment end at 2.
                untParamKyougishaInf.TOKUTEN = Convert.ToInt32(m_strShumokuMaster_Bikou_Sankaten);
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                retVal = true;
            }
            else if (IsKirokuNashiKyougisha(untParamKyougishaInf.KYOGISYANO))
            {
                // 記録なし行での失格ＤＮＦコメント入力時の得点は０になるようにする
                untParamKyougishaInf.TOKUTEN = 0;
                // Reached only when the participation rule did not apply, so a no-record row ends
                // at 0 even if the lower limit raised it just before.
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the competitor's comment string with the second argument false and tests it with
        /// ContainNMDQDNF_Base.
        /// </summary>
        private bool ContainNMDQDNF(CM02300DataUnit untParamKyougishaInf)
        {
            bool retVal = false;
            string strComment = MakeCommentString(untParamKyougishaInf, false);

            retVal = ContainNMDQDNF_Base(strComment);

            return retVal;
        }

        private bool ContainNMDQDNF_Base(string strParamComment)
        {
            bool retVal = false;

            string strMakeReserveAndJohoCommentRytsu = string.Format("*{0}",this.m_CommentStr2);

            // Substring test: a comment holding any of the configured strings anywhere, even with
            // other text around it, counts as disqualification-type.
            if (strParamComment.Contains(this.m_CommentStr2)
                || strParamComment.Contains(this.m_CommentStr3)
                || strParamComment.Contains(this.m_CommentStr4)
                || strParamComment.Contains(strMakeReserveAndJohoCommentRytsu))
            {
                retVal = true;
            }
            else
            {
                // Fallback: the whole comment must equal the short comment of an m_DataSEL060a row
                // whose BUNRUI is the Disqualification code of the ClassificationComment group.
                // This is an exact match, unlike the substring test above.
                string strCornmentParamShiketsu = GenericCodeMap.GroupOf("ClassificationComment").GetValue("Disqualification").Code.ToString();
                int intCornmentParam;
                string strCommentRyaku;

                for (intCornmentParam = 0; intCornmentParam < m_DataSEL060a.Items.Length; intCornmentParam++)
                {
                    if (m_DataSEL060a.Items[intCornmentParam].BUNRUI.Equals(strCornmentParamShiketsu))
                    {
                        strCommentRyaku = m_DataSEL060a.Items[intCornmentParam].COMMENTRYAKU;
                        if (strParamComment.Equals(strCommentRyaku))
                        {
                            retVal = true;
                            break;
                        }
                    }
                }
            }

            return retVal;
        }

        // 記録なしの競技者行かどうかを判定する
        private bool IsKirokuNashiKyougisha(int intParamKyougishaNo)
        {
            // True only when the competitor is found in m_List and each of its first m_Sigisuu
            // attempts holds -2, -3, -1 or 0. A competitor not in the list gives false.
            bool retVal = false;
            int intJissekisu = 0;

            foreach (CM02300DataUnit untListData in m_List)
            {
                if (untListData.KYOGISYANO.Equals(intParamKyougishaNo))
                {
                    decimal decKiroku;

                    // Only the first m_Sigisuu entries of SIGILIST are checked. Example: with
                    // m_Sigisuu 2, records -1 and 0 give true, while -1 and 5.20 give false.
                    for (int intSigi = 0; intSigi < this.m_Sigisuu; ++intSigi)
                    {
                        decKiroku = untListData.SIGILIST[intSigi].KIROKU;
                        if (decKiroku.Equals(-2m)
                                || decKiroku.Equals(-3m)
                                || decKiroku.Equals(-1m)
                                || decKiroku.Equals(0m))
                        {
                            ++intJissekisu;
                        }
                    }

                    // Either way the loop stops at the first row with the competitor number, so
                    // later rows with the same number are not examined.
                    if (!intJissekisu.Equals(this.m_Sigisuu))
                    {
                        break;
                    }
                    else
                    {
                        retVal = true;
                        break;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Loads the event master notes and returns true if either the lower limit or the
        /// participation points note is non-empty.
        /// </summary>
        private bool IsShougakuseiCombinedKyougi()
        {
            bool retVal = false;

            // 種目マスタの備考（下限値・参加点）を取得
            GetShumokuMasterInf();

            if ((!m_strShumokuMaster_Bikou_Kagenchi.Equals(String.Empty))
                || !m_strShumokuMaster_Bikou_Sankaten.Equals(String.Empty))
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// 合体競技のデータを再取得し、画面の状態と整合しているかを確認する
        /// </summary>
        /// <returns></returns>
        private bool ReloadForKyougiGattai(bool blnParamIsErrorMessageDisp)
        {
            // The result is true only in the top-8 view, and only when the reload shows a top
            // selection and, with messages on, unchanged row count and selected competitor.
            bool checkResult = false;
            bool blnHashTable;

            int rowIndexBefore = 0;     // 更新前セルの行Index
            int cellIndexBefore = 0;    // 更新前セルの列Index
            int kyogishaNoBefore = 0;   // 更新前セルの競技者番号
            int kyogishaNoAfter = 0;    // 更新後セルの競技者番号
            int RowCountAfter = 0;      // 更新後の行の数
            // Row count, selected cell position and that row's competitor number (column 0) are
            // saved before the reload so that changes made on another terminal can be detected.
            int rowCountBefore = dataGridMain.Rows.Count;       // 更新前の行の数
            DataGridViewCell dgvCurrentCell = null;

            if (rowCountBefore > 0)
            {
                // 再取得前の値を退避しておく
                dgvCurrentCell = dataGridMain.SelectedCells[0];
                rowIndexBefore = dgvCurrentCell.RowIndex;
                cellIndexBefore = dgvCurrentCell.ColumnIndex;
                kyogishaNoBefore = Convert.ToInt32(dataGridMain.Rows[rowIndexBefore].Cells[0].Value);
                kyogishaNoAfter = kyogishaNoBefore;
            }

            // 明細データリストに、DBから再度取得した結果を設定する
            m_List = null;
            // m_List is replaced with a new list before GetMainData refills it.
            // SetControlAfterTopSensyutu must come next because it scans m_List for TOP8SIGIJYUN3
            // and sets m_SensyutuMode, and then DispMain draws the rows.
            m_List = new List<CM02300DataUnit>();
            this.GetMainData();
            blnHashTable = this.SetControlAfterTopSensyutu();
            this.DispMain();

            this.Refresh();

            // コンボ選択が上位8名の表示ならば、再取得した結果を確認する
            CM02300.ComboxItem selectedItem = (CM02300.ComboxItem)this.comboBoxViewMode.SelectedItem;
            // Only the top-8 view is checked. For any other selected item the method returns false
            // and shows no message.
            if (selectedItem.IsTop8)
            {
                // 上位選出されていなければ明細をクリアしてエラーメッセージを出力する
                if (!blnHashTable)
                {
                    // Without a top selection after the reload the grid is emptied and the result
                    // stays false. The message appears only when the parameter asks for it.
                    dataGridMain.Rows.Clear();
                    if (blnParamIsErrorMessageDisp)
                    {
                        PrimaryGears.ShowError("CM02300_MSG91", "他端末でデータが大幅に変更されています。タイムテーブルに戻り、もう一度、結果登録画面に入りなおして下さい。");
                    }
                }
                else if (!blnParamIsErrorMessageDisp)
                {
                    // With messages off, the row comparison is skipped, and a top selection alone
                    // gives true.
                    checkResult = true;
                }
                // 行数と選択行の競技者が再取得前と一致するかを確認する
                else
                {
                    RowCountAfter = dataGridMain.Rows.Count;
                    // Example: 8 rows before and 7 after shows the error, switches the combo to
                    // index 0 and returns false.
                    if (rowCountBefore != RowCountAfter)
                    {
                        PrimaryGears.ShowError("CM02300_MSG91", "他端末でデータが大幅に変更されている可能性があります。タイムテーブルに戻り、もう一度、結果登録画面に入りなおして下さい。");
                        comboBoxViewMode.SelectedIndex = 0;
                    }// 前回と行数が同じ場合の処理
                    else
                    {
                        if (RowCountAfter > 0)
                        {
                            // Restores the earlier current cell at the same position, then
                            // compares the competitor number in column 0 of that row with the
                            // saved one.
                            dataGridMain.CurrentCell = dataGridMain[cellIndexBefore, rowIndexBefore];
                            kyogishaNoAfter = Convert.ToInt32(dataGridMain.Rows[rowIndexBefore].Cells[0].Value);
                            if (kyogishaNoBefore != kyogishaNoAfter)
                            {
                                PrimaryGears.ShowError("CM02300_MSG93", "他端末でデータが大幅に変更されている可能性があります。タイムテーブルに戻り、もう一度、結果登録画面に入りなおして下さい。");
                                comboBoxViewMode.SelectedIndex = 0;
                                return checkResult;
                            }
                        }
                        checkResult = true;
                    }
                }
            }
            return checkResult;
        }

        /// <summary>
        /// 上位選出の状態に応じたコントロールの設定
        /// </summary>
        private bool SetControlAfterTopSensyutu()
        {
            // Any row with a nonzero TOP8SIGIJYUN3 means a top selection already exists and gives
            // mode 1 without calling GetTopSensyutuFlg. Otherwise the flag picks the mode. The
            // result is true for modes 1 and 2, false for mode 0.
            bool retVal = false;
            bool blnIsTop8Selected = false;

            for (int i = 0; i < m_List.Count; ++i)
            {
                if (m_List[i].TOP8SIGIJYUN3 != 0)
                {
                    blnIsTop8Selected = true;
                    break;
                }
            }

            // 先に選出済みかを調べる
            if (blnIsTop8Selected)
            {
                m_SensyutuMode = 1;
                this.buttonTop8_3Selection.Visible = false;
                this.buttonNextSelection.Enabled = false;

                retVal = true;
                return retVal;
            }
            else
            {
                switch (GetTopSensyutuFlg())
                {
                    case 0:
                        m_SensyutuMode = 0;
                        this.buttonTop8_3Selection.Visible = true;
                        this.buttonNextSelection.Visible = true;
                        break;
                    case 1:
                        m_SensyutuMode = 1;
                        this.buttonTop8_3Selection.Visible = false;
                        this.buttonNextSelection.Enabled = false;

                        retVal = true;
                        break;
                    case 2:
                        m_SensyutuMode = 2;
                        this.buttonTop8_3Selection.Enabled = false;
                        this.buttonNextSelection.Visible = false;
                        retVal = true;
                        break;
                    // Any flag other than 0, 1 or 2 gets the same settings as 0.
                    default:
                        m_SensyutuMode = 0;
                        this.buttonTop8_3Selection.Visible = true;
                        this.buttonNextSelection.Visible = true;
                        break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Refreshes m_htbGattaiUchiwakeInf through GetGattaiKyougiInf and treats the event as
        /// combined when that list has at least one entry.
        /// </summary>
        private bool IsGattaiKyougi()
        {
            GetGattaiKyougiInf();
            bool retVal = false;

            if (0 < m_htbGattaiUchiwakeInf.Count)
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// 合体競技用のコンボボックスアイテム設定
        /// </summary>
        /// <returns></returns>
        private int SetComboBoxItemsForGattaiKyougi()
        {
            // The width is adjusted after the items are added, so the measurement includes the new
            // labels.
            int retVal = this.SetComboBoxItems();
            SetComboBoxWidthByItemWidth(this.comboBoxViewMode);

            return retVal;
        }

        /// <summary>
        /// コンボボックスアイテム設定
        /// </summary>
        /// <returns></returns>
        private int SetComboBoxItems()
        {
            // Returns 0 when m_htbGattaiUchiwakeInf is empty and nothing is added; otherwise it
            // returns the index of the last item added.
            bool blnIsTourokuZumiComboItem = false;
            int retVal = m_htbGattaiUchiwakeInf.Count;
            CM02300.ComboxItem tempComboItem = null;
            if (retVal == 0)
            {
                return retVal;
            }

            // 競技毎のアイテムを追加
            for (int i = 0; i < m_htbGattaiUchiwakeInf.Count; i++)
            {
                blnIsTourokuZumiComboItem = false;
                CM02300.ComboxItem temp = (CM02300.ComboxItem)m_htbGattaiUchiwakeInf[i];
                int tempKyougiNo = temp.KyougiNo;
                int tempKumiNo = temp.KumiNo;
                int tempValue = temp.Value;
                string strText = temp.Text;
                // The first pass adds one item per combined event with IsTop8 true and IsTopN
                // false, skipping items already present. m_Combobox_adjust_index counts these
                // additions.
                tempComboItem = new ComboxItem(strText, tempKyougiNo, tempKumiNo, tempValue, true, false);

                blnIsTourokuZumiComboItem = IsTourokuZumiComboItem(tempComboItem);
                if (blnIsTourokuZumiComboItem == false)
                {
                    retVal = comboBoxViewMode.Items.Add(tempComboItem);
                    m_Combobox_adjust_index++;
                }
            }
            // 上位選出アイテムを追加
            CM02300.ComboxItem binghamCMode = new ComboxItem("上位選出",0 , 0, 0, false, true);
            // A single top selection item with event, group and value 0 and IsTopN true is added
            // between the two passes, without the duplicate check.
            retVal = comboBoxViewMode.Items.Add(binghamCMode);

            // 競技毎・上位選出を追加
            for (int i = 0; i < m_htbGattaiUchiwakeInf.Count; i++)
            {
                blnIsTourokuZumiComboItem = false;
                CM02300.ComboxItem temp = (CM02300.ComboxItem)m_htbGattaiUchiwakeInf[i];
                int tempKyougiNo = temp.KyougiNo;
                int tempKumiNo = temp.KumiNo;
                int tempValue = temp.Value;
                string strText = temp.Text;
                // The second pass repeats the events with IsTop8 false and IsTopN true. With
                // events A and B and an empty combo, the order becomes A, B, top selection, A, B.
                tempComboItem = new ComboxItem(strText, tempKyougiNo, tempKumiNo, tempValue, false, true);

                blnIsTourokuZumiComboItem = IsTourokuZumiComboItem(tempComboItem);
                if (blnIsTourokuZumiComboItem == false)
                {
                    retVal = comboBoxViewMode.Items.Add(tempComboItem);
                }
            }

            return retVal;
        }

        /// <summary>
        /// ドロップダウンの幅をアイテムの文字幅に合わせて広げる
        /// </summary>
        /// <param name="cmbParamTarget">コンボボックス</param>
        private void SetComboBoxWidthByItemWidth(ComboBox cmbParamTarget)
        {
            // Measures each item's ToString text in the combo font and adds 20 pixels. The
            // drop-down is only ever widened: a widest text of 180 gives 200, applied only if
            // DropDownWidth is below 200.
            int newDropDownWidth = 0;
            foreach (CM02300.ComboxItem tempComboItem in cmbParamTarget.Items)
            {
                newDropDownWidth = Math.Max(newDropDownWidth, TextRenderer.MeasureText(tempComboItem.ToString(), cmbParamTarget.Font).Width);
            }
            newDropDownWidth += 20;

            if (cmbParamTarget.DropDownWidth < newDropDownWidth)
            {
                cmbParamTarget.DropDownWidth = newDropDownWidth;
            }
        }

        /// <summary>
        /// コンボボックスに登録するアイテムを作成済み判定
        /// </summary>
        /// <param name="cmiParamTarget">登録しようとしているアイテム</param>
        /// <returns>true:作成済み、false:未作成</returns>
        private bool IsTourokuZumiComboItem(CM02300.ComboxItem cmiParamTarget)
        {
            // Compares KyougiNo, KumiNo and Value, then the target's IsTop8 against both IsTop8
            // and IsTopN of each existing item. The result is true at the first item that passes
            // all checks.
            bool retVal = false;
            CM02300.ComboxItem cmiTourokuZumiItem = null;

            // 登録済みコンボアイテムを走査し、内容が一致するかをチェックする
            for (int i = 0; i < this.comboBoxViewMode.Items.Count; ++i)
            {
                cmiTourokuZumiItem = (CM02300.ComboxItem)this.comboBoxViewMode.Items[i];
                if (cmiParamTarget.KyougiNo.Equals(cmiTourokuZumiItem.KyougiNo))
                {
                    if (cmiParamTarget.KumiNo.Equals(cmiTourokuZumiItem.KumiNo))
                    {
                        if (cmiParamTarget.Value.Equals(cmiTourokuZumiItem.Value))
                        {
                            if (cmiParamTarget.IsTop8.Equals(cmiTourokuZumiItem.IsTop8))
                            {
                                if (cmiParamTarget.IsTop8.Equals(cmiTourokuZumiItem.IsTopN))
                                {
                                    retVal = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// ListIndexから得られる順位取得
        /// </summary>
        /// <param name="intParamTargetListIndex">ListIndex</param>
        /// <param name="intParamTargetTopSensyutuShigi">上位選出試技番号</param>
        /// <returns>競技順位</returns>
        private int GetShigiJyun(int intParamTargetListIndex, int intParamTargetTopSensyutuShigi)
        {
            // Returns -1 when m_List is empty or too short for the index; otherwise the rank
            // starts from the row's LANE value.
            int sigiJyun = -1;

            if (m_List.Count > 0)
            {
                if (m_List.Count > intParamTargetListIndex)
                {
                    sigiJyun = m_List[intParamTargetListIndex].LANE;
                    // 上位8名表示で上位選出済みの場合
                    if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTop8)
                    {
                        // In the top-8 view with mode 1 the rank comes from TOP8SIGIJYUN3. The
                        // top-N check runs afterwards, so it wins whenever both views' conditions
                        // hold.
                        if (m_SensyutuMode == 1)
                        {
                            sigiJyun = m_List[intParamTargetListIndex].TOP8SIGIJYUN3;
                        }
                    }

                    // 上位N名選出の場合は指定試技での順位
                    if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTopN)
                    {
                        if (m_SensyutuMode == 2)
                        {
                            if (0 <= intParamTargetTopSensyutuShigi)
                            {
                                // Used only for mode 2 with a non-negative attempt index; a
                                // negative index keeps the LANE or top-8 value.
                                sigiJyun = m_List[intParamTargetListIndex].GetTopN_Shigijun(intParamTargetTopSensyutuShigi);
                            }
                        }
                    }
                }
            }

            return sigiJyun;
        }

        /// <summary>
        /// 明細情報取得（競技者情報より得られる順位取得）
        /// </summary>
        /// <param name="untKyougishaInf">競技者情報</param>
        /// <returns>競技順位</returns>
        private int GetShigiJyunByListObj(CM02300DataUnit untKyougishaInf)
        {
            // Same rules as GetShigiJyun, but the rank is read from the given unit instead of an
            // m_List index.
            int retVal = -1;

            retVal = untKyougishaInf.LANE;
            // 上位8名表示で上位選出済みの場合
            if (((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTop8)
            {
                if (m_SensyutuMode == 1)
                {
                    retVal = untKyougishaInf.TOP8SIGIJYUN3;
                }
            }

            // 上位N名選出の場合は最後の選出試技での順位
            if ((((ComboxItem)this.comboBoxViewMode.SelectedItem).IsTopN == true)
                && (m_SensyutuMode == 2)
               )
            {
                // In the top-N view the last entry of m_TopSensyutuShigitiList picks the attempt;
                // for example, list [1, 3] uses attempt 3. An empty list keeps the LANE or top-8
                // value.
                int tempShigitiListLastIndex = -1;
                if (0 < m_TopSensyutuShigitiList.Count)
                {
                    tempShigitiListLastIndex = m_TopSensyutuShigitiList[m_TopSensyutuShigitiList.Count - 1];
                    retVal = untKyougishaInf.GetTopN_Shigijun(tempShigitiListLastIndex);
                }
            }

            return retVal;
        }

        /// <summary>
        /// コンボボックスのアイテムを先頭の２件だけにする（合体競技時）
        /// </summary>
        private void InitializeComboBoxItem()
        {
            // Keeps only the first two items. It copies them into new ComboxItem objects with the
            // same text, numbers and flags, clears the list, and adds the copies back.
            if (comboBoxViewMode.Items.Count <= 0)
            {
                return;
            }

            CM02300.ComboxItem comboItem1 = (CM02300.ComboxItem)comboBoxViewMode.Items[0];
            int intKyogiNo = comboItem1.KyougiNo;
            int intKumiNo = comboItem1.KumiNo;
            int intValue = comboItem1.Value;
            string strText = comboItem1.Text;
            bool blnIsTop8 = comboItem1.IsTop8;
            bool blnIsTopN = comboItem1.IsTopN;
            CM02300.ComboxItem ComboItem1 = new ComboxItem(strText, intKyogiNo, intKumiNo, intValue, blnIsTop8, blnIsTopN);

            CM02300.ComboxItem comboItem2 = (CM02300.ComboxItem)comboBoxViewMode.Items[1];
            intKyogiNo = comboItem2.KyougiNo;
            intKumiNo = comboItem2.KumiNo;
            intValue = comboItem2.Value;
            strText = comboItem2.Text;
            blnIsTop8 = comboItem2.IsTop8;
            blnIsTopN = comboItem2.IsTopN;
            CM02300.ComboxItem ComboItem2 = new ComboxItem(strText, intKyogiNo, intKumiNo, intValue, blnIsTop8, blnIsTopN);

            // Clearing the items also resets the combo box selection.
            this.comboBoxViewMode.Items.Clear();
            this.comboBoxViewMode.Items.Add(ComboItem1);
            this.comboBoxViewMode.Items.Add(ComboItem2);
        }

        /// <summary>
        /// 選択されたセルの記録を削除する
        /// </summary>
        private void SelectedDeleteKiroku()
        {
            if (dataGridMain.SelectedCells.Count <= 0)
            {
                return;
            }

            // Each selected cell is checked on its own. DeleteKiroku runs for every cell that
            // passes IsDeleteKirokuExec, so several attempt cells of one row are each deleted.
            foreach (DataGridViewCell dgc in dataGridMain.SelectedCells)
            {
                if (IsDeleteKirokuExec(dgc))
                {
                    DeleteKiroku(dgc);
                }
            }


        }

        /// <summary>
        /// 削除対象となる記録かどうか
        /// </summary>
        /// <param name="dgcParamTargetCell">対象セル</param>
        /// <returns></returns>
        private bool IsDeleteKirokuExec(DataGridViewCell dgcParamTargetCell)
        {
            // The row's competitor is found in m_List by the number in column 0. No match or an
            // absent competitor (the Attendance group's Absence code) gives false.
            bool retVal = false;
            DataGridViewRow dgvr = dataGridMain.Rows[dgcParamTargetCell.RowIndex];
            int intSelKyougishaNo = Convert.ToInt32(dgvr.Cells[0].Value);

            CM02300DataUnit untDelKyougiInf = m_List.Find(n => (n.KYOGISYANO == intSelKyougishaNo));
            if (untDelKyougiInf != null)
            {
                // 欠場者は削除対象にしない
                if (untDelKyougiInf.SYUKKETU.Equals(GenericCodeMap.GroupOf("Attendance")["Absence"].Code))
                {
                }
                else
                {
                    // The cell must map to a non-negative attempt result column; any other column
                    // gives false.
                    int intTargetSigiKekkaPos = GetTargetShigiKekkaColumnIndex(dgcParamTargetCell);

                    if (intTargetSigiKekkaPos >= 0)
                    {
                        retVal = true;
                    }
                }
            }

            return retVal;
        }
        #endregion

    }
}
