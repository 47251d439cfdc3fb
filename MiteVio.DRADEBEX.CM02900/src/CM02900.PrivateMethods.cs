/*
 * Private helpers for a result-entry page that keeps a list of competitors (m_List) with record,
 * rank, wind, open flag and score, and writes them back through result-registration calls. The
 * main path is SetJyuniFurinaoshi: it reads the selected grid row, finds that competitor by
 * number, sets the record and measurement division, re-ranks the whole list with SetJyuni, and
 * writes every rank (update, then insert when the update returns 0). It then refreshes the
 * comment, score and event state, commits inside one transaction scope, and redraws the grid.
 * Comment helpers compare comma-separated comment strings with comment master data (dataSEL060a)
 * to detect disqualification-class or FS comments, which set score floors and the open flag. Other
 * helpers build label text or fill shared data before opening the CM01300 and CM01500 dialogs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using SharedDataSchema = MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;


namespace MiteVio.DRADEBEX.CM02900
{
    /// <summary>
    /// [CM02900] 結果登録(特殊競技)しめすコントロールクラスです。
    /// </summary>
    [PageLinkage(new[] { "CM02500", "CM01000", "CM01300", "CM01500", "CM01900", "CM02600", "CM02601", "CM02400" })]
    [PageDefinition(PageType.Crooked, "CM02900")]
    public partial class CM02900 : UserControl, IPage, IHostFunctionClient
    {
        #region 私的メソッド

        /// <summary>
        /// レース別コメント（複数可）から、選手権記録に未登録の状態コメントを削除して再登録する
        /// </summary>
        /// <param name="strParamCommentNo">レース別コメント（複数可）</param>
        /// <param name="strParamCommentRyaku">レース別コメント略（複数可）</param>
        private void RemoveRekidaiComment(ref string strParamCommentNo, ref string strParamCommentRyaku)
        {
            // Reset for every input number before the master scan, so a match on one number does
            // not carry over to the next.
            bool blnExists = false;                     // 存在フラグ
            string[] strComment = null;                 // レース別コメント分割配列
            string strCommentTmp = string.Empty;        // 別記録持ちコメントと除外コメントの差分
            string strCommentNo = string.Empty;         // レース別コメント
            string strCommentRyaku = string.Empty;      // レース別コメント略
            List<CM02600DataUnit> sortedList = new List<CM02600DataUnit>();

            // The finally block only drops the work list; the ref parameters are assigned at the
            // very end, so if anything throws, the caller keeps its original strings.
            try
            {
                // レース別コメント分割配列をカンマ区切りで作成
                strComment = strParamCommentNo.Split(',');

                // [PUB_選手権記録マスター]に存在しないコメントを判定
                foreach (var strCommentItem in strComment)
                {
                    // Each number starts as not found; the inner scan flips the flag on the first
                    // master entry whose COMMENTNO, as text, equals it.
                    blnExists = false;
                    // Numbers found in m_RekidaiKirokuCommentMasterList are removed and the rest
                    // are kept. Example: input "3,7,12" with 7 in that list gives the difference
                    // string "3,12".
                    foreach (var item in m_RekidaiKirokuCommentMasterList)
                    {
                        // コメントNoが存在したら存在フラグをtrue
                        if (strCommentItem.Equals(item.COMMENTNO.ToString()))
                        {
                            blnExists = true;
                            break;
                        }
                    }
                    // [PUB_選手権記録マスター]に存在していなかったら差分文字列に連結
                    if (blnExists == false)
                    {
                        // カンマ連結
                        if (strCommentTmp.Length > 0)
                        {
                            // A comma is added only after the first kept number, so the difference
                            // string has no leading or trailing comma.
                            strCommentTmp += ",";
                        }
                        // コメントNoを連結
                        strCommentTmp += strCommentItem;
                    }
                }

                // 差分文字列をカンマ区切りで分割
                strComment = strCommentTmp.Split(',');

                // 分割文字列をコメントマスタデータから照合して並び順を再格納
                foreach (var strCommentItem in strComment)
                {
                    // Each kept number is matched against dataSEL060a; numbers with no row there
                    // are dropped silently, and a number repeated in the input is added once per
                    // repetition. When every number was removed, the split yields one empty item,
                    // which matches nothing, so both outputs become empty.
                    foreach (var item in dataSEL060a)
                    {
                        // コメントNoが存在したら並び順格納
                        if (strCommentItem.Equals(item.COMMENTNO.ToString()))
                        {
                            // 一時格納用クラスにインスタンス生成
                            CM02600DataUnit untDataWork = new CM02600DataUnit();

                            // 一時格納用クラスにデータセット
                            untDataWork.COMMENTNO = item.COMMENTNO;
                            // Only the fields needed for the output and the sort are copied into
                            // the work unit.
                            untDataWork.COMMENTMEI = item.COMMENTMEI;
                            untDataWork.COMMENTRYAKU = item.COMMENTRYAKU;
                            untDataWork.PRINTNO = item.PRINTNO;

                            // リストにデータを追加
                            sortedList.Add(untDataWork);
                        }
                    }
                }

                // 並び順でソート
                sortedList.Sort((x, y) => x.PRINTNO - y.PRINTNO);

                // The number and abbreviation strings are rebuilt from the same sorted list, so
                // the n-th entries of both belong to the same comment. Example: kept "12,3" with
                // PRINTNO 5 and 2 becomes "3,12".
                strCommentNo = string.Empty;
                strCommentRyaku = string.Empty;

                // 分割文字列を並び替えながら結合
                for (int intRowCurr = 0; intRowCurr < sortedList.Count; intRowCurr++)
                {
                    // カンマ連結
                    if (strCommentNo.Length > 0)
                    {
                        // The separator for each string is decided by that string's own length.
                        strCommentNo += ",";
                    }
                    if (strCommentRyaku.Length > 0)
                    {
                        strCommentRyaku += ",";
                    }

                    // コメントNoを連結
                    strCommentNo += sortedList[intRowCurr].COMMENTNO;
                    // The abbreviation comes from the dataSEL060a row, not from the caller's
                    // original abbreviation string, which is simply replaced.
                    strCommentRyaku += sortedList[intRowCurr].COMMENTRYAKU;
                }

                // レース別コメントをセット
                strParamCommentNo = strCommentNo;
                // レース別コメント略をセット
                strParamCommentRyaku = strCommentRyaku;
            }
            finally
            {
                // リスト初期化
                sortedList = null;
            }
        }

        /// <summary>
        /// 命令差記録フォーマット処理
        /// </summary>
        /// <param name="intParamKumisuu">組数</param>
        /// <param name="intParamChakudori">着取</param>
        /// <param name="intParamPlus">プラス</param>
        /// <returns>命令差記録のフォーマット済</returns>
        public string TyakudoriPlusToStr(int intParamKumisuu, int intParamChakudori, int intParamPlus)
        {
            // 着取とプラスが0なら組数は無視
            if (intParamChakudori == 0 && intParamPlus == 0)
            {
                // With both the placing and the plus count at 0, the group count is ignored and a
                // dash is returned.
                return "－";
            }

            // Plain concatenation, for example (3, 2, 1) gives "3-2+1" and (3, 0, 2) gives
            // "3-0+2".
            return intParamKumisuu + "-" + intParamChakudori + "+" + intParamPlus;
        }

        /// <summary>
        /// 順位設定
        /// </summary>
        private void SetJyuni()
        {
            //順位の初期化
            m_List.Sort(CompareHantei);
            // After sorting with CompareHantei, list position stands for rank. Competitors with a
            // nonzero record and OPENFLG 0 get position + 1; all others get 0.
            for (int i = 0; i < m_List.Count; i++)
            {
                if (m_List[i].KIROKU != 0 && m_List[i].OPENFLG == 0)
                {
                    //記録有り
                    m_List[i].JYUNI = i + 1;
                }
                else
                {
                    //記録無し
                    m_List[i].JYUNI = 0;
                }

                // Ties are found only against the previous entry, so this relies on the sort
                // placing equal records next to each other. Records A, B, B, C rank 1, 2, 2, 4,
                // because the competitor after a tie still takes its position + 1.
                if (i != 0 && m_List[i].JYUNI != 0 && m_List[i - 1].JYUNI != 0)
                {
                    //順位が０じゃないとき
                    if (m_List[i].KIROKU == m_List[i - 1].KIROKU)
                    {
                        //前の人と記録が同じ場合は同順位
                        m_List[i].JYUNI = m_List[i - 1].JYUNI;
                    }
                }
            }
        }

        /// <summary>
        /// 風力と順位の登録処理
        /// </summary>
        private void SetFuryoku()
        {
            // The same wind text from inputWind is stamped on every competitor; the event keys
            // come from m_Data and only the lane differs per row.
            for (int i = 0; i < m_List.Count; i++)
            {
                // KAZE is overwritten in memory before being sent, so the list and the stored
                // value agree.
                m_List[i].KAZE = inputWind.Text;

                //無い場合はインサート
                SQL_UPD0607Parameters param = new SQL_UPD0607Parameters
                    { 
                        TAIKAINO = this.m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = m_List[i].LANE,
                        EXTEND1 = m_List[i].KAZE,
                    }; 

                // UPDATE

                if (ResultRegistration.ExecuteSQL_UPD0607(param) == 0)
                {
                    // The update runs first; an insert happens only when it reports 0, so a lane
                    // never gets a second wind row.
                    InsertResultFuryoku(m_List[i].LANE, m_List[i].KAZE);
                }
            }
        }

        /// <summary>
        /// 記録、順位、風力島に登録処理を行い画面更新を行う
        /// </summary>
        /// <param name="blnParamIsInputCheck">入力チェックを行うか</param>
        private void SetJyuniFurinaoshi(bool blnParamIsInputCheck)
        {
            // The default is the input-error constant; it is kept only when the competitor has no
            // usable record (0 or already the error value).
            Decimal dcmInputKiroku = Constants.LongKIROKU_INPUT_ERROR;
            int intSettingKirokuFlg = 0;
            int intSelRowIndex = 0;

            // Without a selected cell there is no target row and nothing is written.
            if (dataGridMain.SelectedCells.Count == 0)
            {
                return;
            }

            intSelRowIndex = dataGridMain.SelectedCells[0].RowIndex;

            // The first column holds the competitor number used to find the entry in m_List.
            int intSelKyougishaNo = Convert.ToInt32(dataGridMain.Rows[intSelRowIndex].Cells[0].Value);

            // 現在選択している選手情報
            SharedDataSchema.CM02900DataUnit untTargetKyougishaInfo = m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

            // A grid row whose number is not in m_List ends with an error message and no database
            // work.
            if (untTargetKyougishaInfo == null)
            {
                // 何もせず終了
                PrimaryGears.ShowError("CM02900_MSG00", "選択されている競技者は不正データです");
                return;
            }

            // 欠場者は記録登録できないようにする
            if (blnParamIsInputCheck)
            {
                // With input checking on, an absent competitor is skipped unless a lower-limit or
                // participation-point setting is present, because those settings still give absent
                // competitors a score.
                if (untTargetKyougishaInfo.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    if (m_strShumokuMaster_Bikou_Kagenchi.Equals(string.Empty) && m_strShumokuMaster_Bikou_Sankaten.Equals(string.Empty))
                    {
                        return;
                    }
                }
            }

            // Combo index 0 selects the Auto measurement code; any other index selects Manual.
            intSettingKirokuFlg = comboBoxSokutei.SelectedIndex == 0
                ? GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code
                : GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code;

            // Every write from here to the commit runs in one transaction scope; the grid is
            // redrawn only after the scope has been left.
            using (TransactionScopeHolder transactionHolder = TransactionHelper.Scope)
            {
            // 選択部分の記録，順位，計測区分を入力
            // 記録
            if (untTargetKyougishaInfo.KIROKU != Constants.LongKIROKU_INPUT_ERROR
                && untTargetKyougishaInfo.KIROKU != 0)
            {
                //記録欄が空欄の時はそのまま
                dcmInputKiroku = untTargetKyougishaInfo.KIROKU;
            }

            // 画面に表示する
            untTargetKyougishaInfo.KIROKU = dcmInputKiroku;
            // 計測区分
            untTargetKyougishaInfo.KIROKUFLG = intSettingKirokuFlg.ToString();

            // 順位設定
            SetJyuni();

            // 順位、記録、計測区分を種目結果情報表に登録（更新）する
            for (int i = 0; i < m_List.Count; i++)
            {
                // 取得できなかった場合
                if (UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI) == 0)
                {
                    // Every competitor is written, not only the selected one, because re-ranking
                    // can shift the ranks of others. A lane with no row to update gets an inserted
                    // one.
                    InsertResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                }
            }

            // 選択した人の順位を取得
            untTargetKyougishaInfo = m_List.Find(n => n.KYOGISYANO == intSelKyougishaNo);

            // コンバインドゲームであれば、選手権記録，学校記録備考，混成プログラム，小学生種混合競技のどの場合でも各記録の登録処理実施
            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                // For mixed events, SetKonsei runs with the competitor found again after
                // re-ranking, so it sees the new rank.
                SetKonsei(untTargetKyougishaInfo);
            }

            // 記録備考があれば種目結果情報より送信する
            UpdateRekidaiComment(untTargetKyougishaInfo);

            //得点登録処理
            UpdateResultKiroku(untTargetKyougishaInfo.LANE, untTargetKyougishaInfo.JYUNI, untTargetKyougishaInfo.KIROKU, intSettingKirokuFlg, untTargetKyougishaInfo.TOKUTEN, untTargetKyougishaInfo.IsManualInputTOKUTEN);

            // 競技状態の変更
            // [競技状態]を[検討中]にする
            UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

            // The commit comes before ExecutePress, so the press logic runs after the writes have
            // been committed but still inside the scope.
            DataAccessClient.Commit();

            // 結果登録後に実行するロジック
            ExecutePress(PressType.BeforeRegist);
            }

            // 一覧描画
            DispMain();
        }

        /// <summary>
        /// 次の人に移動
        /// </summary>
        private void MoveNext()
        {
            // Rows are scanned top to bottom; the first present competitor with no record (KIROKU
            // 0) gets the selection.
            foreach (DataGridViewRow row in dataGridMain.Rows)
            {
                // Each row's competitor number from the first column is looked up in m_List.
                SharedDataSchema.CM02900DataUnit untTargetKyougishaInfo = m_List.Find(n => n.KYOGISYANO == Convert.ToInt32(row.Cells[0].Value));

                //記録、出欠に空がある場合は次の人をやるときに矢印を移動する。
                if (untTargetKyougishaInfo.KIROKU == 0
                    && untTargetKyougishaInfo.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
                {
                    // The column stays the same as the current selection, so a cell must already
                    // be selected.
                    row.Cells[dataGridMain.SelectedCells[0].ColumnIndex].Selected = true;
                    // Only the first match is selected; if no row qualifies, the selection is left
                    // as it was.
                    break;
                }
            }
        }

        /// <summary>
        /// 文字列を配列に格納します。
        /// </summary>
        /// <param name="strParamSource">文字列が格納された配列</param>
        /// <param name="blnParamIsAddBrank">文字列間のスペース有無フラグ</param>
        /// <returns>整形された文字列</returns>
        private String MakeString(String[] strParamSource, bool blnParamIsAddBrank)
        {
            // A null or empty array gives an empty string.
            if (strParamSource == null ||
                strParamSource.Length == 0)
            {
                return String.Empty;
            }

            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < strParamSource.Length; i++)
            {
                // With the flag on, every item except the last is followed by a line break (not a
                // space), so ["A","B","C"] gives "A", "B" and "C" on separate lines with no
                // trailing break. With the flag off, the result is "ABC".
                if (blnParamIsAddBrank && i != strParamSource.Length - 1)
                {
                    builder.AppendLine(strParamSource[i]);
                }
                else
                {
                    builder.Append(strParamSource[i]);
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// 対校用の選手権記録を表示する
        /// </summary>
        private void DispRekidaiKirokuInf()
        {
            // The label is cleared first, so it stays empty when there is no record data to show.
            int intKumawakeKubun = 0;
            string strKirokuRyaku = string.Empty;
            string strDispKiroku = string.Empty;
            StringBuilder strbResult = new StringBuilder();

            try
            {
                // Blanking the label at the start also removes text left over from a previous
                // event.
                this.lblRekidaiInf.Text = string.Empty;

                // KIROKUKUBUN is the default display format; mixed events switch to SUBKIROKUKUBUN
                // in the second branch only.
                intKumawakeKubun = m_Data.KIROKUKUBUN;

                // 合体戦
                if (m_Data.GATTAIFLG == 2)
                {
                    // When GATTAIFLG is 2, the extended list is used: more than one entry shows
                    // only a dash, and exactly one entry shows its own record list.
                    if (m_RekidaiListEx != null && m_RekidaiListEx.Count > 0)
                    {
                        if (m_RekidaiListEx.Count > 1)
                        {
                            // The dash replaces the whole label text.
                            strbResult.Append("－");
                            lblRekidaiInf.Text = strbResult.ToString();
                        }
                        else
                        {
                            // 表示順でソート
                            m_RekidaiListEx[0].LIST.Sort((a, b) => a.PRINTNO - b.PRINTNO);

                            // This entry's record list is sorted in place by PRINTNO before
                            // formatting.
                            for (int intRowCurr = 0; intRowCurr < m_RekidaiListEx[0].LIST.Count; intRowCurr++)
                            {
                                // Each stored record is formatted with the current display format
                                // and that row's SOKUTEI value.
                                EventRecord record = new EventRecord(m_RekidaiListEx[0].LIST[intRowCurr].REKIDAIKIROKU);
                                strKirokuRyaku = m_RekidaiListEx[0].LIST[intRowCurr].COMMENTRYAKU;
                                strDispKiroku = record.ToString(intKumawakeKubun, m_RekidaiListEx[0].LIST[intRowCurr].SOKUTEI);

                                // Each item is "abbreviation value" followed by four spaces, so
                                // the label text ends with trailing spaces.
                                strbResult.Append(strKirokuRyaku + " " + strDispKiroku + "    ");

                                // The loop stops after index 5, so at most six records are shown.
                                if (intRowCurr.Equals(5))
                                {
                                    // 最大６件、表示
                                    break;
                                }
                            }

                            lblRekidaiInf.Text = strbResult.ToString();
                        }
                    }
                }
                else
                {
                    if (m_RekidaiList != null && m_RekidaiList.Count > 0)
                    {
                        // 混成競技
                        if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            // Mixed events format their records with the sub-format instead of the
                            // event format.
                            intKumawakeKubun = m_Data.SUBKIROKUKUBUN;
                        }

                        // The sort changes m_RekidaiList in place, so the field stays in PRINTNO
                        // order after this call.
                        m_RekidaiList.Sort((a, b) => a.PRINTNO - b.PRINTNO);

                        for (int intRowCurr = 0; intRowCurr < m_RekidaiList.Count; intRowCurr++)
                        {
                            EventRecord record = new EventRecord(m_RekidaiList[intRowCurr].REKIDAIKIROKU);
                            strKirokuRyaku = m_RekidaiList[intRowCurr].COMMENTRYAKU;
                            strDispKiroku = record.ToString(intKumawakeKubun, m_RekidaiList[intRowCurr].SOKUTEI);

                            strbResult.Append(strKirokuRyaku + " " + strDispKiroku + "    ");

                            // Same six-item limit as the other branch.
                            if (intRowCurr.Equals(5))
                            {
                                // 最大６件、表示
                                break;
                            }
                        }

                        lblRekidaiInf.Text = strbResult.ToString();
                    }
                }
            }
            finally
            {
                // The finally block only releases the builder; no other state is restored.
                strbResult = null;
            }
        }

        /// <summary>
        /// 個人選手権画面の表示
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者No</param>
        private void ShowDialogKyougisha(int intParamKyougishaNo)
        {
            // Looks up the competitor by event and competitor number with SEL0212.
            SQL_SEL0212Parameters KyougishaParameter = new SQL_SEL0212Parameters();

            KyougishaParameter.TAIKAINO = m_Taikaino;
            KyougishaParameter.KYOGISYANO = intParamKyougishaNo;

            SQL_SEL0212 KyougishaDatas = CompetitionManagement.ExecuteSQL_SEL0212(KyougishaParameter);

            // With no row returned, the dialog is not opened and no shared data is written.
            if (KyougishaDatas.Items.Length <= 0)
            {
                PrimaryGears.ShowWarning("CM02900_MSG00", "選択されている競技者は不正データです");
                return;
            }

            // 次に飛ばす先にパラメータとして送る情報を作成する
            SharedData sharedDatas = PrimaryGears.GetSharedData("CM01300");

            // 画像表示モード
            sharedDatas.Volatilly.SetValue("MODE", 1);
            // 変更不可とする
            sharedDatas.Volatilly.SetValue("READONLY", 1);
            // Takes the first row; an empty result has already been handled above, as in
            // ShowDialogTeam.
            sharedDatas.Volatilly.SetValue("KYOGISYANO", KyougishaDatas[0].KYOGISYANO);
            // Every value passed to CM01300 comes from the first returned row.
            sharedDatas.Volatilly.SetValue("NUMBER1", KyougishaDatas[0].NUMBER1);
            sharedDatas.Volatilly.SetValue("NUMBER2", KyougishaDatas[0].NUMBER2);
            sharedDatas.Volatilly.SetValue("KYOGISYAMEI", KyougishaDatas[0].KYOGISYAMEI);
            sharedDatas.Volatilly.SetValue("KYOGISYAKANA", KyougishaDatas[0].KYOGISYAKANA);
            sharedDatas.Volatilly.SetValue("KYOGISYARYAKU", KyougishaDatas[0].KYOGISYARYAKU);
            sharedDatas.Volatilly.SetValue("KYOGISYAENG", KyougishaDatas[0].KYOGISYAMEI_E);
            sharedDatas.Volatilly.SetValue("COUNTRY", KyougishaDatas[0].COUNTRY);
            sharedDatas.Volatilly.SetValue("SYOZOKUENG", KyougishaDatas[0].SYOZOKUMEI_E);
            sharedDatas.Volatilly.SetValue("RIKUREN", KyougishaDatas[0].RIKUREN);
            sharedDatas.Volatilly.SetValue("SYOZOKUNO_1", KyougishaDatas[0].SYOZOKUNO1);
            // Int32.MinValue is treated as no second affiliation, so the SYOZOKUNO_2 key is
            // written only when a real value exists.
            if (KyougishaDatas[0].SYOZOKUNO2 != Int32.MinValue)
            {
                sharedDatas.Volatilly.SetValue("SYOZOKUNO_2", KyougishaDatas[0].SYOZOKUNO2);
            }
            sharedDatas.Volatilly.SetValue("KOJINSYOZOKUTIMEI", KyougishaDatas[0].KOJINSYOZOKUTIMEI);
            sharedDatas.Volatilly.SetValue("GAKUNEN", KyougishaDatas[0].GAKUNEN);
            sharedDatas.Volatilly.SetValue("GAPPI", KyougishaDatas[0].GAPPI);
            sharedDatas.Volatilly.SetValue("SEIBETUNO", KyougishaDatas[0].SEIBETU);
            sharedDatas.Volatilly.SetValue("SEINEN", KyougishaDatas[0].SEINEN);

            // 申込記録を設定する
            List<object[]> entryKyogiList = new List<object[]>();

            // PBとSBを使用するかどうか
            if (m_blnIsUsePBSB)
            {
                // PB,SB,の記録を取って来る
                SQL_SELb721Parameters paramSELb721 = new SQL_SELb721Parameters();
                // With PB/SB enabled, each entered event gets an 18-element array that holds the
                // entry record, PB, SB and extension fields.
                paramSELb721.TAIKAINO = m_Taikaino;
                paramSELb721.KYOGISYANO = intParamKyougishaNo;

                SQL_SELb721 dataSELb721 = CompetitionManagement.ExecuteSQL_SELb721(paramSELb721);

                // SEL0260 runs once per entered event, so the number of queries grows with the
                // number of entries.
                foreach (var item in dataSELb721)
                {
                    // 競技への参加の有無を取得
                    SQL_SEL0260 data0260 = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters { TAIKAINO = m_Taikaino, KYOGINO = item.KYOGINO, KYOGISYANO = intParamKyougishaNo });

                    // The flag stays true unless SEL0260 returns a first row with COUNT above 0.
                    bool isParticip = true;

                    if (data0260.Items.Length > 0 &&
                        data0260.Items[0].COUNT > 0)
                    {
                        isParticip = false;
                    }

                    // The participation flag is the fifth element and the event number is the
                    // first; later code reads item[0] as the event number.
                    entryKyogiList.Add(new object[] { item.KYOGINO, item.KIROKU, item.OPENFLG, item.KIROKUFLG, isParticip, item.PERSONALBESTKIROKU, item.KIROKUFLG_PB, item.SEASONBESTKIROKU, item.KIROKUFLG_SB, item.EXTEND1, item.EXTEND2, item.EXTEND3, item.EXTEND4, item.EXTEND5, item.EXTEND6, item.EXTEND7, item.EXTEND8, item.EXTEND9 });
                }
            }
            else
            {
                // 申込記録を取って来る
                SQL_SEL0245Parameters paramSEL0245 = new SQL_SEL0245Parameters();
                // Without PB/SB, each entry is a 4-element array of event number, record, open
                // flag and record flag, so the receiver gets arrays of two different lengths
                // depending on the setting.
                paramSEL0245.TAIKAINO = m_Taikaino;
                paramSEL0245.KYOGISYANO = intParamKyougishaNo;

                SQL_SEL0245 dataSEL0245 = CompetitionManagement.ExecuteSQL_SEL0245(paramSEL0245);

                foreach (var item in dataSEL0245)
                {
                    // The array has the same first four fields as the PB/SB variant.
                    entryKyogiList.Add(new object[] { item.KYOGINO, item.KIROKU, item.OPENFLG, item.KIROKUFLG });
                }
            }
            
            // ENTRY_KYOGI and MIXED_UCHIWAKE_KIROKU are written only when the competitor has at
            // least one entry.
            if (entryKyogiList.Count > 0)
            {
                // 集めたデータをパラメータとして送る、登録されている記録リストが格納されている
                sharedDatas.Volatilly.SetValue("ENTRY_KYOGI", entryKyogiList); 

                // 種目ごとの記録を取得するクエリ用のリスト
                List<CM01300DataUnit> uchiwakeKirokuList = new List<CM01300DataUnit>();

                // 入力済の混合の内訳記録を相手に渡す
                foreach (var item in entryKyogiList)
                {
                    // One SELb801 query runs per entry, keyed by the event number in the first
                    // array element.
                    SQL_SELb801Parameters paramSELb801 = new SQL_SELb801Parameters();
                    paramSELb801.TAIKAINO = m_Taikaino;
                    paramSELb801.KYOGISYANO = KyougishaDatas[0].KYOGISYANO;
                    paramSELb801.KYOGINO = Convert.ToInt32(item[0]);

                    // 混成の記録を取得する
                    SQL_SELb801 dataSELb801 = CompetitionManagement.ExecuteSQL_SELb801(paramSELb801);

                    // Every returned breakdown row is wrapped in a CM01300DataUnit and collected
                    // into a single list for all events.
                    foreach (var itemInner in dataSELb801)
                    {
                        CM01300DataUnit untDataWork = new CM01300DataUnit(itemInner);

                        uchiwakeKirokuList.Add(untDataWork);
                    }
                }

                sharedDatas.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", uchiwakeKirokuList); 
            }

            // The dialog opens whether or not entry data was found.
            PrimaryGears.ShowDialog("CM01300");
        }

        /// <summary>
        /// チーム選手権画面の表示
        /// </summary>
        /// <param name="intPamaTeamNo">チームNo</param>
        private void ShowDialogTeam(int intPamaTeamNo)
        {
            // The team number is passed in the competitor-number field of SEL0230.
            SQL_SEL0230Parameters TeamParameter = new SQL_SEL0230Parameters();

            TeamParameter.TAIKAINO = m_Taikaino;
            TeamParameter.KYOGISYANO = intPamaTeamNo;

            SQL_SEL0230 TeamDatas = CompetitionManagement.ExecuteSQL_SEL0230(TeamParameter);

            // A missing team ends with a warning and no dialog.
            if (TeamDatas.Items.Length <= 0)
            {
                PrimaryGears.ShowWarning("MN00400_MSG07", "このチームは削除されています");
                return;
            }

            // 次に飛ばす先にパラメータとして送る情報を作成する
            SharedData sharedDatas = PrimaryGears.GetSharedData("CM01500");

            // 画像表示モード
            sharedDatas.Volatilly.SetValue("MODE", 1);
            // 変更不可とする
            sharedDatas.Volatilly.SetValue("READONLY", true);
            // All team values are taken from the first returned row.
            sharedDatas.Volatilly.SetValue("SYOZOKUNO", TeamDatas[0].SYOZOKUNO1);
            sharedDatas.Volatilly.SetValue("TEAMMEI", TeamDatas[0].KYOGISYAMEI);
            sharedDatas.Volatilly.SetValue("TEAMKANA", TeamDatas[0].KYOGISYAKANA);
            sharedDatas.Volatilly.SetValue("TEAMSEISIKIMEI", TeamDatas[0].KYOGISYASEISIKI);
            sharedDatas.Volatilly.SetValue("TEAMRYAKU", TeamDatas[0].KYOGISYARYAKU);
            sharedDatas.Volatilly.SetValue("TEAMENG", TeamDatas[0].KYOGISYAMEI_E);
            sharedDatas.Volatilly.SetValue("TEAMCOUNTRY", TeamDatas[0].COUNTRY);

            // PBとSBを使用するかどうか
            if (m_blnIsUsePBSB)
            {
                // PB,SB,の記録を取って来る
                SQL_SELb721Parameters paramSELb721 = new SQL_SELb721Parameters();
                // PB and SB are fetched with the same query used for individuals, keyed by the
                // team number.
                paramSELb721.TAIKAINO = m_Taikaino;
                paramSELb721.KYOGISYANO = intPamaTeamNo;

                SQL_SELb721 dataSELb721 = CompetitionManagement.ExecuteSQL_SELb721(paramSELb721);

                // Only the first PB/SB row for the team's own event is used; if none matches,
                // ENTRY_KYOGI is not written in this branch.
                foreach (var item in dataSELb721)
                {
                    // 紐付いている競技番号が一致したら必要な情報をセットしてループを抜ける
                    if (item.KYOGINO == TeamDatas[0].KYOGINO)
                    {
                        // A 15-element array: the team's entry fields, a false participation flag,
                        // then PB, SB and six extension fields.
                        sharedDatas.Volatilly.SetValue("ENTRY_KYOGI", new object[] { TeamDatas[0].KYOGINO, TeamDatas[0].KIROKU, TeamDatas[0].OPENFLG, TeamDatas[0].KIROKUFLG, false, item.PERSONALBESTKIROKU, item.KIROKUFLG_PB, item.SEASONBESTKIROKU, item.KIROKUFLG_SB, item.EXTEND1, item.EXTEND2, item.EXTEND3, item.EXTEND4, item.EXTEND5, item.EXTEND6 });
                        break;
                    }
                }
            }
            else
            {
                // Without PB/SB, a 5-element array with the participation flag false is sent.
                sharedDatas.Volatilly.SetValue("ENTRY_KYOGI", new object[] { TeamDatas[0].KYOGINO, TeamDatas[0].KIROKU, TeamDatas[0].OPENFLG, TeamDatas[0].KIROKUFLG, false });
            }

            // The dialog opens after ENTRY_KYOGI is written, or without it when no PB/SB row
            // matched.
            PrimaryGears.ShowDialog("CM01500");
        }

        /// <summary>
        /// 小学生種混合競技の表示モードを設定する
        /// </summary>
        private void SetShougakuseiCombinedMode()
        {
            // The result is stored in a field so that other helpers can read the mode later.
            m_blnIsShougakuseiCombineKyougi = IsShougakuseiCombinedKyougi();

            // All five labels are hidden first, so repeated calls give the same result whatever
            // was shown before.
            this.lblTitle_Kagenchi.Visible = false;
            this.lblKagenchi.Visible = false;
            this.lblTitle_Sankaten.Visible = false;
            this.lblSankaten.Visible = false;
            this.lblFSSankouKiroku.Visible = false;

            if (m_blnIsShougakuseiCombineKyougi)
            {
                // The lower-limit and participation-point labels are shown only in this mode.
                this.lblTitle_Kagenchi.Visible = true;
                this.lblKagenchi.Visible = true;
                this.lblTitle_Sankaten.Visible = true;
                this.lblSankaten.Visible = true;

                if (m_blnFSSankouKiroku)
                {
                    // The FS reference label needs both this mode and m_blnFSSankouKiroku.
                    this.lblFSSankouKiroku.Visible = true;
                }
            }
        }

        /// <summary>
        /// 取得コメントから得点を再設定する
        /// </summary>
        /// <param name="strParamCommentPrev">コメント</param>
        /// <param name="untParamKyougishaInf">競技者情報</param>
        private void SetTokutenByDQDNFCommnetInput(string strParamCommentPrev, CM02900DataUnit untParamKyougishaInf)
        {
            // The current lane comment is checked first: with a disqualification-class comment,
            // the score is re-evaluated from the current score, and the boolean result is not
            // used.
            if (this.ContainDQDNF(untParamKyougishaInf))
            {
                this.SetTokutenForShougakuseiCombined(untParamKyougishaInf.TOKUTEN, untParamKyougishaInf);
                return;
            }

            // A competitor without a record gets score 0, and the manual-input mark is cleared.
            if (IsKirokuNashiKyougisha(untParamKyougishaInf.KYOGISYANO))
            {
                untParamKyougishaInf.TOKUTEN = 0;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                return;
            }

            // Reached only when the current comment is not disqualification-class. If the previous
            // comment was, SetKonsei recomputes the score that the old comment had replaced.
            if (this.ContainDQDNF_Base(strParamCommentPrev))
            {
                SetKonsei(untParamKyougishaInf);
            }
        }

        /// <summary>
        /// 小学生種混合競技の参加点、下限点の状態設定を行う。
        /// </summary>
        /// <param name="intParamTokuten">現在の得点</param>
        /// <param name="untParamKyougishaInf">競技者情報</param>
        /// <returns>競技者情報の得点を変更したか</returns>
        private bool SetTokutenForShougakuseiCombined(int intParamTokuten, CM02900DataUnit untParamKyougishaInf)
        {
            // Tracks whether any rule below changed the score.
            bool blnIsChangeTokuTen = false;

            //参加点、下限点が大会基本情報から読めている場合
            if (!m_strShumokuMaster_Bikou_Kagenchi.Equals(string.Empty))
            {
                // The lower-limit setting raises the score when it is greater. Example: a setting
                // of "10" and a score of 7 give 10, while a score of 12 is left alone. A
                // non-numeric setting makes Convert.ToInt32 throw.
                if (Convert.ToInt32(m_strShumokuMaster_Bikou_Kagenchi) > intParamTokuten)
                {
                    untParamKyougishaInf.TOKUTEN = Convert.ToInt32(m_strShumokuMaster_Bikou_Kagenchi);
                    // A score set by this rule is marked as not manually entered.
                    untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                    blnIsChangeTokuTen = true;
                }
            }

            //DQ等の場合
            if (!m_strShumokuMaster_Bikou_Sankaten.Equals(string.Empty) && this.ContainDQDNF(untParamKyougishaInf))
            {
                // A disqualification-class comment with a participation-point setting overrides
                // any lower-limit change. Example: lower limit 10, participation 5 and a
                // disqualification give 5.
                untParamKyougishaInf.TOKUTEN = Convert.ToInt32(m_strShumokuMaster_Bikou_Sankaten);
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                blnIsChangeTokuTen = true;
            }
            else if (IsKirokuNashiKyougisha(untParamKyougishaInf.KYOGISYANO))
            {
                // Runs only when the disqualification rule did not apply; a competitor without a
                // record is reset to 0 even after the lower limit raised the score.
                untParamKyougishaInf.TOKUTEN = 0;
                untParamKyougishaInf.IsManualInputTOKUTEN = 0;
                blnIsChangeTokuTen = true;
            }
            // True when any rule wrote the score, even if a later rule replaced an earlier rule's
            // value.
            return blnIsChangeTokuTen;
        }

        /// <summary>
        /// FS欠場者かどうか
        /// </summary>
        /// <param name="untParamResultInf">コメントクエリーデータ</param>
        /// <param name="untParamKyougishaInf">競技者情報</param>
        /// <returns>OPENFLGを変更したか</returns>
        private bool SetOpenFlagByFSCommentInput(SQL_SEL060aUnit untParamResultInf, CM02900DataUnit untParamKyougishaInf)
        {
            bool blnIsChangeOpenFlag = false;
            // Only the abbreviation of the given comment row is tested.
            string strCommentWork = untParamResultInf.COMMENTRYAKU;

            // An FS comment forces OPENFLG to 1; otherwise the flag is left as it is and false is
            // returned.
            if (ContainFS_Base(strCommentWork))
            {
                untParamKyougishaInf.OPENFLG = 1;
                blnIsChangeOpenFlag = true;
            }

            return blnIsChangeOpenFlag;
        }

        /// <summary>
        /// 競技者情報から、既存のトラックコメントを参照してFS欠場者かどうか
        /// </summary>
        /// <param name="untParamKyougishaInf">競技者情報</param>
        /// <returns>OPENFLGを変更したか</returns>
        private bool SetOpenFlagByFSCommentInput(CM02900DataUnit untParamKyougishaInf)
        {
            // The lane's current comment string is read from m_CommentStrList, and OPENFLG is
            // first reset to OPENFLG_PREV, so removing an FS comment restores the earlier flag.
            bool blnIsChangeOpenFlag = false;

            //レースごとのトラックコメント
            string strCommentWork = m_CommentStrList[untParamKyougishaInf.LANE];
            
            // 前のOPENFLGを代入
            untParamKyougishaInf.OPENFLG = untParamKyougishaInf.OPENFLG_PREV;

            // True is returned only when FS is found, even though the reset above may already have
            // changed OPENFLG.
            if (ContainFS_Base(strCommentWork))
            {
                // FSコメントであればオープン扱い
                untParamKyougishaInf.OPENFLG = 1;
                // Marks that the flag was set by an FS comment.
                blnIsChangeOpenFlag = true;
            }

            return blnIsChangeOpenFlag;
        }

        /// <summary>
        /// DQ等のコメントがついているかどうか（コメントマスターから探す場合）
        /// </summary>
        /// <param name="untParamKyougishaInf">競技者情報</param>
        /// <returns>DQ等かどうか</returns>
        private bool ContainDQDNF(CM02900DataUnit untParamKyougishaInf)
        {
            // Looks up the comment string for the competitor's lane and hands it to
            // ContainDQDNF_Base.
            bool blnIsContain = false;
            //レースごとのトラックコメント
            string strComment = m_CommentStrList[untParamKyougishaInf.LANE];

            // The result depends only on the comment text, not on other fields of the competitor.
            blnIsContain = ContainDQDNF_Base(strComment);

            return blnIsContain;
        }

        /// <summary>
        /// 元のコメントの値から、DQ等のコメントがついているかどうか
        /// </summary>
        /// <param name="strParamComment">コメント文字</param>
        /// <returns>DQ等かどうか</returns>
        private bool ContainDQDNF_Base(string strParamComment)
        {
            // Two checks run in order: substring matches against the two stored comment strings,
            // then, only when neither matches, an exact match against disqualification-class
            // master abbreviations.
            bool blnIsContain = false;

            //DQ等が含まれている場合
            if (    strParamComment.Contains(this.m_CommentStr2) 
                 || strParamComment.Contains(this.m_CommentStr3))
            {
                // A substring match is enough here, so a comma-joined list that contains either
                // stored string counts.
                blnIsContain = true;
            }
            else
            {
                // The disqualification code is turned into text because BUNRUI is compared as a
                // string.
                string strBunrui = GenericCodeMap.GroupOf("ClassificationComment").GetValue("Disqualification").Code.ToString();

                //コメントマスタの値
                for (int intIdxCurr = 0; intIdxCurr < this.dataSEL060a.Items.Length; intIdxCurr++)
                {
                    // Only master rows of that class are considered.
                    if (dataSEL060a.Items[intIdxCurr].BUNRUI.Equals(strBunrui))
                    {
                        //コメントマスタの値
                        string strHanteiComment = dataSEL060a.Items[intIdxCurr].COMMENTRYAKU;

                        //元のコメントと同じである場合は合致した印
                        if (strParamComment.Equals(strHanteiComment))
                        {
                            // The match here is on the whole string: a comment equal to one master
                            // abbreviation matches, but a comma list that merely contains it does
                            // not. The scan stops at the first match.
                            blnIsContain = true;
                            break;
                        }
                    }
                }
            }
            return blnIsContain;
        }

        /// <summary>
        /// 引数文字列にFSと同一コメントが含まれているか
        /// </summary>
        /// <param name="strParamTarget">比較対象文字列</param>
        /// <returns>FSに相当する文字列を含んでいるかどうか</returns>
        private bool ContainFS_Base(string strParamTarget)
        {
            // False unless an item matches.
            bool blnResult = false;

            // 比較対象文字列を分割する
            string[] strWkComment = strParamTarget.Split(',');

            // The comma-separated items are tested one by one.
            foreach (var strItemWithoutBlank in strWkComment)
            {
                // Items shorter than two characters are skipped, so Substring cannot throw.
                if (strItemWithoutBlank.Length >= 2)
                {
                    // 分割された文字列の2文字を取得
                    string strCommentCut = strItemWithoutBlank.Substring(0, 2);

                    // FS欠場を含むレースコメントの場合は戻り値設定
                    if (strCommentCut.Equals(CS_COMMENT_DQGROUP_FS))
                    {
                        // An item whose first two characters equal CS_COMMENT_DQGROUP_FS matches,
                        // whatever follows them; the first match ends the scan.
                        blnResult = true;
                        break; //ループを抜ける。
                    }
                }
            }

            return blnResult;
        }
        #endregion
    }
}
