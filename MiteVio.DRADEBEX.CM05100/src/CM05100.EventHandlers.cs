/*
 * Connects the page's host-function buttons, its polling timer, and its grid and keyboard events
 * to two views, integrate and section. It also supplies the time arithmetic and comment-string
 * builders those views use. The constructor registers seven host functions and reads mission
 * settings: the absence comment, the reload interval in seconds and the DnfSectionRecord flag. It
 * also disables Excel printing when Excel is absent. Almost every handler branches on whether
 * panelIntegrate or panelSection is visible, so that pair of flags serves as the view-mode state,
 * and only OnSelectedIndexChangedViewMode flips it, claiming or releasing a per-round lock row in
 * the database as it does so. Each handler catches any exception and sends it to the trace log
 * rather than letting it reach the UI.
 */
namespace MiteVio.DRADEBEX.CM05100
{
  using System;
  using System.Data;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using System.Diagnostics;
  using System.Drawing;
  using System.Windows.Forms;
  using Utility = MiteVio.DRADEBEX.UtilityEfml.Utility;
  using TraceLog = MiteVio.DRADEBEX.CoreGadgets.Utilities.LogSender;
  using PrimaryGears = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
  using TransactionHelper = MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionHelper;
  using DataAccessClient = MiteVio.DRADEBEX.CoreGadgets.DataAccess.DataAccessClient;
  using GenericCodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap;
  using TransactionScopeHolder = MiteVio.DRADEBEX.CoreGadgets.DataAccess.TransactionScopeHolder;
  using PageBuilder = MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
  using PageHostFunctionHolder = MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageHostFunctionHolder;
  using PageHostFunction = MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageHostFunction;
  using FunctionIconAlignment = MiteVio.DRADEBEX.CoreGadgets.PageBuilder.FunctionIconAlignment;
  using ResultRegistration = MiteVio.DRADEBEX.CoreGadgets.DataAccess.ResultRegistration;
  using MissionAssistant = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
  using RekidaiChecker = MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.RekidaiChecker;
  using SQL_SEL060aUnit = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL060aUnit;
  using SQL_SEL063aParameters = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL063aParameters;
  using SQL_UPD062dParameters = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD062dParameters;
  using SQL_SEL0643Unit = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0643Unit;
  using MN00900AndSomeData = MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.MN00900AndSomeData;
  using CM02600DataUnit = MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM02600DataUnit;

  public partial class CM05100 :  UserControl , PageBuilder::IPage, PageBuilder::IHostFunctionClient
  {
    #region メンバ変数

    private int m_saveLapIndex = -1;

    private ComparerSection m_sectionCompare = new ComparerSection();

    private ComparerIntegrate _integrateCompare = new ComparerIntegrate();

    /// <summary>
    /// Defaults to true. The constructor sets it to false only when
    /// LongDistanceRelay/DnfSectionRecord reads exactly "1", and resets it to true if reading that
    /// setting throws.
    /// </summary>
    private bool m_dnfResult = true;

    private RekidaiChecker m_rchRekidaiCheckObj = new RekidaiChecker();

    #endregion

    #region ホスト機能連携

    /// <summary>
    /// Indexed by the same key strings used at registration, such as hostFunctions["PRINT"], to
    /// switch individual functions on or off as the view or environment changes.
    /// </summary>
    private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();

    #endregion

