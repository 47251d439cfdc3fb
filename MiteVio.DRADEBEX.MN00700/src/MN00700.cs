/*
 * Shows DTO_TAIKAI items in a read-only, full-row-select grid and lets the page host call three
 * functions, OPEN, NOT_OPEN and ALREADY_CLOSED, which all act through one shared
 * ServiceFunctionController. The grid reaches the controller's DataSource through a BindingSource,
 * which is bound in the constructor and bound again on each PageOpen after a refresh. Each host
 * function call arrives through the Called event. The page then rebinds, restores the item that
 * was current before the call and reselects its row. Grid row entry and selection changes write
 * the current index back into the controller and refresh it.
 */
namespace MiteVio.DRADEBEX.MN00700
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.MN00700.Service;
    using MiteVio.DRADEBEX.MN00700.DTO;

    [PageDefinition(PageType.Blank, "MN00700")]
    public class MN00700 : UserControl, IPage, IHostFunctionClient
    {
        private IContainer components;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private BindingSource dTOTAIKAIBindingSource;
        private DataGridViewTextBoxColumn sessionDateRangeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tAIKAIMEIDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tAIKAIFLGViewDataGridViewTextBoxColumn;

        /// <summary>
        /// The same id appears in the PageDefinition attribute and as the control's Name.
        /// </summary>
        public string PageId { get { return "MN00700"; } }
        public string PageName { get { return "競技会開始・終了"; } }
        public Control Control { get { return this; } }

        public PageHostFunctionHolder HostFunctions
        {
            get { return hostFunctions; }
        }
        /// <summary>
        /// The constructor fills this holder with three functions, and the host reads it through
        /// HostFunctions.
        /// </summary>
        PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
        /// <summary>
        /// Each page instance has one controller, shared by every registered function and by the
        /// grid handlers, so a function call and the grid work on the same DataSource and current
        /// index.
        /// </summary>
        ServiceFunctionController controller = new ServiceFunctionController();

        /// <summary>
        /// Each function wraps this page's controller together with the control type passed in, and
        /// is returned as a PageHostFunction.
        /// </summary>
        private PageHostFunction CreatePageHostFunctionFromResource(ServiceFunctionAdapter.MN00700ControllType type)
        {
            return new ServiceFunctionAdapter.ServiceFunction(controller, type);
        }

        /// <summary>
        /// Only PageOpenComplete and PageOpen are handled. Every other host event is ignored.
        /// </summary>
        public void OnPageChanged(PageChangedEventArgs e)
        {
            switch (e.OccurredEvent)
            {
                case PageHostEvent.PageOpenComplete:
                    // The grid rows are emptied on open completion only when the related page is
                    // MN00100.
                    if (e.RelativePageId.Equals("MN00100"))
                    {
                        dataGridView1.Rows.Clear();
                    }
                    break;
                case PageHostEvent.PageOpen:
                    // Refresh runs before the binding, so the grid binds to the controller's data
                    // as it stands after the refresh.
                    controller.refresh();
                    dTOTAIKAIBindingSource.DataSource = controller.DataSource;
                    break;
            }
        }

        public MN00700()
        {
            InitializeComponent();
            // A call to any of these reaches OnHostFunctionCalled only after the Called
            // subscription below is attached.
            HostFunctions.Register(
                CreatePageHostFunctionFromResource(ServiceFunctionAdapter.MN00700ControllType.OPEN),
                CreatePageHostFunctionFromResource(ServiceFunctionAdapter.MN00700ControllType.NOT_OPEN),
                CreatePageHostFunctionFromResource(ServiceFunctionAdapter.MN00700ControllType.ALREADY_CLOSED)
                );

            dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

            // Binding here lets the grid show the controller's data before the first PageOpen;
            // PageOpen binds again after refreshing.
            dTOTAIKAIBindingSource.DataSource = controller.DataSource;
        }

        /// <summary>
        /// Runs for every registered function. A called function that is not a ServiceFunction is
        /// not invoked, but the rebind, restore and reselect steps still run.
        /// </summary>
        void OnHostFunctionCalled(HostFunctionEventArgs e)
        {
            // The current DTO is captured before the call because the call and the rebinding below
            // can move the current position. It is put back afterwards.
            DTO_TAIKAI curDto = controller.DataSource.CurrentDto;
            if (e.CalledFunction is ServiceFunctionAdapter.ServiceFunction)
                ((ServiceFunctionAdapter.ServiceFunction)e.CalledFunction).OnCall();
            dTOTAIKAIBindingSource.DataSource = controller.DataSource;
            controller.DataSource.CurrentDto = curDto;
            // A row is selected again only when the grid has rows and there is a current item
            // (index 0 or more).
            if (dataGridView1.Rows.Count > 0 && controller.DataSource.CurrentIndex >= 0)
                dataGridView1.Rows[controller.DataSource.CurrentIndex].Selected = true;
            // Forces a repaint once rebinding and reselection are done.
            dataGridView1.Refresh();
        }
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative CurrentIndex means there is no current item, so entering a row does
            // nothing then.
            if (controller.DataSource.CurrentIndex < 0)
                return;
            // Refresh runs before the index is set, so the entered row index is applied to the
            // refreshed data.
            controller.refresh();
            // e.RowIndex is zero-based, so entering the first row sets CurrentIndex to 0.
            controller.DataSource.CurrentIndex = e.RowIndex;
            // Mono raises SelectionChanged before RowEnter: the buttons follow the entered row here.
            controller.refresh();
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // As in RowEnter, a selection change with no current item is ignored.
            if (controller.DataSource.CurrentIndex < 0)
                return;
            // The refresh runs on every selection change that has a current item, even when the
            // index itself is unchanged.
            controller.refresh();
        }

        /// <summary>
        /// The BindingSource was created with the components container, so it is disposed here; the
        /// grid, as a child control, is disposed by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns are not generated from the DTO, so only the three columns added below are shown.
        /// Their fill weights 240, 600 and 180 split the width into 1020 parts: about 24% for
        /// dates, 59% for the name and 18% for the status.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.dTOTAIKAIBindingSource = new BindingSource(this.components);
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.sessionDateRangeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tAIKAIMEIDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tAIKAIFLGViewDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.dTOTAIKAIBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AccessibleRole = AccessibleRole.None;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = SystemColors.Window;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeight = 24;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.sessionDateRangeDataGridViewTextBoxColumn,
                this.tAIKAIMEIDataGridViewTextBoxColumn,
                this.tAIKAIFLGViewDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.dTOTAIKAIBindingSource;
            this.dataGridView1.Location = new Point(15, 15);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(984, 619);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // dTOTAIKAIBindingSource
            // 
            this.dTOTAIKAIBindingSource.DataSource = typeof(DTO_TAIKAI);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TAIKAIFLG";
            this.dataGridViewTextBoxColumn1.HeaderText = "TAIKAIFLG";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 544;
            // 
            // sessionDateRangeDataGridViewTextBoxColumn
            // 
            this.sessionDateRangeDataGridViewTextBoxColumn.DataPropertyName = "SessionDateRange";
            this.sessionDateRangeDataGridViewTextBoxColumn.FillWeight = 240F;
            this.sessionDateRangeDataGridViewTextBoxColumn.HeaderText = "開催期間";
            this.sessionDateRangeDataGridViewTextBoxColumn.Name = "sessionDateRangeDataGridViewTextBoxColumn";
            this.sessionDateRangeDataGridViewTextBoxColumn.ReadOnly = true;
            this.sessionDateRangeDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tAIKAIMEIDataGridViewTextBoxColumn
            // 
            this.tAIKAIMEIDataGridViewTextBoxColumn.DataPropertyName = "TAIKAIMEI";
            this.tAIKAIMEIDataGridViewTextBoxColumn.FillWeight = 600F;
            this.tAIKAIMEIDataGridViewTextBoxColumn.HeaderText = "競技会名";
            this.tAIKAIMEIDataGridViewTextBoxColumn.Name = "tAIKAIMEIDataGridViewTextBoxColumn";
            this.tAIKAIMEIDataGridViewTextBoxColumn.ReadOnly = true;
            this.tAIKAIMEIDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // tAIKAIFLGViewDataGridViewTextBoxColumn
            // 
            this.tAIKAIFLGViewDataGridViewTextBoxColumn.DataPropertyName = "TAIKAIFLGView";
            this.tAIKAIFLGViewDataGridViewTextBoxColumn.FillWeight = 180F;
            this.tAIKAIFLGViewDataGridViewTextBoxColumn.HeaderText = "状況";
            this.tAIKAIFLGViewDataGridViewTextBoxColumn.Name = "tAIKAIFLGViewDataGridViewTextBoxColumn";
            this.tAIKAIFLGViewDataGridViewTextBoxColumn.ReadOnly = true;
            this.tAIKAIFLGViewDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // MN00700
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("MS UI Gothic", 11F);
            this.Name = "MN00700";
            this.Size = new Size(1016, 650);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.dTOTAIKAIBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
