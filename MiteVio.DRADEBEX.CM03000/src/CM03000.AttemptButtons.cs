/*
 * Adds, changes and deletes an attempt value column for the competitors listed on the CM03000
 * page. Its pass, abstention and re-check buttons hand their work to other members of the partial
 * class. Add and change ask the CM01000 dialog for a value through its shared data keys KIROKUTANI
 * and KIROKU. They reject 0 and values already present with EXTEND2 of 0, then write inside a
 * TransactionHelper scope that ends with DataAccessClient.Commit. Change, and a delete of an
 * attempt with entered results, then recompute each competitor's KIROKU, comments and personal and
 * season bests, rerank with SetJyuni and store the ranks. Afterwards the attempt columns of
 * dataGridMain are rebuilt, the previous cell is reselected and DispMain redraws; m_List, m_Sigisu
 * and m_Mode are state shared by all the handlers.
 */
namespace MiteVio.DRADEBEX.CM03000
{
    using System;
    using MiteVio.DRADEBEX.CoreGadgets;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
    
    /// <summary>
    /// 解析競技者一覧画面
    /// </summary>
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        #region  試技追加ボタン押下時のイベントハンドラ
        /// <summary>
        /// 試技追加ボタン押下時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonAddSigi(object sender, EventArgs e)
        {
            // Every failure below, including casts, index errors and database errors, ends in the
            // catch at the bottom. That catch only sends a trace log, so the user sees no error
            // dialog.
            try
            {
                //合体競技
                if (m_blnIsGattaiKyougi)
                {
                    //試技境界区分のコンボボックスを取得し、試技境界区分が「通常」以外であれば、
                    //メッセージボックスを表示し、処理を抜ける
                    CM03000.ComboxItem kankumeiInfComboxItem = (CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem;
                    // Value above 0 means any view mode other than "通常" on a combined event. The
                    // cast needs SelectedItem to be a ComboxItem; an empty selection throws and is
                    // logged by the catch.
                    if (kankumeiInfComboxItem.Value > 0)
                    {
                        // The message key and text are the same in all three handlers, so a
                        // wording change has to be made in each copy.
                        PrimaryGears.ShowWarning("CM03000_MSG93", "合体処理された競技の内訳表示状態のため、試技値の変更を\r\n" +
                    		"行えません。\r\n試技値の変更を行う場合は、画面左上の表示状態に「通常」を\r\n選択してください。");
                        return;
                    }
                }

                //順位の再決定選択時のチェック
                if (((CM03000.ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsJyuniKetteisen
                    && (this.dataGridMain.CurrentCell == null))
                { 
                    //処理を行わない
                    return;
                }

                //追加できる試技数を越えている場合、メッセージボックスを表示し、処理を抜ける
                if (m_Sigisu >= CONST_SIGISU_LIMIT)
                {
                    // The limit check comes before the dialog, so no value is asked for once
                    // m_Sigisu has reached CONST_SIGISU_LIMIT.
                    CommonMessage.ShowMessageLimitExceededSigiti();
                    return;
                }

                //取消試技登録画面に記録単位情報を引き渡す
                SharedData data = PrimaryGears.GetSharedData("CM01000");
                // Only the recording unit, taken from the "Meters" code, is handed to the dialog.
                // Unlike the change handler, no KIROKU value is written before it opens.
                data.Volatilly.SetValue("KIROKUTANI",
                GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code);

                //新規試技登録画面を表示する
                System.Windows.Forms.DialogResult result = PrimaryGears.ShowDialog("CM01000");

                // Only OK and Cancel have cases; any other dialog result leaves the switch without
                // doing anything.
                switch (result)
                {
                    case DialogResult.OK:
                        //OKボタン処理

                        //新規試技登録画面から試技値を取得する
                        SharedData data2 = PrimaryGears.GetSharedData("CM01000");
                        // The value comes back through the same CM01000 shared data.
                        // Convert.ToDecimal turns a null entry into 0, so a missing value is also
                        // caught by the zero check below.
                        decimal newSigiti = Convert.ToDecimal(data2.Volatilly["KIROKU"]);

                        //取得した試技値が0の場合、メッセージボックスを表示し、
                        //処理を抜ける
                        if (newSigiti == 0)
                        {
                            // Zero is refused before any duplicate check or database work takes
                            // place.
                            CommonMessage.ShowMessageInvalidSigiti();
                            return ;
                        }

                        //競技者のリストをループする
                        for (int j = 0; j < m_List.Count; j++)
                        {
                            //競技者の試技情報のリストを取り出す
                            List<CM03000DataUnitSub> sigiInfList = m_List[j].SIGILIST;

                            //試技と同じ試技値が存在するかをチェックする
                            if (sigiInfList.Exists(
                                delegate(CM03000DataUnitSub n)
                                {
                                    // In mode 0 or above 1, an attempt counts as a duplicate when
                                    // it has the same SIGITI and EXTEND2 of 0. In mode 1 this
                                    // branch reports no attempt as a duplicate, so the add goes
                                    // on.
                                    if ((m_Mode == 0) || (m_Mode > 1))
                                    {
                                        // For example, entering 1.85 when any competitor already
                                        // holds an attempt of 1.85 with EXTEND2 0 shows the
                                        // message and stops the add.
                                        if ((newSigiti == n.SIGITI) &&
                                            (0 == n.EXTEND2))
                                        {
                                            //存在すればTrueを返し、処理を抜ける
                                            return true;
                                        }
                                        
                                    }
                                    else if(m_Mode == 1)
                                    {
                                        if ((false) &&
                                            (0 == n.EXTEND2))
                                        {
                                            //存在すればTrueを返し、処理を抜ける
                                            return true;
                                        }

                                    }
                                    return false;
                                }))
                            {
                                //メッセージボックスを表示し、処理を抜ける
                                CommonMessage.ShowMessageExistSigiti();
                                // Returning here, before the transaction is opened, means nothing
                                // is written to the database.
                                return;
                            }
                        }

                        //トランザクションをインスタンス化
                        using (TransactionScopeHolder scope
                            = TransactionHelper.Scope)
                        {

                        //DB検索処理
                        //SQL_SEL0638を実行

                        //試技番号の初期値に1を設定
                        int intSigiNo = 1;
                        // SQL_SEL0638 is keyed by meet, event, sub, round and group. The MAX of
                        // its first item plus 1 becomes the new attempt number, so MAX 4 gives
                        // attempt 5.
                        SQL_SEL0638 sql_sel0638
                            = ResultRegistration.ExecuteSQL_SEL0638(
                            new SQL_SEL0638Parameters
                            {
                                TAIKAINO = m_Taikaino,
                                KYOGINO = m_Data.KYOGINO,
                                SUBNO = m_Data.SUBNO,
                                ROUNDNO = m_Data.ROUNDNO,
                                KUMINO = m_Data.KUMINO
                            });

                        // With a null result or no items, intSigiNo keeps its initial value of 1.
                        if (sql_sel0638 != null)
                        {
                            if (sql_sel0638.Items.Length > 0)
                            {
                                //試技番号の初期値に取得した最大値+1を設定
                                intSigiNo = sql_sel0638.Items[0].MAX + 1;
                            }
                        }

                        //競技者のリストを取得
                        //モードが1の時、現在表示している試技値のダイアログで
                        //指定された試技値と同じ試技値で絞り込む
                        List<CM03000DataUnit> untKyougishaInfList = m_List
                           .FindAll(delegate(CM03000DataUnit n)
                           {
                               // This chooses which competitors receive the attempt. In mode 0 or
                               // above 1 all of them do; in mode 1 only those whose EXTEND1 equals
                               // textBoxJumpOff.Value receive it.
                               if ((m_Mode == 0) || (m_Mode > 1))
                               {
                                    return true;
                               }
                               else if (m_Mode == 1)
                               {
                                   // For example, with textBoxJumpOff at 2, only competitors whose
                                   // EXTEND1 is 2 get the new attempt row.
                                   if (n.EXTEND1 == this.textBoxJumpOff.Value)
                                   {
                                       return true;
                                   }
                                   return false;
                               }
                               // A negative m_Mode reaches this line and keeps every competitor.
                               return true;
                           });

                        //ループして競技者の試技情報に試技を格納する
                        for (int i = 0; i < untKyougishaInfList.Count; i++)
                        {
                            //SQL_UPD3700
                            //結果情報にレコードが存在するかチェックする
                            //存在しない場合はマスタ情報から取得し、結果情報を作成する
                            if (!IsExistResult(untKyougishaInfList[i].LANE))
                            {
                                //結果情報の作成
                                InsertResult(untKyougishaInfList[i].LANE,
                                    new Dictionary<string,object>());
                            }

                            //SQL_UPD3701
                            //競技者の結果情報を更新する
                            InsertResultSigi(untKyougishaInfList[i].LANE,
                                intSigiNo, 
                                newSigiti,
                                ((m_Mode == 0) || (m_Mode > 1))
                                ? string.Empty
                                : this.textBoxJumpOff.Text);

                            //競技者情報の試技情報を更新する
                            CM03000DataUnitSub sigiInf = new CM03000DataUnitSub();
                            // The in-memory attempt mirrors the row just written by
                            // InsertResultSigi. The same number and value are used, and the
                            // jump-off text is passed only in mode 1.
                            sigiInf.LANE = untKyougishaInfList[i].LANE;
                            sigiInf.SIGINO = intSigiNo;
                            sigiInf.SIGITI = newSigiti;
                            sigiInf.KYOGISYANO
                                = untKyougishaInfList[i].KYOGISYANO;
                            // EXTEND2 is 0 outside mode 1 and the jump-off value in mode 1. The
                            // duplicate checks in add and change test this field.
                            sigiInf.EXTEND2
                                = ((m_Mode == 0) || (m_Mode > 1))
                                ? 0
                                : this.textBoxJumpOff.Value;
                            // EXTEND3 copies the attempt number as well.
                            sigiInf.EXTEND3 = intSigiNo;
                            // SIGILIST is a List reference, so this add also reaches the
                            // competitor entry held in m_List.
                            untKyougishaInfList[i].SIGILIST.Add(sigiInf);

                        }

                        //SQL_UPD3702を共通部品にて実行

                        //競技フラグに審議のみを持つ「0100」へ更新
                        UpdateKyogiFlg(GenericCodeMap.GroupOf(
                            "EventState").GetValue("UnderDiscussion").Code);

                        //試技数をインクリメントする
                        m_Sigisu++;

                        //一括登録を確定する
                        DataAccessClient.Commit();

                        }

                        //データグリッド表示更新処理を行うために、列を一度、
                        //全て削除する
                        //削除前にセル選択を保持しておき、再度選択を
                        //行う。
                        int selColumn =
                            (this.dataGridMain.CurrentCell != null)
                            ? this.dataGridMain.CurrentCell.ColumnIndex
                            : 2+3 ;
                        // The column and row are read before DeleteColumnsSigi removes the columns
                        // the current cell may sit in. With no current cell, the fallback is
                        // column index 5 and row 0.
                        int selRow =
                            (this.dataGridMain.CurrentCell != null)
                            ? this.dataGridMain.CurrentCell.RowIndex
                            : 0 ;
                        // Dropping and then re-adding the attempt columns with AddColumnsSigi
                        // makes the grid show the new attempt column.
                        DeleteColumnsSigi();

                        //試技値列にデータを表示
                        AddColumnsSigi();

                        //セル選択を設定
                        if (this.dataGridMain.Rows.Count > 0)
                        {
                            // The saved indices are reused on the rebuilt grid. If it now has
                            // fewer rows or columns than they point to, the indexer throws and the
                            // catch logs it.
                            this.dataGridMain.Rows[selRow].Cells[
                                selColumn].Selected = true;
                        }

                        //画面を表示
                        DispMain();
                        
                        // The notice form appears only on a combined event that is not in
                        // rank-decision mode, and only after DispMain. Its text argument names the
                        // operation, here "登録".
                        if (m_blnIsGattaiKyougi
                            && !((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsJyuniKetteisen)
                        {
                            fmrMessageByShigiMod f
                                = new fmrMessageByShigiMod(SystemIcons.Information, "登録");
                            f.ShowDialog();

                        }

                        // This break ends the OK case after all writes and the redraw.
                        break;
                    // Cancel closes the dialog with no change to data or grid.
                    case DialogResult.Cancel:
                        //Cancelボタン押下時
                        break;

                }

            }
            catch (Exception ex)
            {
                //ログを送信
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion


        #region  試技変更ボタン押下時のイベントハンドラ
        /// <summary>
        /// 試技変更ボタン押下時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonChangeSigi(object sender, EventArgs e)
        {
            // As in the add handler, all exceptions from here on are only trace-logged.
            try
            {

                //合体競技
                if (m_blnIsGattaiKyougi)
                {
                    //試技境界区分のコンボボックスを取得し、試技境界区分が「通常」以外であれば、
                    //メッセージボックスを表示し、処理を抜ける
                    CM03000.ComboxItem kankumeiInfComboxItem = (CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem;
                    // This is the same combined-event guard as in the add handler; it also applies
                    // to changes made in rank-decision mode.
                    if (kankumeiInfComboxItem.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM03000_MSG93", "合体処理された競技の内訳表示状態のため、試技値の変更を\r\n" +
                    		"行えません。\r\n試技値の変更を行う場合は、画面左上の表示状態に「通常」を\r\n選択してください。");
                        return;
                    }
                }

                //グリッドが選択されていない場合は処理を行わない
                if (this.dataGridMain.CurrentCell == null)
                {
                    // Without a current cell there is no attempt column to change, so the handler
                    // does nothing.
                    return ;
                }

                //選ばれている列が試技列以外の場合は処理を行わない
                int colNo = this.dataGridMain.CurrentCell.ColumnIndex;
                // The current cell's column decides which attempt is changed, no matter which row
                // is selected.
                DataGridViewColumn selColumn = this.dataGridMain.Columns[colNo];
                // Only columns whose name begins with colSigi are attempt columns; clicks on any
                // other column are ignored silently.
                if (!selColumn.Name.StartsWith("colSigi"))
                {
                    return;
                }

                //列名から試技番号を取得する
                int seq = selColumn.Name.IndexOf("_");
                // A name without "_" cannot yield an attempt number, so it is logged as an error
                // and nothing changes.
                if (seq == -1)
                {
                    //試技番号の取得に失敗した場合はトレースログへ送信
                    //して処理を抜ける
                    LogSender.SendTraceLog(TraceType.Error,
                        selColumn.Name + ":グリッド試技列情報の取得に失敗しました。");
                    return;
                }
                // The text after the first "_" is the attempt number, so "colSigi_3" gives 3. A
                // non-numeric suffix throws FormatException, which the catch logs.
                int sigiNo = Convert.ToInt32(selColumn.Name.Substring(seq + 1));

                //競技者のリストから試技情報に対応する試技値を
                //取得する。
                decimal oldSigiti = 0;
                // Find is used only for its side effect. The first competitor holding that attempt
                // number sets oldSigiti, which stays 0 if none does.
                m_List.Find(delegate(CM03000DataUnit n)
                {
                    for (int i = 0; i < n.SIGILIST.Count; i++)
                    {
                        if (n.SIGILIST[i].SIGINO == sigiNo)
                        {
                            oldSigiti = n.SIGILIST[i].SIGITI;
                            return true;
                        }
                    }
                    return false;
                });   

                 //取消試技登録画面に情報を引き渡す
                SharedData data = PrimaryGears.GetSharedData("CM01000");
                // The recording unit is passed as in the add handler.
                data.Volatilly.SetValue("KIROKUTANI",
                    GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code);
                // The current value goes out as KIROKU, so the dialog opens with the attempt value
                // being changed.
                data.Volatilly.SetValue("KIROKU", (decimal)oldSigiti);

                //新規試技変更画面を表示する
                System.Windows.Forms.DialogResult result
                    = PrimaryGears.ShowDialog("CM01000");

                // As in add, only OK leads to any write.
                switch (result)
                {
                    case DialogResult.OK:
                        //OKボタン処理

                        //新規試技登録画面から試技値を取得する
                        SharedData data2 = PrimaryGears.GetSharedData("CM01000");
                        // The edited value is read back from the same shared data key that carried
                        // the old value.
                        decimal newSigiti = Convert.ToDecimal(data2.Volatilly["KIROKU"]);

                        //取得した試技値が0の場合、メッセージボックスを表示し、
                        //処理を抜ける
                        if (newSigiti == 0)
                        {
                            CommonMessage.ShowMessageInvalidSigiti();
                            return;
                        }

                        //競技者のリストをループする
                        for (int j = 0; j < m_List.Count; j++)
                        {
                            //競技者の試技情報のリストを取り出す
                            List<CM03000DataUnitSub> sigiInfList = m_List[j].SIGILIST;

                            //試技と同じ試技値が存在するかをチェックする
                            if (sigiInfList.Exists(
                                        delegate(CM03000DataUnitSub n)
                                           {
                                               // This is the same duplicate rule as in add. The
                                               // attempt being changed is included, so re-entering
                                               // its own current value with EXTEND2 0 is reported
                                               // as existing.
                                               if ((m_Mode == 0) || (m_Mode > 1))
                                            {
                                                if ((newSigiti == n.SIGITI) &&
                                                    (0 == n.EXTEND2))
                                                {
                                                    //存在すればTrueを返し、処理を抜ける
                                                    return true;
                                                }
                                                
                                            }
                                               else if(m_Mode == 1)
                                            {
                                                if ((false) &&
                                                    (0 == n.EXTEND2))
                                                {
                                                    //存在すればTrueを返し、処理を抜ける
                                                    return true;
                                                }
                                            }
                                            return false;
                                           }))
                            {
                                //メッセージボックスを表示し、処理を抜ける
                                CommonMessage.ShowMessageExistSigiti();
                                // The return comes before the transaction, so a duplicate leaves
                                // database and memory untouched.
                                return;
                            }
                        }

                        //トランザクションをインスタンス化
                        using (TransactionScopeHolder scope
                            = TransactionHelper.Scope)
                        {

                        //DB更新処理
                        //SQL_UPD3703

                        //試技番号に従って、試技値を更新する
                        UpdateResultSigiSigiti(sigiNo, newSigiti);

                        //競技者情報に、試技番号に従って試技値を更新する
                        for (int j = 0; j < m_List.Count; j++)
                        {
                            // Every competitor's attempt with this number takes the new value;
                            // competitors without that attempt are skipped.
                            CM03000DataUnitSub sigiInf = m_List[j].SIGILIST.Find(
                                delegate(CM03000DataUnitSub n)
                                {return n.SIGINO == sigiNo;});
                            if (sigiInf != null)
                            {
                                sigiInf.SIGITI = newSigiti;
                            }
                        }

                        //競技者情報を操作して最高試技値、順位等を更新する
                        for (int i = 0; i < m_List.Count; i++)
                        {
                            //更新の最高記録を取得
                            CM03000DataUnit untKyougishaInf = m_List[i];

                            // The best attempt is recomputed from the updated SIGILIST. A positive
                            // result becomes KIROKU, and 0 or less resets KIROKU to 0.
                            decimal sigiIti = GetBestShigi(
                                untKyougishaInf.SIGILIST);

                            //更新した結果情報から最高記録を取得する
                            //ただし、現在の出来栄えからパス、取消情報を
                            //取得する
                            if (sigiIti > 0)
                            {
                                //最高記録を取得できた場合、
                                //競技者の記録を更新する
                                untKyougishaInf.KIROKU = sigiIti;
                            }
                            else
                            {
                                //取得できないとき　はEXTEND2には0が入っている
                                //レーンの持っている記録値を0にする
                                untKyougishaInf.KIROKU = 0;
                            }

                            //混成の場合、記録を合計記録にする
                            if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                            { 
                                // For the "Mixed" event code, SetKonsei adjusts the competitor
                                // before the result row is written.
                                SetKonsei(untKyougishaInf); 
                            } 

                            //SQL_UPD3704

                            //競技者の結果情報を更新する
                            //これは、同一競技、同一ラウンド、同一組、
                            //同一レーン、同一競技者情報を更新する
                            UpdateResult(
                                untKyougishaInf.LANE,
                                untKyougishaInf.JYUNI,
                                untKyougishaInf.KIROKU,
                                untKyougishaInf.TOKUTEN,
                                untKyougishaInf.IsManualInputTOKUTEN);

                            //摘要記事を作成する

                            //まず、前回の摘要記事を取得する
                            string tmpCom = untKyougishaInf.COMMENT;
                            // The comment and its short form are copied. The Remove, Make and
                            // GetComment calls rewrite these copies through ref, and they are
                            // stored back on the competitor only when OPENFLG is not 1.
                            string tmpComRyaku = untKyougishaInf.COMMENTRYAKU;

                            //次に連合対応機能フラグから取こと記事からリレーを外すか判定する
                            if (m_Data.GATTAIFLG == 2)
                            {
                                // GATTAIFLG 2 selects the combine variants, which also take the
                                // competitor number.
                                RemoveRekidaiCommentForCombine(
                                    untKyougishaInf.KYOGISYANO,
                                    ref tmpCom,
                                    ref tmpComRyaku);
                            }
                            else
                            { 
                                // For all other GATTAIFLG values, the plain removal runs on both
                                // comment strings.
                                RemoveRekidaiComment(ref tmpCom, ref tmpComRyaku);
                            }

                            //開催前測定の確認
                            if (untKyougishaInf.OPENFLG != 1)
                            {
                                // The comment is saved right after removal. Each later success
                                // saves it again, so the row ends with the last tmpCom produced.
                                UpdateResultComment(untKyougishaInf.LANE, tmpCom);

                                //記録の摘要記事を作成する
                                if (m_Data.GATTAIFLG == 2)
                                {
                                    // Only a true return from the maker triggers another write of
                                    // the comment.
                                    if (MakeRekidaiCommentForCombine(
                                            untKyougishaInf.KYOGISYANO,
                                            untKyougishaInf.KIROKU,
                                            ref tmpCom,
                                            ref tmpComRyaku,
                                            untKyougishaInf) == true)
                                    {
                                        UpdateResultComment(
                                            untKyougishaInf.LANE,
                                            tmpCom);
                                    }

                                }
                                else
                                {
                                    // The non-combined maker works from KIROKU and the competitor
                                    // alone.
                                    if (MakeRekidaiComment(
                                        untKyougishaInf.KIROKU,
                                        ref tmpCom,
                                        ref tmpComRyaku, untKyougishaInf) == true)
                                    {
                                        UpdateResultComment(
                                            untKyougishaInf.LANE,
                                            tmpCom);
                                    }
                                }
                                //個人最高記録から摘要記事を作成する
                                if (m_blnIsUsePBSB)
                                {
                                    // This flag reflects the competitor's stored COMMENTRYAKU,
                                    // read before tmpComRyaku was changed above.
                                    bool blnIsSourceInCommentry = false;

                                    //現在、PB更新済みの摘要記事かどうか判定する
                                    if (untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                                    {
                                        blnIsSourceInCommentry = true;
                                    }

                                    //摘要記事を作成する
                                    if (GetCommentForPB(
                                        untKyougishaInf.LANE,
                                        untKyougishaInf.KYOGISYANO,
                                        untKyougishaInf.KIROKU,
                                        blnIsSourceInCommentry,
                                        ref tmpCom,
                                        ref tmpComRyaku) == true)
                                    {
                                        // When the PB comment applies, the comment is stored and
                                        // UpdatePersonalBest records KIROKU for the competitor.
                                        UpdateResultComment(untKyougishaInf.LANE,
                                            tmpCom);

                                        //個人最高記録の更新
                                        UpdatePersonalBest(
                                            untKyougishaInf.KYOGISYANO,
                                            untKyougishaInf.KIROKU,
                                            (0));

                                        // The cached m_SankaKyogugiExteInf entry for this
                                        // competitor gets the new PB value with KIROKUFLG_PB 0,
                                        // keeping it in step with the stored personal best.
                                        SQL_SELb722Unit sql_selb722Unit
                                            = m_SankaKyogugiExteInf.Find(
                                                delegate(SQL_SELb722Unit n)
                                                {
                                                    return n.KYOGISYANO
                                                        .Equals(untKyougishaInf.KYOGISYANO); 
                                                });
                                        // A competitor missing from the cache is skipped without
                                        // error.
                                        if (sql_selb722Unit != null)
                                        {
                                            sql_selb722Unit.PERSONALBESTKIROKU
                                                = untKyougishaInf.KIROKU;
                                            sql_selb722Unit.KIROKUFLG_PB = 0;
                                        }
                                    }

                                    //シーズン最高記録から摘要記事を作成する
                                    if (GetCommentForSB(
                                        untKyougishaInf.LANE,
                                        untKyougishaInf.KYOGISYANO,
                                        untKyougishaInf.KIROKU,
                                        false,
                                        ref tmpCom,
                                        ref tmpComRyaku) == true)
                                    {
                                        // The season-best check always passes false for the flag,
                                        // unlike the PB check above.
                                        UpdateResultComment(untKyougishaInf.LANE,
                                            tmpCom);
                                    }
                                }

                                //学校記録、県記録については、参照系のみのため省略する

                                //競技者情報の摘要記事を更新する
                                untKyougishaInf.COMMENT = tmpCom;
                                // The rewritten comments are copied back to the competitor only
                                // inside the OPENFLG branch.
                                untKyougishaInf.COMMENTRYAKU = tmpComRyaku;
                            }

                        }

                        //順位を決定する
                        SetJyuni();

                        //SQL_UPD3706
                        //ループをして図を共通部品で更新する
                        for (int i = 0; i < m_List.Count; i++)
                        {
                            // SetJyuni has just reranked m_List, and each lane's new rank is
                            // written inside the same transaction as the value update.
                            UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                        }

                        //一括登録を確定する
                        DataAccessClient.Commit();

                        }

                        //摘要記事の更新
                        //共通部品にて処理を行っており、明示的な更新をかけない
                        //SQL_UPD3705

                        //データグリッド表示更新処理を行うために、列を一度、
                        //全て削除する
                        //削除前にセル選択を保持しておき、再度選択を
                        //行う。
                        int selColumn2 =
                            (this.dataGridMain.CurrentCell != null)
                            ? this.dataGridMain.CurrentCell.ColumnIndex
                            : 2+3 ;
                        // As in add, the cell position is captured before the columns are rebuilt,
                        // falling back to column 5 and row 0.
                        int selRow2 =
                            (this.dataGridMain.CurrentCell != null)
                            ? this.dataGridMain.CurrentCell.RowIndex
                            : 0 ;
                        // Rebuilding the columns makes the grid pick up the changed SIGITI values.
                        DeleteColumnsSigi();

                        //グリッドの試技値列に更新したデータを表示する
                        AddColumnsSigi();

                        //セル選択を設定
                        if (this.dataGridMain.Rows.Count > 0)
                        {
                            // The same index rule as in add applies here; out-of-range saved
                            // positions throw and are logged.
                            this.dataGridMain.Rows[selRow2].Cells[
                                selColumn2].Selected = true;
                        }

                        //グリッドのフォーカス部分に当たるコントロールをアクティブにする
                        this.ActiveControl = this.dataGridMain;


                        //画面を表示
                        DispMain();

                        // For combined events outside rank-decision mode, the notice names the
                        // operation as "変更".
                        if (m_blnIsGattaiKyougi 
                            && !((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsJyuniKetteisen)
                        {
                            fmrMessageByShigiMod f
                                = new fmrMessageByShigiMod(SystemIcons.Information, "変更");
                            f.ShowDialog();
                        }

                        // This break ends the OK case.
                        break;

                    // Cancel leaves everything unchanged.
                    case DialogResult.Cancel:
                        //Cancelボタン押下時
                        break;
                }
            }
            catch (Exception ex)
            {
                //ログを送信
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        #region  試技削除ボタン押下時のイベントハンドラ
        /// <summary>
        /// 試技削除ボタン押下時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnClickButtonDeleteSigi(object sender, EventArgs e)
        {
            // Failures from here on are only trace-logged, as in the other handlers.
            try
            {
                //合体競技
                if (m_blnIsGattaiKyougi)
                {
                    //試技境界区分のコンボボックスを取得し、試技境界区分が「通常」以外であれば、
                    //メッセージボックスを表示し、処理を抜ける
                    CM03000.ComboxItem kankumeiInfComboxItem = (CM03000.ComboxItem)this.comboBoxViewMode.SelectedItem;
                    // Deleting is blocked by the same combined-event view-mode guard.
                    if (kankumeiInfComboxItem.Value > 0)
                    {
                        PrimaryGears.ShowWarning("CM03000_MSG93", "合体処理された競技の内訳表示状態のため、試技値の変更を\r\n" +
                    		"行えません。\r\n試技値の変更を行う場合は、画面左上の表示状態に「通常」を\r\n選択してください。");
                        return;
                    }
                }


                //グリッドが選択されていない場合は処理を行わない
                if (this.dataGridMain.CurrentCell == null)
                {
                    // Without a current cell there is no attempt to delete.
                    return ;
                }

                //選ばれている列が試技列以外の場合は処理を行わない
                int colNo = this.dataGridMain.CurrentCell.ColumnIndex;
                // The current column decides which attempt number is removed.
                DataGridViewColumn selColumn = this.dataGridMain.Columns[colNo];
                // Non-attempt columns are ignored.
                if (!selColumn.Name.StartsWith("colSigi"))
                {
                    return;
                }


                //列名から試技番号を取得する
                int seq = selColumn.Name.IndexOf("_");
                // A column name without "_" is logged and the delete stops before any data
                // changes.
                if (seq == -1)
                {
                    //試技番号の取得に失敗した場合はトレースログへ送信
                    //して処理を抜ける
                    LogSender.SendTraceLog(TraceType.Error,
                        selColumn.Name + ":グリッド試技列情報の取得に失敗しました。");
                    return;
                }
                // The attempt number is parsed the same way as in the change handler, so
                // "colSigi_2" deletes attempt 2.
                int intShigiNo = Convert.ToInt32(selColumn.Name.Substring(seq + 1));

                // The same mode filter as in add applies. In mode 1, only competitors whose
                // EXTEND1 equals textBoxJumpOff.Value have the attempt removed from memory.
                List<CM03000DataUnit> KyogisyaInfList = m_List
                .FindAll(
                    delegate(CM03000DataUnit n)
                    {
                        if ((m_Mode == 0) || (m_Mode > 1))
                        {
                            return true;
                        }
                        else if (m_Mode == 1)
                        {
                            if (n.EXTEND1 == this.textBoxJumpOff.Value)
                            {
                                return true;
                            }
                            return false;
                        }
                        return true; 
                    });

                //結果が表示された試技を削除する場合は確認のメッセージを
                //表示する

                //試技を削除する試技値列に値が入っているかどうか
                //チェックする
                bool blnIsResult = false;
                // This scans the filtered competitors for the attempt being deleted. A nonzero
                // value in any of the first three SIGI entries counts as an entered result.
                for (int i = 0; i < KyogisyaInfList.Count; i++)
                {
                    for (int j = 0; j < KyogisyaInfList[i].SIGILIST.Count; j++)
                    {
                        if (KyogisyaInfList[i].SIGILIST[j].SIGINO == intShigiNo)
                        {
                            // For example, SIGI of {0, 1, 0} marks a result, while all zeros means
                            // the attempt holds no entered marks.
                            if (( KyogisyaInfList[i].SIGILIST[j].SIGI[0] != 0) ||
                                      ( KyogisyaInfList[i].SIGILIST[j].SIGI[1] != 0) ||
                                      (KyogisyaInfList[i].SIGILIST[j].SIGI[2] != 0))
                            {
                                blnIsResult = true;
                                // This break leaves the inner loop on the first hit.
                                break;
                            }
                        }
                    }
                    if (blnIsResult)
                    {
                        // This break leaves the outer loop, so one entered result is enough.
                        break;
                    }
                }

                //試技を削除する試技値列に値が入っていれば確認メッセージを表示
                if (blnIsResult)
                {
                    // Confirmation is asked only when results exist. Cancel returns before the
                    // transaction, so nothing is deleted.
                    if (CommonMessage.ShowMessageConfirmDeleteSigiti()
                        == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                //トランザクションをインスタンス化
                using (TransactionScopeHolder scope
                    = TransactionHelper.Scope)
                {

                //SQL_DEL0603にて、試技情報を削除する
                ResultRegistration.ExecuteSQL_DEL0603(new SQL_DEL0603Parameters
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        SIGINO = intShigiNo
                    });

                //競技者情報の試技情報から試技を削除する
                for (int i = 0; i < KyogisyaInfList.Count; i++)
                {

                    //競技者の試技情報のリストを取り出す
                    List<CM03000DataUnitSub> sigiInfList = KyogisyaInfList[i].SIGILIST;

                    //試技に対応する位置を取得する
                    int index = sigiInfList.FindIndex(
                        delegate(CM03000DataUnitSub n)
                        {return intShigiNo == n.SIGINO;});

                    //Indexの位置にある試技情報を削除する
                    if (index >= 0)
                    {
                        // FindIndex returns -1 when a competitor lacks this attempt, and the guard
                        // above skips such competitors.
                        KyogisyaInfList[i].SIGILIST.RemoveAt(index);
                    }

                }

                // When no results were entered, only the row deletion and commit run. m_Sigisu,
                // KIROKU, comments and ranks are left as they are.
                if (blnIsResult)
                {
                    //結果が表示された試技を削除する場合は派生処理を行う

                    //試技数をデクリメントする
                    m_Sigisu--;

                    //成功試技以外は派生処理をおこなはない
                    if ((m_Mode == 0) || (m_Mode > 1))
                    {

                        //競技者情報を操作して最高試技値、順位等を更新する
                        for (int i = 0; i < m_List.Count; i++)
                        {
                            //更新の最高記録を取得
                            CM03000DataUnit untKyougishaInf = m_List[i];

                            decimal sigiIti = GetBestShigi(untKyougishaInf.SIGILIST);

                            //更新した結果情報から最高記録を取得する
                            //ただし、現在の出来栄えからパス、取消情報を
                            //取得する
                            if (sigiIti > 0)
                            {
                                //最高記録を取得できた場合、
                                //競技者の記録を更新する
                                untKyougishaInf.KIROKU = sigiIti;
                            }
                            else
                            {
                                //取得できないとき　はEXTEND2には0が入っている
                                untKyougishaInf.KIROKU = 0;
                            }

                            //混成の団体の場合、記録を合計記録にする
                            if (m_Data.SYUMOKUKUBUN
                                == AthleticEventMap.GetValue("Mixed").Code)
                            {
                                // Here SetKonsei2 is called for the "Mixed" event code, where the
                                // change handler calls SetKonsei.
                                SetKonsei2(untKyougishaInf); 
                            } 

                            //SQL_UPD3704

                            //競技者の結果情報を更新する
                            //これは、同一競技、同一ラウンド、同一組、
                            //同一レーン、同一競技者情報を更新する
                            UpdateResult(
                                untKyougishaInf.LANE,
                                untKyougishaInf.JYUNI,
                                untKyougishaInf.KIROKU,
                                untKyougishaInf.TOKUTEN,
                                untKyougishaInf.IsManualInputTOKUTEN);

                            //摘要記事を作成する

                            //まず、前回の摘要記事を取得する
                            string tmpCom = untKyougishaInf.COMMENT;
                            // The comment copies are handled with ref as in the change handler and
                            // stored back only when OPENFLG is not 1.
                            string tmpComRyaku 
                                = untKyougishaInf.COMMENTRYAKU;

                            //次に連合対応機能フラグから取こと記事からリレーを外すか判定する
                            if (m_Data.GATTAIFLG == 2)
                            {
                                // For GATTAIFLG 2, the combine removal is keyed by competitor
                                // number.
                                RemoveRekidaiCommentForCombine(
                                    untKyougishaInf.KYOGISYANO,
                                    ref tmpCom,
                                    ref tmpComRyaku);
                            }
                            else
                            {
                                // Plain removal is used for every other GATTAIFLG.
                                RemoveRekidaiComment(ref tmpCom, ref tmpComRyaku);
                            }

                            //記録の摘要記事を作成する
                            if (untKyougishaInf.OPENFLG != 1)
                            {
                                // The stripped comment is written first; later successes overwrite
                                // it with the rebuilt text.
                                UpdateResultComment(untKyougishaInf.LANE, tmpCom);

                                // The maker variant is chosen by GATTAIFLG, matching the removal
                                // chosen above.
                                if (m_Data.GATTAIFLG == 2)
                                {
                                    if (MakeRekidaiCommentForCombine(
                                            untKyougishaInf.KYOGISYANO,
                                            untKyougishaInf.KIROKU,
                                            ref tmpCom,
                                            ref tmpComRyaku,
                                            untKyougishaInf) == true)
                                    {
                                        UpdateResultComment(untKyougishaInf.LANE,
                                            tmpCom); 
                                    }
                                }
                                else
                                {
                                    // A true return from the non-combined maker causes a further
                                    // comment write.
                                    if (MakeRekidaiComment(
                                        untKyougishaInf.KIROKU,
                                        ref tmpCom, ref tmpComRyaku, untKyougishaInf) == true)
                                    {
                                        UpdateResultComment(untKyougishaInf.LANE,
                                            tmpCom); 
                                    }
                                }

                                //個人最高記録から摘要記事を作成する
                                if (m_blnIsUsePBSB)
                                {
                                    // The PB flag is read from the competitor's stored
                                    // COMMENTRYAKU, not from the edited copy.
                                    bool blnIsSourceInCommentry = false;

                                    //現在、PB更新済みの摘要記事かどうか判定する
                                    if (untKyougishaInf.COMMENTRYAKU.Contains(CS_COMMENTRYAKU_PB))
                                    {
                                        blnIsSourceInCommentry = true;
                                    }

                                    // When KIROKU yields a PB comment, the comment, the stored
                                    // personal best and the cache entry are all updated.
                                    if (GetCommentForPB(
                                        untKyougishaInf.LANE,
                                        untKyougishaInf.KYOGISYANO,
                                        untKyougishaInf.KIROKU,
                                        blnIsSourceInCommentry,
                                        ref tmpCom, ref tmpComRyaku) == true)
                                    {
                                        UpdateResultComment(untKyougishaInf.LANE,
                                            tmpCom);

                                        //個人最高記録の更新
                                        UpdatePersonalBest(
                                            untKyougishaInf.KYOGISYANO,
                                            untKyougishaInf.KIROKU,
                                            0);

                                        // The cache entry for this competitor, if present, takes
                                        // the new PB value with KIROKUFLG_PB reset to 0.
                                        SQL_SELb722Unit sql_selb722Unit
                                            = m_SankaKyogugiExteInf.Find(
                                                delegate(SQL_SELb722Unit n)
                                                {
                                                    return n.KYOGISYANO
                                                         .Equals(untKyougishaInf.KYOGISYANO);
                                                });
                                        // A missing cache entry is skipped.
                                        if (sql_selb722Unit != null)
                                        {
                                            // This keeps the cache in step with the value just
                                            // passed to UpdatePersonalBest.
                                            sql_selb722Unit.PERSONALBESTKIROKU
                                                = untKyougishaInf.KIROKU;
                                            sql_selb722Unit.KIROKUFLG_PB = 0;
                                        }
                                    }

                                    //シーズン最高記録から摘要記事を作成する
                                    if (GetCommentForSB(
                                        untKyougishaInf.LANE,
                                        untKyougishaInf.KYOGISYANO,
                                        untKyougishaInf.KIROKU,
                                        false,
                                        ref tmpCom, ref tmpComRyaku) == true)
                                    {
                                        // As in change, the season-best check always passes false
                                        // for the flag.
                                        UpdateResultComment(untKyougishaInf.LANE,
                                            tmpCom);
                                    }
                                }

                                //学校記録、県記録については、参照系のみのため省略する
                                //競技者情報の摘要記事を更新する
                                untKyougishaInf.COMMENT = tmpCom;
                                // Both comment strings are written back on the competitor.
                                untKyougishaInf.COMMENTRYAKU = tmpComRyaku;
                            }

                        }
                    }

                    //順位を決定する
                    SetJyuni();

                    //ループをして図を共通部品で更新する
                    for (int i = 0; i < m_List.Count; i++)
                    {
                        //SQL_UPD3706
                        
                        //順位を更新する
                        UpdateResultJyuni(m_List[i].LANE, m_List[i].JYUNI);
                    }
                }

                //一括登録を確定する
                DataAccessClient.Commit();

                }

                //データグリッド表示更新処理を行うために、列を一度、
                //全て削除する
                //削除前にセル選択を保持しておき、再度選択を
                //行う。
                int selColumn2 =
                    (this.dataGridMain.CurrentCell != null)
                    ? this.dataGridMain.CurrentCell.ColumnIndex
                    : 2+3 ;
                // The cell position is saved before the rebuild, with the same fallback of column
                // 5 and row 0.
                int selRow2 =
                    (this.dataGridMain.CurrentCell != null)
                    ? this.dataGridMain.CurrentCell.RowIndex
                    : 0 ;
                // Rebuilding the columns drops the deleted attempt column from the grid.
                DeleteColumnsSigi();

                //グリッドの試技値列に更新したデータを表示する
                AddColumnsSigi();

                //セル選択を設定
                if (this.dataGridMain.Rows.Count > 0)
                {
                    // If the grid now has fewer columns than selColumn2 points to, the indexer
                    // throws and the catch logs it.
                    this.dataGridMain.Rows[selRow2].Cells[
                        selColumn2].Selected = true;
                }

                //グリッドのフォーカス部分に当たるコントロールをアクティブにする
                this.ActiveControl = this.dataGridMain;


                //画面を表示
                DispMain();
                
                // The notice for combined events names the operation as "削除".
                if (m_blnIsGattaiKyougi
                    && !((ComboxItem)(this.comboBoxViewMode.SelectedItem)).IsJyuniKetteisen)
                {
                    fmrMessageByShigiMod f
                        = new fmrMessageByShigiMod(SystemIcons.Information, "削除");
                    f.ShowDialog();

                }

            }
            catch (Exception ex)
            {
                //ログを送信
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion


        /// <summary>
        /// 「パス」ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPass_Click(object sender, EventArgs e)
        {
            // Pass handling is delegated entirely; failures are only trace-logged.
            try
            {
                // The "Pass" code from the AttemptResult group tells EditKiroku_PassKiken which
                // result to record.
                EditKiroku_PassKiken(
                   GenericCodeMap.GroupOf("AttemptResult")["Pass"].Code);
            }
            catch (Exception ex)
            {
                //ログを送信
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        /// <summary>
        /// 「棄権」ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnKiken_Click(object sender, EventArgs e)
        {
            try
            {
                // The same method is called with the "Abstention" code, so pass and abstention
                // share one path and differ only by this code.
                EditKiroku_PassKiken(
                   GenericCodeMap.GroupOf("AttemptResult")["Abstention"].Code);
            }
            catch (Exception ex)
            {
                //ログを送信
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 「風等による再検査」ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnJyuniFurinaoshi_Click(object sender, EventArgs e)
        {
            try
            {

                // The re-check is delegated to SetJyuniFurinaoshi with false, and exceptions are
                // only trace-logged.
                SetJyuniFurinaoshi(false);
            }
            catch (Exception ex)
            {
                //ログを送信
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }



    }

    
}
