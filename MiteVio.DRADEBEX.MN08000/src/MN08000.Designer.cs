// MN08000.Designer.cs: written for this build (the part has no designer file). The plainest working
// layout: one Panel per device, directly on the page (CheckConnectedPortNo looks there); in each the
// connect toggle has Tag 1 and the port label Tag 2. Toggles do not check themselves (AutoCheck off):
// the MouseClick handlers decide and set Checked.
using System.Drawing;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN08000
{
    partial class MN08000
    {
        private System.ComponentModel.IContainer components = null;

        private Panel pnlSyahan, pnlFalseStart, pnlTrackKaze, pnlTyoyaku, pnlToteki, pnlFieldKaze, pnlFieldDenko;
        private Label lblSyahanSettingType, lblSyahanSettingPort, lblSyahanDeviceStatus;
        private CheckBox tglSyahanConnect;
        private TextBox txtSyahanKaze;
        private Button btnSyahanKazeClear, btnSyahanKirokuClear;
        private DataGridView DgvSyahanKiroku;
        private ComboBox cbxKirokuKubun;
        private Label lblFalseStartSettingUse, lblFalseStartSettingPort, lblFalseStartDeviceStatus;
        private CheckBox tglFalseStartConnect;
        private Label lblTrackKazeSettingType, lblTrackKazeSettingPort, lblTrackKazeDeviceStatus;
        private CheckBox tglTrackKazeConnect;
        private TextBox txtTrackKazeData;
        private Button btnTrackKazeClear;
        private Label lblTyoyakuSettingType, lblTyoyakuSettingPort, lblTyoyakuDeviceStatus;
        private CheckBox tgltyoyakuConnect;
        private TextBox txtTyoyakuKirokuM, txtTyoyakuKirokuCM;
        private Button btnTyoyakuKirokuClear;
        private Label lblTotekiSettingType, lblTotekiSettingPort, lblTotekiDeviceStatus;
        private CheckBox tglTotekiConnect;
        private TextBox txtTotekiKirokuM, txtTotekiKirokuCM;
        private Button btnTotekiKirokuClear;
        private Label lblFieldKazeSettingType, lblFieldKazeSettingPort, lblFieldKazeDeviceStatus;
        private TextBox txtFieldKazeData;
        private Button btnFieldKazeDataClear;
        private Label lblFieldDenkoSettingType, lblFieldDenkoSettingPort, lblFieldDenkoSettingSrv, lblFieldDenkoSettingDisp, lblFieldDenkoSettingWaitTime, lblFieldDenkoDeviceStatus;
        private CheckBox tglFieldDenkoConnect;
        private ComboBox cmbSyumoku, cmbRound, cmbKumi;
        private Label lblKyogiMei, lblRound, lblKumi, lblTukaKiroku;
        private TextBox txtKyogiMei, txtTukaKiroku;
        private DataGridView DgvFieldDenkoData;
        private Button btnFieldDenkoF1, btnFieldDenkoF2, btnFieldDenkoF3, btnFieldDenkoF4, btnFieldDenkoF5, btnFieldDenkoF6;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();

            // 車判 [Track]
            this.pnlSyahan = NewPanel("pnlSyahan", "車判", 10, 5, 200);
            NewSetting(this.pnlSyahan, "機種", out this.lblSyahanSettingType, "lblSyahanSettingType", out this.lblSyahanSettingPort, "lblSyahanSettingPort", out this.lblSyahanDeviceStatus, "lblSyahanDeviceStatus", out this.tglSyahanConnect, "tglSyahanConnect");
            this.txtSyahanKaze = NewText(this.pnlSyahan, "txtSyahanKaze", 60, 60, 70);
            this.btnSyahanKazeClear = NewButton(this.pnlSyahan, "btnSyahanKazeClear", "クリア", 140, 58);
            this.cbxKirokuKubun = NewCombo(this.pnlSyahan, "cbxKirokuKubun", 240, 60, new object[] { "電気計時", "手動計時" });
            this.DgvSyahanKiroku = NewGrid(this.pnlSyahan, "DgvSyahanKiroku", 5, 90, 380, 100, new string[] { "レーン", "記録" });
            this.btnSyahanKirokuClear = NewButton(this.pnlSyahan, "btnSyahanKirokuClear", "クリア", 395, 160);
            // ﾌﾗｲﾝｸﾞ判定装置 [FalseStart]
            this.pnlFalseStart = NewPanel("pnlFalseStart", "ﾌﾗｲﾝｸﾞ判定装置", 10, 210, 65);
            NewSetting(this.pnlFalseStart, "使用", out this.lblFalseStartSettingUse, "lblFalseStartSettingUse", out this.lblFalseStartSettingPort, "lblFalseStartSettingPort", out this.lblFalseStartDeviceStatus, "lblFalseStartDeviceStatus", out this.tglFalseStartConnect, "tglFalseStartConnect");
            this.tglFalseStartConnect.MouseClick += new MouseEventHandler(this.tglFalseStartConnect_MouseClick);
            this.tglFalseStartConnect.CheckedChanged += new System.EventHandler(this.tglFalseStartConnect_CheckedChanged);
            // トラック風速 [TrackWind]
            this.pnlTrackKaze = NewPanel("pnlTrackKaze", "トラック風速", 10, 280, 90);
            NewSetting(this.pnlTrackKaze, "機種", out this.lblTrackKazeSettingType, "lblTrackKazeSettingType", out this.lblTrackKazeSettingPort, "lblTrackKazeSettingPort", out this.lblTrackKazeDeviceStatus, "lblTrackKazeDeviceStatus", out this.tglTrackKazeConnect, "tglTrackKazeConnect");
            this.txtTrackKazeData = NewText(this.pnlTrackKaze, "txtTrackKazeData", 60, 60, 70);
            this.btnTrackKazeClear = NewButton(this.pnlTrackKaze, "btnTrackKazeClear", "クリア", 140, 58);
            this.tglTrackKazeConnect.MouseClick += new MouseEventHandler(this.tglTrackKazeConnect_MouseClick);
            this.tglTrackKazeConnect.CheckedChanged += new System.EventHandler(this.tglTrackKazeConnect_CheckedChanged);
            this.btnTrackKazeClear.Click += new System.EventHandler(this.btnTrackKazeClear_Click);
            // 跳躍距離 [JumpDistance]
            this.pnlTyoyaku = NewPanel("pnlTyoyaku", "跳躍距離", 10, 375, 90);
            NewSetting(this.pnlTyoyaku, "機種", out this.lblTyoyakuSettingType, "lblTyoyakuSettingType", out this.lblTyoyakuSettingPort, "lblTyoyakuSettingPort", out this.lblTyoyakuDeviceStatus, "lblTyoyakuDeviceStatus", out this.tgltyoyakuConnect, "tgltyoyakuConnect");
            this.txtTyoyakuKirokuM = NewText(this.pnlTyoyaku, "txtTyoyakuKirokuM", 60, 60, 50);
            this.txtTyoyakuKirokuCM = NewText(this.pnlTyoyaku, "txtTyoyakuKirokuCM", 130, 60, 50);
            this.btnTyoyakuKirokuClear = NewButton(this.pnlTyoyaku, "btnTyoyakuKirokuClear", "クリア", 200, 58);
            this.tgltyoyakuConnect.MouseClick += new MouseEventHandler(this.tgltyoyakuConnect_MouseClick);
            this.tgltyoyakuConnect.CheckedChanged += new System.EventHandler(this.tgltyoyakuConnect_CheckedChanged);
            this.btnTyoyakuKirokuClear.Click += new System.EventHandler(this.btnTyoyakuKirokuClear_Click);
            // 投擲距離 [ThrowingDistance]
            this.pnlToteki = NewPanel("pnlToteki", "投擲距離", 10, 470, 90);
            NewSetting(this.pnlToteki, "機種", out this.lblTotekiSettingType, "lblTotekiSettingType", out this.lblTotekiSettingPort, "lblTotekiSettingPort", out this.lblTotekiDeviceStatus, "lblTotekiDeviceStatus", out this.tglTotekiConnect, "tglTotekiConnect");
            this.txtTotekiKirokuM = NewText(this.pnlToteki, "txtTotekiKirokuM", 60, 60, 50);
            this.txtTotekiKirokuCM = NewText(this.pnlToteki, "txtTotekiKirokuCM", 130, 60, 50);
            this.btnTotekiKirokuClear = NewButton(this.pnlToteki, "btnTotekiKirokuClear", "クリア", 200, 58);
            this.tglTotekiConnect.MouseClick += new MouseEventHandler(this.tglTotekiConnect_MouseClick);
            this.tglTotekiConnect.CheckedChanged += new System.EventHandler(this.tglTotekiConnect_CheckedChanged);
            this.btnTotekiKirokuClear.Click += new System.EventHandler(this.btnTotekiKirokuClear_Click);
            // フィールド風速 [FieldWind] (接続ボタンなし)
            this.pnlFieldKaze = NewPanel("pnlFieldKaze", "フィールド風速", 10, 565, 90);
            CheckBox unused;
            NewSetting(this.pnlFieldKaze, "機種", out this.lblFieldKazeSettingType, "lblFieldKazeSettingType", out this.lblFieldKazeSettingPort, "lblFieldKazeSettingPort", out this.lblFieldKazeDeviceStatus, "lblFieldKazeDeviceStatus", out unused, null);
            this.txtFieldKazeData = NewText(this.pnlFieldKaze, "txtFieldKazeData", 60, 60, 70);
            this.btnFieldKazeDataClear = NewButton(this.pnlFieldKaze, "btnFieldKazeDataClear", "クリア", 140, 58);
            // フィールド電光 [ScoreBoard]
            this.pnlFieldDenko = NewPanel("pnlFieldDenko", "フィールド電光", 505, 5, 650);
            this.pnlFieldDenko.Width = 530;
            NewSetting(this.pnlFieldDenko, "機種", out this.lblFieldDenkoSettingType, "lblFieldDenkoSettingType", out this.lblFieldDenkoSettingPort, "lblFieldDenkoSettingPort", out this.lblFieldDenkoDeviceStatus, "lblFieldDenkoDeviceStatus", out this.tglFieldDenkoConnect, "tglFieldDenkoConnect");
            this.lblFieldDenkoDeviceStatus.Left = this.tglFieldDenkoConnect.Left = 440;
            NewLabel(this.pnlFieldDenko, null, "サーバ", 5, 60, 50);
            this.lblFieldDenkoSettingSrv = NewLabel(this.pnlFieldDenko, "lblFieldDenkoSettingSrv", "", 60, 60, 150);
            NewLabel(this.pnlFieldDenko, null, "表示", 220, 60, 40);
            this.lblFieldDenkoSettingDisp = NewLabel(this.pnlFieldDenko, "lblFieldDenkoSettingDisp", "", 260, 60, 70);
            NewLabel(this.pnlFieldDenko, null, "待機", 340, 60, 40);
            this.lblFieldDenkoSettingWaitTime = NewLabel(this.pnlFieldDenko, "lblFieldDenkoSettingWaitTime", "", 380, 60, 60);
            NewLabel(this.pnlFieldDenko, null, "種目", 5, 90, 50);
            this.cmbSyumoku = NewCombo(this.pnlFieldDenko, "cmbSyumoku", 60, 88, new object[] { "跳躍・高跳", "跳躍", "投擲" });
            this.lblKyogiMei = NewLabel(this.pnlFieldDenko, "lblKyogiMei", "競技名", 5, 120, 50);
            this.txtKyogiMei = NewText(this.pnlFieldDenko, "txtKyogiMei", 60, 118, 150);
            this.lblRound = NewLabel(this.pnlFieldDenko, "lblRound", "ラウンド", 220, 120, 60);
            this.cmbRound = NewCombo(this.pnlFieldDenko, "cmbRound", 280, 118, new object[] { "予選", "準決勝", "決勝" });
            this.lblKumi = NewLabel(this.pnlFieldDenko, "lblKumi", "組", 5, 150, 50);
            this.cmbKumi = NewCombo(this.pnlFieldDenko, "cmbKumi", 60, 148, new object[] { "1組", "2組", "3組" });
            this.lblTukaKiroku = NewLabel(this.pnlFieldDenko, "lblTukaKiroku", "通過記録", 220, 150, 60);
            this.txtTukaKiroku = NewText(this.pnlFieldDenko, "txtTukaKiroku", 280, 148, 100);
            this.DgvFieldDenkoData = NewGrid(this.pnlFieldDenko, "DgvFieldDenkoData", 5, 180, 515, 250, new string[] { "試技順", "試技数", "記録", "風力", "選手", "順位", "結果" });
            this.btnFieldDenkoF1 = NewButton(this.pnlFieldDenko, "btnFieldDenkoF1", "F1 試技", 5, 440);
            this.btnFieldDenkoF2 = NewButton(this.pnlFieldDenko, "btnFieldDenkoF2", "F2 成功", 90, 440);
            this.btnFieldDenkoF3 = NewButton(this.pnlFieldDenko, "btnFieldDenkoF3", "F3 失敗", 175, 440);
            this.btnFieldDenkoF4 = NewButton(this.pnlFieldDenko, "btnFieldDenkoF4", "F4 記録", 260, 440);
            this.btnFieldDenkoF5 = NewButton(this.pnlFieldDenko, "btnFieldDenkoF5", "F5 転送", 345, 440);
            this.btnFieldDenkoF6 = NewButton(this.pnlFieldDenko, "btnFieldDenkoF6", "F6 消去", 430, 440);
            foreach (Button b in new Button[] { btnFieldDenkoF1, btnFieldDenkoF2, btnFieldDenkoF3, btnFieldDenkoF4, btnFieldDenkoF5, btnFieldDenkoF6 })
            {
                b.Click += new System.EventHandler(this.btnFieldDenko_Click);
            }
            this.cmbSyumoku.SelectedIndexChanged += new System.EventHandler(this.cmbSyumoku_SelectedIndexChanged);
            this.tglFieldDenkoConnect.MouseClick += new MouseEventHandler(this.tglFieldDenkoConnect_MouseClick);
            this.tglFieldDenkoConnect.CheckedChanged += new System.EventHandler(this.tglFieldDenkoConnect_CheckedChanged);

            // MN08000
            this.Controls.AddRange(new Control[] { pnlSyahan, pnlFalseStart, pnlTrackKaze, pnlTyoyaku, pnlToteki, pnlFieldKaze, pnlFieldDenko });
            this.Font = new Font("MS UI Gothic", 11F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.Name = "MN08000";
            this.Size = new Size(1040, 665);
            this.KeyDown += new KeyEventHandler(this.MN08000_KeyDown);
            this.ResumeLayout(false);
        }

        private static Panel NewPanel(string name, string title, int x, int y, int height)
        {
            Panel p = new Panel { Name = name, Location = new Point(x, y), Size = new Size(490, height), BorderStyle = BorderStyle.FixedSingle };
            NewLabel(p, null, title, 5, 5, 200).Font = new Font("MS UI Gothic", 11F, FontStyle.Bold, GraphicsUnit.Point, 128);
            return p;
        }

        private static void NewSetting(Panel p, string typeCaption, out Label type, string typeName, out Label port, string portName, out Label status, string statusName, out CheckBox connect, string connectName)
        {
            NewLabel(p, null, typeCaption, 5, 33, 50);
            type = NewLabel(p, typeName, "", 60, 33, 110);
            NewLabel(p, null, "ポート", 175, 33, 50);
            port = NewLabel(p, portName, "", 225, 33, 170);
            port.Tag = "2";
            status = NewLabel(p, statusName, "未接続", 400, 5, 80);
            status.BackColor = Color.LightGray;
            status.TextAlign = ContentAlignment.MiddleCenter;
            connect = null;
            if (connectName != null)
            {
                connect = new CheckBox { Name = connectName, Text = "接 続", Tag = "1", Appearance = Appearance.Button, AutoCheck = false, Location = new Point(400, 30), Size = new Size(80, 28), TextAlign = ContentAlignment.MiddleCenter };
                p.Controls.Add(connect);
            }
        }

        private static Label NewLabel(Control parent, string name, string text, int x, int y, int width)
        {
            Label l = new Label { Name = name ?? string.Empty, Text = text, Location = new Point(x, y), Size = new Size(width, 20) };
            parent.Controls.Add(l);
            return l;
        }

        private static TextBox NewText(Control parent, string name, int x, int y, int width)
        {
            TextBox t = new TextBox { Name = name, Location = new Point(x, y), Width = width };
            parent.Controls.Add(t);
            return t;
        }

        private static Button NewButton(Control parent, string name, string text, int x, int y)
        {
            Button b = new Button { Name = name, Text = text, Location = new Point(x, y), Size = new Size(80, 26) };
            parent.Controls.Add(b);
            return b;
        }

        private static ComboBox NewCombo(Control parent, string name, int x, int y, object[] items)
        {
            ComboBox c = new ComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(x, y), Width = 130 };
            c.Items.AddRange(items);
            parent.Controls.Add(c);
            return c;
        }

        private static DataGridView NewGrid(Control parent, string name, int x, int y, int width, int height, string[] columns)
        {
            DataGridView g = new DataGridView { Name = name, Location = new Point(x, y), Size = new Size(width, height), AllowUserToAddRows = false, RowHeadersVisible = false };
            foreach (string c in columns)
            {
                g.Columns.Add(c, c);
            }
            parent.Controls.Add(g);
            return g;
        }
    }
}
