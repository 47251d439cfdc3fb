/*
 * Connects buttons to competition state changes. Each registered function goes into one of three
 * lists by its control type and gets the matching handler. A handler asks for confirmation and
 * applies the change to the selected competition through the service. Then refresh reloads the
 * list into a new data source, restores the selection, and enables or disables each list's
 * functions from three flags. The data source is replaced on every refresh, so a DataSource
 * reference taken earlier no longer reflects the screen.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00700.ServiceFunctionAdapter;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.MN00700.DataSource;
using MiteVio.DRADEBEX.MN00700.DTO;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.MN00700.DAO;
using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00700.Service
{
    class ServiceFunctionController : IServiceController
    {
        private TBL_TAIKAIDataSource _source;
        public TBL_TAIKAIDataSource DataSource { get { return this._source; } }

        private CompetitionStateChangeService service = new CompetitionStateChangeService();

        private List<ServiceFunction> _OpenFunctionList =
            new List<ServiceFunction>();
        private List<ServiceFunction> _CancelOpenFunctionList =
            new List<ServiceFunction>();
        private List<ServiceFunction> _CloseFunctionList =
            new List<ServiceFunction>();
                
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ServiceFunctionController()
        {
            // refresh is not called here, so enabled states stay as the functions were created
            // until a handler runs or refresh is called.
            this._source = new TBL_TAIKAIDataSource(this.service.getCompetitionList());
        }

        /// <summary>
        /// 解錠ボタンに対する起動時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void open(Object sender, EventArgs e)
        {
            // Nothing changes when there is no selection or the user answers No, but refresh still
            // reloads the list.
            if (this._source.CurrentDto != null && ConfirmMessageBox(MN00700ControllType.OPEN.MassageText))
            {
                service.CompetitionOpen(this._source.CurrentDto);
            }
            this.refresh();
        }

        /// <summary>
        /// 施錠を解除ボタンに対する起動時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cancel(Object sender, EventArgs e)
        {
            if (this._source.CurrentDto != null && ConfirmMessageBox(MN00700ControllType.NOT_OPEN.MassageText))
            {
                service.CompetitionCancelOpen(this._source.CurrentDto);
            }
            this.refresh();
        }

        /// <summary>
        /// 施錠ボタンに対する起動時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void close(Object sender, EventArgs e)
        {
            if (this._source.CurrentDto != null && ConfirmMessageBox(MN00700ControllType.ALREADY_CLOSED.MassageText))
            {
                service.CompetitionClose(this._source.CurrentDto);
            }
            this.refresh();
        }

        /// <summary>
        /// 画面更新処理
        /// </summary>
        public void refresh()
        {
            // The selection is taken from the old source before it is replaced, so it carries any
            // flag a handler just wrote into it.
            DTO_TAIKAI before = this._source.CurrentDto;

            this._source = new TBL_TAIKAIDataSource(this.service.getCompetitionList());

            if (before == null)
            {
                // With no previous selection, the new source keeps its first-item selection and
                // the button states are left unchanged.
                return;
            }

            // The selection is restored by object. IndexOf finds it in the reloaded list only if
            // the object's equality matches a reloaded item; otherwise the index becomes -1 while
            // the old object stays current.
            this._source.CurrentDto = before;

            bool hasOpenFlag = true;
            bool hasClosedFlag = true;
            bool hasAlredyClosedFlag = true;

            // Open is disabled whenever any listed competition is already open, so these buttons
            // cannot open a second competition while one is open.
            foreach (DTO_TAIKAI dto in this._source)
            {
                if (dto.TAIKAIFLG == TAIKAIFLG.OPEN)
                {
                    hasOpenFlag = false;
                }
            }

            // Each of the remaining checks disables the button for the state the selection already
            // has. For example, a selected NOT_OPEN competition with no open competition in the
            // list gives open enabled, cancel disabled and close enabled.
            if (before.TAIKAIFLG == TAIKAIFLG.OPEN)
            {
                hasOpenFlag = false;
            }
            if (before.TAIKAIFLG == TAIKAIFLG.NOT_OPEN)
            {
                hasClosedFlag = false;
            }
            if (before.TAIKAIFLG == TAIKAIFLG.ALREADY_CLOSED)
            {
                hasAlredyClosedFlag = false;
            }

            this.refresh(hasOpenFlag, hasClosedFlag, hasAlredyClosedFlag);
        }

        /// <summary>
        /// OPEN状態に関する画面更新
        /// </summary>
        /// <param name="_open"></param>
        private void refresh(bool _open, bool _cancelOpen, bool _close)
        {
            // Each flag is applied to every function in its list, so several buttons of one type
            // always share one state.
            foreach (ServiceFunction obj in this._OpenFunctionList)
            {
                obj.Enabled = _open;
            }

            foreach (ServiceFunction obj in this._CancelOpenFunctionList)
            {
                obj.Enabled = _cancelOpen;
            }

            foreach (ServiceFunction obj in this._CloseFunctionList)
            {
                obj.Enabled = _close;
            }
        }

        /// <summary>
        /// 変更メッセージボックス起動処理
        /// </summary>
        /// <param name="_MessageText"></param>
        /// <returns></returns>
        private bool ConfirmMessageBox(String _MessageText)
        {
            // OKなら既定のダイアログ答え
            if (MessageBox.Show(
                _MessageText + "に設定します。\nよろしいですか？",
                 "",
                 MessageBoxButtons.YesNo,
                 MessageBoxIcon.Exclamation,
                 MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                // Yes is the first button and the default, so pressing Enter confirms; answering
                // No returns false.
                return true;
            }
            // キャンセルなら処理を終わる
            return false;
        }

        public void Regist(IServiceControllType type, ServiceFunction function)
        {
            // The three checks are independent and use ==. A type that matches none of them is
            // ignored, and registering the same function twice subscribes its handler twice.
            if (type == MN00700ControllType.OPEN)
            {
                _OpenFunctionList.Add(function);
                function._onCall += open;
            }
            if (type == MN00700ControllType.NOT_OPEN)
            {
                _CancelOpenFunctionList.Add(function);
                function._onCall += cancel;
            }
            if (type == MN00700ControllType.ALREADY_CLOSED)
            {
                _CloseFunctionList.Add(function);
                function._onCall += close;
            }
        }
    }
}
