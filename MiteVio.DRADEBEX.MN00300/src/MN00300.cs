/*
 * Page that lists records in a read-only grid bound to a controller's data source and offers new,
 * edit, delete, CSV output and CSV input as host functions. The controller owns the data and the
 * current row index. The handlers repoint the binding source at controller.DataSource after
 * calling the controller, so the grid shows its latest state. Grid row events update the current
 * index, and host-function calls suspend binding so that those events are ignored while a function
 * runs.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.MN00300.DTO;
using MiteVio.DRADEBEX.MN00300.ServiceFunctionAdapter;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00300 {
    [PageDefinition(PageType.EDIT, "MN00300")]
    [PageLinkage("CM00800")]
    public partial class MN00300 : UserControl, IPage, IHostFunctionClient {

        /// <summary>
        /// Holds the registered host functions; the page host reaches it through HostFunctions.
        /// </summary>
        private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        /// <summary>
        /// 機能実行を行うコントローラ
        /// </summary>
        private ServiceFunctionController controller = new ServiceFunctionController();

        public MN00300() {
            InitializeComponent();

            // The two CSV functions use the overload that passes enabled true and left icon
            // alignment; the other three use ServiceFunction's defaults.
            HostFunctions.Register(
                CreatePageHostFunctionFromResource(MN00300ControllType.NEW),
                CreatePageHostFunctionFromResource(MN00300ControllType.EDIT),
                CreatePageHostFunctionFromResource(MN00300ControllType.DELETE),
                CreatePageHostFunctionFromResource(MN00300ControllType.CSVOUTPUT, true, FunctionIconAlignment.LEFT),
                CreatePageHostFunctionFromResource(MN00300ControllType.CSVINPUT, true, FunctionIconAlignment.LEFT)
            );

            //アンカーセット
            dataGridView1.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Bottom);
            this.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Bottom);

            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            this.dTOTAIKAIBindingSource.DataSource = controller.DataSource;
            controller.refresh();
            this.dataGridView1.Refresh();
            
        }
        #region Implementation of IPage

        public string PageId { get { return "MN00300"; } }

        public string PageName { get { return "競技会基本情報"; } }

        public Control Control { get { return this; } }

        public PageHostFunctionHolder HostFunctions { get { return this.hostFunctions; } }

        /// <summary>
        /// ページが他のページから変更されるときに呼ばれる
        /// </summary>
        /// <param name="e"></param>
        public void OnPageChanged(PageChangedEventArgs e) {

            switch(e.OccurredEvent) {
                case PageHostEvent.PAGE_BACK:
                    // Rows are cleared only when coming back from MN00100; a PAGE_BACK from any
                    // other page leaves the grid as it is.
                    if(e.RelativePageId.Equals("MN00100")) {
                        this.dataGridView1.Rows.Clear();
                    }
                    break;

                case PageHostEvent.PAGE_ARRIVED:
                    object o = e.SharedData.Volatilly.GetValue("DTO_TAIKAI");
                    // Anything other than a string dictionary under DTO_TAIKAI, including a
                    // missing entry, leaves ModifyDTO unchanged, but the list is still reloaded.
                    if(o is Dictionary<string, string>) {
                        this.controller.ModifyDTO = new DTO_TAIKAI((Dictionary<string, string>)o);
                    }
                    controller.getList();
                    this.dTOTAIKAIBindingSource.DataSource = controller.DataSource;

                    break;
            }
        }
        #endregion
        /// <summary>
        /// リソースからファンクションを格納しているホストページファンクションのファクトリメソッド
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private PageHostFunction CreatePageHostFunctionFromResource(MN00300ControllType type) { return new ServiceFunction(this.controller, type); }

        /// <summary>
        /// リソースからファンクションを格納しているホストページファンクションのファクトリメソッド
        /// </summary>
        /// <param name="type"></param>
        /// <param name="enabled"></param>
        /// <param name="alignment"></param>
        /// <returns></returns>
        private PageHostFunction CreatePageHostFunctionFromResource(MN00300ControllType type, bool enabled, FunctionIconAlignment alignment) { return new ServiceFunction(this.controller, type, enabled, alignment); }

        /// <summary>
        /// addFunctionホストから起源された機能ごとにオブジェクトにアクセスするメソッド
        /// </summary>
        /// <param name="e"></param>
        private void OnHostFunctionCalled(HostFunctionEventArgs e) {
            // 機能の実行中はバインディングを停止し、実行後に選択行を復元する
            this.dTOTAIKAIBindingSource.SuspendBinding();
            // Functions that aren't a ServiceFunction are not called here, but the data source is
            // still rebound afterwards.
            if(e.CalledFunction is ServiceFunction) ((ServiceFunction)e.CalledFunction).OnCall();
            this.dTOTAIKAIBindingSource.DataSource = controller.DataSource;
            // Selection is restored only for an index inside the grid; e.g. with 5 rows a
            // CurrentIndex of 0 to 4 is selected, while 5 or -1 is skipped.
            if((dataGridView1.RowCount - 1) >= controller.DataSource.CurrentIndex && (controller.DataSource.CurrentIndex) >= 0) {
                dataGridView1.Rows[controller.DataSource.CurrentIndex].Selected = true;
            }
            this.dTOTAIKAIBindingSource.ResumeBinding();
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e) {

            // While OnHostFunctionCalled has binding suspended, the row changes it causes must not
            // overwrite the controller's CurrentIndex, so this handler returns early.
            if(this.dTOTAIKAIBindingSource.IsBindingSuspended) {
                return;
            }
            
            // The grid row index is used directly as the controller's current index, so grid order
            // and data source order must match.
            this.controller.DataSource.CurrentIndex = e.RowIndex;
            this.controller.refresh();
            this.dTOTAIKAIBindingSource.DataSource = controller.DataSource;
        }

        private void dataGridView1_SelectionChanged(object sender, System.EventArgs e) {
            // Same guard as in RowEnter; here only a refresh and a rebind happen, and the index is
            // left to RowEnter.
            if(this.dTOTAIKAIBindingSource.IsBindingSuspended) {
                return;
            }
            
            this.controller.refresh();
            this.dTOTAIKAIBindingSource.DataSource = controller.DataSource;
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode.Equals(Keys.Return)) {
                e.Handled = true;

                // The Enter key triggers the same controller.Edit call as a double-click on a row.
                this.controller.Edit();
                this.dTOTAIKAIBindingSource.DataSource = controller.DataSource;
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // RowIndex is -1 for a column header cell, so double-clicking a header does not start
            // editing.
            if(e.RowIndex != -1) {
                this.controller.Edit();
                this.dTOTAIKAIBindingSource.DataSource = controller.DataSource;
            }
        }
    }
}
