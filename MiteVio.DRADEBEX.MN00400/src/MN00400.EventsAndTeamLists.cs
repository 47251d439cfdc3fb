/*
 * Edits and deletes the events of the tournament held in m_Taikaino, and fills the two sets of
 * team grids shown on the team tab pages. Every edit or delete runs its statements through
 * CompetitionManagement, calls DataAccessClient.Commit once at the end, and then calls
 * ReloadKyogi(true). Event editing passes the stored row to the CM00900 dialog through shared data
 * under fixed keys, and reads the edited values back from those same keys. Each team tab has three
 * grids: a left grid, a centre grid and a right grid. Changing the selection in a grid redraws
 * only the grids to its right, and each Disp method rewrites its grid in place from one query
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00400
{
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 競技情報を更新する。
        /// </summary>
        private void UpdateKyogi()
        {
            // Needs a selected row in kyogiDataGridView, because the event number is read from the
            // colKyogiCode cell of SelectedRows[0].
            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL022fParameters sel022fParams = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL022fParameters();
            sel022fParams.TAIKAINO = m_Taikaino;
            sel022fParams.KYOGINO = Convert.ToInt32( this.kyogiDataGridView.SelectedRows[0].Cells["colKyogiCode"].Value );

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL022f sel022fOut =
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL022f( sel022fParams );
            // No rows means the event is no longer stored, so the method shows a warning and ends
            // before the dialog opens.
            if( sel022fOut.Items.Length <= 0 )
            {
                PrimaryGears.ShowWarning( "MN00400_MSG02", "この競技は削除されています" );
                return;
            }

            // The CM00900 dialog gets its input through this shared data. MODE is set to 1, and
            // each field of the first returned row goes under the key the dialog reads back later.
            SharedData shared = PrimaryGears.GetSharedData( "CM00900" );
            shared.Volatilly.SetValue( "MODE", 1 );
            shared.Volatilly.SetValue( "SYUMOKUNO", sel022fOut[0].SYUMOKUNO );
            shared.Volatilly.SetValue( "SYUBETUNO", sel022fOut[0].SYUBETUNO );
            shared.Volatilly.SetValue( "KYOGIMEI", sel022fOut[0].KYOGIMEI );
            shared.Volatilly.SetValue( "KYOGIKANA", sel022fOut[0].KYOGIKANA );
            shared.Volatilly.SetValue( "KYOGISEISIKIMEI", sel022fOut[0].KYOGISEISIKI );
            shared.Volatilly.SetValue( "KYOGIENG", sel022fOut[0].KYOGIMEI_E );
            shared.Volatilly.SetValue( "SEIBETUNO", sel022fOut[0].SEIBETUNO );
            // Records that are decimal.MinValue or 0 are passed as null. For example, KIROKUA = 0
            // stores null, and KIROKUA = 12.5 stores 12.5.
            if( sel022fOut[0].KIROKUA != decimal.MinValue && sel022fOut[0].KIROKUA != 0 )
            {
                shared.Volatilly.SetValue( "KIROKUA", sel022fOut[0].KIROKUA );
            }
            else
            {
                shared.Volatilly.SetValue( "KIROKUA", null );
            }
            if( sel022fOut[0].KIROKUB != decimal.MinValue && sel022fOut[0].KIROKUB != 0 )
            {
                shared.Volatilly.SetValue( "KIROKUB", sel022fOut[0].KIROKUB );
            }
            else
            {
                shared.Volatilly.SetValue( "KIROKUB", null );
            }
            // Record flags equal to int.MinValue are passed as 0, so the dialog always receives an
            // int.
            shared.Volatilly.SetValue( "KIROKUFLGA", sel022fOut[0].KIROKUFLGA != int.MinValue ? sel022fOut[0].KIROKUFLGA : 0 );
            shared.Volatilly.SetValue( "KIROKUFLGB", sel022fOut[0].KIROKUFLGB != int.MinValue ? sel022fOut[0].KIROKUFLGB : 0 );

            // Only OK continues to the update. Cancel and every other result leave the stored data
            // unchanged.
            DialogResult result = PrimaryGears.ShowDialog( "CM00900" );
            switch( result )
            {
                case DialogResult.OK:
                    break;
                case DialogResult.Cancel:
                    return;
                default:
                    return;
            }

            // The edited values are read back from the same CM00900 shared data and under the same
            // keys that were written above.
            SharedData retShared = PrimaryGears.GetSharedData( "CM00900" );
            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0201Parameters upd0201Params = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0201Parameters();
            upd0201Params.KYOGINO = sel022fParams.KYOGINO;
            upd0201Params.TAIKAINO = this.m_Taikaino;
            upd0201Params.SYUMOKUNO = Convert.ToInt32( retShared.Volatilly["SYUMOKUNO"] );
            upd0201Params.SYUBETUNO = Convert.ToInt32( retShared.Volatilly["SYUBETUNO"] );
            upd0201Params.KYOGIMEI = Convert.ToString( retShared.Volatilly["KYOGIMEI"] );
            upd0201Params.KYOGIKANA = Convert.ToString( retShared.Volatilly["KYOGIKANA"] );
            upd0201Params.KYOGISEISIKI = Convert.ToString( retShared.Volatilly["KYOGISEISIKIMEI"] );
            upd0201Params.SEIBETUNO = Convert.ToInt32( retShared.Volatilly["SEIBETUNO"] );
            // Convert.ToDecimal and Convert.ToInt32 turn null into 0. A record the dialog left as
            // null is therefore stored as 0.
            upd0201Params.KIROKUA = Convert.ToDecimal( retShared.Volatilly["KIROKUA"] );
            upd0201Params.KIROKUFLGA = Convert.ToInt32( retShared.Volatilly["KIROKUFLGA"] );
            upd0201Params.KIROKUB = Convert.ToDecimal( retShared.Volatilly["KIROKUB"] );
            upd0201Params.KIROKUFLGB = Convert.ToInt32( retShared.Volatilly["KIROKUFLGB"] );

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_UPD0201( upd0201Params );

            // The English name is stored by its own update statement, apart from UPD0201.
            string kyogimei_e = Convert.ToString( retShared.Volatilly["KYOGIENG"] );
            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0207Parameters upd0207Params = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0207Parameters();
            upd0207Params.TAIKAINO = this.m_Taikaino;
            upd0207Params.KYOGINO = sel022fParams.KYOGINO;
            upd0207Params.KYOGIMEI_E = kyogimei_e;
            int aftUpd0207 =
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_UPD0207( upd0207Params );

            // A return value of 0 from UPD0207 leads to an insert of the English name with the
            // same tournament and event numbers.
            if( aftUpd0207 == 0 )
            {
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS020cParameters ins020cParams = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS020cParameters();
                ins020cParams.TAIKAINO = this.m_Taikaino;
                ins020cParams.KYOGINO = sel022fParams.KYOGINO;
                ins020cParams.KYOGIMEI_E = kyogimei_e;
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_INS020c( ins020cParams );
            }
            // The commit comes only after all three statements, so the main update and the English
            // name update are committed together.
            DataAccessClient.Commit();

            ReloadKyogi( true );
        }

        /// <summary>
        /// 競技情報を削除する。
        /// </summary>
        private void DeleteKyogi()
        {
            // An empty grid has no row to delete, and returning here keeps SelectedRows[0] from
            // being read.
            if( kyogiDataGridView.Rows.Count == 0 )
            {
                return;
            }

            int kyogiNo = Convert.ToInt32( this.kyogiDataGridView.SelectedRows[0].Cells["colKyogiCode"].Value );

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL025cParameters sel025c_param = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL025cParameters();
            sel025c_param.TAIKAINO = m_Taikaino;
            sel025c_param.KYOGINO = kyogiNo;

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL025c sel025c_out =
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL025c( sel025c_param );
            // Deletion is refused while any dependent data still refers to this event. Each of the
            // three counts is checked in turn, and the first nonzero count shows its warning and
            // ends the method.
            if( ( sel025c_out.Items.Length > 0 ) && ( sel025c_out.Items[0].COUNT > 0 ) )
            {
                PrimaryGears.ShowWarning( "MN00400_MSG00", "番組が登録されています\n先に番組を削除してください" );
                return;
            }

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024bParameters sel024bParam = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024bParameters();
            sel024bParam.TAIKAINO = m_Taikaino;
            sel024bParam.KYOGINO = kyogiNo;

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024b sel024bOut =
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL024b( sel024bParam );
            if( ( sel024bOut.Items.Length > 0 ) && ( sel024bOut.Items[0].COUNT > 0 ) )
            {
                PrimaryGears.ShowWarning( "MN00400_MSG00", "参加競技が登録されています\n先に参加競技を削除してください" );
                return;
            }

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024cParameters sel024cParam = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024cParameters();
            sel024cParam.TAIKAINO = m_Taikaino;
            sel024cParam.KYOGINO = kyogiNo;

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024c sel024cOut =
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL024c( sel024cParam );
            if( ( sel024cOut.Items.Length > 0 ) && ( sel024cOut.Items[0].COUNT > 0 ) )
            {
                PrimaryGears.ShowWarning( "MN00400_MSG00", "歴代記録が登録されています\n先に歴代記録を削除してください" );
                return;
            }

            // Only Cancel stops here. Any other result of the OK/Cancel question goes on to
            // delete.
            DialogResult result =
                PrimaryGears.ShowQuestion( "MN00400_MSG09",
                        "選択されている競技を削除します\nよろしいですか？",
                        MessageBoxButtons.OKCancel );

            if( result == DialogResult.Cancel )
            {
                return;
            }

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0201Parameters sqlDel0201Params = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL0201Parameters();
            sqlDel0201Params.TAIKAINO = m_Taikaino;
            // The event number is read again from the selected row, and DEL1909 below uses this
            // same value.
            sqlDel0201Params.KYOGINO = Convert.ToInt32( this.kyogiDataGridView.SelectedRows[0].Cells["colKyogiCode"].Value );

            CompetitionManagement.ExecuteSQL_DEL0201( sqlDel0201Params );

            // The DEL1909 rows are removed for the same tournament and event in the same
            // transaction, before the commit.
            CompetitionManagement.ExecuteSQL_DEL1909( new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL1909Parameters
            {
                TAIKAINO = m_Taikaino,
                KYOGINO = sqlDel0201Params.KYOGINO
            } );

            DataAccessClient.Commit();

            ReloadKyogi( true );
        }

        /// <summary>
        /// Deletes every event of the tournament, after the same three dependency checks as
        /// DeleteKyogi, but counted across the whole tournament. Here any answer other than OK
        /// aborts, while DeleteKyogi aborts only on Cancel.
        /// </summary>
        private void AllDeleteKyogi()
        {
            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL025d sqlSel025dOut =
                CompetitionManagement.ExecuteSQL_SEL025d( new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL025dParameters
                {
                    TAIKAINO = m_Taikaino
                } );
            // A count above 0 on the first row means dependent data exists, and the method ends
            // before any delete. An empty result counts as no dependent data.
            if( sqlSel025dOut.Items.Length > 0 && sqlSel025dOut.Items[0].COUNT > 0 )
            {
                PrimaryGears.ShowWarning( "MN00400_MSG00", "番組が登録されています\n先に番組を削除してください" );
                return;
            }

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024d sqlSel024dOut =
                CompetitionManagement.ExecuteSQL_SEL024d( new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024dParameters
                {
                    TAIKAINO = m_Taikaino
                } );
            if( sqlSel024dOut.Items.Length > 0 && sqlSel024dOut.Items[0].COUNT > 0 )
            {
                PrimaryGears.ShowWarning( "MN00400_MSG00", "参加競技が登録されています\n先に参加競技を削除してください" );
                return;
            }

            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024e sqlSel024eOut =
                CompetitionManagement.ExecuteSQL_SEL024e( new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL024eParameters
                {
                    TAIKAINO = m_Taikaino
                } );
            if( sqlSel024eOut.Items.Length > 0 && sqlSel024eOut.Items[0].COUNT > 0 )
            {
                PrimaryGears.ShowWarning( "MN00400_MSG00", "歴代記録が登録されています\n先に歴代記録を削除してください" );
                return;
            }

            if( DialogResult.OK != PrimaryGears.ShowQuestion( "MN00400_MSG16", "競技をすべて削除します\nよろしいですか？", MessageBoxButtons.OKCancel ) )
            {
                return;
            }

            // Both tournament-wide deletes run before the single commit, so they are committed
            // together.
            CompetitionManagement.ExecuteSQL_DEL020b( new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL020bParameters
            {
                TAIKAINO = m_Taikaino
            } );

            CompetitionManagement.ExecuteSQL_DEL190a( new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_DEL190aParameters
            {
                TAIKAINO = m_Taikaino
            } );

            DataAccessClient.Commit();

            ReloadKyogi( true );
        }

        /// <summary>
        /// 並び替えが行われた直後の処理。
        /// </summary>
        private void kyogiDataGridView_Sorted( object sender, EventArgs e )
        {
            // Exceptions from the reload are logged and not rethrown, so none leaves the grid's
            // Sorted event.
            try
            {
                ReloadKyogi( false );
            }
            catch( Exception ex )
            {
                LogSender.SendTraceLog( TraceType.Error, ex );
            }
        }

        /// <summary>
        /// 明示的な値の比較に対応してグリッドの並び替えに使用される{DataGridView.SortCompare}イベント。
        /// </summary>
        private void kyogiDataGridView_SortCompare( object sender, DataGridViewSortCompareEventArgs e )
        {
            try
            {
                // Rows are compared only by their current index, and the sign is flipped when the
                // grid sorts descending. For example, rows 3 and 1 give 2 ascending and -2
                // descending. Cell values take no part in the order.
                e.SortResult = ( e.RowIndex1 - e.RowIndex2 ) * ( ( (DataGridView)sender ).SortOrder == SortOrder.Ascending ? 1 : -1 );
                e.Handled = true;
            }
            catch( Exception ex )
            {
                LogSender.SendTraceLog( TraceType.Error, ex );
            }
        }

        /// <summary>
        /// Runs SEL0203 for the tournament and keeps the result in m_KyogiData. No grid is redrawn
        /// here.
        /// </summary>
        private void UpdateKyogiListData()
        {
            MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0203Parameters parameter = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0203Parameters();
            parameter.TAIKAINO = m_Taikaino;

            m_KyogiData = CompetitionManagement.ExecuteSQL_SEL0203( parameter );
        }

        private void ReloadTeam( bool reloadFlg )
        {
            try
            {
                // Tab index 0 reloads the Syozokubetu grids and tab index 1 reloads the Kyogibetu
                // grids. Any other index reloads nothing.
                if( this.teamTabControl.SelectedIndex == 0 )
                {
                    ReloadTeamSyozokubetu( reloadFlg );
                }
                else if( this.teamTabControl.SelectedIndex == 1 )
                {
                    ReloadTeamKyogibetu( reloadFlg );
                }
            }
            catch( Exception e )
            {
                LogSender.SendTraceLog( TraceType.Error, e );
            }
        }

        private void OnSelectionChangedTeamDataGridView( object sender, EventArgs e )
        {
            try
            {
                // A change in a left grid redraws the centre grid and then the right grid. A
                // change in a centre grid redraws only the right grid. The centre grid is drawn
                // before the right grid's data is fetched.
                if( sender.Equals( this.teamSSDataGrid ) )
                {
                    DispTeamSTDataGrid( GetTeamSyozokubetuCenterGridData() );
                    DispTeamSKDataGrid( GetTeamSyozokubetuRightGridData() );
                }
                else if( sender.Equals( this.teamSTDataGrid ) )
                {
                    DispTeamSKDataGrid( GetTeamSyozokubetuRightGridData() );
                }
                else if( sender.Equals( this.teamKKyogiDataGrid ) )
                {
                    DispTeamKTDataGrid( GetTeamKyogibetuCenterGridData() );
                    DispTeamKKDataGrid( GetTeamKyogibetuRightGridData() );
                }
                else if( sender.Equals( this.teamKTDataGrid ) )
                {
                    DispTeamKKDataGrid( GetTeamKyogibetuRightGridData() );
                }
            }
            catch( Exception ex )
            {
                LogSender.SendTraceLog( TraceType.Error, ex );
            }
        }

        private void ReloadTeamSyozokubetu( bool reloadFlg )
        {
            // The query runs only when reloadFlg is true or the left grid is empty. Otherwise the
            // cached m_TeamSSData is shown again.
            if( reloadFlg || teamSSDataGrid.Rows.Count == 0 )
            {
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0214Parameters sqlSel0214Param = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0214Parameters();
                sqlSel0214Param.TAIKAINO = m_Taikaino;

                m_TeamSSData = MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL0214( sqlSel0214Param );
            }

            // The grids are filled from left to right, so the centre and right data are fetched
            // after the left grid has been refilled.
            DispTeamSSDataGrid( m_TeamSSData );
            DispTeamSTDataGrid( GetTeamSyozokubetuCenterGridData() );
            DispTeamSKDataGrid( GetTeamSyozokubetuRightGridData() );
        }

        private void DispTeamSSDataGrid( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0214 data )
        {
            // A null result clears the grid and adds no rows.
            if( data == null )
            {
                teamSSDataGrid.Rows.Clear();
                return;
            }
            // Extra rows are removed from the end backwards, so the indices still to be removed
            // stay valid. For example, 5 rows and 3 items remove rows 4 and 3.
            if( data.Items.Length < teamSSDataGrid.Rows.Count )
            {
                for( int i = teamSSDataGrid.Rows.Count - 1; i >= data.Items.Length; i-- )
                {
                    teamSSDataGrid.Rows.RemoveAt( i );
                }
            }

            int index = 0;
            foreach( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0214Unit unit in data )
            {
                List<object> arr = new List<object>();
                arr.Add( unit.SYOZOKUNO );
                arr.Add( MakeString( new string[] { unit.SYOZOKUKANA, unit.SYOZOKUMEI }, true ) );

                // Existing rows are overwritten in place with SetValues, and only rows beyond the
                // current count are added. For example, 5 rows and 7 items overwrite 5 rows and
                // add 2.
                if( index < teamSSDataGrid.Rows.Count )
                {
                    teamSSDataGrid.Rows[index].SetValues( arr.ToArray() );
                }
                else
                {
                    // Each newly added row gets a minimum height of 41, and AutoResizeRows below
                    // may make it taller.
                    teamSSDataGrid.Rows.Add( arr.ToArray() );
                    teamSSDataGrid.Rows[teamSSDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                index++;
            }

            teamSSDataGrid.AutoResizeRows();
        }

        private void DispTeamSTDataGrid( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0215 data )
        {
            if( data == null )
            {
                teamSTDataGrid.Rows.Clear();
                return;
            }
            if( data.Items.Length < teamSTDataGrid.Rows.Count )
            {
                for( int i = teamSTDataGrid.Rows.Count - 1; i >= data.Items.Length; i-- )
                {
                    teamSTDataGrid.Rows.RemoveAt( i );
                }
            }

            int index = 0;
            foreach( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0215Unit unit in data )
            {
                List<object> arr = new List<object>();
                // A record of decimal.MinValue shows as empty text. Any other record is formatted
                // by EventRecord using the row's KIROKUKUBUN and KIROKUFLG.
                String kiroku = unit.KIROKU != decimal.MinValue ?
                        new MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.EventRecord( unit.KIROKU ).ToString( unit.KIROKUKUBUN, unit.KIROKUFLG ) : string.Empty;
                arr.Add( unit.KYOGINO );
                arr.Add( unit.KYOGIMEI );
                arr.Add( unit.KYOGISYANO );
                arr.Add( MakeString( new string[] { unit.KYOGISYAKANA, unit.KYOGISYAMEI }, true ) );
                arr.Add( kiroku );
                // The cell values go in the grid's column order: event number, event name,
                // KYOGISYANO, combined name, formatted record, COUNT as text.
                arr.Add( unit.COUNT.ToString() );

                if( index < teamSTDataGrid.Rows.Count )
                {
                    teamSTDataGrid.Rows[index].SetValues( arr.ToArray() );
                }
                else
                {
                    teamSTDataGrid.Rows.Add( arr.ToArray() );
                    teamSTDataGrid.Rows[teamSTDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                index++;
            }

            teamSTDataGrid.AutoResizeRows();
        }

        private void DispTeamSKDataGrid( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0216 data )
        {
            if( data == null )
            {
                teamSKDataGrid.Rows.Clear();
                return;
            }
            if( data.Items.Length < teamSKDataGrid.Rows.Count )
            {
                for( int i = teamSKDataGrid.Rows.Count - 1; i >= data.Items.Length; i-- )
                {
                    teamSKDataGrid.Rows.RemoveAt( i );
                }
            }

            int index = 0;
            foreach( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0216Unit unit in data )
            {
                List<object> arr = new List<object>();
                // A null NUMBER1 becomes an empty string before it is combined with NUMBER2.
                String number1 = unit.NUMBER1 != null ? unit.NUMBER1 : string.Empty;
                arr.Add( unit.KYOGISYANO );
                arr.Add( MakeString( new string[] { number1, unit.NUMBER2.ToString() }, false ) );
                arr.Add( MakeString( new string[] { unit.KYOGISYAKANA, unit.KYOGISYAMEI }, true ) );
                // SEIBETU is shown as the Title of its entry in the "Sexes" code group.
                arr.Add( MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf( "Sexes" ).GetValue( unit.SEIBETU ).Title );
                arr.Add( unit.SYOZOKUMEI );

                if( index < teamSKDataGrid.Rows.Count )
                {
                    teamSKDataGrid.Rows[index].SetValues( arr.ToArray() );
                }
                else
                {
                    teamSKDataGrid.Rows.Add( arr.ToArray() );
                    teamSKDataGrid.Rows[teamSKDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                index++;
            }

            teamSKDataGrid.AutoResizeRows();
        }

        private void ReloadTeamKyogibetu( bool reloadFlg )
        {
            // As in the Syozokubetu reload, the query runs only on reloadFlg or an empty left
            // grid. Otherwise m_TeamKKyogiData is reused.
            if( reloadFlg || teamKKyogiDataGrid.Rows.Count == 0 )
            {
                MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0217Parameters sqlSel0217Param = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0217Parameters();
                sqlSel0217Param.TAIKAINO = m_Taikaino;
                // The codes of the "LongRelayRace" and "Relay" entries are passed as
                // SYUMOKUKUBUN_A and SYUMOKUKUBUN_B.
                sqlSel0217Param.SYUMOKUKUBUN_A = AthleticEventMap.GetValue( "LongRelayRace" ).Code;
                sqlSel0217Param.SYUMOKUKUBUN_B = AthleticEventMap.GetValue( "Relay" ).Code;

                m_TeamKKyogiData = MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL0217( sqlSel0217Param );
            }

            // The grids are filled from left to right, in the same order as in
            // ReloadTeamSyozokubetu.
            DispTeamKKyogiDataGrid( m_TeamKKyogiData );
            DispTeamKTDataGrid( GetTeamKyogibetuCenterGridData() );
            DispTeamKKDataGrid( GetTeamKyogibetuRightGridData() );
        }

        /// <summary>
        /// The event number is written as text, and each row holds just the number and the name.
        /// </summary>
        private void DispTeamKKyogiDataGrid( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0217 data )
        {
            if( data == null )
            {
                teamKKyogiDataGrid.Rows.Clear();
                return;
            }
            if( data.Items.Length < teamKKyogiDataGrid.Rows.Count )
            {
                for( int i = teamKKyogiDataGrid.Rows.Count - 1; i >= data.Items.Length; i-- )
                {
                    teamKKyogiDataGrid.Rows.RemoveAt( i );
                }
            }

            int index = 0;
            foreach( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0217Unit unit in data )
            {
                List<object> arr = new List<object>();
                arr.Add( unit.KYOGINO.ToString() );
                arr.Add( unit.KYOGIMEI );

                if( index < teamKKyogiDataGrid.Rows.Count )
                {
                    teamKKyogiDataGrid.Rows[index].SetValues( arr.ToArray() );
                }
                else
                {
                    teamKKyogiDataGrid.Rows.Add( arr.ToArray() );
                    teamKKyogiDataGrid.Rows[teamKKyogiDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                index++;
            }

            teamKKyogiDataGrid.AutoResizeRows();
        }

        private void DispTeamKTDataGrid( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0218 data )
        {
            if( data == null )
            {
                teamKTDataGrid.Rows.Clear();
                return;
            }
            if( data.Items.Length < teamKTDataGrid.Rows.Count )
            {
                for( int i = teamKTDataGrid.Rows.Count - 1; i >= data.Items.Length; i-- )
                {
                    teamKTDataGrid.Rows.RemoveAt( i );
                }
            }

            // The result is copied into a list so it can be sorted before display. The grid rows
            // follow the sorted order and not the query order.
            List<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0218Unit> list = new List<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0218Unit>();
            foreach( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0218Unit unit in data )
            {
                list.Add( unit );
            }

            // When m_TeamListSortType is CS_LIST_SORT_KIROKU, rows are ordered by record. Any
            // other value orders them with CompareTeamNumber.
            if( m_TeamListSortType == CS_LIST_SORT_KIROKU )
            {
                list.Sort( CompareTeamKiroku );
            }
            else
            {
                list.Sort( CompareTeamNumber );
            }

            int index = 0;
            foreach( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0218Unit unit in list )
            {
                List<object> arr = new List<object>();
                // A missing record (decimal.MinValue) shows as empty text, and any other record is
                // formatted by EventRecord as in the centre Syozokubetu grid.
                String kiroku = unit.KIROKU != decimal.MinValue ?
                        new MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.EventRecord( unit.KIROKU ).ToString( unit.KIROKUKUBUN, unit.KIROKUFLG ) : string.Empty;

                arr.Add( unit.KYOGISYANO );
                arr.Add( MakeString( new string[] { unit.KYOGISYAKANA, unit.KYOGISYAMEI }, true ) );
                arr.Add( unit.SYOZOKUNO );
                arr.Add( MakeString( new string[] { unit.SYOZOKUKANA, unit.SYOZOKUMEI }, true ) );
                arr.Add( unit.SYOZOKUTIMEI );
                arr.Add( kiroku );
                // COUNT is stored as it is, while the Syozokubetu centre grid converts it to a
                // string.
                arr.Add( unit.COUNT );

                if( index < teamKTDataGrid.Rows.Count )
                {
                    teamKTDataGrid.Rows[index].SetValues( arr.ToArray() );
                }
                else
                {
                    teamKTDataGrid.Rows.Add( arr.ToArray() );
                    teamKTDataGrid.Rows[teamKTDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                index++;
            }

            teamKTDataGrid.AutoResizeRows();
        }

        private void DispTeamKKDataGrid( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0216 data )
        {
            if( data == null )
            {
                teamKKDataGrid.Rows.Clear();
                return;
            }
            if( data.Items.Length < teamKKDataGrid.Rows.Count )
            {
                for( int i = teamKKDataGrid.Rows.Count - 1; i >= data.Items.Length; i-- )
                {
                    teamKKDataGrid.Rows.RemoveAt( i );
                }
            }

            int index = 0;
            foreach( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0216Unit unit in data )
            {
                List<object> arr = new List<object>();
                String number1 = unit.NUMBER1 != null ? unit.NUMBER1 : string.Empty;
                arr.Add( unit.KYOGISYANO );
                arr.Add( MakeString( new string[] { number1, unit.NUMBER2.ToString() }, false ) );
                arr.Add( MakeString( new string[] { unit.KYOGISYAKANA, unit.KYOGISYAMEI }, true ) );
                // A SEIBETU code that the "Sexes" group does not define shows as an empty cell.
                arr.Add( MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf( "Sexes" ).IsDefined( unit.SEIBETU ) ?
                        MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf( "Sexes" ).GetValue( unit.SEIBETU ).Title : string.Empty );
                arr.Add( unit.SYOZOKUMEI );
                if( index < teamKKDataGrid.Rows.Count )
                {
                    teamKKDataGrid.Rows[index].SetValues( arr.ToArray() );
                }
                else
                {
                    teamKKDataGrid.Rows.Add( arr.ToArray() );
                    teamKKDataGrid.Rows[teamKKDataGrid.Rows.Count - 1].MinimumHeight = 41;
                }
                index++;
            }

            teamKKDataGrid.AutoResizeRows();
        }

        /// <summary>
        /// Orders rows by record ascending, puts rows without a record last, and breaks ties by
        /// KYOGISYANO ascending.
        /// </summary>
        private int CompareTeamKiroku( MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0218Unit x, MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0218Unit y )
        {
            int result = 0;

            // Records are scaled to thousandths and truncated. For example, 12.3456 becomes 12345
            // and 10.4999 becomes 10499. A missing record becomes 0.
            int xKiroku = x.KIROKU == decimal.MinValue ? 0 : Convert.ToInt32( Math.Truncate( x.KIROKU * 1000 ) );
            int yKiroku = y.KIROKU == decimal.MinValue ? 0 : Convert.ToInt32( Math.Truncate( y.KIROKU * 1000 ) );

            // A key of 0 is moved to int.MaxValue so it sorts after every real record. This also
            // covers records below 0.001, which truncate to 0.
            if( xKiroku == 0 )
            {
                xKiroku = int.MaxValue;
            }

            if( yKiroku == 0 )
            {
                yKiroku = int.MaxValue;
            }

            // With keys 12345 and int.MaxValue the result is negative, so the row with the record
            // comes first.
            result = xKiroku - yKiroku;
            if( result != 0 )
            {
                return result;
            }

            // Equal record keys are ordered by KYOGISYANO, so rows with equal records keep a fixed
            // relative order.
            return x.KYOGISYANO - y.KYOGISYANO;
        }
    }
}
