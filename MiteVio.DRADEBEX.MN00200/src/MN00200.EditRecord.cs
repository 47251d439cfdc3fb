/*
 * Edits the selected row of whichever master-table tab is active. It copies the row's cells into a
 * tab-specific dialog's shared data, shows that dialog, and on OK writes the edited values back
 * through MasterMaintenance statements. All writes run inside one transaction scope, and
 * DataAccessClient.Commit is reached only after the chosen branch finishes. A Cancel, or the
 * refusal for the two reserved advancing codes, returns early without committing or refreshing the
 * grid. For events it also maintains an English-name row and replaces the linked combined-event or
 * lap rows with the list the dialog leaves behind. Any exception is logged by message and
 * swallowed, so the caller never sees a failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00200
{
    public partial class MN00200 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// The active tab's index selects exactly one branch. An index that matches none of the tab
        /// constants goes straight to Commit and the grid refresh with nothing written.
        /// </summary>
        private void ClickEditButton()
        {
            // The outer try covers the whole operation, including the refresh after the
            // transaction. A failure in a query, a conversion or UpdateScreenGrid therefore ends
            // in the log call at the bottom instead of reaching the form.
            try
            {
                // The scope is taken before any query in the branches below runs. The inner
                // try/finally guarantees Dispose on every exit, including the early returns on
                // Cancel.
                TransactionScopeHolder DbTran = TransactionHelper.Scope;
                // This inner try only pairs the scope with its finally. Exceptions pass through it
                // to the outer catch after Dispose has run.
                try
                {
                    if (this.masterTab.SelectedIndex == CS_TABINDEX_ITEM)//競技種目
                    {
                        // If the grid has no current row, DataGridView.CurrentRow is null and this
                        // first access throws. The outer catch then logs it, and no dialog is
                        // shown.
                        int currentIndex = this.itemDataGridView.CurrentRow.Index;

                        // The event number is captured before the dialog opens and keys every
                        // statement below, so the dialog cannot change which event is written.
                        // Convert.ToInt32 throws on a DBNull cell.
                        int syumokuNo = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells["SYUMOKU_NO"].Value);

                        // The shared data registered as CM00300 carries values both ways. Values
                        // set here are what the dialog starts from, and the same key is read back
                        // after it closes.
                        SharedData commonData = PrimaryGears.GetSharedData("CM00300");
                        // MODE 1 is set here so it is already in CM00300's shared data when the
                        // dialog opens. None of the other dialogs opened by this method are given
                        // a MODE value.
                        commonData.Volatilly.SetValue("MODE", 1);
                        // Cells are looked up by column name string. A name the grid does not have
                        // makes the indexer throw ArgumentException, which ends in the outer
                        // catch.
                        commonData.Volatilly.SetValue("SYUMOKUNAME", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_NAME"].Value);
                        commonData.Volatilly.SetValue("SYUMOKUKANA", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_KANA"].Value);
                        commonData.Volatilly.SetValue("SYUMOKUENG", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_ENG"].Value);
                        commonData.Volatilly.SetValue("SYUMOKUENGRYAKU", this.itemDataGridView.CurrentRow.Cells["SUMOKU_ENG_RYAKU"].Value);
                        commonData.Volatilly.SetValue("KIROKUKUBUN", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_KIROKUKUBUN_DATA"].Value);
                        commonData.Volatilly.SetValue("SYUMOKUKUBUN", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_SYUMOKUKUBUN_DATA"].Value);
                        commonData.Volatilly.SetValue("SEEDLANEKUKUBUN", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_SEEDLANE_KUBUN_DATA"].Value);
                        commonData.Volatilly.SetValue("BIKOU", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_BIKOU"].Value);
                        commonData.Volatilly.SetValue("KONSEIFLG", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_KONSEIFLG"].Value);

                        // HIMODUKI_COUNT carries the stored count of linked rows into the dialog.
                        // On OK, the dialog's value for the same key is written as
                        // KONSEISYUMOKUSUU.
                        commonData.Volatilly.SetValue("HIMODUKI_COUNT", this.itemDataGridView.CurrentRow.Cells["SYUMOKU_KONSEISYUMOKUSUU"].Value);
                        List<object[]> viewSumokuList = new List<object[]>();
                        // KBn is taken from the grid row, not from the dialog. It chooses which
                        // linked rows are loaded here and, after OK, which auxiliary and linked
                        // tables are rewritten, so changing SYUMOKUKUBUN in the dialog does not
                        // change which of those branches run.
                        int KBn = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells["SYUMOKU_SYUMOKUKUBUN_DATA"].Value);

                        // Mixed events load their component events. Each list row is KONSEINO, ID,
                        // name, kana and English name, so columns 0 and 1 are the ones the insert
                        // loop after OK reads back.
                        if (KBn == AthleticEventMap.GetValue("Mixed").Code)
                        {
                            // 混成競技
                            SQL_SEL0111Parameters param = new SQL_SEL0111Parameters();
                            param.SYUMOKUNO = syumokuNo;
                            SQL_SEL0111 result = MasterMaintenance.ExecuteSQL_SEL0111(param);
                            // The order of result.Items becomes the list order, which is also the
                            // order of the INS0102 calls after OK.
                            foreach (SQL_SEL0111Unit item in result.Items)
                            {
                                //裏
                                viewSumokuList.Add(new object[] { item.KONSEINO, item.ID, item.SYUMOKUMEI, item.SYUMOKUKANA, item.SYUMOKUMEI_E });
                            }
                        }
                        else if (KBn == AthleticEventMap.GetValue("TrackWithLap").Code
                            || KBn == AthleticEventMap.GetValue("TrackLapSeparate").Code)
                        {
                            // ラップ
                            SQL_SEL0112Parameters param = new SQL_SEL0112Parameters();
                            // Track-with-lap and lap-separate events load lap rows through
                            // SQL_SEL0112 in the same five-column shape: LAPNO, ID, LAPMEI,
                            // LAPKANA, BIKOU.
                            param.SYUMOKUNO = syumokuNo;
                            SQL_SEL0112 result = MasterMaintenance.ExecuteSQL_SEL0112(param);
                            foreach (SQL_SEL0112Unit item in result.Items)
                            {
                                //裏
                                viewSumokuList.Add(new object[] { item.LAPNO, item.ID, item.LAPMEI, item.LAPKANA, item.BIKOU });
                            }
                        }
                        else if (KBn == AthleticEventMap.GetValue("RoadRace").Code
                            || KBn == AthleticEventMap.GetValue("LongRelayRace").Code
                            || KBn == AthleticEventMap.GetValue("WalkingRace").Code)
                        {
                            // 道路長区間
                            SQL_SEL0112Parameters param = new SQL_SEL0112Parameters();
                            // Road race, long relay and walking race load through the same
                            // SQL_SEL0112 query with the same row shape. Any category not tested
                            // in these three branches leaves the list empty.
                            param.SYUMOKUNO = syumokuNo;
                            SQL_SEL0112 result = MasterMaintenance.ExecuteSQL_SEL0112(param);
                            foreach (SQL_SEL0112Unit item in result.Items)
                            {
                                //裏
                                viewSumokuList.Add(new object[] { item.LAPNO, item.ID, item.LAPMEI, item.LAPKANA, item.BIKOU });
                            }
                        }


                        // The key is set only when at least one linked row was loaded. With an
                        // empty list, this call leaves HIMODUKILIST holding whatever the shared
                        // data already had.
                        if (viewSumokuList.Count > 0)
                        {
                            commonData.Volatilly.SetValue("HIMODUKILIST", viewSumokuList);
                        }

                        // ShowDialog blocks until CM00300 closes, and its result alone decides
                        // whether anything below is written.
                        DialogResult result0300 = PrimaryGears.ShowDialog("CM00300");

                        // Only OK and Cancel are handled. Any other result falls out of the switch
                        // without writes, and the method still commits and refreshes the grid.
                        switch (result0300)
                        {
                            case DialogResult.OK:

                                // Shared data is fetched again under the same key after the
                                // dialog, and most edited values are read from this object.
                                SharedData commonDataEdit = PrimaryGears.GetSharedData("CM00300");

                                SQL_UPDf101Parameters param = new SQL_UPDf101Parameters();
                                param.SYUMOKUNO = syumokuNo;
                                // Convert.ToString turns a null value into an empty string, and
                                // Convert.ToInt32 turns null into 0, so a missing key is stored as
                                // blank or zero. A DBNull value still makes the integer
                                // conversions throw.
                                param.SYUMOKUMEI = Convert.ToString(commonDataEdit.Volatilly["SYUMOKUNAME"]);
                                param.SYUMOKUKANA = Convert.ToString(commonDataEdit.Volatilly["SYUMOKUKANA"]);
                                param.KONSEIFLG = Convert.ToInt32(commonDataEdit.Volatilly["KONSEIFLG"]);
                                param.KIROKUKUBUN = Convert.ToInt32(commonDataEdit.Volatilly["KIROKUKUBUN"]);
                                param.SYUMOKUKUBUN = Convert.ToInt32(commonDataEdit.Volatilly["SYUMOKUKUBUN"]);
                                // PRINTNO comes from the grid row, not from the dialog, so the
                                // event's existing print number is written back as it was.
                                param.PRINTNO = Convert.ToInt32(this.itemDataGridView.CurrentRow.Cells["SYUMOKU_PRINTNO"].Value);
                                // BIKOU is read from commonData, the object fetched before the
                                // dialog. Plain ToString throws if the key holds null, unlike the
                                // Convert.ToString calls above.
                                param.BIKOU = commonData.Volatilly["BIKOU"].ToString();

                                // Worked example: if the dialog leaves HIMODUKI_COUNT as 3,
                                // KONSEISYUMOKUSUU is written as 3 whether or not the linked list
                                // below has three rows.
                                param.KONSEISYUMOKUSUU = Convert.ToInt32(commonDataEdit.Volatilly["HIMODUKI_COUNT"]);

                                // The linked list is read after the dialog closes, so the rows it
                                // holds at that point are what the delete-and-insert step below
                                // stores. The as-cast yields null when the key holds anything
                                // other than a List<object[]>.
                                List<object[]> strungUpList = commonData.Volatilly["HIMODUKILIST"] as List<object[]>;

                                // The main event row is written first. The English-name row and
                                // linked rows follow in the same scope, and Commit runs only after
                                // all of them complete without an exception.
                                MasterMaintenance.ExecuteSQL_UPDf101(param);//競技マスタ登録処理

                                // The seed-lane division and both English names go only to the
                                // auxiliary row written through SQL_UPD010b or SQL_INS0108, not to
                                // the main update.
                                int lanekubun = Convert.ToInt32(commonDataEdit.Volatilly["SEEDLANEKUKUBUN"]);
                                string engName = Convert.ToString(commonDataEdit.Volatilly["SYUMOKUENG"]);
                                string engshortName = Convert.ToString(commonDataEdit.Volatilly["SYUMOKUENGRYAKU"]);

                                // In these four categories the auxiliary row is written even when
                                // the English name is blank. Its EXTEND1 carries the seed-lane
                                // division taken from the dialog.
                                if ((KBn == AthleticEventMap.GetValue("TrackInWindy").Code)
                                    || (KBn == AthleticEventMap.GetValue("TrackInWindless").Code)
                                    || (KBn == AthleticEventMap.GetValue("Relay").Code)
                                    || (KBn == AthleticEventMap.GetValue("TrackLapSeparate").Code))
                                {
                                    // 競技場制：追加、更新
                                    SQL_UPD010bParameters paramUPD10b = new SQL_UPD010bParameters();
                                    paramUPD10b.SYUMOKUNO = syumokuNo;
                                    paramUPD10b.SYUMOKUMEI_E = engName;
                                    paramUPD10b.SYUMOKUMEI_RYAKU_E = engshortName;
                                    paramUPD10b.EXTEND1 = lanekubun; 
                                    // EXTEND2 through EXTEND9 are always passed as 0 or empty
                                    // strings from this method, in both the update and the insert.
                                    paramUPD10b.EXTEND2 = 0;  
                                    paramUPD10b.EXTEND3 = 0; 
                                    paramUPD10b.EXTEND4 = 0;
                                    paramUPD10b.EXTEND5 = 0;
                                    paramUPD10b.EXTEND6 = 0;
                                    paramUPD10b.EXTEND7 = string.Empty; 
                                    paramUPD10b.EXTEND8 = string.Empty;
                                    paramUPD10b.EXTEND9 = string.Empty;

                                    // This is an update-then-insert step. A count of 0 means no
                                    // row matched this event number, so INS0108 inserts the same
                                    // values. Example: editing a relay event with seed-lane
                                    // division 2 and no stored row updates 0 rows and then inserts
                                    // one with EXTEND1 = 2.
                                    int rowcount = MasterMaintenance.ExecuteSQL_UPD010b(paramUPD10b);
                                    if (rowcount == 0)
                                    {
                                        SQL_INS0108Parameters paramINS0108 = new SQL_INS0108Parameters();
                                        paramINS0108.SYUMOKUNO = syumokuNo;
                                        paramINS0108.SYUMOKUMEI_E = engName;
                                        paramINS0108.SYUMOKUMEI_RYAKU_E = engshortName;
                                        paramINS0108.EXTEND1 = lanekubun;
                                        paramINS0108.EXTEND2 = 0;
                                        paramINS0108.EXTEND3 = 0;
                                        paramINS0108.EXTEND4 = 0;
                                        paramINS0108.EXTEND5 = 0;
                                        paramINS0108.EXTEND6 = 0;
                                        paramINS0108.EXTEND7 = string.Empty;
                                        paramINS0108.EXTEND8 = string.Empty;
                                        paramINS0108.EXTEND9 = string.Empty;

                                        MasterMaintenance.ExecuteSQL_INS0108(paramINS0108);
                                    }
                                }
                                else
                                {
                                    // For every other category the auxiliary row is kept only
                                    // while an English name exists. A non-empty name is written by
                                    // update-then-insert, and an empty one deletes the row,
                                    // dropping the short English name with it.
                                    if (!string.IsNullOrEmpty(engName))
                                    {
                                        // 競技場制：更新
                                        SQL_UPD010bParameters paramUPD10b = new SQL_UPD010bParameters();
                                        paramUPD10b.SYUMOKUNO = syumokuNo;
                                        paramUPD10b.SYUMOKUMEI_E = engName;
                                        paramUPD10b.SYUMOKUMEI_RYAKU_E = engshortName;
                                        // EXTEND1 is 0 here, so the lanekubun value read from the
                                        // dialog is not stored for these categories.
                                        paramUPD10b.EXTEND1 = 0;
                                        paramUPD10b.EXTEND2 = 0;
                                        paramUPD10b.EXTEND3 = 0;
                                        paramUPD10b.EXTEND4 = 0;
                                        paramUPD10b.EXTEND5 = 0;
                                        paramUPD10b.EXTEND6 = 0;
                                        paramUPD10b.EXTEND7 = string.Empty;
                                        paramUPD10b.EXTEND8 = string.Empty;
                                        paramUPD10b.EXTEND9 = string.Empty;

                                        // This uses the same update-then-insert pattern as the
                                        // four track categories, keyed by the event number.
                                        int rowcount = MasterMaintenance.ExecuteSQL_UPD010b(paramUPD10b);
                                        if (rowcount == 0)
                                        {
                                            SQL_INS0108Parameters paramINS0108 = new SQL_INS0108Parameters();
                                            paramINS0108.SYUMOKUNO = syumokuNo;
                                            paramINS0108.SYUMOKUMEI_E = engName;
                                            paramINS0108.SYUMOKUMEI_RYAKU_E = engshortName;
                                            paramINS0108.EXTEND1 = 0;
                                            paramINS0108.EXTEND2 = 0;
                                            paramINS0108.EXTEND3 = 0;
                                            paramINS0108.EXTEND4 = 0;
                                            paramINS0108.EXTEND5 = 0;
                                            paramINS0108.EXTEND6 = 0;
                                            paramINS0108.EXTEND7 = string.Empty;
                                            paramINS0108.EXTEND8 = string.Empty;
                                            paramINS0108.EXTEND9 = string.Empty;

                                            MasterMaintenance.ExecuteSQL_INS0108(paramINS0108);
                                        }
                                    }
                                    else
                                    {
                                        // 競技場制：削除
                                        SQL_DEL0108Parameters paramDEL0108 = new SQL_DEL0108Parameters();
                                        // The delete runs whenever the English name is empty,
                                        // whether or not an auxiliary row was stored before.
                                        paramDEL0108.SYUMOKUNO = syumokuNo;
                                        MasterMaintenance.ExecuteSQL_DEL0108(paramDEL0108);
                                    }

                                }

                                // The category sets tested here match the three load branches
                                // before the dialog. Every category that loaded linked rows has
                                // them rewritten, and all other categories leave linked rows
                                // untouched.
                                if (KBn == AthleticEventMap.GetValue("Mixed").Code)
                                {
                                    // 裏競技情報：削除、挿入
                                    SQL_DEL0102Parameters paramDEL0102 = new SQL_DEL0102Parameters();
                                    paramDEL0102.SYUMOKUNO = syumokuNo;
                                    // The delete keyed by the event number runs before the
                                    // inserts, so the stored set ends up being exactly the list,
                                    // not a merge. Example: stored components 1, 2, 3 and a list
                                    // holding 1, 2 leave only 1 and 2. An empty list leaves none.
                                    MasterMaintenance.ExecuteSQL_DEL0102(paramDEL0102);
                                    // 表示リストから登録
                                    foreach (object[] rowvalue in strungUpList)
                                    {
                                        // Only columns 0 and 1 of each list row are stored. The
                                        // name, kana and English columns are not written back.
                                        SQL_INS0102Parameters paramINS0102 = new SQL_INS0102Parameters();
                                        // Convert.ToInt32 accepts the boxed numbers placed in the
                                        // list when it was built, as well as numeric strings. It
                                        // throws on anything it cannot convert.
                                        paramINS0102.KONSEINO = Convert.ToInt32(rowvalue[0]);
                                        paramINS0102.SYUMOKUNO = syumokuNo;
                                        paramINS0102.ID = Convert.ToInt32(rowvalue[1]);
                                        MasterMaintenance.ExecuteSQL_INS0102(paramINS0102);
                                    }
                                }
                                else if (KBn == AthleticEventMap.GetValue("TrackWithLap").Code
                                    || KBn == AthleticEventMap.GetValue("TrackLapSeparate").Code
                                    || KBn == AthleticEventMap.GetValue("RoadRace").Code
                                    || KBn == AthleticEventMap.GetValue("WalkingRace").Code
                                    || KBn == AthleticEventMap.GetValue("LongRelayRace").Code)
                                {
                                    // ラップ情報：削除、挿入
                                    SQL_DEL0103Parameters paramDEL0103 = new SQL_DEL0103Parameters();
                                    paramDEL0103.SYUMOKUNO = syumokuNo;
                                    // Lap rows are replaced the same way: after the delete, one
                                    // INS0103 runs per list row, with LAPNO from column 0 and ID
                                    // from column 1, in list order.
                                    MasterMaintenance.ExecuteSQL_DEL0103(paramDEL0103);
                                    // 表示リストから登録
                                    foreach (object[] rowvalue in strungUpList)
                                    {
                                        SQL_INS0103Parameters paramINS0103 = new SQL_INS0103Parameters();
                                        paramINS0103.LAPNO = Convert.ToInt32(rowvalue[0]);
                                        paramINS0103.SYUMOKUNO = syumokuNo;
                                        paramINS0103.ID = Convert.ToInt32(rowvalue[1]);
                                        MasterMaintenance.ExecuteSQL_INS0103(paramINS0103);
                                    }
                                }

                                // break leads to the shared Commit after the tab branches.
                                break;
                            // Cancel returns from inside the try. The finally still disposes the
                            // scope, but Commit and the grid refresh are skipped.
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_CLASSIFICATION)//種別設定
                    {
                        // Only the name and kana go to CM00500. The number stays in the grid and
                        // keys the update on OK.
                        int currentIndex = this.classificationDataGridView.CurrentRow.Index;

                        SharedData commonData = PrimaryGears.GetSharedData("CM00500");
                        commonData.Volatilly.SetValue("SYUBETUNAME", this.classificationDataGridView.CurrentRow.Cells["SYUBETU_NAME"].Value);
                        commonData.Volatilly.SetValue("SYUBETUKANA", this.classificationDataGridView.CurrentRow.Cells["SYUBETU_KANA"].Value);

                        DialogResult result0500 = PrimaryGears.ShowDialog("CM00500");

                        switch (result0500)
                        {
                            case DialogResult.OK:

                                SharedData commonDataEdit = PrimaryGears.GetSharedData("CM00500");

                                SQL_UPD0103Parameters param0103 = new SQL_UPD0103Parameters();
                                // SYUBETUNO is read from the grid's current row after the dialog
                                // closes, not stored in the shared data beforehand.
                                param0103.SYUBETUNO = Convert.ToInt32(this.classificationDataGridView.CurrentRow.Cells["SYUBETU_NO"].Value);
                                param0103.SYUBETUMEI = Convert.ToString(commonDataEdit.Volatilly["SYUBETUNAME"]);
                                param0103.SYUBETUKANA = Convert.ToString(commonDataEdit.Volatilly["SYUBETUKANA"]);

                                MasterMaintenance.ExecuteSQL_UPD0103(param0103);
                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_COMMENT)//競技記事設定
                    {
                        int currentIndex = this.commentDataGridView.CurrentRow.Index;
                        // The comment number is captured before the dialog and used as the update
                        // key.
                        int comentNo = Convert.ToInt32(this.commentDataGridView.CurrentRow.Cells["COMMENT_NO"].Value);

                        SharedData commonData = PrimaryGears.GetSharedData("CM00600");
                        // GROUPNO is converted to an int before it goes into the shared data,
                        // while the other cells are stored as raw cell values.
                        commonData.Volatilly.SetValue("GROUPNO", Convert.ToInt32(this.commentDataGridView.CurrentRow.Cells["COMMENT_GROUPNO_DATA"].Value));
                        commonData.Volatilly.SetValue("RYAKU", this.commentDataGridView.CurrentRow.Cells["COMMENT_RYAKU"].Value);
                        commonData.Volatilly.SetValue("UTIWAKEFLG", this.commentDataGridView.CurrentRow.Cells["COMMENT_UTIWAKEFLG_DATA"].Value);
                        commonData.Volatilly.SetValue("IMI", this.commentDataGridView.CurrentRow.Cells["COMMENT_IMI"].Value);

                        DialogResult result0600 = PrimaryGears.ShowDialog("CM00600");

                        switch (result0600)
                        {
                            case DialogResult.OK:
                                SharedData commonDataEdit = PrimaryGears.GetSharedData("CM00600");

                                // These values are read from commonData, the object fetched before
                                // the dialog, not from commonDataEdit.
                                SQL_UPD0109Parameters param = new SQL_UPD0109Parameters();
                                param.COMMENTNO = comentNo;
                                // BUNRUI takes a string, so the group number stored as an int is
                                // converted back. Example: group 4 is sent as "4".
                                param.BUNRUI = Convert.ToString(commonData.Volatilly["GROUPNO"]);
                                // UTIWAKEFLG was stored as the raw cell value and is converted
                                // only here. A DBNull value throws.
                                param.UTIWAKE = Convert.ToInt32(commonData.Volatilly["UTIWAKEFLG"]); 
                                param.COMMENTRYAKU = Convert.ToString(commonData.Volatilly["RYAKU"]); 
                                param.COMMENTMEI = Convert.ToString(commonData.Volatilly["IMI"]);

                                MasterMaintenance.ExecuteSQL_UPD0109(param);

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_POSITIONGROUND)//競技上位区分設定
                    {
                        int currentIndex = this.positionGroundDataGridView.CurrentRow.Index;

                        // The name, kana and English name of the row are passed to CM00700.
                        SharedData commonData = PrimaryGears.GetSharedData("CM00700");
                        commonData.Volatilly.SetValue("SYOZOKUTINAME", this.positionGroundDataGridView.CurrentRow.Cells["SYOZOKUTI_NAME"].Value);
                        commonData.Volatilly.SetValue("SYOZOKUTIKANA", this.positionGroundDataGridView.CurrentRow.Cells["SYOZOKUTI_KANA"].Value);
                        commonData.Volatilly.SetValue("SYOZOKUTIENG", this.positionGroundDataGridView.CurrentRow.Cells["SYOZOKUTI_ENG"].Value);

                        DialogResult result0700 = PrimaryGears.ShowDialog("CM00700");

                        switch (result0700)
                        {
                            case DialogResult.OK:

                                SharedData commonDataEdit = PrimaryGears.GetSharedData("CM00700");

                                SQL_UPD0105Parameters param0105 = new SQL_UPD0105Parameters();
                                // The number from the grid keys both the main update and the
                                // English-name row below.
                                param0105.SYOZOKUTINO = Convert.ToInt32(this.positionGroundDataGridView.CurrentRow.Cells["SYOZOKUTI_NO"].Value);
                                param0105.SYOZOKUTIMEI = Convert.ToString(commonDataEdit.Volatilly["SYOZOKUTINAME"]);
                                param0105.SYOZOKUTIKANA = Convert.ToString(commonDataEdit.Volatilly["SYOZOKUTIKANA"]);

                                // The main row is updated before the English-name row is upserted
                                // or deleted, all inside the same scope.
                                MasterMaintenance.ExecuteSQL_UPD0105(param0105);

                                // The English name is read from commonData, the pre-dialog object.
                                // An empty value deletes the English-name row, and any other value
                                // upserts it.
                                string engName = Convert.ToString(commonData.Volatilly["SYOZOKUTIENG"]);
                                if (!string.IsNullOrEmpty(engName))
                                {
                                    // 所属団体略称：更新
                                    SQL_UPD010cParameters paramUPD10c = new SQL_UPD010cParameters();
                                    // This reuses the number already converted for the main
                                    // update, so both statements are keyed identically.
                                    paramUPD10c.SYOZOKUTINO = param0105.SYOZOKUTINO;
                                    paramUPD10c.SYOZOKUTIMEI_E = engName;
                                    paramUPD10c.EXTEND1 = 0;
                                    paramUPD10c.EXTEND2 = 0;
                                    paramUPD10c.EXTEND3 = 0;
                                    paramUPD10c.EXTEND4 = 0;
                                    paramUPD10c.EXTEND5 = 0;
                                    paramUPD10c.EXTEND6 = 0;
                                    paramUPD10c.EXTEND7 = string.Empty;
                                    paramUPD10c.EXTEND8 = string.Empty;
                                    paramUPD10c.EXTEND9 = string.Empty;

                                    // A count of 0 means no English-name row exists yet for this
                                    // number, so INS0109 creates one with the same values.
                                    int rowcount = MasterMaintenance.ExecuteSQL_UPD010c(paramUPD10c);
                                    if (rowcount == 0)
                                    {
                                        SQL_INS0109Parameters paramINS0108 = new SQL_INS0109Parameters();
                                        paramINS0108.SYOZOKUTINO = param0105.SYOZOKUTINO;
                                        paramINS0108.SYOZOKUTIMEI_E = engName;
                                        paramINS0108.EXTEND1 = 0;
                                        paramINS0108.EXTEND2 = 0;
                                        paramINS0108.EXTEND3 = 0;
                                        paramINS0108.EXTEND4 = 0;
                                        paramINS0108.EXTEND5 = 0;
                                        paramINS0108.EXTEND6 = 0;
                                        paramINS0108.EXTEND7 = string.Empty;
                                        paramINS0108.EXTEND8 = string.Empty;
                                        paramINS0108.EXTEND9 = string.Empty;

                                        MasterMaintenance.ExecuteSQL_INS0109(paramINS0108);
                                    }
                                }
                                else
                                {
                                    // 所属団体略称：削除
                                    SQL_DEL0109Parameters paramDEL0109 = new SQL_DEL0109Parameters();
                                    // The delete runs whenever the English name is empty, whether
                                    // or not a row was stored before.
                                    paramDEL0109.SYOZOKUTINO = param0105.SYOZOKUTINO;
                                    MasterMaintenance.ExecuteSQL_DEL0109(paramDEL0109);
                                }

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_LAP)//周回設定
                    {
                        int currentIndex = this.lapDataGridView.CurrentRow.Index;

                        // The lap row's name, kana and note are passed to CM04600.
                        SharedData commonData = PrimaryGears.GetSharedData("CM04600");
                        commonData.Volatilly.SetValue("LAPNAME", this.lapDataGridView.CurrentRow.Cells["LAP_NAME"].Value);
                        commonData.Volatilly.SetValue("LAPKANA", this.lapDataGridView.CurrentRow.Cells["LAP_KANA"].Value);
                        commonData.Volatilly.SetValue("BIKO", this.lapDataGridView.CurrentRow.Cells["LAP_BIKO"].Value);

                        DialogResult result4600 = PrimaryGears.ShowDialog("CM04600");

                        switch (result4600)
                        {
                            case DialogResult.OK:

                                SharedData commonDataEdit = PrimaryGears.GetSharedData("CM04600");

                                // The lap, gateway and section tabs all write through SQL_UPD0107,
                                // each putting its own number column into LAPNO. They differ only
                                // in grid, dialog and cell names.
                                SQL_UPD0107Parameters param = new SQL_UPD0107Parameters();
                                param.LAPNO = Convert.ToInt32(this.lapDataGridView.CurrentRow.Cells["LAP_NO"].Value);
                                param.LAPMEI = Convert.ToString(commonDataEdit.Volatilly["LAPNAME"]);
                                param.LAPKANA = Convert.ToString(commonDataEdit.Volatilly["LAPKANA"]);
                                param.BIKOU = Convert.ToString(commonDataEdit.Volatilly["BIKO"]);

                                MasterMaintenance.ExecuteSQL_UPD0107(param);

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_GATEWAY)//区間設定
                    {
                        int currentIndex = this.gatewayDataGridView.CurrentRow.Index;

                        // This branch has the same shape as the lap tab but reads KUKAN_ cells and
                        // opens CM04700.
                        SharedData commonData = PrimaryGears.GetSharedData("CM04700");
                        commonData.Volatilly.SetValue("KUKANNAME", this.gatewayDataGridView.CurrentRow.Cells["KUKAN_NAME"].Value);
                        commonData.Volatilly.SetValue("KUKANKANA", this.gatewayDataGridView.CurrentRow.Cells["KUKAN_KANA"].Value);
                        commonData.Volatilly.SetValue("BIKO", this.gatewayDataGridView.CurrentRow.Cells["KUKAN_BIKO"].Value);

                        DialogResult result4700 = PrimaryGears.ShowDialog("CM04700");

                        switch (result4700)
                        {
                            case DialogResult.OK:

                                SharedData commonDataEdit = PrimaryGears.GetSharedData("CM04700");

                                SQL_UPD0107Parameters param = new SQL_UPD0107Parameters();
                                // KUKAN_NO is sent in LAPNO, the same parameter the lap tab fills
                                // from LAP_NO.
                                param.LAPNO = Convert.ToInt32(this.gatewayDataGridView.CurrentRow.Cells["KUKAN_NO"].Value);
                                param.LAPMEI = Convert.ToString(commonDataEdit.Volatilly["KUKANNAME"]);
                                param.LAPKANA = Convert.ToString(commonDataEdit.Volatilly["KUKANKANA"]);
                                param.BIKOU = Convert.ToString(commonDataEdit.Volatilly["BIKO"]);

                                MasterMaintenance.ExecuteSQL_UPD0107(param);

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_SECTION)//関門設定
                    {
                        int currentIndex = this.sectionDataGridView.CurrentRow.Index;

                        // This branch has the same shape again, reading KANMON_ cells and opening
                        // CM04800.
                        SharedData commonData = PrimaryGears.GetSharedData("CM04800");
                        commonData.Volatilly.SetValue("KANMONNAME", this.sectionDataGridView.CurrentRow.Cells["KANMON_NAME"].Value);
                        commonData.Volatilly.SetValue("KANMONKANA", this.sectionDataGridView.CurrentRow.Cells["KANMON_KANA"].Value);
                        commonData.Volatilly.SetValue("BIKO", this.sectionDataGridView.CurrentRow.Cells["KANMON_BIKO"].Value);

                        DialogResult result4800 = PrimaryGears.ShowDialog("CM04800");

                        switch (result4800)
                        {
                            case DialogResult.OK:

                                SharedData commonDataEdit = PrimaryGears.GetSharedData("CM04800");

                                SQL_UPD0107Parameters param = new SQL_UPD0107Parameters();
                                // KANMON_NO is sent in LAPNO through the same SQL_UPD0107
                                // statement.
                                param.LAPNO = Convert.ToInt32(this.sectionDataGridView.CurrentRow.Cells["KANMON_NO"].Value);
                                param.LAPMEI = Convert.ToString(commonDataEdit.Volatilly["KANMONNAME"]);
                                param.LAPKANA = Convert.ToString(commonDataEdit.Volatilly["KANMONKANA"]);
                                param.BIKOU = Convert.ToString(commonDataEdit.Volatilly["BIKO"]);

                                MasterMaintenance.ExecuteSQL_UPD0107(param);

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_SYOGAIKUBUN)//特記区分設定
                    {
                        int currentIndex = this.syogaiKbDataGridView.CurrentRow.Index;

                        SharedData commonData = PrimaryGears.GetSharedData("CM08100");
                        // KUBUNNO is passed to the dialog, but on OK the update key is read from
                        // the grid again, not from the shared data.
                        commonData.Volatilly.SetValue("KUBUNNO", this.syogaiKbDataGridView.CurrentRow.Cells["SYOGAIKB_NO"].Value);
                        commonData.Volatilly.SetValue("KUBUNMEI", this.syogaiKbDataGridView.CurrentRow.Cells["SYOGAIKB_KUBUNMEI"].Value);
                        commonData.Volatilly.SetValue("BIKO", this.syogaiKbDataGridView.CurrentRow.Cells["SYOGAIKB_BIKO"].Value);

                        DialogResult result8100 = PrimaryGears.ShowDialog("CM08100");

                        switch (result8100)
                        {
                            case DialogResult.OK:

                                // No second GetSharedData call is made here, so the edited values
                                // are read from commonData.
                                SQL_UPD010dParameters param = new SQL_UPD010dParameters();
                                param.KUBUNNO = Convert.ToInt32(this.syogaiKbDataGridView.CurrentRow.Cells["SYOGAIKB_NO"].Value);
                                // GetValue(...).ToString() throws if the dialog leaves the key
                                // null.
                                param.KUBUNMEI = commonData.Volatilly.GetValue("KUBUNMEI").ToString();
                                param.BIKO = commonData.Volatilly.GetValue("BIKO").ToString();

                                MasterMaintenance.ExecuteSQL_UPD010d(param);

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_SYOGAINENREIKUBUN)//申請区分設定
                    {
                        int currentIndex = this.syogaiNenreiKbDataGridView.CurrentRow.Index;

                        // Only the name and note go to CM08200. The number is read from the grid
                        // on OK.
                        SharedData commonData = PrimaryGears.GetSharedData("CM08200");
                        commonData.Volatilly.SetValue("KUBUNMEI", this.syogaiNenreiKbDataGridView.CurrentRow.Cells["SYOGAI_NENREIKB_KUBUNMEI"].Value);
                        commonData.Volatilly.SetValue("BIKO", this.syogaiNenreiKbDataGridView.CurrentRow.Cells["SYOGAI_NENREIKB_BIKO"].Value);

                        DialogResult result8200 = PrimaryGears.ShowDialog("CM08200");

                        switch (result8200)
                        {
                            case DialogResult.OK:

                                SQL_UPD010eParameters param = new SQL_UPD010eParameters();
                                // The key comes from SYOGAI_NENREIKB_NO in the current row. The
                                // name and note are read back the same way as in the branch above
                                // and sent through SQL_UPD010e.
                                param.KUBUNNO = Convert.ToInt32(this.syogaiNenreiKbDataGridView.CurrentRow.Cells["SYOGAI_NENREIKB_NO"].Value);
                                param.KUBUNMEI = commonData.Volatilly.GetValue("KUBUNMEI").ToString();
                                param.BIKO = commonData.Volatilly.GetValue("BIKO").ToString();

                                MasterMaintenance.ExecuteSQL_UPD010e(param);

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    else if (this.masterTab.SelectedIndex == CS_TABINDEX_ADVANCING_COMMENT)//対象競技者自動決定設定
                    {

                        int currentIndex = this.advancingCommentDataGridView.CurrentRow.Index;

                        // The row's code is compared with the RankedByOrder and RankedByRecord
                        // codes from the AdvancingType group before any dialog opens.
                        int COMMENT_NO = Convert.ToInt32(this.advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_COMMENTNO"].Value);

                        //種別が加工種別以外の場合は処理が不要
                        if (COMMENT_NO == GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code || //Q
                            COMMENT_NO == GenericCodeMap.GroupOf("AdvancingType")["RankedByRecord"].Code   //q
                            )
                        {
                            // On a match, a warning is shown and the method returns inside the
                            // try. The scope is disposed without Commit, and the grid is not
                            // refreshed.
                            PrimaryGears.ShowWarning("MN00200_MSG00", "[ Q ]、[ q ] については修正できません。");
                            return;
                        }

                        SharedData commonData = PrimaryGears.GetSharedData("CM08300");
                        commonData.Volatilly.SetValue("COMMENT_NO", this.advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_COMMENTNO"].Value);
                        commonData.Volatilly.SetValue("COMMENT_RYAKU", this.advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_COMMENTRYAKU"].Value);
                        commonData.Volatilly.SetValue("COMMENT_IMI", this.advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_COMMENTIMI"].Value);
                        commonData.Volatilly.SetValue("BIKO", this.advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_BIKO"].Value);
                        // ROWS passes the grid's whole row collection, so the dialog has all
                        // advancing rows and not only the current one.
                        commonData.Volatilly.SetValue("ROWS",this.advancingCommentDataGridView.Rows);
                  

                        DialogResult result8300 = PrimaryGears.ShowDialog("CM08300");

                        switch (result8300)
                        {
                            case DialogResult.OK:

                                SQL_UPD0114Parameters param = new SQL_UPD0114Parameters();
                                // The update key is read from the current row after the dialog
                                // closes.
                                param.COMMENTNO = Convert.ToInt32(this.advancingCommentDataGridView.CurrentRow.Cells["ADVANCING_COMMENTNO"].Value);
                                // Each GetValue(...).ToString() throws if the dialog leaves that
                                // key null.
                                param.COMMENTRYAKU = commonData.Volatilly.GetValue("COMMENT_RYAKU").ToString();
                                param.COMMENTIMI = commonData.Volatilly.GetValue("COMMENT_IMI").ToString();
                                param.BIKO = commonData.Volatilly.GetValue("BIKO").ToString();
                               

                                MasterMaintenance.ExecuteSQL_UPD0114(param);

                                break;
                            case DialogResult.Cancel:
                                //キャンセルでスクロールを戻す必要はない
                                return;
                        }
                    }
                    // Commit is reached after every branch that did not return early, including an
                    // unmatched tab index or an unhandled dialog result. This is the only place
                    // the writes are committed.
                    DataAccessClient.Commit();
                }
                finally
                {
                    // The null check lets the method finish if TransactionHelper.Scope returned
                    // null. On success, Dispose runs after Commit; on every early return or
                    // exception, it runs alone.
                    if (DbTran != null) DbTran.Dispose();
                }
                // The refresh sits outside the finally, so it runs only after a normal pass
                // through Commit. Early returns and exceptions skip it.
                UpdateScreenGrid(-1);
            }
            catch (Exception ex)
            { 
                /*例外トレース*/
                LogSender.SendTraceLog(TraceType.ERROR, ex.Message);
            }
        }
    }
}
