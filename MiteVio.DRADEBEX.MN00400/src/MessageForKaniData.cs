/*
 * Shows a fixed-size confirmation dialog with an icon, five message lines and はい/いいえ buttons, and
 * returns OK or No through DialogResult. The constructor builds the controls, draws the given icon
 * into a bitmap and fills the five labels from the message array. It then pulls lower lines up
 * over empty ones and resizes the form to the widest label. On Load, focus goes to いいえ or to はい
 * according to the flag the constructor stored, and each button sets its result before closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    /// 簡易データ入力処理の実行確認を行うためのメッセージフォームクラス
    /// </summary>
    public class MessageForKaniData : Form
    {
        #region 宣言

        /// <summary>
        /// 必要なデザイナ変数。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// アイコン
        /// </summary>
        private PictureBox ptbIcon;
        private Label lblMessage1;
        private Button btnOK;
        private Button btnNo;
        private Label lblMessage2;
        private Label lblMessage3;
        private Label lblMessage4;
        private Label lblMessage5;
        private Panel panel1;

        /// <summary>
        /// デフォルトボタンをOKとするか？
        /// </summary>
        private bool m_IsDefaultButtonOk = false;

        #endregion

        #region 使用しているリソースをすべてクリーンアップします。

        /// <summary>
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ptbIcon = new PictureBox();
            lblMessage1 = new Label();
            btnOK = new Button();
            btnNo = new Button();
            lblMessage2 = new Label();
            lblMessage3 = new Label();
            lblMessage4 = new Label();
            lblMessage5 = new Label();
            panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)ptbIcon).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // ptbIcon
            // 
            ptbIcon.Location = new Point(10, 13);
            ptbIcon.Margin = new Padding(4, 4, 4, 4);
            ptbIcon.Name = "ptbIcon";
            ptbIcon.Size = new Size(63, 56);
            ptbIcon.TabIndex = 9;
            ptbIcon.TabStop = false;
            // 
            // lblMessage1
            // 
            lblMessage1.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lblMessage1.Location = new Point(71, 21);
            lblMessage1.Margin = new Padding(4, 0, 4, 0);
            lblMessage1.Name = "lblMessage1";
            lblMessage1.Size = new Size(444, 36);
            lblMessage1.TabIndex = 10;
            lblMessage1.Text = "[簡易データ入力]";
            // 
            // btnOK
            // 
            btnOK.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnOK.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnOK.Location = new Point(400, 10);
            btnOK.Margin = new Padding(4, 4, 4, 4);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(96, 50);
            btnOK.TabIndex = 2;
            btnOK.TabStop = false;
            btnOK.Text = "はい";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;
            // 
            // btnNo
            // 
            btnNo.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            btnNo.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnNo.Location = new Point(509, 10);
            btnNo.Margin = new Padding(4, 4, 4, 4);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(96, 50);
            btnNo.TabIndex = 1;
            btnNo.TabStop = false;
            btnNo.Text = "いいえ";
            btnNo.UseVisualStyleBackColor = true;
            btnNo.Click += btnNo_Click;
            // 
            // lblMessage2
            // 
            lblMessage2.AutoSize = true;
            lblMessage2.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblMessage2.Location = new Point(79, 50);
            lblMessage2.Margin = new Padding(4, 0, 4, 0);
            lblMessage2.Name = "lblMessage2";
            lblMessage2.Size = new Size(464, 19);
            lblMessage2.TabIndex = 14;
            lblMessage2.Text = "入力ファイルの内容で競技者情報、所属情報を作成します。";
            // 
            // lblMessage3
            // 
            lblMessage3.AutoSize = true;
            lblMessage3.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblMessage3.Location = new Point(79, 89);
            lblMessage3.Margin = new Padding(4, 0, 4, 0);
            lblMessage3.Name = "lblMessage3";
            lblMessage3.Size = new Size(348, 19);
            lblMessage3.TabIndex = 15;
            lblMessage3.Text = "(入力内容により番組編成情報も作成します)";
            // 
            // lblMessage4
            // 
            lblMessage4.AutoSize = true;
            lblMessage4.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            lblMessage4.Location = new Point(79, 128);
            lblMessage4.Margin = new Padding(4, 0, 4, 0);
            lblMessage4.Name = "lblMessage4";
            lblMessage4.Size = new Size(492, 19);
            lblMessage4.TabIndex = 16;
            lblMessage4.Text = "現在データのバックアップを実施してから行うことを推奨しています。\r\n";
            // 
            // lblMessage5
            // 
            lblMessage5.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 128);
            lblMessage5.Location = new Point(329, 167);
            lblMessage5.Margin = new Padding(4, 0, 4, 0);
            lblMessage5.Name = "lblMessage5";
            lblMessage5.Size = new Size(259, 50);
            lblMessage5.TabIndex = 17;
            lblMessage5.Text = "実行します。よろしいですか？\r\n";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnOK);
            panel1.Controls.Add(btnNo);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 215);
            panel1.Margin = new Padding(4, 4, 4, 4);
            panel1.Name = "panel1";
            panel1.Size = new Size(629, 69);
            panel1.TabIndex = 18;
            // 
            // MessageForKaniData
            // 
            AutoScaleDimensions = new SizeF(8F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(629, 284);
            Controls.Add(panel1);
            Controls.Add(lblMessage5);
            Controls.Add(lblMessage4);
            Controls.Add(lblMessage3);
            Controls.Add(lblMessage2);
            Controls.Add(lblMessage1);
            Controls.Add(ptbIcon);
            Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MessageForKaniData";
            StartPosition = FormStartPosition.CenterParent;
            Text = "実行確認";
            Load += MessageForKaniData_Load;
            ((System.ComponentModel.ISupportInitialize)ptbIcon).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
        /// <summary>
        /// 簡易データ入力処理の実行確認を行うためのメッセージフォームクラスのコンストラクタ
        /// </summary>
        /// <param name="icnParamIcon">表示するアイコン</param>
        /// <param name="IsDefaultButtonOk">デフォルトボタンをOKとするか(true:OK、false:いいえ)</param>
        /// <param name="aryParamMessageList">表示するメッセージ配列(配列数はコンポーネント数と同じ)</param>
        public MessageForKaniData(Icon icnParamIcon, bool IsDefaultButtonOk, params string[] aryParamMessageList)
        {
            //コンポーネント (Windows フォーム デザイナ サポートに必要)
            InitializeComponent();

            //引数のアイコンを表示
            SetIcon(icnParamIcon);

            //デフォルトボタンをOKとするか？
            m_IsDefaultButtonOk = IsDefaultButtonOk;

            //ラベルへのテキスト設定
            lblMessage1.Text = aryParamMessageList[0];
            lblMessage2.Text = aryParamMessageList[1];
            lblMessage3.Text = aryParamMessageList[2];
            lblMessage4.Text = aryParamMessageList[3];
            lblMessage5.Text = aryParamMessageList[4];

            //コントロールの再配置及び大きさの再調整
            AjustMentCtrlLoacateAndSize();
        }

        /// <summary>
        /// メッセージフォームのLoadイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageForKaniData_Load(object sender, EventArgs e)
        {
            // デフォルトのボタンの設定
            this.ActiveControl = this.btnNo;

            // Focus starts on いいえ and moves to はい only when the constructor flag was true. No
            // AcceptButton is set, so Enter acts on whichever button holds focus.
            if (m_IsDefaultButtonOk)
            {
                this.ActiveControl = this.btnOK;
            }
        }

        /// <summary>
        /// OKボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 何も処理を行わずに画面を閉じるボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNo_Click(object sender, EventArgs e)
        {
            // This returns No, while closing through the title bar under ShowDialog yields Cancel,
            // so a caller that tests only for OK treats both as a refusal.
            DialogResult = DialogResult.No;
            Close();
        }

        #region アイコン設定関連

        //初期からプロパティとしてアイコンを挿入する方式だと、画面上でのアイコンの
        //大きさが32x32ドットから変えられないため、Bitmapオブジェクトを挿入し、描画する方式に変更

        /// <summary>
        /// Bitmapオブジェクトにアイコンを描画するためのメソッド
        /// </summary>
        /// <param name="icnParamIcon">描画するアイコン</param>
        private void SetIcon(Icon icnParamIcon)
        {
            //アイコンサイズをピクチャ自体のサイズにあわす
            Bitmap bmpDrawingIcon = new Bitmap(ptbIcon.Width, ptbIcon.Height);

            // The icon is drawn at its own size at offset (10, 5) inside a bitmap sized to the
            // 63x56 picture box. The bitmap stays as the PictureBox image, so only the Graphics is
            // disposed in finally.
            Graphics grpDrawingIcon = Graphics.FromImage(bmpDrawingIcon);

            try
            {
                grpDrawingIcon.DrawIcon(icnParamIcon, 10, 5);

                ptbIcon.Image = bmpDrawingIcon;
            }
            finally
            {
                grpDrawingIcon.Dispose();
            }
        }

        #endregion

        #region コントロール位置及び大きさ再調整関連

        /// <summary>
        /// 表示されないメッセージがある場合の再調整メソッド
        /// </summary>
        private void AjustMentCtrlLoacateAndSize()
        {
            Int32 intDownMoveingLocation = 0;

            if (this.lblMessage2.Text.Length <= 0)
            {
                intDownMoveingLocation += this.lblMessage2.Height;
            }
            this.lblMessage3.Top -= intDownMoveingLocation;
            if (this.lblMessage3.Text.Length <= 0)
            {
                intDownMoveingLocation += this.lblMessage3.Height;
            }
            this.lblMessage4.Top -= intDownMoveingLocation;
            if (this.lblMessage4.Text.Length <= 0)
            {
                intDownMoveingLocation += this.lblMessage4.Height;
            }
            this.lblMessage5.Top -= intDownMoveingLocation;
            if (this.lblMessage5.Text.Length <= 0)
            {
                intDownMoveingLocation += this.lblMessage5.Height;
            }

            // The extra 10 pixels come off the form height even when every line has text.
            this.Height -= (intDownMoveingLocation + 10);

            Int32 intNewWidth = 0;

            List<Label> lstLabel = new List<Label>();

            lstLabel.Add(this.lblMessage1);
            lstLabel.Add(this.lblMessage2);
            lstLabel.Add(this.lblMessage3);
            lstLabel.Add(this.lblMessage4);
            lstLabel.Add(this.lblMessage5);

            // Sorts by width in descending order, so index 0 is the widest label. List.Sort is
            // unstable, so labels of equal width have no fixed order.
            lstLabel.Sort(delegate (Label cmp1, Label cmp2)
            {
                return cmp2.Width - cmp1.Width;
            });

            // The width comes from the widest label, not from the one reaching farthest right.
            // With designer sizes, lblMessage4 (492 wide at X 79) gives 79 + 492 + 30 = 601, even
            // though lblMessage5 ends at 588, past lblMessage4's 571.
            intNewWidth = lstLabel[0].Width + lstLabel[0].Location.X + 30;

            if (intNewWidth > 0)
            {
                this.Width = intNewWidth;
            }
        }
        #endregion
    }
}
