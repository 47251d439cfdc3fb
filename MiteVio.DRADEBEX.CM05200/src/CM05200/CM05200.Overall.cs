/*
 * Loads the results of one heat from the database, shows them in a grid with one formatted cell
 * per checkpoint, and handles the actions that change those results: confirming the event, putting
 * it under discussion, changing the start time, editing a competitor's official-record comment and
 * toggling a competitor's attendance. Each heat is identified by the tournament number plus the
 * event, sub, round and group numbers in m_Data. All queries and updates below reuse those keys.
 * Grid rows are tied back to entries of m_SougouList through the competitor number in column 0.
 * Each database write runs inside a TransactionHelper.Scope and is committed with
 * DataAccessClient.Commit before the in-memory list or the screen is changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM05200
{
    public partial class CM05200 : UserControl, IPage, IHostFunctionClient
    {
        #region 内部データ処理

        /// <summary>
        /// 競技成績のデータを取得
        /// </summary>
        private void GetMainData()
        {
            // The list is cleared before it is refilled, so each call replaces the previous load
            // instead of adding to it. Records keep the order that SEL060d returns them in.
            m_SougouList.Clear();

            // The SEL060d query is keyed by the heat's five identifying numbers, with KYOGISYAFLG
            // fixed at 0.
            SQL_SEL060dParameters paramsSEL060d = new SQL_SEL060dParameters();
            paramsSEL060d.TAIKAINO   = m_Taikaino;
            paramsSEL060d.KYOGINO    = m_Data.KYOGINO;
            paramsSEL060d.SUBNO      = m_Data.SUBNO;
            paramsSEL060d.ROUNDNO    = m_Data.ROUNDNO;
            paramsSEL060d.KUMINO     = m_Data.KUMINO;
            paramsSEL060d.KYOGISYAFLG= 0;
            SQL_SEL060d dataSEL060d  = ResultRegistration.ExecuteSQL_SEL060d( paramsSEL060d );

            foreach (SQL_SEL060dUnit unitSEL060d in dataSEL060d) {
                // One record is built for each competitor row. A second query then runs for each
                // competitor to fetch its lap rows, so a heat of n competitors costs n+1 queries.
                CM05200DataUnit record = new CM05200DataUnit( unitSEL060d );

                //公式記録欄
                record.COMMENTRYAKU  = GetCommentString( unitSEL060d.RCOMMENT );

                //ラップ記録
                SQL_SEL060fParameters paramsSEL060f = new SQL_SEL060fParameters();
                paramsSEL060f.TAIKAINO = m_Taikaino;
                paramsSEL060f.KYOGINO  = m_Data.KYOGINO;
                paramsSEL060f.SUBNO    = m_Data.SUBNO;
                paramsSEL060f.ROUNDNO  = m_Data.ROUNDNO;
                paramsSEL060f.KUMINO   = m_Data.KUMINO;
                // The lap query is keyed by lane, which identifies the competitor within the heat.
                paramsSEL060f.LANE     = record.LANE;
                SQL_SEL060f dataSEL060f= ResultRegistration.ExecuteSQL_SEL060f( paramsSEL060f );
                foreach (SQL_SEL060fUnit unitSEL060f in dataSEL060f){
                    // The next line writes to the last LAPLIST entry, so this call must add one
                    // entry for each lap row. With an empty LAPLIST, Count-1 would be -1.
                    record.SetCM05200DataUnitSub(unitSEL060f);

                    //公式記録欄
                    record.LAPLIST[record.LAPLIST.Count-1].COMMENTRYAKU = GetCommentString( unitSEL060f.EXTEND1 );
                }

                //リストに追加
                m_SougouList.Add( record );
            }
        }

        #endregion

        #region 画面にデータを反映させる

        /// <summary>
        /// 競技結果一覧
        /// </summary>
        private void DispMain()
        {
            // A null list and an empty list both clear the grid and return early. The lap header
            // and font setup at the end of this method is skipped in both cases.
            if ( this.m_SougouList == null )
            {
                this.dataGridMain.Rows.Clear();
                return;
            }

            if ( this.m_SougouList.Count == 0 )
            {
                this.dataGridMain.Rows.Clear();
                return;
            }

            // The grid's current sort is applied to the list itself because rows are filled by
            // position. Only column 1 (number) and column 3 (rank) reorder the list. A sort on any
            // other column leaves the list in its loaded order.
            SortOrder iOrder = this.dataGridMain.SortOrder;

            if (iOrder == SortOrder.Ascending)
            {
                if (this.dataGridMain.SortedColumn.Index == 1)
                {
                    // 1列目 : 選手番号
                    m_SougouList.Sort( this.CompareNumberAsc );
                }
                else if (this.dataGridMain.SortedColumn.Index == 3)
                {
                    // 3列目 : 順位
                    m_SougouList.Sort( this.CompareJyuniAsc );
                }
            }
            else if (iOrder == SortOrder.Descending)
            {
                if (this.dataGridMain.SortedColumn.Index == 1)
                {
                    // 1列目 : 選手番号
                    m_SougouList.Sort( this.CompareNumberDesc );
                }
                else if (this.dataGridMain.SortedColumn.Index == 3)
                {
                    // 3列目 : 順位
                    m_SougouList.Sort( this.CompareJyuniDesc );
                }
            }

            // Existing rows are reused rather than cleared, so only the surplus trailing rows are
            // removed, working backwards. For example, 10 rows and 7 records removes indexes 9, 8
            // and 7.
            if ( this.m_SougouList.Count < this.dataGridMain.Rows.Count )
            {
                // 表示件数よりリストの件数の方が少なければ、表示件数をリストの件数に合わせる
                for ( int index =  this.dataGridMain.Rows.Count - 1 ; index >= this.m_SougouList.Count ; index-- )
                {
                    this.dataGridMain.Rows.RemoveAt( index );
                }
            }

            int rowIndex = 0;       // dataGridMainRowsへのインデックス

            for ( int index = 0 ; index < this.m_SougouList.Count ; index++ )
            {
                //セル値を用意
                List<object> cell = new List<object>();
                // Column 0 holds the competitor number. The edit handlers, the sort comparer and
                // MoveNextSougou all use it to find the list entry for a row.
                cell.Add( this.m_SougouList[index].KYOGISYANO );
                cell.Add( MakeString( new string[]{
                    this.m_SougouList[index].NUMBER1,
                    this.m_SougouList[index].NUMBER2.ToString()}, false));
                cell.Add( MakeString( new string[]{
                    this.m_SougouList[index].KYOGISYAKANA,
                    this.m_SougouList[index].KYOGISYAMEI}, true ));
                // Column 3 shows "OP" for open entries, blank when the rank is 0, and the rank
                // number otherwise.
                cell.Add( ( this.m_SougouList[index].OPENFLG == 1 ? "OP" : ( this.m_SougouList[index].JYUNI == 0 ? "" : this.m_SougouList[index].JYUNI.ToString() ) ) );
                // The record is formatted according to the event's recording category,
                // KIROKUKUBUN. The same category is used for every lap value below.
                cell.Add( RecordConverter.ConvertToString( this.m_Data.KIROKUKUBUN, 0, this.m_SougouList[index].KIROKU ) );

                //公式記録フィールド
                if (this.m_SougouList[index].SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Absence"].Code)
                {
                    // An absent competitor shows m_CommentStr. If an abbreviated comment exists, a
                    // comma and that comment follow it.
                    if ( this.m_SougouList[index].COMMENTRYAKU.Length > 0 ) {
                        cell.Add( MakeString( new string[] { m_CommentStr, ",", this.m_SougouList[index].COMMENTRYAKU },false ) );
                    }
                    else {
                        cell.Add( m_CommentStr );
                    }
                }
                else
                {
                    cell.Add( this.m_SougouList[index].COMMENTRYAKU );
                }

                // This array marks which lap cells get red text. Lap i ends up in grid column i+6
                // because six fixed columns come before the laps.
                bool[] lapRed = new bool[m_SougouList[index].LAPLIST.Count];

                //ラップ情報をセット
                for ( int ind = 0 ; ind < m_SougouList[index].LAPLIST.Count ; ind++ )
                {
                    string record = RecordConverter.ConvertToString(
                        this.m_Data.KIROKUKUBUN, 0, this.m_SougouList[index].LAPLIST[ind].TUKAKIROKU );
                    bool isRed = false;
                    decimal splitTime = 0;

                    // For a later checkpoint, the split is this passing time minus the previous
                    // one. Both values are formatted and then parsed back to decimal, and the
                    // split is computed only when both are nonzero. A negative split marks the
                    // cell red; for example, if the previous value converts to 150 and this one to
                    // 140, the split is -10.
                    if ( ind > 0
                        && m_SougouList[index].LAPLIST[ind].TUKAKIROKU != 0
                        && m_SougouList[index].LAPLIST[ind-1].TUKAKIROKU != 0 )
                    {
                        splitTime = RecordConverter.ConvertToDecimal( RecordConverter.ConvertToString(
                            this.m_Data.KIROKUKUBUN, 0, this.m_SougouList[index].LAPLIST[ind].TUKAKIROKU ) )
                            - RecordConverter.ConvertToDecimal( RecordConverter.ConvertToString(
                            this.m_Data.KIROKUKUBUN, 0, this.m_SougouList[index].LAPLIST[ind-1].TUKAKIROKU ) );
                        if ( splitTime < 0 ) isRed = true;
                    }
                    else if ( ind == 0 ) {
                        splitTime = RecordConverter.ConvertToDecimal(
                            RecordConverter.ConvertToString( this.m_Data.KIROKUKUBUN, 0, this.m_SougouList[index].LAPLIST[ind].TUKAKIROKU ) );
                    }

                    lapRed[ind] = isRed;

                    string splitTimeString = RecordConverter.ConvertToString(
                            this.m_Data.KIROKUKUBUN, 0, splitTime );
                    StringBuilder builder = new StringBuilder();

                    // The passing time is left-padded to 8 characters, then followed by the lap
                    // rank right-aligned in 3 characters inside brackets. For example, "1:02:30"
                    // with rank 5 becomes " 1:02:30 [  5]". Strings of 8 or more characters are
                    // left as they are.
                    if ( record.Length > 0 ) {
                        if( record.Length != 8 ) {
                            //スペース挿入
                            for ( int addCnt = 8 - record.Length ; addCnt > 0 ; addCnt-- ){
                                record = " " + record;
                            }
                        }
                        string lapJyuni = "";
                        // Open entries show " OP" in place of a lap rank, which keeps the same
                        // 3-character width.
                        if ( this.m_SougouList[index].OPENFLG == 0 ){
                            lapJyuni = this.m_SougouList[index].LAPLIST[ind].TUKAJYUNI.ToString();
                            for ( int addCnt = 3 - lapJyuni.Length ; addCnt > 0 ; addCnt-- ){
                                lapJyuni = lapJyuni.Insert(0," ");
                            }
                        }
                        else {
                            lapJyuni = " OP";
                        }
                        builder.Append( MakeString( new string[] {
                            record,
                            " [",
                            lapJyuni,
                            "]"},false ) );
                    }

                    // The line break is always added, so the split sits on a second line even when
                    // the passing time is empty. The 41-pixel minimum row height and
                    // AutoResizeRows leave room for both lines.
                    builder.Append( "\r\n" );

                    // The split is added only when its formatted string is non-empty, padded to
                    // the same 8 characters as the passing time.
                    if ( splitTimeString.Length > 0 ) {
                        if( splitTimeString.Length != 8 ) {
                            //スペース挿入
                            for ( int addCnt = 8 - splitTimeString.Length ; addCnt > 0 ; addCnt-- ) splitTimeString = " " + splitTimeString;
                        }
                        builder.Append( splitTimeString );
                    }

                    cell.Add( builder.ToString() );
                }

                //順位フィールド
                string rankField = "";
                // An absent competitor gets "欠". Otherwise the whole list is scanned for entries
                // with the same nonzero rank. The count includes the entry itself, so doCount > 1
                // means a tie; ranks 1, 2, 2 mark both 2s as "同着".
                if (this.m_SougouList[index].SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Absence"].Code)
                {
                    rankField = "欠";
                }
                else
                {
                    if (this.m_SougouList[index].JYUNI != 0)
                    {
                        int doCount = 0;
                        for (int search = 0; search < m_SougouList.Count; search++)
                        {
                            if (this.m_SougouList[index].JYUNI == m_SougouList[search].JYUNI)
                            {
                                doCount++;
                            }
                        }
                        if (doCount > 1)
                        {
                            rankField = "同着";
                        }
                    }
                }
                cell.Add( rankField );

                //セル値を挿入する
                if ( rowIndex < this.dataGridMain.Rows.Count )
                {
                    this.dataGridMain.Rows[ rowIndex ].SetValues( cell.ToArray() );
                }
                else
                {
                    this.dataGridMain.Rows.Add( cell.ToArray() );
                    this.dataGridMain.Rows[this.dataGridMain.Rows.Count-1].MinimumHeight = 41;
                }
                // Absent competitors' rows are drawn in the system grey text colour.
                if (this.m_SougouList[index].SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Absence"].Code)
                {
                    this.dataGridMain.Rows[ rowIndex ].DefaultCellStyle.ForeColor = SystemColors.GrayText;
                }
                // Every lap cell's colour is set on each pass, red or Color.Empty. Color.Empty
                // falls back to the column's default style, which the header loop below may set to
                // blue.
                for ( int red = 0 ; red < lapRed.Length ; red++ )
                {
                    if ( lapRed[red] )
                    {
                        dataGridMain.Rows[rowIndex].Cells[ red + 6 ].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        dataGridMain.Rows[rowIndex].Cells[ red + 6 ].Style.ForeColor = Color.Empty;
                    }
                }

                rowIndex++;
            }

            // Rows are resized once, after all values are written, to fit the two-line lap cells.
            this.dataGridMain.AutoResizeRows();

            //ラップヘッダ
            int dataIndex = 6;
            Font lapFont = new Font( "ＭＳ ゴシック", 12 );
            // One checkpoint row drives each lap column, starting at column 6 and in the same
            // order as the lap cells. Columns whose checkpoint is not in the Determined state get
            // blue text by default. A cell-level red style still takes precedence over that column
            // default.
            foreach ( SQL_SEL061eUnit da in this.m_DataSEL061e )
            {
                //経過列の色
                if ( da.KYOGIFLG != GenericCodeMap.GroupOf( "LapState" )["Determined"].Code )
                {
                    this.dataGridMain.Columns[dataIndex].DefaultCellStyle.ForeColor = Color.Blue;
                }
                else
                {
                    this.dataGridMain.Columns[dataIndex].DefaultCellStyle.ForeColor = Color.Empty;
                }

                //経過列の見出し
                string state = "";
                // A KYOGIFLG of int.MinValue or 0 is treated like the Default code and shows
                // "[未入力]". Any other code shows its title from the LapState code map in brackets.
                if ( da.KYOGIFLG != int.MinValue && da.KYOGIFLG != 0 )
                {
                    if ( da.KYOGIFLG == GenericCodeMap.GroupOf( "LapState" )["Default"].Code )
                    {
                        state = "[未入力]";
                    }
                    else
                    {
                        state = MakeString( new string[]{
                            "[",
                            GenericCodeMap.GroupOf( "LapState" )[da.KYOGIFLG].Title,
                            "]"}, false );
                    }
                }
                else
                {
                    state = "[未入力]";
                }

                // The header text is the lap name and the state label joined by MakeString.
                this.dataGridMain.Columns[dataIndex].HeaderText = this.MakeString(new string[] {
                        da.LAPMEI,
                        state }, true );

                //経過列のフォント
                foreach ( DataGridViewRow row in this.dataGridMain.Rows )
                {
                    // The font is set on each existing row's cell, so rows added later by another
                    // DispMain call get it again then.
                    row.Cells[dataIndex].Style.Font = lapFont;
                }

                dataIndex++;
            }
        }

        #endregion

        /// <summary>
        /// 確定ボタンクリック時処理
        /// </summary>
        private void OnClickDetermine()
        {
            try {
                // This loop counts the leading checkpoints in the Modified state and stops at the
                // first one in any other state. Confirmation continues only when every checkpoint
                // is Modified; an empty checkpoint list passes with 0 == 0.
                int lapcount = 0;
                foreach ( SQL_SEL061eUnit da in this.m_DataSEL061e ) {
                    if ( da.KYOGIFLG != GenericCodeMap.GroupOf( "LapState" )["Modified"].Code ) break;
                    lapcount++;
                }
                if ( lapcount != this.m_DataSEL061e.Items.Length ) {
                    PrimaryGears.ShowWarning( "CM05200_MSG00", "入力済ではない関門があります\n競技を確定することは出来ません" );
                    return;
                }

                // Choosing Cancel leaves everything unchanged.
                if ( PrimaryGears.ShowQuestion( "CM05200_MSG00", "競技結果を確定します\r\nよろしいですか？", MessageBoxButtons.OKCancel ) == DialogResult.Cancel ) return;

                //コミット
                using ( TransactionHelper.Scope )
                {
                    //競技の成績を保存する
                    SQL_UPD060aParameters param = new SQL_UPD060aParameters();
                    param.TAIKAINO   = this.m_Taikaino;
                    param.KYOGINO    = m_Data.KYOGINO;
                    param.SUBNO      = m_Data.SUBNO;
                    param.ROUNDNO    = m_Data.ROUNDNO;
                    param.KUMINO     = m_Data.KUMINO;
                    for ( int index = 0 ; index < m_SougouList.Count ; index++ ){
                        param.LANE       = m_SougouList[index].LANE;
                        param.PLUS       = m_SougouList[index].PLUS;
                        param.JYUNI      = m_SougouList[index].JYUNI;
                        param.KIROKU     = m_SougouList[index].KIROKU;
                        ResultRegistration.ExecuteSQL_UPD060a( param );
                    }
                    DataAccessClient.Commit();
                }

                // After the results are committed, the print watch and the after-registration
                // PressRoad step run. A separate transaction then sets the event to Completed, the
                // HTML requests follow, and the screen goes back. Each step runs only if the
                // previous ones did not throw.
                ExecutePrintWatch();

                //入力ツリールート
                PressRoad.ExecutePress( PressRoad.PressType.AfterRegist, m_Taikaino, m_Data );

                //競技フラグ更新
                using ( TransactionHelper.Scope )
                {
                    this.UpdateKyogiFlg( GenericCodeMap.GroupOf( "EventState" ).GetValue( "Completed" ).Code );
                    DataAccessClient.Commit();
                }

                //HTML作成要求
                ExtraImageRecorder.RequestToCreateMHtml( RequestType.RecordMeet, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO, 0 );
                ExtraImageRecorder.RequestToCreateMHtmlIndex( RequestType.RecordMeet );

                //前画面に戻る
                PrimaryGears.BackToPrevious();
            }

            catch (Exception ex){
                // Any exception in these steps is only logged, and the screen stays open. Work
                // already committed stays in the database.
                LogSender.SendTraceLog( TraceType.Exception, ex );
            }
        }

        /// <summary>
        /// 審議保留ボタンクリック時
        /// </summary>
        private void OnClickDiscussion(){
            try {
                //審議中に更新する
                using ( TransactionHelper.Scope )
                {
                    // The event state is set to UnderDiscussion with no checks, and the screen
                    // goes back.
                    this.UpdateKyogiFlg( GenericCodeMap.GroupOf( "EventState" ).GetValue( "UnderDiscussion" ).Code );
                    DataAccessClient.Commit();
                }

                //前画面に戻る
                PrimaryGears.BackToPrevious();
            }

            catch (Exception ex){
                LogSender.SendTraceLog( TraceType.Exception, ex );
            }
        }

        /// <summary>
        /// スタート時間の入力画面を起動する
        /// </summary>
        private void ChangeStartTime()
        {
            // The current start time and the Time recording unit are passed to the CM01000 dialog
            // through its volatile shared data. The edited KIROKU value is read back from the same
            // place.
            SharedData sd = PrimaryGears.GetSharedData("CM01000");
            sd.Volatilly.SetValue("KIROKU",Convert.ToDecimal(this.m_StartTime));
            sd.Volatilly.SetValue("KIROKUTANI",GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code);

            // Only OK writes the new start time. Any other dialog result changes nothing.
            switch ( PrimaryGears.ShowDialog( "CM01000" ) ){
                case DialogResult.OK:
                    using ( TransactionHelper.Scope )
                    {
                        SharedData nsd = PrimaryGears.GetSharedData("CM01000");
                        decimal returnTime = Convert.ToDecimal(nsd.Volatilly["KIROKU"]);

                        SQL_UPD0612Parameters paramsUPD0612 = new SQL_UPD0612Parameters();
                        paramsUPD0612.TAIKAINO  = m_Taikaino;
                        paramsUPD0612.KYOGINO   = m_Data.KYOGINO;
                        paramsUPD0612.SUBNO     = m_Data.SUBNO;
                        paramsUPD0612.ROUNDNO   = m_Data.ROUNDNO;
                        paramsUPD0612.KUMINO    = m_Data.KUMINO;
                        paramsUPD0612.STARTTIME = returnTime;
                        ResultRegistration.ExecuteSQL_UPD0612( paramsUPD0612 );
                        DataAccessClient.Commit();

                        // The label and m_StartTime are updated only after the commit succeeds.
                        this.viewStartTime.Text = this.MakeStartTimeString( returnTime );
                        this.m_StartTime        = returnTime;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 公式記録欄更新ボタン押下時処理
        /// </summary>
        private void EditCommentSougou()
        {
            // The first selected cell's row is mapped to its list entry through the competitor
            // number in column 0. If no entry matches, an error is shown and nothing changes.
            if ( this.dataGridMain.SelectedCells.Count == 0 ) return;

            int y                = this.dataGridMain.SelectedCells[0].RowIndex;
            int selectKyogisyano = Convert.ToInt32( this.dataGridMain.Rows[ y ].Cells[0].Value );
            CM05200DataUnit select = this.m_SougouList.Find( n => n.KYOGISYANO == selectKyogisyano );
            if ( select == null ){
                PrimaryGears.ShowError( "CM05200_MSG00", "選択されている競技者は不正データです" );
                return;
            }

            //記録入力画面起動
            SharedData sd = PrimaryGears.GetSharedData("CM02400");
            // The CM02400 dialog receives the full comment. On OK it returns the full comment in
            // COMMENT and the abbreviated one in COMMENTSTR.
            sd.Volatilly.SetValue("COMMENT",select.COMMENT);

            switch ( PrimaryGears.ShowDialog( "CM02400" ) ){
                case DialogResult.OK: break;
                case DialogResult.Cancel: return;
                default: return;
            }

            //記録入力画面から返り値取得
            SharedData nsd      = PrimaryGears.GetSharedData("CM02400");
            string returnComment  = Convert.ToString( nsd.Volatilly["COMMENT"] );
            string returnCommentstr = Convert.ToString( nsd.Volatilly["COMMENTSTR"] );

            // The comment row is updated first, and inserted if the update affects no rows. In the
            // same transaction, any comment edit also sets the event state to UnderDiscussion.
            using ( TransactionHelper.Scope )
            {
                // 備考情報を更新する
                if ( this.UpdateResultComment( select.LANE, returnComment ) == 0 )
                {
                    // 存在しないならInsert
                    this.InsertResult_Comment( select.LANE, returnComment );
                }

                // 審議中に更新する
                this.UpdateKyogiFlg( GenericCodeMap.GroupOf( "EventState" ).GetValue( "UnderDiscussion" ).Code );

                DataAccessClient.Commit();
                // The list entry is updated after the commit. ReloadSougou then rebuilds the list
                // from the database anyway.
                select.COMMENT = returnComment;
                select.COMMENTRYAKU = returnCommentstr;
            }

            // 再読み込み
            this.ReloadSougou();
        }

        /// <summary>
        /// 個人の出欠ボタン押下時処理
        /// </summary>
        private void EditRollCallSougou()
        {
            if ( this.dataGridMain.SelectedCells.Count == 0 ) return;

            int y                = this.dataGridMain.SelectedCells[0].RowIndex;
            int selectKyogisyano = Convert.ToInt32( this.dataGridMain.Rows[ y ].Cells[0].Value );
            CM05200DataUnit select = this.m_SougouList.Find( n => n.KYOGISYANO == selectKyogisyano );
            if ( select == null ){
                PrimaryGears.ShowError( "CM05200_MSG00", "選択されている競技者は不正データです" );
                return;
            }

            //記録を持っていたら欠場にできない
            bool exceptDns = false;
            // exceptDns becomes true if any lap holds a passing time other than 0 or
            // decimal.MinValue; both of those values count as no record.
            for (int i = 0; i < select.LAPLIST.Count; i++)
            {
                decimal dummy1 = select.LAPLIST[i].TUKAKIROKU;
                decimal dummy2 = decimal.MinValue;
                if (( dummy1 != 0 ) && ( dummy1 != dummy2 ))
                {
                    exceptDns = true;
                    break;
                }
            }
            // Only the change from present to absent is blocked, when the competitor has a final
            // record or any lap time. The change from absent to present is always allowed.
            if ( select.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Presence"].Code )
            {
                if (((select.KIROKU != 0) && (select.KIROKU != decimal.MinValue)) || (exceptDns))
                {
                    PrimaryGears.ShowWarning( "CM05200_MSG00", "記録が登録されています\r\n欠場にできません" );
                    return;
                }
            }

            using ( TransactionHelper.Scope )
            {
                //出欠更新
                SQL_UPD0608Parameters p608 = new SQL_UPD0608Parameters();
                p608.TAIKAINO  = this.m_Taikaino;
                p608.KYOGINO   = m_Data.KYOGINO;
                p608.SUBNO     = m_Data.SUBNO;
                p608.ROUNDNO   = m_Data.ROUNDNO;
                p608.KUMINO    = m_Data.KUMINO;
                p608.LANE      = select.LANE;
                // The attendance value is toggled: present becomes absent, and anything else
                // becomes present.
                p608.SYUKKETU  = select.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Presence"].Code
                                ? GenericCodeMap.GroupOf( "Attendance" )["Absence"].Code
                                : GenericCodeMap.GroupOf( "Attendance" )["Presence"].Code;
                ResultRegistration.ExecuteSQL_UPD0608( p608 );

                //備考クリア
                if ( select.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Presence"].Code ) {
                    SQL_UPD0609Parameters p609 = new SQL_UPD0609Parameters();
                    p609.TAIKAINO  = m_Taikaino;
                    p609.KYOGINO   = m_Data.KYOGINO;
                    p609.SUBNO     = m_Data.SUBNO;
                    p609.ROUNDNO   = m_Data.ROUNDNO;
                    p609.KUMINO    = m_Data.KUMINO;
                    p609.LANE      = select.LANE;
                    p609.EXTEND1   = "";
                    p609.JYUNI     = 0;
                    p609.KIROKU    = 0;
                    p609.EXTEND2   = "";
                    p609.EXTEND3   = "";
                    p609.EXTEND4   = "";
                    ResultRegistration.ExecuteSQL_UPD0609( p609 );
                }

                DataAccessClient.Commit();
            }

            //リスト更新のみ
            select.SYUKKETU = select.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Presence"].Code
                            ? GenericCodeMap.GroupOf( "Attendance" )["Absence"].Code
                            : GenericCodeMap.GroupOf( "Attendance" )["Presence"].Code;
            // The rank is cleared in memory. The reload then redraws the grid, and MoveNextSougou
            // moves the selection to the next present competitor without a record.
            select.JYUNI   = 0;

            // 再読み込み
            this.ReloadSougou();

            //自動検索
            MoveNextSougou();
        }

        /// <summary>
        /// 1列目と3列目のソートを行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CompareDataGridMain(object sender, DataGridViewSortCompareEventArgs e)
        {
            int iOrder = 0;
            // Both rows are mapped to list entries through the competitor number in column 0. Only
            // the ascending comparers are used, because the DataGridView itself reverses the
            // result for a descending sort.
            CM05200DataUnit iTarget1 = m_SougouList.Find( n => n.KYOGISYANO == Convert.ToInt32( this.dataGridMain.Rows[ e.RowIndex1 ].Cells[0].Value ) );
            CM05200DataUnit iTarget2 = m_SougouList.Find( n => n.KYOGISYANO == Convert.ToInt32( this.dataGridMain.Rows[ e.RowIndex2 ].Cells[0].Value ) );

            if (e.Column.Equals((sender as DataGridView).Columns[1]))
            {
                // 1列目 : 選手番号
                iOrder = CompareNumberAsc( iTarget1, iTarget2 );
            }
            else if (e.Column.Equals((sender as DataGridView).Columns[3]))
            {
                // 3列目 : 順位
                iOrder = CompareJyuniAsc( iTarget1, iTarget2 );
            }

            // The event is marked handled even for columns other than 1 and 3. Those columns get a
            // result of 0, so all their rows compare as equal.
            e.Handled = true;
            e.SortResult = iOrder;
        }

        /// <summary>
        /// 選択されている行以外を白と灰色に戻します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SortedDataGridMain(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.dataGridMain.Rows)
                {
                    if (this.dataGridMain.SelectedCells.Count == 0)
                    {
                        // Rows alternate between white and Gainsboro by index. The row of the
                        // first selected cell is skipped, so its background stays as it was.
                        row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                    else
                    {
                        if (row.Index != this.dataGridMain.SelectedCells[0].RowIndex)
                            row.DefaultCellStyle.BackColor = (row.Index % 2 == 0 ? Color.White : Color.Gainsboro);
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Exception, ex);
            }
        }

        /// <summary>
        /// 画面をリロードする
        /// </summary>
        private void ReloadSougou()
        {
            //DBよりメインデータを取得
            this.GetMainData();

            //関門情報を読み込む（見出し部分変更のため）
            this.GetLapList();

            //画面表示
            this.DispMain();
        }

        /// <summary>
        /// 記録未登録の競技者を自動検索
        /// </summary>
        private void MoveNextSougou()
        {
            // Rows are checked in display order. The first row whose entry is present and has a
            // record of 0 gets its cell in the currently selected column selected. This relies on
            // at least one cell being selected and on every row matching a list entry.
            foreach ( DataGridViewRow row in this.dataGridMain.Rows ) {
                CM05200DataUnit targetComp = this.m_SougouList.Find( n => n.KYOGISYANO == Convert.ToInt32( row.Cells[0].Value ) );
                if ( targetComp.KIROKU == 0
                    && targetComp.SYUKKETU == GenericCodeMap.GroupOf( "Attendance" )["Presence"].Code
                    ) {
                    int column = this.dataGridMain.SelectedCells[0].ColumnIndex;
                    this.dataGridMain.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
                    row.Cells[column].Selected = true;
                    break;
                }
            }
        }

        private void ResetSougou()
        {
            // Only the grid rows are cleared. m_SougouList and the lap column headers are left as
            // they are.
            this.dataGridMain.Rows.Clear();
        }
    }
}