    #region 初期化
    /// <summary>
    /// コンストラクタです。
    /// </summary>
    public CM05100()
    {
      InitializeComponent();

      // The keys given here ("DETERMINE", "INCSV" and so on) are the strings the code below uses
      // to look functions up, so renaming one means changing every lookup as well.
      this.HostFunctions.Register
      (
        new PageHostFunction("DETERMINE", "確定", true),
        new PageHostFunction("DISCUSSION", "審議", true),
        new PageHostFunction("REPAINT", "再表示", true, FunctionIconAlignment.Right),
        new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.Right),
        new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.Right),
        new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Right),
        new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.Right)
        );

      // Every host-function click arrives through this single event; the handler then picks the
      // matching OnClickHostFunction method.
      this.HostFunctions.Called += new PageBuilder::HostFunctionEventHandler(this.OnHostFunctionCalled);

      // Read once at construction and prepended by MakeDisplayComment to the comment of every
      // absent entry.
      m_adsenceCommentString = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;

      // Without Excel, the print settings are never loaded, and both Excel-based functions are
      // disabled, so nothing can reach that code path.
      if (PrimaryGears.MSExcelExists)
      {
        Utility.PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
        Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
      }
      else
      {
        hostFunctions["PRINT"].Enabled = false;
        hostFunctions["EXCEL"].Enabled = false;
      }

      // The timer is always created, but it gets an interval and a Tick handler only when the
      // Reload setting parses as a positive number of seconds.
      m_pollingTimer = new Timer();
      int nInterval = 0;

      if (int.TryParse(PrimaryGears.MissionSettings["Flag"]["Reload"].Value, out nInterval))
      {
        if (nInterval > 0)
        {
          // The setting is in seconds and the timer works in milliseconds; for example, Reload = 5
          // gives an Interval of 5000.
          m_pollingTimer.Interval = nInterval * 1000;
          m_pollingTimer.Tick += new System.EventHandler(this.OnPolling);
          // Left stopped, so polling does not begin while the page is being built.
          m_pollingTimer.Stop();
        }
      }

      // Any exception while reading or converting the setting leaves the default, true, in place.
      try
      {
        if (PrimaryGears.MissionSettings["LongDistanceRelay"]["DnfSectionRecord"].Value.ToString() == "1")
        {
          m_dnfResult = false;
        }
        else
        {
          m_dnfResult = true;
        }
      }
      catch
      {
        m_dnfResult = true;
      }

      ReadHoseiFlag();

    }
  #endregion

    #region イベントハンドラ

    /// <summary>
    /// Timer tick. When the integrate view is visible it is refreshed; otherwise the section view
    /// is refreshed, but only while m_isSelectionEvent is true. The elapsed time is written to
    /// Trace in milliseconds.
    /// </summary>
    private void OnPolling(object sender, EventArgs e)
    {
      System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();

      try
      {
        stopWatch.Start();

        if (panelIntegrate.Visible == true)
        {
          UpdateIntegrate();
        }
        else if (panelSection.Visible == true)
        {
          if (m_isSelectionEvent == true)
          {
            UpdateSectionAll();
          }
        }

        stopWatch.Stop();

        Trace.WriteLine("ポーリング 経過時間 time = " + stopWatch.ElapsedMilliseconds + " ms");

        stopWatch.Reset();

        stopWatch.Start();
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }
      finally
      {
        stopWatch = null;
      }
    }

    /// <summary>
    /// OnClickHostFunctionDetermine
    /// </summary>
    private void OnClickHostFunctionDetermine()
    {
      // Runs the integrate or section version by visible panel; when neither panel is visible the
      // click does nothing.
      try
      {
        if (panelIntegrate.Visible == true)
        {
          ChangeEventStatusDetermineIntegrate();
        }
        else if (panelSection.Visible == true)
        {
          ChangeEventStatusDetermineSection();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnClickHostFunctionDiscussion
    /// </summary>
    private void OnClickHostFunctionDiscussion()
    {
      // Same dispatch rule as the determine function, for the discussion status.
      try
      {
        if (panelIntegrate.Visible == true)
        {
          ChangeEventStatusDiscussionIntegrate();
        }
        else if (panelSection.Visible == true)
        {
          ChangeEventStatusDiscussionSection();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }
    }

    /// <summary>
    /// OnSelectedIndexChangedViewMode
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnSelectedIndexChangedViewMode(object sender, EventArgs e)
    {
      try
      {
        // Index 0 selects the integrate view and index 1 the section view; picking the view that
        // is already shown returns at once.
        if (comboBoxViewMode.SelectedIndex == 0)
        {
          if (panelIntegrate.Visible == true)
          {
            return;
          }

          var parameters = new SQL_SEL063aParameters
          {
            TAIKAINO = m_taikaino,
            KYOGINO = m_sData.KYOGINO,
            SUBNO = m_sData.SUBNO,
            ROUNDNO = m_sData.ROUNDNO,
            KUMINO = m_sData.KUMINO
          };

          // Reads the current lock row for this round, keyed by TAIKAINO, KYOGINO, SUBNO, ROUNDNO
          // and KUMINO.
          var nowData = ResultRegistration.ExecuteSQL_SEL063a(parameters);

          if (nowData.Items.Length > 0)
          {
            // Entry is refused only when the row carries the ResultRegistration code and names a
            // different, non-empty HOST. An empty HOST or this machine's own name lets the switch
            // go ahead.
            if (nowData[0].KINOUFLG == GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code)
            {
              if (!String.IsNullOrEmpty(nowData[0].HOST))
              {
                if (!PrimaryGears.HostName.Equals(nowData[0].HOST))
                {
                  CommonMessage.ShowMessageLocked(nowData[0].HOST);
                  // Setting index 1 raises this handler again; that pass returns early because the
                  // section panel is still visible, so nothing is rewritten.
                  comboBoxViewMode.SelectedIndex = 1;
                  return;
                }
              }
            }
          }

          // Claims the round for this host by writing the ResultRegistration code and
          // PrimaryGears.HostName, then commits inside the using block so other hosts see the
          // claim.
          using (TransactionScopeHolder scope = TransactionHelper.Scope)
          {
            var updParameters = new SQL_UPD062dParameters
            {
              TAIKAINO = m_taikaino,
              KYOGINO = m_sData.KYOGINO,
              SUBNO = m_sData.SUBNO,
              ROUNDNO = m_sData.ROUNDNO,
              KUMINO = m_sData.KUMINO,
              KINOUFLG = CoreGadgets.CodeMap.GenericCodeMap.GroupOf("FunctionUseCode")["ResultRegistration"].Code,
              HOST = PrimaryGears.HostName
            };

            ResultRegistration.ExecuteSQL_UPD062d(updParameters);

            DataAccessClient.Commit();
          }

          //チャタリングを防止するため、先にイベントを解除しておく
          ChangeSelectionChangedEventHandlerDataGridLap(false);

          // The integrate data is built before the panel is shown. Unlike the section branch, the
          // lap grid's selection handler is left detached here.
          this.OnInitializedIntegrate();

          panelIntegrate.Visible = true;
          panelSection.Visible = false;

          // CSV import and export are offered only in the integrate view; the section branch turns
          // them off again.
          hostFunctions["INCSV"].Enabled = true;
          hostFunctions["OUTCSV"].Enabled = true;
        }
        else if (comboBoxViewMode.SelectedIndex == 1)
        {
          if (panelSection.Visible == true)
          {
            return;
          }

          // Leaving the integrate view releases the round by writing the NotUsed code and an empty
          // HOST, which is a state the check above lets any host pass.
          using (TransactionScopeHolder scope = TransactionHelper.Scope)
          {
            var updParameters = new SQL_UPD062dParameters
            {
              TAIKAINO = m_taikaino,
              KYOGINO = m_sData.KYOGINO,
              SUBNO = m_sData.SUBNO,
              ROUNDNO = m_sData.ROUNDNO,
              KUMINO = m_sData.KUMINO,
              KINOUFLG = CoreGadgets.CodeMap.GenericCodeMap.GroupOf("FunctionUseCode")["NotUsed"].Code,
              HOST = String.Empty
            };

            ResultRegistration.ExecuteSQL_UPD062d(updParameters);

            DataAccessClient.Commit();
          }

          // The selection handler is detached while the section view is rebuilt, so filling the
          // lap grid raises no selection work, and it is attached again once the panels have
          // switched.
          ChangeSelectionChangedEventHandlerDataGridLap(false);

          this.OnInitializedSection();

          panelIntegrate.Visible = false;
          panelSection.Visible = true;

          ChangeSelectionChangedEventHandlerDataGridLap(true);

          hostFunctions["INCSV"].Enabled = false;
          hostFunctions["OUTCSV"].Enabled = false;
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }
    }

    /// <summary>
    /// OnClickButtonDeleteRecord
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnClickButtonDeleteRecord(object sender, EventArgs e)
    {
      try
      {
        // Deleting records applies only to the section view.
        if (panelIntegrate.Visible == false && panelSection.Visible == true)
        {
          DeleteRecord();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnClickButtonTimeChange
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnClickButtonTimeChange(object sender, EventArgs e)
    {
      try
      {
        // Changing the start time applies only to the integrate view.
        if (panelIntegrate.Visible == true)
        {
          ChangeStartTimeIntegrate();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnClickButtonSuccessiveRecord
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnClickButtonSuccessiveRecord(object sender, EventArgs e)
    {
      try
      {
        // Passes data to the CM02600 dialog through its shared volatile store: the integrate list
        // in the integrate view, or the section list otherwise. KIROKUKUBUN is passed in both
        // cases.
        var sd = PrimaryGears.GetSharedData("CM02600");

        if (panelIntegrate.Visible == true)
        {
          sd.Volatilly.SetValue("LIST", m_successiveRecordList);
        }
        else
        {
          // In the section view a lap row must be selected; otherwise no dialog opens.
          if (dataGridLap.SelectedRows.Count == 0)
          {
            return;
          }

          sd.Volatilly.SetValue("LIST", m_successiveRecordSectionList);
        }

        sd.Volatilly.SetValue("KIROKUKUBUN", m_sData.KIROKUKUBUN);
        PrimaryGears.ShowDialog("CM02600");

      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnClickButtonInputComment
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnClickButtonInputComment(object sender, EventArgs e)
    {
      try
      {
        if (panelIntegrate.Visible == true)
        {
          InputCommentIntegrate();
        }
        else if (panelSection.Visible == true)
        {
          InputComment();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnClickButtonRollCall
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnClickButtonRollCall(object sender, EventArgs e)
    {
      try
      {
        if (panelIntegrate.Visible == true)
        {
          ChangeRollCallIntegrate();
        }
        else if (panelSection.Visible == true)
        {
          ChangeRollCall();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    private void OnClickButtonEditRecord(object sender, EventArgs e)
    {
      try
      {
        if (panelIntegrate.Visible == false && panelSection.Visible == true)
        {
          EditRecord();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }
    }

    private void OnClickButtonEditOrder(object sender, EventArgs e)
    {
      try
      {
        if (panelIntegrate.Visible == false && panelSection.Visible == true)
        {
          // The column of the first selected cell picks the kind of order edit. Column 3 edits the
          // order, 5 the street record order and 7 the section order; any other column shows a
          // warning asking for a rank column.
          if (dataGridSection.SelectedCells.Count == 0)
          {
            return;
          }

          int idxColumn = dataGridSection.SelectedCells[0].ColumnIndex;

          if (idxColumn == 3)
          {
            EditOrder();
          }
          else if (idxColumn == 5)
          {
            EditStreetRecordOrder();
          }
          else if (idxColumn == 7)
          {
            EditSectionOrder();
          }
          else
          {
            PrimaryGears.ShowWarning(String.Empty, "順位列を選択してください");
          }
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    private void OnClickButtonAdvancing(object sender, EventArgs e)
    {
      try
      {
        if (panelIntegrate.Visible == false && panelSection.Visible == true)
        {
          if (dataGridSection.SelectedCells.Count == 0)
          {
            return;
          }

          // Only reached when the section grid has a selected cell, because EditAdvancing acts on
          // the selection.
          EditAdvancing();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnClickButtonInputRecord
    /// 区分欄に入力して記録編集ボタンを押した際の処理
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnClickButtonInputRecord(object sender, EventArgs e)
    {
      try
      {
        if (panelIntegrate.Visible == false && panelSection.Visible == true)
        {
          // Empty input does nothing.
          if (inputNumber.Text.Equals("") || inputNumber.Text.Length == 0)
          {
            return;
          }

          //入力欄の設定
          int nInputRow = -1;
          // Takes the first row whose column 0 text, trimmed, equals the typed text, trimmed; for
          // example, typing " 12" matches a cell holding "12 ".
          foreach (DataGridViewRow row in dataGridSection.Rows)
          {
            if (Convert.ToString(row.Cells[0].Value.ToString().Trim()).Equals(inputNumber.Text.Trim()) == true)
            {
              nInputRow = row.Index;
              break;
            }
          }

          // No matching row shows the illegal-number message and leaves the selection as it was.
          if (nInputRow.Equals(-1))
          {
            CommonMessage.ShowMessageIllegalNumber();

            return;
          }

          dataGridSection.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
          // Selects column 4, the cell that the grid's Enter and double-click handlers also map to
          // EditRecord, then runs the edit-record click path, which checks the view again.
          dataGridSection.Rows[nInputRow].Cells[4].Selected = true;
          this.OnClickButtonEditRecord(buttonEditRecord, new EventArgs());

          //区分欄についてはフォーカスを移動しない
          inputNumber.Focus();
          // Focus returns to the number box with its text selected, so the next number simply
          // types over it.
          inputNumber.SelectAll();
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnKeyDownSearchText
    /// 区分入力欄でのキー処理
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">KeyEventArgs</param>
    private void OnKeyDownSearchText(object sender, KeyEventArgs e)
    {
      // Enter in the number box performs the same lookup and record edit as
      // OnClickButtonInputRecord, but without the empty-text guard or the integrate-panel check.
      // With empty text it therefore matches the first row whose column 0 is blank, if one exists.
      try
      {
        if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
        {
          if (panelSection.Visible == true)
          {
            //入力欄の設定
            int nInputRow = -1;
            foreach (DataGridViewRow row in dataGridSection.Rows)
            {
              if (Convert.ToString(row.Cells[0].Value.ToString().Trim()).Equals(inputNumber.Text.Trim()) == true)
              {
                nInputRow = row.Index;
                break;
              }
            }
            if (nInputRow.Equals(-1))
            {
              CommonMessage.ShowMessageIllegalNumber();

              return;
            }

            dataGridSection.ClearSelection();  // Mono keeps the cell chosen before (.NET drops it: MultiSelect is off)
            dataGridSection.Rows[nInputRow].Cells[4].Selected = true;
            this.OnClickButtonEditRecord(buttonEditRecord, new EventArgs());

            //区分欄についてはフォーカスを移動しない
            inputNumber.Focus();
            inputNumber.SelectAll();
          }
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }
    }

    /// <summary>
    /// OnKeyPress
    /// 区分入力欄でのキー押下処理
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">KeyPressEventArgs</param>
    private void OnKeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Marks the Enter character as handled so it goes no further once the KeyDown handler has
        // acted on it.
        if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Return)
        {
          e.Handled = true;
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }
    }


    /// <summary>
    /// OnKeyDownGrid
    /// 各セルでのキー押下処理
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">KeyEventArgs</param>
    private void OnKeyDownGrid(object sender, KeyEventArgs e)
    {
      try
      {
        if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
        {
          if (panelIntegrate.Visible == true)
          {
            // Uses the first selected cell's column; if no cell is selected, SelectedCells[0]
            // throws and the catch below logs the exception.
            int idxColumn = (sender as DataGridView).SelectedCells[0].ColumnIndex;

            if (idxColumn == 4)
            {
              InputCommentIntegrate();
            }
          }
          else if (panelSection.Visible == true)
          {
            // Section column map: 3 edits the order, 4 the record, 5 the street record order, 7
            // the section order, 9 the advancing value and 10 the comment. Any other column does
            // nothing.
            int idxColumn = (sender as DataGridView).SelectedCells[0].ColumnIndex;

            if (idxColumn == 3)
            {
              EditOrder();
            }
            else if (idxColumn == 4)
            {
              EditRecord();
            }
            else if (idxColumn == 5)
            {
              EditStreetRecordOrder();
            }
            else if (idxColumn == 7)
            {
              EditSectionOrder();
            }
            else if (idxColumn == 9)
            {
              EditAdvancing();
            }
            else if (idxColumn == 10)
            {
              InputComment();
            }
          }

          // Set for every Enter press, including one on a column that maps to no action.
          e.Handled = true;
          e.SuppressKeyPress = true; //Enterキーでビープ音が鳴るのを防止
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnCellDoubleClick
    /// 各セルのダブルクリック処理
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">DataGridViewCellEventArgs</param>
    private void OnCellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      try
      {
        // A double-click on a header (RowIndex -1) is ignored.
        if (e.RowIndex < 0)
        {
          return;
        }

        if (panelIntegrate.Visible == true)
        {
          // Uses the same column map as OnKeyDownGrid. The column is read from the selected cell
          // rather than from e.ColumnIndex.
          int idxColumn = (sender as DataGridView).SelectedCells[0].ColumnIndex;

          if (idxColumn == 4)
          {
            InputCommentIntegrate();
          }
        }
        else if (panelSection.Visible == true)
        {
          int idxColumn = (sender as DataGridView).SelectedCells[0].ColumnIndex;

          if (idxColumn == 3)
          {
            EditOrder();
          }
          else if (idxColumn == 4)
          {
            EditRecord();
          }
          else if (idxColumn == 5)
          {
            EditStreetRecordOrder();
          }
          else if (idxColumn == 7)
          {
            EditSectionOrder();
          }
          else if (idxColumn == 9)
          {
            EditAdvancing();
          }
          else if (idxColumn == 10)
          {
            InputComment();
          }
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnSelectionChangedGridView
    /// ラップタイム集計（統合）の選択行処理
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnSelectionChangedGridView(object sender, EventArgs e)
    {
      try
      {
        // One highlighted row is shared across both grids through m_lastSelectRow. The previous
        // row gets its stripe colour back (White for an even index, Gainsboro for an odd one)
        // before the newly selected row is tinted LightCyan; for example, moving from row 3 to row
        // 4 restores row 3 to Gainsboro.
        if (sender.Equals(dataGridIntegrate))
        {
          if (dataGridIntegrate.SelectedCells.Count > 0)
          {
            if (m_lastSelectRow != null)
            {
              m_lastSelectRow.DefaultCellStyle.BackColor = (m_lastSelectRow.Index % 2 == 0) ? Color.White : Color.Gainsboro;
            }

            m_lastSelectRow = dataGridIntegrate.Rows[dataGridIntegrate.SelectedCells[0].RowIndex];
            m_lastSelectRow.DefaultCellStyle.BackColor = Color.LightCyan;
          }
        }
        else if (sender.Equals(dataGridSection))
        {
          if (dataGridSection.SelectedCells.Count > 0)
          {
            if (m_lastSelectRow != null)
            {
              m_lastSelectRow.DefaultCellStyle.BackColor = (m_lastSelectRow.Index % 2 == 0) ? Color.White : Color.Gainsboro;
            }

            m_lastSelectRow = dataGridSection.Rows[dataGridSection.SelectedCells[0].RowIndex];
            m_lastSelectRow.DefaultCellStyle.BackColor = Color.LightCyan;
          }
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnColumnDividerDoubleClickDataGridView
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">DataGridViewColumnDividerDoubleClickEventArgs</param>
    private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
    {
      try
      {
        foreach (var row in (sender as DataGridView).Rows.Cast<DataGridViewRow>())
        {
          // Double-clicking a column divider sets every row to a fixed height of 41 pixels.
          row.Height = 41;
        }
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }

    /// <summary>
    /// OnColumnWidthChangedDataGridView
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">EventArgs</param>
    private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e)
    {
      try
      {
        (sender as DataGridView).AutoResizeRows();
      }
      catch (Exception ex)
      {
        TraceLog.SendTraceLog(CoreGadgets.Utilities.TraceType.Error, ex);
      }

    }
    #endregion

    #region 共通メソッド
    /// <summary>
    /// 区間記録を求めます。
    /// </summary>
    /// <param name="startTime">通過：当該ラップの通過経過時間</param>
    /// <param name="sectionStartTime">当該ラップの通過経過時間</param>
    /// <param name="streetTime">当該ラップのストリートタイム</param>
    /// <returns>
    /// 区間記録
    /// </returns>
    private decimal OperationSectionRecord(decimal startTime, decimal sectionStartTime, decimal streetTime)
    {
      // A value of -1 or 0 in any input means the time is missing, and the result is then 0.
      // Otherwise each input is rounded up before use. For example, street 300.2 gives 301,
      // sectionStart 1000.5 gives 1001 and start 900 stays 900, so the result is 301 - (1001 -
      // 900) = 200.
      if (startTime == -1 || sectionStartTime == -1 || streetTime == -1 ||
          startTime == 0 || sectionStartTime == 0 || streetTime == 0)
      {
        return 0;
      }

      //（当該ラップのストリートタイム計）－(（当該ラップの通過経過時間）ー（当該ラップのストリートタイム計－当該ラップの通過タイム計）)
      decimal decRecord = Math.Ceiling(streetTime) - (Math.Ceiling(sectionStartTime) - Math.Ceiling(startTime));

      if (decRecord == 0)
      {
        return 0;
      }

      return decRecord;
    }

    /// <summary>
    /// ストリート記録を求めます。
    /// </summary>
    /// <param name="preStartTime">前ラップの通過：前ラップの通過経過時間</param>
    /// <param name="preStreetTime">前ラップのストリートタイム</param>
    /// <param name="startTime">当該ラップの通過経過時間</param>
    /// <param name="streetTime">当該ラップのストリートタイム</param>
    /// <returns>
    /// ストリート記録
    /// </returns>
    private decimal OperationStreetRecord(decimal preStartTime, decimal preStreetTime,
                                          decimal startTime, decimal streetTime)
    {
      // Inputs of -1 or 0 mean a missing time and give 0.
      if (preStartTime == -1 || preStreetTime == -1 || startTime == -1 || streetTime == -1 ||
          preStartTime == 0 || preStreetTime == 0 || startTime == 0 || streetTime == 0)
      {
        return 0;
      }

      // The contiguity test uses the raw values, while the formula below uses each value rounded
      // up. When previous passing time plus previous street time lands exactly on this lap's
      // passing time, this lap's street time rounded up is the result; for example, 100 + 50 ==
      // 150 with street 40.3 gives 41.
      if (preStartTime + preStreetTime == startTime)
      {
        //１は、そのまま
        return Math.Ceiling(streetTime);
      }

      //２以降の算出式
      //（前ラップの通過経過時間）＋（前ラップのストリートタイム計）－（当該ラップの通過経過時間）＋（当該ラップのストリートタイム計）
      return Math.Ceiling(preStartTime) + Math.Ceiling(preStreetTime) - Math.Ceiling(startTime) + Math.Ceiling(streetTime);
    }

    /// <summary>
    /// 進入時間差を求めます。
    /// </summary>
    /// <param name="startTime">通過：当該ラップの通過経過時間</param>
    /// <param name="streetTime">当該ラップのストリートタイム</param>
    /// <param name="nextSectionStartTime">次ラップの通過経過時間</param>
    /// <returns>
    /// 進入時間差
    /// </returns>
    private decimal OperationAdvancingTimeDifference(decimal startTime, decimal streetTime, decimal nextSectionStartTime)
    {
      // Inputs of -1 or 0 mean a missing time and give 0.
      if (startTime == -1 || nextSectionStartTime == -1 || streetTime == -1 ||
          startTime == 0 || nextSectionStartTime == 0 || streetTime == 0)
      {
        return 0;
      }

      //（当該ラップの通過経過時間）＋（当該ラップのストリートタイム計）ー（次ラップの通過経過時間）
      decimal decRecord = Math.Ceiling(startTime) + Math.Ceiling(streetTime) - Math.Ceiling(nextSectionStartTime);

      // The result may be negative or zero and is returned as is; for example, start 100, street
      // 30.4 (rounded up to 31) and next 120 give 100 + 31 - 120 = 11, while a street time of 10
      // would give -10.
      return decRecord;
    }


    /// <summary>
    /// 記録を文字列に変換して返します。
    /// </summary>
    /// <param name="value">記録</param>
    /// <returns>
    /// 記録の文字列
    /// </returns>
    private string ConvertToDateString(decimal value)
    {
      // Formats using the Time code of the RecordingUnits group with 0 as the second argument;
      // RecordConverter decides the final text.
      return MissionAssistant.RecordConverter.ConvertToString(
        CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code, 0, value);
    }

    /// <summary>
    /// Turns a comma list of comment numbers into a comma list of abbreviations taken from
    /// m_commentDataList, kept in input order. Empty items and unknown numbers are dropped, and
    /// null or empty input gives "". A non-numeric item throws from Convert.ToInt32 once it is
    /// compared, and this method does not catch it.
    /// </summary>
    private string GetCommentString(string commentNoStr)
    {

      if (commentNoStr != null)
      {
        if (commentNoStr.Length > 0)
        {
          string[] commentNoList = commentNoStr.Split(new char[] { ',' });
          StringBuilder builder = new StringBuilder();
          for (int i = 0; i < commentNoList.Length; i++)
          {
            if (!string.IsNullOrEmpty(commentNoList[i]))
            {
              foreach (SQL_SEL060aUnit item in m_commentDataList)
              {
                if (item.COMMENTNO == Convert.ToInt32(commentNoList[i]))
                {
                  // Each match adds a leading comma, and only the first one is cut off at the end;
                  // for example, matches A and B build ",A,B", which becomes "A,B".
                  builder.Append(",");
                  builder.Append(item.COMMENTRYAKU);
                  break;
                }
              }
            }
          }

          string ret = builder.ToString();
          if (ret.Length != 0)
          {
            ret = ret.Remove(0, 1);
          }

          return ret;
        }
      }

      return "";
    }

    private string MakeDisplayComment(SectionDataUnit data)
    { 
      string rtn = "";

      // An entry marked with the Absence attendance code gets the configured absence comment
      // first. If it has an abbreviation too, a comma and the abbreviation follow; other entries
      // show the abbreviation alone.
      if (data.SYUKKETU == CoreGadgets.CodeMap.GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
      {
        if (data.COMMENTRYAKU.Length > 0)
        {
          rtn = Util.MakeString(new string[] { m_adsenceCommentString, ",", data.COMMENTRYAKU }, false);
        }
        else
        {
          rtn = m_adsenceCommentString;
        }
      }
      else
      {
        rtn = data.COMMENTRYAKU;
      }

      return rtn;
    }

    /// <summary>
    /// 記録記録コメントの(SQL_SEL060)を使って、記録記録コメントの記録コメント番号,記録コメント略を印刷番号順にソートする。
    /// </summary>
    /// <param name="strParamCommentNo">記録記録コメントの記録コメント番号</param>
    /// <param name="strParamCommentRyaku">記録記録コメントの記録コメント略（印刷番号順）</param>
    /// <returns></returns>
    private bool RemakeSuccessiveRecord(List<CM02600DataUnit> lstParamSuccessRecordList,
                                        ref string strParamCommentNo, ref string strParamCommentRyaku)
    {
      // Returns true only when the incoming number list is non-empty. For null or empty input both
      // ref strings are left untouched and false is returned.
      bool blnRet = false;
      string[] arrData = null;
      string strCommentNo = string.Empty;    //記録記録コメントの記録コメント番号
      string strCommentRyaku = string.Empty; //記録記録コメントの記録コメント略
      List<CM02600DataUnit> lstCommentData = new List<CM02600DataUnit>(); //記録コメント(SQL_SEL060)のコメント番号一覧

      try
      {
        //記録記録コメント
        if (!string.IsNullOrEmpty(strParamCommentNo))
        {
          //引き数の記録記録コメントの記録コメント番号を「,」区切りで分解する
          arrData = strParamCommentNo.Split(new char[] { ',' });

          foreach (string strCommNo in arrData)
          {
            blnRet = false;

            //記録弊害区分マスター（SQL_SEL0643）と記録記録コメントの記録コメント番号を突合する
            foreach (var item in m_RekidaiKirokuCommentMasterList)
            {
              // Matching compares strings directly, so items are not trimmed, and " 3" does not
              // match 3. Numbers found in the master list are removed from the output.
              if (strCommNo.Equals(item.COMMENTNO.ToString()))
              {
                blnRet = true;
                break;
              }
            }

            //記録記録コメントの記録コメント番号が記録弊害区分マスター（SQL_SEL0643）の記録コメント番号になければtrue
            if (!blnRet)
            {
              //記録記録コメントの記録コメント番号を記録コメント略と印刷番号を入れるための一覧に入れる
              if (strCommentNo.Length > 0)
              {
                strCommentNo += ",";
              }

              strCommentNo += strCommNo;
            }
          }

          //記録コメント(SQL_SEL060)のコメント番号一覧を取得する
          arrData = strCommentNo.Split(new char[] { ',' });

          // If every number was removed, strCommentNo is empty and the split yields one empty item
          // that matches nothing, so both outputs become empty. A number repeated in the input
          // appears once per repeat.
          foreach (string strCommNo in arrData)
          {
            foreach (SQL_SEL060aUnit commentList in m_commentDataList)
            {
              if (strCommNo.Equals(commentList.COMMENTNO.ToString()))
              {
                CM02600DataUnit objTmp = new CM02600DataUnit();

                objTmp.COMMENTNO = commentList.COMMENTNO;
                objTmp.COMMENTMEI = commentList.COMMENTMEI;
                objTmp.COMMENTRYAKU = commentList.COMMENTRYAKU;
                objTmp.PRINTNO = commentList.PRINTNO;
                lstCommentData.Add(objTmp);
              }
            }
          }

          //印刷順にソートする
          lstCommentData.Sort(delegate (CM02600DataUnit x, CM02600DataUnit y)
          {
            // Subtracting the PRINTNO values sorts ascending. List.Sort is not stable, so entries
            // with equal PRINTNO may come out in any order.
            return ((CM02600DataUnit)x).PRINTNO - ((CM02600DataUnit)y).PRINTNO;
          });

          //画面表示用を生成する
          strCommentNo = string.Empty;
          strCommentRyaku = string.Empty;

          for (int i = 0; i < lstCommentData.Count; i++)
          {
            if (strCommentNo.Length > 0)
            {
              strCommentNo += ",";
            }
            if (strCommentRyaku.Length > 0)
            {
              strCommentRyaku += ",";
            }

            //記録コメント番号
            strCommentNo += lstCommentData[i].COMMENTNO;
            //記録コメント略
            strCommentRyaku += lstCommentData[i].COMMENTRYAKU;
          }

          // Both ref strings are overwritten with lists in the same PRINTNO order, so the Nth
          // number belongs to the Nth abbreviation.
          strParamCommentNo = strCommentNo;
          strParamCommentRyaku = strCommentRyaku;
          blnRet = true;
        }
      }
      finally
      {
        lstCommentData = null;
      }

      return blnRet;
    }
    #endregion
  }
}
