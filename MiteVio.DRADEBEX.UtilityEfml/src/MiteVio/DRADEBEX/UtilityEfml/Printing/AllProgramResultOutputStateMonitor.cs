// 一括出力の状況画面（出荷物に無かったため、呼び出し元 059 MN00600.ExecuteAllProgramResultOutput が
// 渡すものと、同じ画面の HtmlOutputStateMonitor から書いた最小の形です）。
// FILE_NAME_LIST の各ファイル名は "日時_名前_プログラムリスト.xls(x)" で、名前が競技会の種別名なら
// その種別の競技・ラウンドを、そうでなければ全競技・ラウンドを OUTPUT_PATH に出力します。
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.UtilityEfml.Printing
{
    /// <summary>
    /// Dialog that, once shown, writes one Excel file for each name in FILE_NAME_LIST into
    /// OUTPUT_PATH and reports how many succeeded. FILE_NAME_LIST and OUTPUT_PATH must be set
    /// before it is shown, because Output uses them outside any try.
    /// </summary>
    public class AllProgramResultOutputStateMonitor : Form
    {
        private Label lblMessage;
        private Label lblShincyoku;
        private Button btnClose;

        public AllProgramResultOutputStateMonitor()
        {
            InitializeComponent();
        }

        /// <summary>競技会NO</summary>
        public int TAIKAINO { get; set; }
        /// <summary>出力するリスト (0:プログラム 1:リザルト)</summary>
        public int LIST_KIND { get; set; }
        /// <summary>出力先フォルダ</summary>
        public string OUTPUT_PATH { get; set; }
        /// <summary>出力ファイル名</summary>
        public List<string> FILE_NAME_LIST { get; set; }

        private void AllProgramResultOutputStateMonitor_Shown(object sender, EventArgs e)
        {
            // Paints the form before Output blocks the UI thread, so the in-progress message is on
            // screen; Close stays disabled until the loop ends.
            Refresh();
            int outCount = Output();
            lblShincyoku.Text = outCount.ToString() + @"件／" + FILE_NAME_LIST.Count.ToString() + @"件";
            lblMessage.Text = "出力完了しました。";
            btnClose.Enabled = true;
        }

        /// <summary>
        /// FILE_NAME_LIST の各ファイルを出力します
        /// </summary>
        /// <returns>出力した件数</returns>
        internal int Output()
        {
            // A single query gives the meet's rounds, and every file is built from this same
            // result.
            SQL_SEL0c07Parameters param = new SQL_SEL0c07Parameters();
            param.TAIKAINO = TAIKAINO;
            SQL_SEL0c07 rounds = CoreGadgets.DataAccess.Printing.ExecuteSQL_SEL0c07(param);

            int outCount = 0;
            foreach (string fileName in FILE_NAME_LIST)
            {
                // "日時_名前_xxxリスト.xls" の名前
                int first = fileName.IndexOf('_');
                int last = fileName.LastIndexOf('_');
                // For "A_B_C.xls", first is 1 and last is 3, so the name is Substring(2, 1), which
                // is "B". A name with fewer than two underscores gives an empty string.
                string name = (first < last) ? fileName.Substring(first + 1, last - first - 1) : string.Empty;
                bool bySyubetu = false;
                // The match is exact and case-sensitive; if no round's SYUBETUMEI equals the name,
                // the file gets every round of the meet.
                foreach (SQL_SEL0c07Unit unit in rounds)
                {
                    if (unit.SYUBETUMEI == name) { bySyubetu = true; break; }
                }

                DataTable dt = new DataTable();
                dt.Columns.Add(new DataColumn("TAIKAINO"));
                dt.Columns.Add(new DataColumn("KYOGINO"));
                dt.Columns.Add(new DataColumn("SUBNO"));
                dt.Columns.Add(new DataColumn("ROUNDNO"));
                dt.Columns.Add(new DataColumn("PRINTTYPE"));
                List<string> keys = new List<string>();
                foreach (SQL_SEL0c07Unit unit in rounds)
                {
                    string key = unit.KYOGINO + "_" + unit.SUBNO + "_" + unit.ROUNDNO;
                    // Rows that share KYOGINO, SUBNO and ROUNDNO are added only once, and the
                    // first one is kept.
                    if ((bySyubetu && unit.SYUBETUMEI != name) || keys.Contains(key)) continue;
                    keys.Add(key);
                    // PRINTTYPE is 1 when LIST_KIND is 0 (program list) and 2 for any other value.
                    dt.Rows.Add(new object[] { TAIKAINO, unit.KYOGINO, unit.SUBNO, unit.ROUNDNO, LIST_KIND == 0 ? 1 : 2 });
                }

                C06Parameter p = new C06Parameter(BaseInfo.PrintingForm.Competition);
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                p.ResultSet = ds;
                p.prflg = BaseInfo.prFlgItem.ExcelVisible;
                p.ExcelOutputSavePath = Path.Combine(OUTPUT_PATH, fileName);
                // A failing file is logged and skipped, and outCount rises only on success: with
                // three names and one failure, the label ends at 2件／3件.
                try
                {
                    MakeExcelIFClass exe = new MakeExcelIFClass();
                    exe.Output(p);
                    outCount++;
                }
                catch (Exception ex)
                {
                    LogSender.SendTraceLog(TraceType.SystemError, ex);
                }
                lblShincyoku.Text = (outCount).ToString() + @"件／" + FILE_NAME_LIST.Count.ToString() + @"件";
            }
            return outCount;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.lblShincyoku = new Label();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 11);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "出力中です...\r\n処理に時間を要する場合があります。";
            this.lblShincyoku.AutoSize = true;
            this.lblShincyoku.Location = new System.Drawing.Point(12, 50);
            this.lblShincyoku.Name = "lblShincyoku";
            this.lblShincyoku.Text = "0件／0件";
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(105, 90);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblShincyoku);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AllProgramResultOutputStateMonitor";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "一括出力";
            // ControlBox after Text: Mono sizes a form whose ControlBox goes off while its Text is empty as captionless
            this.ControlBox = false;
            this.Shown += new EventHandler(this.AllProgramResultOutputStateMonitor_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
