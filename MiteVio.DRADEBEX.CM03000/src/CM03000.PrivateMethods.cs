/*
 * Backs the result-entry grid of the CM03000 page. It opens the CM01300 competitor dialog for the
 * selected row and decides when NM/DQ/DNF or no-record states override points. It clears a
 * selected trial and recomputes record, rank, points and record comments, fills the view-mode
 * combo box with merged-event entries, and moves the input cell after Enter. These methods share
 * dataGridMain, the per-competitor list m_List, m_Mode, m_Taikaino and the event-master strings
 * that IsShougakuseiCombinedKyougi refreshes. Competitors are found by the number in a row, and
 * trial numbers come from the digits after '_' in a column name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PrimaryGears = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using SharedData = MiteVio.DRADEBEX.CoreGadgets.Utilities.SharedData;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

namespace MiteVio.DRADEBEX.CM03000
{
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 競技者情報画面をModalで開く
        /// </summary>
        private void ShowDialogKyougisha()
        {
            //競技者情報画面をModalで開く

            //グリッドに選択が無い場合は終了
            if (dataGridMain.SelectedCells.Count == 0)
            {
                // Returns without querying or opening anything when the grid has no selected cell;
                // otherwise only the row of the first selected cell is used, even when several
                // cells are selected.
                return;
            }

            //選択レコード
            DataGridViewRow dgvRow = dataGridMain.Rows[dataGridMain.SelectedCells[0].RowIndex];

            //競技者Ｎｏを取得
            int kyogisyano = Convert.ToInt32(dgvRow.Cells["colKyogisyano"].Value);

            //競技者情報を取得
            SQL_SEL0212Parameters paramKyogisyaInf = new SQL_SEL0212Parameters();
            paramKyogisyaInf.TAIKAINO = m_Taikaino;
            paramKyogisyaInf.KYOGISYANO = kyogisyano;
            // The competitor is read again from the database using tournament number m_Taikaino
            // and the number in the grid row, so the dialog gets stored values rather than grid
            // text.
            SQL_SEL0212 dtoKyogisyaInf = CompetitionManagement.ExecuteSQL_SEL0212(paramKyogisyaInf);
            if (dtoKyogisyaInf.Items.Length <= 0)
            {
                // An empty result means the grid row no longer matches a stored competitor, so a
                // warning is shown and the dialog is not opened.
                PrimaryGears.ShowWarning("CM03000_MSG00", "選択されている競技者は不正データです");
                return;
            }

            //パラメータの設定
            SharedData shrdata = PrimaryGears.GetSharedData("CM01300");
            //modeの設定
            shrdata.Volatilly.SetValue("MODE", 1);
            // Values go into the volatile shared data of CM01300, which is filled before
            // PrimaryGears.ShowDialog opens that page at the end; MODE and READONLY are both 1 on
            // every call from this method.
            shrdata.Volatilly.SetValue("READONLY", 1);

            // Index 0 is read; a competitor number with no matching row has been handled above.
            shrdata.Volatilly.SetValue("KYOGISYANO", dtoKyogisyaInf[0].KYOGISYANO);
            shrdata.Volatilly.SetValue("NUMBER1", dtoKyogisyaInf[0].NUMBER1);
            shrdata.Volatilly.SetValue("NUMBER2", dtoKyogisyaInf[0].NUMBER2);
            shrdata.Volatilly.SetValue("KYOGISYAMEI", dtoKyogisyaInf[0].KYOGISYAMEI);
            shrdata.Volatilly.SetValue("KYOGISYAKANA", dtoKyogisyaInf[0].KYOGISYAKANA);
            shrdata.Volatilly.SetValue("KYOGISYARYAKU", dtoKyogisyaInf[0].KYOGISYARYAKU);
            shrdata.Volatilly.SetValue("KYOGISYAENG", dtoKyogisyaInf[0].KYOGISYAMEI_E);
            shrdata.Volatilly.SetValue("COUNTRY", dtoKyogisyaInf[0].COUNTRY);
            shrdata.Volatilly.SetValue("SYOZOKUENG", dtoKyogisyaInf[0].SYOZOKUMEI_E);
            shrdata.Volatilly.SetValue("RIKUREN", dtoKyogisyaInf[0].RIKUREN);
            shrdata.Volatilly.SetValue("SYOZOKUNO_1", dtoKyogisyaInf[0].SYOZOKUNO1);
            // int.MinValue marks a missing second affiliation number, so SYOZOKUNO_2 is only
            // written by this call when a real value exists.
            if (dtoKyogisyaInf[0].SYOZOKUNO2 != int.MinValue)
            {
                shrdata.Volatilly.SetValue("SYOZOKUNO_2", dtoKyogisyaInf[0].SYOZOKUNO2);
            }
            shrdata.Volatilly.SetValue("KOJINSYOZOKUTIMEI", dtoKyogisyaInf[0].KOJINSYOZOKUTIMEI);
            shrdata.Volatilly.SetValue("GAKUNEN", dtoKyogisyaInf[0].GAKUNEN);
            shrdata.Volatilly.SetValue("GAPPI", dtoKyogisyaInf[0].GAPPI);
            shrdata.Volatilly.SetValue("SEIBETUNO", dtoKyogisyaInf[0].SEIBETU);
            shrdata.Volatilly.SetValue("SEINEN", dtoKyogisyaInf[0].SEINEN);

            //選択可能な記録を取得
            bool blnIsUsePbSb = false;
            // Personal and season bests are used only when the mission settings have section PbSb
            // with key UsePbSb whose value converts to 1; a missing section or key leaves the flag
            // false. The branches below build arrays of different length, 18 items in the PB/SB
            // branch and 4 otherwise, so the dialog receives either layout under the same key.
            if (PrimaryGears.MissionSettings.ContainsSection("PbSb") &&
                PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb") &&
                Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
            {
                blnIsUsePbSb = true;
            }

            //競技者毎の参加記録情報
            List<object[]> lstEntryKyogi = new List<object[]>();
            if (blnIsUsePbSb == true)
            {
                //大会記録に対して、個人記録を紐付ける場合

                //競技者のPB/SBを取得
                SQL_SELb721Parameters prmKyogisyaPBSB = new SQL_SELb721Parameters();
                prmKyogisyaPBSB.TAIKAINO = m_Taikaino;
                prmKyogisyaPBSB.KYOGISYANO = paramKyogisyaInf.KYOGISYANO;
                SQL_SELb721 dtoKyogisyaPBSB = CompetitionManagement.ExecuteSQL_SELb721(prmKyogisyaPBSB);

                // One array is added per row of SELb721 for this competitor, and each row is
                // checked with SEL0260 for its event number so that a record already referenced
                // elsewhere is passed to the dialog as not writable.
                foreach (SQL_SELb721Unit unit in dtoKyogisyaPBSB)
                {
                    //競技記録が参照中でないことを確認
                    SQL_SEL0260 dtoKyogisyaPBSBRef = CompetitionManagement.ExecuteSQL_SEL0260(
                        new SQL_SEL0260Parameters() { TAIKAINO = m_Taikaino, KYOGINO = unit.KYOGINO, KYOGISYANO = paramKyogisyaInf.KYOGISYANO }
                        );
                    bool blnEnableWrite = true;
                    // Writable stays true when SEL0260 returns no rows or a COUNT of 0 in its
                    // first row; any positive count turns it to false.
                    if (dtoKyogisyaPBSBRef.Items.Length > 0 && dtoKyogisyaPBSBRef.Items[0].COUNT > 0)
                    {
                        //参照中
                        blnEnableWrite = false;
                    }

                    //出力用データを設定
                    lstEntryKyogi.Add(
                        new object[] {
                            unit.KYOGINO
                            , unit.KIROKU
                            , unit.OPENFLG
                            , unit.KIROKUFLG                // 修正可否判定の為追加
                            , blnEnableWrite                // 修正対象の競技記録が参照中の場合は、ｆａｌｓｅを返却
                            , unit.PERSONALBESTKIROKU       // PB記録情報の追加
                            , unit.KIROKUFLG_PB
                            , unit.SEASONBESTKIROKU         // SB記録情報の追加
                            , unit.KIROKUFLG_SB
                            , unit.EXTEND1                  // EXTEND1の追加
                            , unit.EXTEND2                  // EXTEND2の追加
                            ,unit.EXTEND3
                            ,unit.EXTEND4
                            ,unit.EXTEND5
                            ,unit.EXTEND6
                            ,unit.EXTEND7
                            ,unit.EXTEND8
                            ,unit.EXTEND9
                        }
                    );
                }
            }
            else
            {
                //大会記録に対して、個人記録を紐付けない場合

                //競技者の参加記録を取得
                SQL_SEL0245Parameters paramKyogisyaSanka = new SQL_SEL0245Parameters();
                paramKyogisyaSanka.TAIKAINO = m_Taikaino;
                paramKyogisyaSanka.KYOGISYANO = paramKyogisyaInf.KYOGISYANO;
                SQL_SEL0245 dtoKyogisyaSanka = CompetitionManagement.ExecuteSQL_SEL0245(paramKyogisyaSanka);

                // Without PB/SB only event number, record, open flag and record flag are passed,
                // one array per entry row returned by SEL0245.
                foreach (SQL_SEL0245Unit unit in dtoKyogisyaSanka)
                {
                    //出力用データを設定
                    lstEntryKyogi.Add(
                        new object[] {
                            unit.KYOGINO
                            , unit.KIROKU
                            , unit.OPENFLG
                            , unit.KIROKUFLG                // 修正可否判定の為追加
                        }
                    );
                }
            }

            // ＭＩＸＥＤ種目の場合、内訳記録も追加
            if (lstEntryKyogi.Count > 0)
            {
                // ENTRY_KYOGI and MIXED_UCHIWAKE_KIROKU are written only when the competitor has
                // at least one entry; with none, neither key is set by this call.
                shrdata.Volatilly.SetValue("ENTRY_KYOGI", lstEntryKyogi);

                List<CM01300DataUnit> lstMixedUchiwakeKiroku = new List<CM01300DataUnit>();

                foreach (object[] obj in lstEntryKyogi)
                {
                    // 競技者の内訳記録を取得
                    SQL_SELb801Parameters prmKyogisyaMixedUchiwakeKiroku = new SQL_SELb801Parameters();
                    prmKyogisyaMixedUchiwakeKiroku.TAIKAINO = m_Taikaino;
                    prmKyogisyaMixedUchiwakeKiroku.KYOGISYANO = dtoKyogisyaInf[0].KYOGISYANO;
                    // Element 0 is the event number in both array layouts, so the breakdown
                    // records of each entered event are fetched one query at a time and each row
                    // is wrapped in a CM01300DataUnit.
                    prmKyogisyaMixedUchiwakeKiroku.KYOGINO = Convert.ToInt32(obj[0]);
                    SQL_SELb801 dtoKyogisyaMixedUchiwakeKiroku = CompetitionManagement.ExecuteSQL_SELb801(prmKyogisyaMixedUchiwakeKiroku);

                    foreach (SQL_SELb801Unit unit in dtoKyogisyaMixedUchiwakeKiroku)
                    {
                        CM01300DataUnit unitCM01300 = new CM01300DataUnit(unit);
                        lstMixedUchiwakeKiroku.Add(unitCM01300);
                    }
                }

                shrdata.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", lstMixedUchiwakeKiroku);
            }

            // The dialog is modal, so this method returns only after CM01300 closes, and it does
            // not reload the grid afterwards.
            PrimaryGears.ShowDialog("CM01300");

        }

        /// <summary>
        /// 小学生複合かどうかでコントロールの表示非表示設定を行う
        /// </summary>
        private void SetShougakuseiCombinedMode()
        {
            // 合併競技かどうか判断する
            m_blnIsShougakuseiCombineKyougi = IsShougakuseiCombinedKyougi();

            // すべて表示しない
            lblTitle_Kagenchi.Visible = false;
            // IsShougakuseiCombinedKyougi also refreshes the event-master strings that
            // SetTokutenForShougakuseiCombined reads later, so this method must run before points
            // are set. All four labels are hidden first so the visibility from a previous event
            // never carries over.
            lblKagenchi.Visible = false;
            lblTitle_Sankaten.Visible = false;
            lblSankaten.Visible = false;

            // 複数試技種目でない、かつ
            // 小学生かつ合併の場合は
            // 「加減値」欄と「参考欄」欄を表示
            if (m_blnIsShougakuseiCombineKyougi && m_blnIs2KaiShigi == false)
            {
                // The labels appear only for a merged elementary-school event that is not a
                // two-attempt event; a merged event with m_blnIs2KaiShigi true keeps them hidden.
                lblTitle_Kagenchi.Visible = true;
                lblKagenchi.Visible = true;
                lblTitle_Sankaten.Visible = true;
                lblSankaten.Visible = true;
            }
        }

        /// <summary>
        /// NM/DQ/DNF/関を入力した際の特点を設定する
        /// </summary>
        /// <param name="strParamCommentPrev">編集前の備考</param>
        /// <param name="untParamKyougishaInf">CM03000の単位データ</param>
        private void SetTokutenByNMDQDNFCommnetInput(string strParamCommentPrev, CM03000DataUnit untParamKyougishaInf)
        {
            // Checks run in a fixed order. A current NM/DQ/DNF comment passes the current points
            // to SetTokutenForShougakuseiCombined. Otherwise, a competitor with no valid attempt
            // gets 0 points and the manual-input flag is cleared. Otherwise, if only the previous
            // comment carried NM/DQ/DNF, the mark is being removed and SetKonsei recalculates. If
            // none of these applies, the points are left unchanged.
            if (ContainNMDQDNF(untParamKyougishaInf))
            {
                SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
                return;
            }
            if (IsKirokuNashiKyougisha(untParamKyougishaInf.KYOGISYANO))
            {
                untParamKyougishaInf.TOKUTEN = 0;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                return;
            }

            if (ContainNMDQDNF_Base(strParamCommentPrev))
            {
                SetKonsei(untParamKyougishaInf);
            }
        }

        /// <summary>
        /// 小学生合併競技の場合のＮＭ／ＤＱ／ＤＮＦ／記録なしでの加減値・参考欄取得、特点の再設定を行う
        /// </summary>
        /// <returns>特点を設定した (true)</returns>
        private bool SetTokutenForShougakuseiCombined(int intParamTokuten, CM03000DataUnit untParamKyougishaInf)
        {
            // Starts from the given points with the manual flag cleared, then applies overrides in
            // order, so a later one wins. Example: points 5, adjustment value "8" and reference
            // value "3". Since 8 exceeds 5, points become 8, and if the comment is NM/DQ/DNF the
            // reference value then replaces it with 3. The method returns true when any override
            // fired.
            bool blnIsApply = false;
            untParamKyougishaInf.TOKUTEN = intParamTokuten;
            untParamKyougishaInf.IsManualInputTOKUTEN = 0;
            // 優先度１
            if (!m_strShumokuMaster_Bikou_Kagenchi.Equals(string.Empty))
            {
                // The master string is converted with Convert.ToInt32, so it must hold an integer;
                // it can only raise points, because a value not greater than the given points is
                // ignored.
                int intkagenchi = Convert.ToInt32(m_strShumokuMaster_Bikou_Kagenchi);
                if (intkagenchi > intParamTokuten)
                {
                    untParamKyougishaInf.TOKUTEN = Convert.ToInt32(m_strShumokuMaster_Bikou_Kagenchi);
                    untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                    blnIsApply = true;
                }
            }

            // ＮＭ／ＤＱ／ＤＮＦの場合は参考欄
            if (!m_strShumokuMaster_Bikou_Sankaten.Equals(string.Empty) && ContainNMDQDNF(untParamKyougishaInf))
            {
                // The reference value applies only when the master has one and the competitor's
                // comment is NM/DQ/DNF; in that case the no-record check below is skipped.
                untParamKyougishaInf.TOKUTEN = Convert.ToInt32(m_strShumokuMaster_Bikou_Sankaten);
                untParamKyougishaInf.IsManualInputTOKUTEN =  0;
                blnIsApply = true;
            }
            else if (IsKirokuNashiKyougisha(untParamKyougishaInf.KYOGISYANO))
            {
                // A competitor whose every counted attempt status is one of the no-record codes
                // gets 0 points, even if the adjustment value raised them above.
                untParamKyougishaInf.TOKUTEN = 0;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                blnIsApply = true;
            }

            return blnIsApply;
        }

        /// <summary>
        /// 競技者ＮＭ／ＤＱ／ＤＮＦ名誉が含まれているか？（ＤＴＯ配列を使ってストップウォッチコメントのチェック）
        /// </summary>
        /// <param name="untParamKyougishaInf">CM03000の単位データ</param>
        /// <returns>競技者ＮＭ／ＤＱ／ＤＮＦ名誉 (true)</returns>
        private bool ContainNMDQDNF(CM03000DataUnit untParamKyougishaInf)
        {
            // The comment text is rebuilt by MakeCommentString from the unit and its trial list
            // rather than taken from the COMMENT field, and the result is then checked by
            // ContainNMDQDNF_Base.
            bool blnIsNMDQDNF = false;   //追加処理有 (true)

            // コメントを生成し、ＮＭ／ＤＱ／ＤＮＦチェック汎用メソッドを呼び出す。
            string strComment = MakeCommentString(untParamKyougishaInf, IsEndShigi(untParamKyougishaInf.SIGILIST, -1), false);

            //共通化メソッドを呼び出す。
            blnIsNMDQDNF = ContainNMDQDNF_Base(strComment);

            return blnIsNMDQDNF;
        }

        /// <summary>
        /// 競技者ＮＭ／ＤＱ／ＤＮＦ名誉が含まれているか？（ＤＴＯ配列を使ってストップウォッチコメントのチェック）
        /// </summary>
        /// <param name="strParamComment"></param>
        /// <returns>競技者ＮＭ／ＤＱ／ＤＮＦ名誉 (true)</returns>
        private bool ContainNMDQDNF_Base(string strParamComment)
        {
            // Returns true in two ways. The first is when the text contains any of m_CommentStr2,
            // m_CommentStr3 or m_CommentStr4, or m_CommentStr2 preceded by an asterisk. The second
            // is when the whole text equals the abbreviation of a comment in m_DataSEL060a
            // classified as Disqualification. Otherwise it returns false.
            bool blnContainNMDQDNF = false;   //追加処理有 (true)

            // ＮＭを「強制設定判定」し、True なら比較対象に加える
            string strComplement_NM = string.Format( "*{0}" , m_CommentStr2 );

            // ＮＭ／ＤＱ／ＤＮＦ強制設定判定
            if (strParamComment.Contains(m_CommentStr2) ||
                strParamComment.Contains(m_CommentStr3) ||
                strParamComment.Contains(m_CommentStr4) ||
                strParamComment.Contains(strComplement_NM))
            {
                // 強制設定ならＮＭ／ＤＱ／ＤＮＦとして扱う
                blnContainNMDQDNF = true;   // trueならＮＭ追加処理
            }
            else
            {
                // 強制設定ではないなら、ＤＴＯ配列に使用している名誉が含まれているか調べる
                string strBunrui_Disqualification = GenericCodeMap.GroupOf("ClassificationComment").GetValue("Disqualification").Code.ToString();
                // The code from the ClassificationComment group is compared as a string with each
                // row's BUNRUI. The loop stops at the first matching abbreviation, and an empty
                // m_DataSEL060a gives false.
                for (int i = 0; i < m_DataSEL060a.Items.Length; i++)
                {
                    if (m_DataSEL060a.Items[i].BUNRUI.Equals(strBunrui_Disqualification))
                    {
                        //名誉の前後に文字があれば、検出できないので要注意。
                        //「(*ＮＭ)」等。
                        string strRyakusyo = m_DataSEL060a.Items[i].COMMENTRYAKU;
                        if (strParamComment.Equals(strRyakusyo))
                        {
                            blnContainNMDQDNF = true;
                            break;
                        }
                    }
                }
            }

            return blnContainNMDQDNF;
        }

        /// <summary>
        /// 記録なし(ＤＮＳ／ＤＮＦ)の競技者かどうか判定する（NMDQDNFの強制設定はありえないので除外）
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者NO.</param>
        /// <returns>記録なし(ＤＮＳ／ＤＮＦ)の競技者 (true)</returns>
        private bool IsKirokuNashiKyougisha(int intParamKyougishaNo)
        {
            // Finds the first entry in m_List with the given competitor number and, for each of
            // its trials, counts how many of the first two status values are 0, 2, 3 or 4. The
            // competitor has no record only when every counted value is one of these. Example:
            // three trials give six values, so six matches return true and five return false. A
            // number not in m_List returns false. An entry with an empty trial list returns true,
            // because 0 equals 0 times 0.
            bool blnIsKirokuNashiKyougisha = false;   //記録なし名誉付与有 (true)
            int intJyougaiCount = 0;    //記録なし競技者とみなす条件の競技者を数える
            int intSigiNo = 0;
            int intSigiCnt = 0;
            int intCnt = m_List.Count;
            for (int i = 0; i < intCnt; i++)
            {
                if (m_List[i].KYOGISYANO.Equals(intParamKyougishaNo))
                {
                    // 競技者の試技リスト数
                    int intSigiListCnt = m_List[i].SIGILIST.Count;

                    // 試技のカウント
                    for (int j = 0; j < intSigiListCnt; j++)
                    {
                        // 【固定】試技状況の回数（２固定）
                        intSigiCnt = 2;

                        // 試技状況分を確認
                        for (int k = 0; k < intSigiCnt; k++)
                        {
                            // Only SIGI[0] and SIGI[1] are read, so SIGI must hold at least two
                            // elements, and any third element is never examined here.
                            intSigiNo = m_List[i].SIGILIST[j].SIGI[k];

                            if (intSigiNo.Equals(3) ||
                                intSigiNo.Equals(4) ||
                                intSigiNo.Equals(2) ||
                                intSigiNo.Equals(0))
                            {
                                // PASS？　or　ファール？
                                intJyougaiCount++;
                            }
                        }
                    }

                    // Both branches break, so only the first matching entry in m_List is ever
                    // examined.
                    if (intJyougaiCount.Equals(m_List[i].SIGILIST.Count * intSigiCnt))
                    {
                        blnIsKirokuNashiKyougisha = true;
                        break;
                    }
                    else
                    {
                        break;
                    }
                }
            }

            return blnIsKirokuNashiKyougisha;
        }

        /// <summary>複合種目かどうか判断する</summary>
        /// <returns>複合種目？(True)</returns>
        /// <remarks>複合かどうかは、加減値と参考欄の名称がマスタから取得できればＯＫと判断している。</remarks>
        private bool IsShougakuseiCombinedKyougi()
        {
            // GetShumokuMasterInf is called first to refresh m_strShumokuMaster_Bikou_Kagenchi,
            // m_strShumokuMaster_Bikou_Sankaten and m_blnFSSankouKiroku. A non-empty name or a
            // true flag makes the event count as combined.
            bool blnIsCombindKyougi = false;

            // 種目名（加減値名、決勝決勝成績略称３・参考決勝記録略称）を取得
            GetShumokuMasterInf();

            if (!m_strShumokuMaster_Bikou_Kagenchi.Equals(string.Empty) ||
                !m_strShumokuMaster_Bikou_Sankaten.Equals(string.Empty) ||
                 m_blnFSSankouKiroku == true)
            {
                blnIsCombindKyougi = true;
            }

            return blnIsCombindKyougi;
        }

        /// <summary>
        /// 表示カラム（sigi）の先頭カラムを取得する。
        /// </summary>
        /// <returns>成績情報の先頭カラム</returns>
        private int GetColumnIndex_FirstShigi()
        {
            // Returns the position in the Columns collection of the first column whose name starts
            // with colSigi. It returns -1 when the grid has no rows or no such column. The search
            // follows collection order, not the displayed column order.
            int intCIdx = -1;
            string strSigiPerfix = "colSigi";

            if (dataGridMain.Rows.Count > 0)
            {
                for (int i = 0; i < dataGridMain.Columns.Count; i++)
                {
                    if (dataGridMain.Columns[i].Name.StartsWith(strSigiPerfix))
                    {
                        intCIdx = i;
                        break;
                    }
                }
            }

            return intCIdx;
        }


        /// <summary>
        /// チェックされているCell位置から試技Noを取得
        /// </summary>
        /// <param name="intParamSelectRowIndex">競技者No</param>
        /// <param name="intParamSelectCellIndex">試技№の位置</param>
        /// <returns>試技No</returns>
        private int GetShigiNoBySelectCell(int intParamSelectRowIndex, int intParamSelectCellIndex)
        {
            // The trial number is the digit run after the first underscore of the cell's column
            // name, so colSigi_3 gives 3. A name without an underscore makes IndexOf return -1, so
            // the whole name is tested, fails the digit check, and the result is -1. The result is
            // also -1 when the grid has no selection, although the given row and column, not the
            // selection, are what is read.
            int intSigiNo = -1;

            if (dataGridMain.SelectedCells.Count > 0)
            {
                //選択中の列名を取得する
                DataGridViewColumn col = dataGridMain.Columns[dataGridMain.Rows[intParamSelectRowIndex].Cells[intParamSelectCellIndex].ColumnIndex];

                // 列名の「_」以降を試技Noとして取得する
                int intColumnNoStartPos = col.Name.IndexOf("_");
                if (col.Name.Length >= (intColumnNoStartPos + 1) && IsNumeric(col.Name.Substring(intColumnNoStartPos + 1).ToString()))
                {
                    intSigiNo = Convert.ToInt32(col.Name.Substring(intColumnNoStartPos + 1));
                }
            }

            return intSigiNo;
        }

        /// <summary>
        /// 文字列が数値か判定する
        /// </summary>
        /// <param name="strParamTargetValue">検査文字列</param>
        /// <returns>数値？（ｔｒｕｅ）</returns>
        /// <note>引数の文字列の中で 0～9 以外が見つかったらアウトとして判定する。</note>
        private bool IsNumeric(string strParamTargetValue)
        {
            bool blnIsNumeric = false;

            // The pattern looks for any character outside 0 to 9, so the string counts as numeric
            // when no such character is found. "12" gives true, while "-1", "1.5" and " 1" give
            // false because of the sign, point or space.
            Regex rgbDecimal = new Regex("[^0-9]");
            Match matchDecimal = rgbDecimal.Match(strParamTargetValue);

            if (!matchDecimal.Success)
            {
                blnIsNumeric = true;
            }

            return blnIsNumeric;
        }

        /// <summary>
        /// 選択セルが競技者の記録記録セルなら選択記録を削除する
        /// </summary>
        /// <remarks>
        /// 記録試技ではなく、記録（試技データ集計より記録を算出している記録）の場合、削除できない。
        /// </remarks>
        private void SelectedDeleteKiroku()
        {
            if (dataGridMain.SelectedCells.Count > 0)
            {
                // Each selected cell is checked and deleted on its own, so a selection over
                // several trial cells clears each of them, while non-trial cells and absent
                // competitors are skipped.
                for (int i = 0; i < dataGridMain.SelectedCells.Count; i++)
                {
                    // 削除対象カラムと試技が削除可能か判定
                    if (IsDeleteKirokuExec(dataGridMain.SelectedCells[i].RowIndex, dataGridMain.SelectedCells[i].ColumnIndex))
                    {
                        // 記録を削除する
                        DeleteKiroku(dataGridMain.SelectedCells[i].RowIndex, dataGridMain.SelectedCells[i].ColumnIndex);
                    }
                }
            }
        }

        /// <summary>
        /// 指定したカラムが試技カラムで、競技者が欠席でなければ記録削除可能と判定する
        /// </summary>
        /// <param name="intParamTargetRowIndex">競技者No</param>
        /// <param name="intParamColumnIndex">試技No</param>
        private bool IsDeleteKirokuExec(int intParamTargetRowIndex, int intParamColumnIndex)
        {
            bool blnIsDeleteKirokuExec = false;

            int intRIdx = intParamTargetRowIndex;
            // The competitor number is read from the first cell of the row and looked up in
            // m_List. Deletion is allowed only when a matching entry exists, its attendance code
            // is not Absence, and the column name starts with colSigi.
            int intSelKyougishaNo = Convert.ToInt32(dataGridMain.Rows[intRIdx].Cells[0].Value);

            // 一覧から指定した競技者のデータを取り出す
            CM03000DataUnit unitFind = m_List.Find(delegate(CM03000DataUnit n) { return n.KYOGISYANO.Equals(intSelKyougishaNo); });
            if (unitFind != null &&
                unitFind.SYUKKETU != GenericCodeMap.GroupOf("Attendance")["Absence"].Code && 
                dataGridMain.Columns[intParamColumnIndex].Name.StartsWith("colSigi"))
            {
                blnIsDeleteKirokuExec = true;
            }

            return blnIsDeleteKirokuExec;
        }

        /// <summary>
        /// 指定したCell位置の記録を削除する
        /// </summary>
        /// <param name="intParamTargetRowIndex">競技者No</param>
        /// <param name="intParamColumnIndex">試技№の列情報位置</param>
        private void DeleteKiroku(int intParamTargetRowIndex, int intParamColumnIndex)
        {
            int intRowIndex = intParamTargetRowIndex;

            // Same lookup as IsDeleteKirokuExec, and a row whose number is not in m_List ends the
            // method without any change.
            int intSelectKyougishaNo = Convert.ToInt32(dataGridMain.Rows[intRowIndex].Cells[0].Value);

            // 一覧から指定した競技者のデータを取り出す
            CM03000DataUnit untKyougishaInf = m_List.Find(delegate(CM03000DataUnit n) { return n.KYOGISYANO.Equals(intSelectKyougishaNo); });
            if (untKyougishaInf == null)
            {
                return;
            }

            // 削除対象の試技を特定するための一覧
            List<CM03000DataUnitSub> lstSigiInf = null;
            // The trial list depends on the mode. Normal mode, or any mode numbered above JumpOff,
            // uses regular trials (EXTEND2 equal to 0) sorted with CompareSigitiAsc. JumpOff mode
            // uses only the trials of the jump-off round entered in textBoxJumpOff, sorted by
            // SIGINO ascending.
            if (m_Mode == (int)CS_MODE_VALUE.Normal || m_Mode > (int)CS_MODE_VALUE.JumpOff)
            {
                // 通常の試技を取得
                lstSigiInf = untKyougishaInf.SIGILIST.FindAll(
                    delegate(CM03000DataUnitSub n) { return n.EXTEND2 == 0; });
                // 試技Noを昇順に並び替える
                lstSigiInf.Sort(CompareSigitiAsc);
            }
            else if (m_Mode == (int)CS_MODE_VALUE.JumpOff)
            {
                // 対象種目の成績を「順位決定戦」だけ抽出
                lstSigiInf = untKyougishaInf.SIGILIST.FindAll(
                    delegate(CM03000DataUnitSub n) { return n.EXTEND2 == textBoxJumpOff.Value; });
                // 試技Noを昇順に並び替える
                lstSigiInf.Sort(delegate(CM03000DataUnitSub x, CM03000DataUnitSub y) { return x.SIGINO - y.SIGINO; });
            }

            //記録情報を保持しているセルの列情報を取得
            DataGridViewColumn col = dataGridMain.Columns[intParamColumnIndex];

            // 列名の「_」以降を試技Noとして取得する
            int intColumnNoStartPos = col.Name.IndexOf("_");
            // A column name without an underscore carries no trial number, so nothing is deleted.
            if (intColumnNoStartPos == -1)
            {
                return;
            }

            // The suffix after the underscore is converted and matched against SIGINO in the
            // chosen list, so colSigi_2 deletes trial 2 of that list. A trial number missing from
            // the list returns before any database work.
            int intShigiNo = Convert.ToInt32(col.Name.Substring(intColumnNoStartPos + 1));

            //画面の情報を更新する
            CM03000DataUnitSub untSigiiInfTarget = lstSigiInf.Find(
                delegate(CM03000DataUnitSub n) { return n.SIGINO == intShigiNo; });
            if (untSigiiInfTarget == null)
            {
                return;
            }

            // DBのトランザクションを開始する。
            using (TransactionScopeHolder scope = TransactionHelper.Scope)
            {
                //演算エラー回避のための試技の初期化
                untSigiiInfTarget.SIGI = new int[3] { 0, 0, 0 };

                // *** データ更新処理 ***
                UpdateResultSigi(untKyougishaInf.LANE, untSigiiInfTarget.SIGINO, untSigiiInfTarget.ConvertSigiToExtend1(untSigiiInfTarget.SIGI));

                // 記録会記録と審判記録は無視する
                if (m_Mode == (int)CS_MODE_VALUE.Normal || m_Mode > (int)CS_MODE_VALUE.JumpOff || textBoxJumpOff.Value == 1)
                {
                    // The trial's three status values are reset to zero and written through
                    // UpdateResultSigi before this point, so GetBestShigi no longer sees the
                    // deleted attempt. The record is recomputed only in normal mode, in modes
                    // above JumpOff, or in jump-off round 1; in later jump-off rounds KIROKU keeps
                    // its value.
                    decimal dcmBestShigi = GetBestShigi(untKyougishaInf.SIGILIST);
                    // A best value of 0 or below is stored as 0, meaning no record remains after
                    // the deletion.
                    if (dcmBestShigi > 0)
                    {
                        //記録を設定
                        untKyougishaInf.KIROKU = dcmBestShigi;
                    }
                    else
                    {
                        //記録を０にする
                        untKyougishaInf.KIROKU = 0;
                    }
                }


                // Ranks are recalculated after the record changes, and for Mixed events SetKonsei2
                // then runs so the combined values use the new record.
                SetJyuni();

                // 混成記録取得
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    SetKonsei2(untKyougishaInf);
                }

                // **** データ更新処理 ***
                //順位を表示
                UpdateResult(
                    untKyougishaInf.LANE,
                    untKyougishaInf.JYUNI,
                    untKyougishaInf.KIROKU,
                    untKyougishaInf.TOKUTEN,
                    untKyougishaInf.IsManualInputTOKUTEN
                );

                // コメントを設定
                //コメントは順位とぶつかると重そうなので
                //順位設定後にしておく
                string strComment = untKyougishaInf.COMMENT;
                // The comment and abbreviation are copied into locals and passed by ref through
                // each removal and re-add step, then written back to the unit, so every step works
                // on the result of the step before it.
                string strRyaku = untKyougishaInf.COMMENTRYAKU;

                //引数の試技を削除したことによる
                //記録変更に起因するランクシンボル削除
                if (m_Data.GATTAIFLG == 2)
                {
                    // When GATTAIFLG is 2, the merged-event variants keyed by competitor number
                    // are used both to remove and to re-add record comments; any other value uses
                    // the plain variants.
                    RemoveRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, ref strComment, ref strRyaku);
                }
                else
                {
                    RemoveRekidaiComment(ref strComment, ref strRyaku);
                }


                //欠席者（出欠フラグ：1）はコメントを設定しない
                if (untKyougishaInf.OPENFLG != 1)
                {
                    //順位設定に伴うランクシンボル付与
                    UpdateResultComment(untKyougishaInf.LANE, strComment);
                    if (m_Data.GATTAIFLG == 2)
                    {
                        //順位設定以外の自他ＷＲ付与
                        if (MakeRekidaiCommentForCombine(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, ref strComment, ref strRyaku, untKyougishaInf))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }
                    else
                    {
                        //順位設定以外の自他ＷＲ付与
                        if (MakeRekidaiComment(untKyougishaInf.KIROKU, ref strComment, ref strRyaku, untKyougishaInf))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }

                    // PB設定を
                    if (m_blnIsUsePBSB)
                    {
                        bool blnIsNew = false;
                        // blnIsNew is true when the stored abbreviation already holds the PB
                        // marker, and it is passed to GetCommentForPB together with the recomputed
                        // record.
                        if (untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                        {
                            blnIsNew = true;
                        }

                        if (GetCommentForPB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, blnIsNew, ref strComment, ref strRyaku))
                        {
                            UpdateResultComment(untKyougishaInf.LANE, strComment);

                            // When GetCommentForPB reports a change, the personal best is stored
                            // as the recomputed record, and the cached entry for this competitor
                            // in m_SankaKyogugiExteInf is updated the same way so later reads
                            // agree.
                            UpdatePersonalBest(untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, 0);

                            // 種目のPB&SBを編集
                            SQL_SELb722Unit untSSInfTarget =
                                m_SankaKyogugiExteInf.Find(
                                    delegate(SQL_SELb722Unit n)
                                    { return n.KYOGISYANO.Equals(untKyougishaInf.KYOGISYANO); });

                            if (untSSInfTarget != null)
                            {
                                untSSInfTarget.PERSONALBESTKIROKU = untKyougishaInf.KIROKU;
                                untSSInfTarget.KIROKUFLG_PB = 0;
                            }
                        }

                        // SB設定のフローでは削除処理時に、コメントを再設定しても良いコメントを変える事は無いので、
                        // PB同様のブロック処理はしない。
                        if (GetCommentForSB(untKyougishaInf.LANE, untKyougishaInf.KYOGISYANO, untKyougishaInf.KIROKU, false, ref strComment, ref strRyaku))
                        {
                            // SB is always checked with false for the new flag, and its comment is
                            // written to the grid only when GetCommentForSB reports a change.
                            UpdateResultComment(untKyougishaInf.LANE, strComment);
                        }
                    }

                    //コメント設定のためのストップウォッチのコメント情報を更新して
                    //コメントが記録更新に対し，誤っていた場合の対策
                    //（例：PBコメントがついているのに記録なしＮＭを入力）
                    untKyougishaInf.COMMENT = strComment;
                    // This write-back happens only for competitors whose OPENFLG is not 1; for
                    // others the unit's comment and abbreviation stay as they were.
                    untKyougishaInf.COMMENTRYAKU = strRyaku;
                }

                // 全カラム更新するより、影響範囲だけの更新で済ましたほうが、
                // 処置時間が短い。
                for (int i = 0; i < m_List.Count; i++)
                {
                    // Only other competitors with a nonzero rank have their rank rewritten, since
                    // the deleted competitor's rank was already sent through UpdateResult.
                    if (m_List[i].KYOGISYANO != untKyougishaInf.KYOGISYANO && m_List[i].JYUNI != 0)
                    { 
                        UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                    }
                }

                // Commit is the last step inside the transaction scope and runs after all the
                // update calls above.
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient.Commit();
            }

            //画面の情報を更新する（順位更新分のためにもう一発。微妙に重いな）
            DispMain();
        }


        /// <summary>
        /// 合併情報取得の際の親競技者かどうかを判定する
        /// </summary>
        /// <returns></returns>
        private bool IsGattaiKyougi()
        {
            // GetGattaiKyougiInf refills m_htbGattaiUchiwakeInf, which SetComboBoxItems reads
            // later; the event counts as merged when that collection holds at least one entry.
            GetGattaiKyougiInf();
            bool blnIsGattai = false;
            if (m_htbGattaiUchiwakeInf.Count > 0)
            {
                blnIsGattai = true;
            }

            return blnIsGattai;
        }

        /// <summary>
        /// 合併競技情報を表示する
        /// </summary>
        /// <returns></returns>
        private int SetComboBoxItemsForGattaiKyougi()
        {
            // Child items are always added with the jump-off flag true, and then the drop-down is
            // widened to fit the longest item text.
            int intRetCnt = SetComboBoxItems(true);
            SetComboBoxWidthByItemWidth(comboBoxViewMode);

            return intRetCnt;
        }

        /// <summary>
        /// 合併情報取得の親競技に紐づく子の競技をコンボボックスに設定する
        /// </summary>
        /// <param name="blnParamIsJyuniKetteisen">順位決定戦かどうか</param>
        /// <returns></returns>
        /// <remarks>
        /// 合併情報がない場合は、子競技者がいないためコンボボックスにはすべてのコンボボックスが表示される。
        /// </remarks>
        private int SetComboBoxItems(bool blnParamIsJyuniKetteisen)
        {
            bool blnRet = false;
            // The return value starts as the number of merged entries. It is replaced by the index
            // that Items.Add returns for each newly added item, so it ends as the index of the
            // last item added, or as the entry count when none was added.
            int intOutMaxCombo = m_htbGattaiUchiwakeInf.Count;

            CM03000.ComboxItem cmiItem = null;
            comboBoxViewMode.Items.Clear();

            // 通常項目
            ComboxItem cmiHead = new ComboxItem("通常", 0, 0, 0, false);
            ComboxItem cmiHead_JyuniKetteisen = new ComboxItem("順位決定戦", 0, 0, 0, true);
            // After clearing, the two fixed items, normal and jump-off, are always added first at
            // indexes 0 and 1, each with event, group and value 0.
            comboBoxViewMode.Items.Add(cmiHead);
            comboBoxViewMode.Items.Add(cmiHead_JyuniKetteisen);


            // 組情報取得
            for (int i = 0; i < m_htbGattaiUchiwakeInf.Count; i++)
            {
                blnRet = false;

                // Entries are read at positions 0 to Count-1 and cast to ComboxItem. A new item is
                // built from each one, so the flag passed to this method replaces the stored
                // jump-off flag.
                ComboxItem ogbItemKumiInf = (ComboxItem)m_htbGattaiUchiwakeInf[i];

                // ハッシュの組みから項目を設定
                int intKyougiNo = ogbItemKumiInf.KyougiNo;
                int intKumiNo = ogbItemKumiInf.KumiNo;
                int intValue = ogbItemKumiInf.Value;
                string strText = ogbItemKumiInf.Text;

                cmiItem = new ComboxItem(strText, intKyougiNo, intKumiNo, intValue, blnParamIsJyuniKetteisen);

                // コンボボックスから登録済みかを確認する
                blnRet = IsTourokuZumiComboItem(cmiItem);

                if (blnRet == false)
                {
                    // 指定したハッシュで登録していなかったら登録する
                    intOutMaxCombo = comboBoxViewMode.Items.Add(cmiItem);
                }
            }

            return intOutMaxCombo;
        }

        /// <summary>
        /// 指定したコンボボックスの一覧の幅に合わせて、ドロップダウンの幅を調整する
        /// </summary>
        /// <param name="cmbParamTarget">対象のコンボボックス</param>
        private void SetComboBoxWidthByItemWidth(ComboBox cmbParamTarget)
        {
            // Measures each item's text in the combo box font and adds 20 pixels of margin, and
            // the drop-down is only ever widened. Example: a longest text of 130 pixels gives 150,
            // which replaces a width of 121 but leaves a width of 200 unchanged. Every item must
            // be a ComboxItem for the foreach cast.
            int intMaxWidth = 0;

            foreach (ComboxItem cmi in cmbParamTarget.Items)
            {
                intMaxWidth = Math.Max(intMaxWidth, TextRenderer.MeasureText(cmi.ToString(), cmbParamTarget.Font).Width);
            }
            intMaxWidth = intMaxWidth + 20;

            if (cmbParamTarget.DropDownWidth < intMaxWidth)
            {
                cmbParamTarget.DropDownWidth = intMaxWidth;
            }
        }

        /// <summary>コンボボックスアイテムが登録済みかどうか判定する</summary>
        /// <param name="cmiParamTarget">コンボボックスアイテム</param>
        /// <returns>登録済み?</returns>
        private bool IsTourokuZumiComboItem(ComboxItem cmiParamTarget)
        {
            // An item counts as registered when its event number, group number, value and jump-off
            // flag all equal those of a listed item. The display text is not compared, and the
            // first match ends the search.
            bool blnRet = false;
            ComboxItem cmiTourokuZumi = null;
            
            for (int i = 0; i < comboBoxViewMode.Items.Count; i++)
            {
                cmiTourokuZumi = (ComboxItem)comboBoxViewMode.Items[i];

                // 大会と組までチェック
                if (cmiParamTarget.KyougiNo.Equals(cmiTourokuZumi.KyougiNo))
                {
                    if (cmiParamTarget.KumiNo.Equals(cmiTourokuZumi.KumiNo))
                    {
                        if (cmiParamTarget.Value.Equals(cmiTourokuZumi.Value))
                        {
                            if (cmiParamTarget.IsJyuniKetteisen.Equals(cmiTourokuZumi.IsJyuniKetteisen))
                            {
                                // 登録済み
                                blnRet = true;
                                break;
                            }
                        }
                    }
                }

            }

            return blnRet;
        }

        /// <summary>入力位置を次のセルへ移動する</summary>
        private void MoveNext()
        {
            //ソート情報を退避する（★一時的な退避だけど、Enterキー時に現在表示しているグリッドのレイアウトを戻すために退避する）
            SortOrder aCurrentSortOrder = this.dataGridMain.SortOrder;
            // The current sort order and sort column are saved so the grid layout can be restored
            // after the move.
            DataGridViewColumn aCurrentSortColumn = this.dataGridMain.SortedColumn;

            //Enter遷移をしやすくするためにソートを強制させる
            if (!chkIsInputSort.Checked)
            {
                // Unless chkIsInputSort is checked, the grid is sorted by lane ascending before
                // moving, so Enter steps through rows in lane order.
                this.dataGridMain.Sort(this.dataGridMain.Columns[CS_COLUMN_NAME_LANE], System.ComponentModel.ListSortDirection.Ascending);
            }

            // The cell moves only in normal mode or modes numbered above JumpOff. In JumpOff mode
            // the sort is applied and restored, but the cell does not move. checkBoxBatchInput
            // chooses between MoveNormal and MoveNoramlBatchInputVerOld.
            if (m_Mode == (int)CS_MODE_VALUE.Normal || m_Mode > (int)CS_MODE_VALUE.JumpOff)
            {
                if (!this.checkBoxBatchInput.Checked)
                {
                    MoveNormal();
                }
                else
                {
                    //Gyoその次に、Retuの終端まで進み始める
                    MoveNoramlBatchInputVerOld();
                }

            }

            //Enter遷移をしやすくするために強制したソートを元に戻す
            if (!chkIsInputSort.Checked)
            {
                // Only an ascending or descending earlier order is restored, so a grid that was
                // unsorted before the move stays sorted by lane.
                if (aCurrentSortOrder == SortOrder.Ascending)
                {
                    this.dataGridMain.Sort(aCurrentSortColumn, System.ComponentModel.ListSortDirection.Ascending);
                }
                else if (aCurrentSortOrder == SortOrder.Descending)
                {
                    this.dataGridMain.Sort(aCurrentSortColumn, System.ComponentModel.ListSortDirection.Descending);
                }
            }
        }
    }
}
