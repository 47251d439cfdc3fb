/*
 * Runs a small window that repeatedly sends live-result or auto-send output through the owning
 * MN01900 control, using a BackgroundWorker. When the form loads, it restores the interval and the
 * stop options from the mission settings and starts sending at once. The start, stop and exit
 * buttons drive the worker, and its completion handler puts the buttons back. Inside the worker, a
 * System.Threading.Timer clears the shared m_IsPolling flag once per interval; the loop sends one
 * update each time it finds the flag cleared, then sets it again. When the result is confirmed and
 * the stop option is chosen, the worker ends itself and uses m_IsClose to ask the completion
 * handler to close the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using NS = MiteVio.DRADEBEX.CoreGadgets;
using NSD = MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// Holds the interval, the option radio buttons and the worker state for a sending session. A
    /// session can be started and stopped repeatedly, but RunWorkerAsync is reached only from Load
    /// or while buttonSendStart is enabled, which is only between runs.
    /// </summary>
    public class MN01908 : Form
    {
        /// <summary>
        /// A new timer is created in each DoWork run and disposed on both return paths of the
        /// worker loop; its callback is OnPolling.
        /// </summary>
        private System.Threading.Timer m_timer;
        /// <summary>
        /// Shared between the timer thread and the worker loop. True means the loop waits for the
        /// next tick; false means an update is due. OnPolling only clears it, and only DoWork sets
        /// it.
        /// </summary>
        bool m_IsPolling;
        /// <summary>
        /// The owning screen. The worker casts it to MN01900 on every use, so it must be an MN01900
        /// whenever a run starts.
        /// </summary>
        public Control mn01900_Control;

        //処理種別：0,1
        private int m_KinouKind = 0;
        /// <summary>
        /// Passed unchanged to every OnAutoSousin call made by the worker.
        /// </summary>
        private int m_TabSelectedIndex = 0;
        //画面を閉じるか
        private bool m_IsClose = false;

        /// <summary>
        /// Frees, releases, or resets unmanaged resources.
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so normally only base.Dispose
            // does the work here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Button buttonSendStart;
        private System.Windows.Forms.Button buttonSendEnd;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxSendInterval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelSending;
        /// <summary>
        /// Options for what happens once the result is confirmed. Only the kind-0 path of the
        /// worker reads them. The group sits at x=384, beyond the 336-pixel client width, so its
        /// state comes from the settings read in the constructor.
        /// </summary>
        private System.Windows.Forms.GroupBox grpLiveSetting;
        private System.Windows.Forms.GroupBox grpLiveSetting_Kirikae;
        private System.Windows.Forms.GroupBox grpLiveSetting_Kakutei;
        /// <summary>
        /// rdoSoushin keeps sending after confirmation. rdoSoushinStop, the designer default, makes
        /// the worker stop and close the form.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoSoushin;
        private System.Windows.Forms.RadioButton rdoSoushinStop;
        /// <summary>
        /// In the worker, rdoStopDisp1000 clears m_LiveResultKirokuTaniChangeFlg and rdoStopDisp100
        /// (the designer default) sets it.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoStopDisp1000;
        private System.Windows.Forms.RadioButton rdoStopDisp100;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.buttonSendStart = new System.Windows.Forms.Button();
            this.buttonSendEnd = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSendInterval = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelSending = new System.Windows.Forms.Label();
            this.grpLiveSetting = new System.Windows.Forms.GroupBox();
            this.grpLiveSetting_Kakutei = new System.Windows.Forms.GroupBox();
            this.rdoSoushin = new System.Windows.Forms.RadioButton();
            this.rdoSoushinStop = new System.Windows.Forms.RadioButton();
            this.grpLiveSetting_Kirikae = new System.Windows.Forms.GroupBox();
            this.rdoStopDisp1000 = new System.Windows.Forms.RadioButton();
            this.rdoStopDisp100 = new System.Windows.Forms.RadioButton();
            this.grpLiveSetting.SuspendLayout();
            this.grpLiveSetting_Kakutei.SuspendLayout();
            this.grpLiveSetting_Kirikae.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // buttonSendStart
            // 
            this.buttonSendStart.Location = new System.Drawing.Point(12, 95);
            this.buttonSendStart.Name = "buttonSendStart";
            this.buttonSendStart.Size = new System.Drawing.Size(100, 30);
            this.buttonSendStart.TabIndex = 2;
            this.buttonSendStart.Text = "送信開始";
            this.buttonSendStart.UseVisualStyleBackColor = true;
            this.buttonSendStart.Click += new System.EventHandler(this.buttonSendStart_Click);
            // 
            // buttonSendEnd
            // 
            this.buttonSendEnd.Location = new System.Drawing.Point(118, 95);
            this.buttonSendEnd.Name = "buttonSendEnd";
            this.buttonSendEnd.Size = new System.Drawing.Size(100, 30);
            this.buttonSendEnd.TabIndex = 3;
            this.buttonSendEnd.Text = "送信停止";
            this.buttonSendEnd.UseVisualStyleBackColor = true;
            this.buttonSendEnd.Click += new System.EventHandler(this.buttonSendEnd_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(224, 95);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(100, 30);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "終了";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(9, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 5;
            this.label1.Text = "更新間隔 ：";
            // 
            // comboBoxSendInterval
            // 
            this.comboBoxSendInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSendInterval.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxSendInterval.FormattingEnabled = true;
            this.comboBoxSendInterval.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "7",
            "10",
            "20",
            "30"});
            this.comboBoxSendInterval.Location = new System.Drawing.Point(90, 15);
            this.comboBoxSendInterval.Name = "comboBoxSendInterval";
            this.comboBoxSendInterval.Size = new System.Drawing.Size(50, 23);
            this.comboBoxSendInterval.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(146, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "秒";
            // 
            // labelSending
            // 
            this.labelSending.Font = new System.Drawing.Font("MS UI Gothic", 23F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSending.Location = new System.Drawing.Point(6, 50);
            this.labelSending.Name = "labelSending";
            this.labelSending.Size = new System.Drawing.Size(324, 31);
            this.labelSending.TabIndex = 7;
            this.labelSending.Text = "ライブ情報 自動送信中...";
            this.labelSending.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpLiveSetting
            // 
            this.grpLiveSetting.Controls.Add(this.grpLiveSetting_Kakutei);
            this.grpLiveSetting.Controls.Add(this.grpLiveSetting_Kirikae);
            this.grpLiveSetting.Location = new System.Drawing.Point(384, 19);
            this.grpLiveSetting.Name = "grpLiveSetting";
            this.grpLiveSetting.Size = new System.Drawing.Size(351, 131);
            this.grpLiveSetting.TabIndex = 8;
            this.grpLiveSetting.TabStop = false;
            this.grpLiveSetting.Text = "確定時の表示設定";
            // 
            // grpLiveSetting_Kakutei
            // 
            this.grpLiveSetting_Kakutei.Controls.Add(this.rdoSoushin);
            this.grpLiveSetting_Kakutei.Controls.Add(this.rdoSoushinStop);
            this.grpLiveSetting_Kakutei.Location = new System.Drawing.Point(6, 18);
            this.grpLiveSetting_Kakutei.Name = "grpLiveSetting_Kakutei";
            this.grpLiveSetting_Kakutei.Size = new System.Drawing.Size(339, 40);
            this.grpLiveSetting_Kakutei.TabIndex = 1;
            this.grpLiveSetting_Kakutei.TabStop = false;
            // 
            // rdoSoushin
            // 
            this.rdoSoushin.AutoSize = true;
            this.rdoSoushin.Location = new System.Drawing.Point(151, 12);
            this.rdoSoushin.Name = "rdoSoushin";
            this.rdoSoushin.Size = new System.Drawing.Size(161, 16);
            this.rdoSoushin.TabIndex = 3;
            this.rdoSoushin.TabStop = true;
            this.rdoSoushin.Text = "確定情報を出力し送信継続";
            this.rdoSoushin.UseVisualStyleBackColor = true;
            // 
            // rdoSoushinStop
            // 
            this.rdoSoushinStop.AutoSize = true;
            this.rdoSoushinStop.Checked = true;
            this.rdoSoushinStop.Location = new System.Drawing.Point(8, 12);
            this.rdoSoushinStop.Name = "rdoSoushinStop";
            this.rdoSoushinStop.Size = new System.Drawing.Size(137, 16);
            this.rdoSoushinStop.TabIndex = 2;
            this.rdoSoushinStop.TabStop = true;
            this.rdoSoushinStop.Text = "確定情報を出力し停止";
            this.rdoSoushinStop.UseVisualStyleBackColor = true;
            // 
            // grpLiveSetting_Kirikae
            // 
            this.grpLiveSetting_Kirikae.Controls.Add(this.rdoStopDisp1000);
            this.grpLiveSetting_Kirikae.Controls.Add(this.rdoStopDisp100);
            this.grpLiveSetting_Kirikae.Location = new System.Drawing.Point(6, 66);
            this.grpLiveSetting_Kirikae.Name = "grpLiveSetting_Kirikae";
            this.grpLiveSetting_Kirikae.Size = new System.Drawing.Size(339, 53);
            this.grpLiveSetting_Kirikae.TabIndex = 0;
            this.grpLiveSetting_Kirikae.TabStop = false;
            this.grpLiveSetting_Kirikae.Text = "同タイム表示切替えの停止設定";
            // 
            // rdoStopDisp1000
            // 
            this.rdoStopDisp1000.AutoSize = true;
            this.rdoStopDisp1000.Location = new System.Drawing.Point(151, 26);
            this.rdoStopDisp1000.Name = "rdoStopDisp1000";
            this.rdoStopDisp1000.Size = new System.Drawing.Size(117, 16);
            this.rdoStopDisp1000.TabIndex = 1;
            this.rdoStopDisp1000.Text = "1/1000表示で停止";
            this.rdoStopDisp1000.UseVisualStyleBackColor = true;
            // 
            // rdoStopDisp100
            // 
            this.rdoStopDisp100.AutoSize = true;
            this.rdoStopDisp100.Checked = true;
            this.rdoStopDisp100.Location = new System.Drawing.Point(8, 26);
            this.rdoStopDisp100.Name = "rdoStopDisp100";
            this.rdoStopDisp100.Size = new System.Drawing.Size(111, 16);
            this.rdoStopDisp100.TabIndex = 0;
            this.rdoStopDisp100.TabStop = true;
            this.rdoStopDisp100.Text = "1/100表示で停止";
            this.rdoStopDisp100.UseVisualStyleBackColor = true;
            // 
            // MN01908
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 137);
            this.Controls.Add(this.grpLiveSetting);
            this.Controls.Add(this.labelSending);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxSendInterval);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonSendEnd);
            this.Controls.Add(this.buttonSendStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MN01908";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ライブリザルト";
            // ControlBox after Text: Mono sizes a form whose ControlBox goes off while its Text is empty as captionless
            this.ControlBox = false;
            this.Load += new System.EventHandler(this.MN01908_Load);
            this.grpLiveSetting.ResumeLayout(false);
            this.grpLiveSetting_Kakutei.ResumeLayout(false);
            this.grpLiveSetting_Kakutei.PerformLayout();
            this.grpLiveSetting_Kirikae.ResumeLayout(false);
            this.grpLiveSetting_Kirikae.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 初期化処理
        /// </summary>
        #region MN01908

        public MN01908(Control ctrlParamCntrol, int intParamKinouKind, int intParamTabSelectedIndex)
        {
            // Must run first, because ReadStopStateFromIni below overwrites the designer defaults
            // of the radio buttons.
            InitializeComponent();

            mn01900_Control = ctrlParamCntrol;

            this.m_KinouKind = intParamKinouKind;
            this.m_TabSelectedIndex = intParamTabSelectedIndex;

            // Any kind other than 0 takes the auto-send paths in Load and in the worker, but only
            // 1 changes the title.
            if(this.m_KinouKind == 1)this.Text = "自動送信";

            //iniから読み込む
            ReadStopStateFromIni();
        }

        /// <summary>
        /// ロード処理
        /// </summary>
        private void MN01908_Load(object sender, EventArgs e)
        {
            // Runs before buttonSendStart_Click, which parses the combo text. The index is always
            // one of the seven items, so that parse sees 1, 3, 5, 7, 10, 20 or 30.
            this.comboBoxSendInterval.SelectedIndex = SetComboBoxSelectedIndex();

            if(this.m_KinouKind == 0){
                this.labelSending.Text = "ライブ情報 自動送信中...";
            }else{
                this.labelSending.Text = "自動送信中...";
            }
            // Hidden only briefly, since the start call right after shows it again. Its visibility
            // doubles as the "sending" state that buttonExit_Click tests.
            this.labelSending.Visible = false;
            //送信開始
            buttonSendStart_Click(sender, e);
        }

        //タイマー処理
        public void OnPolling(Object state)
        {
            // Runs on a thread-pool thread once per interval. Clearing the flag releases the
            // worker loop for one update. A tick that arrives while the flag is already false
            // changes nothing, so a slow send delays updates rather than stacking them.
            if (m_IsPolling)
            {
                m_IsPolling = false;
            }
        }
        #endregion

        /// <summary>
        /// 送信開始ボタンのクリック処理
        /// </summary>
        #region buttonSendStart_Click
        private void buttonSendStart_Click(object sender, EventArgs e)
        {
            // Locks the interval while a run is active; RunWorkerCompleted restores all five
            // control states.
            this.comboBoxSendInterval.Enabled = false;
            this.labelSending.Visible = true;
            this.buttonSendStart.Enabled = false;
            this.buttonSendEnd.Enabled = true;
            this.buttonExit.Enabled = true;

            // DoWork reads only slots 0 and 1; slot 2 stays 0.
            int[] parameterArray = new int[3];

            parameterArray[0] = this.m_KinouKind;
            // Converts seconds to milliseconds for the timer period; for example, combo text "5"
            // gives 5000.
            parameterArray[1] = Convert.ToInt32(this.comboBoxSendInterval.Text) * 1000 ;

            //送信開始
            this.backgroundWorker.RunWorkerAsync(parameterArray);
        }
        #endregion

        /// <summary>
        /// 送信停止ボタンのクリック処理
        /// </summary>
        #region buttonSendEnd_Click
        private void buttonSendEnd_Click(object sender, EventArgs e)
        {
            //送信停止
            backgroundWorker.CancelAsync();
        }
        #endregion

        /// <summary>
        /// 終了ボタンのクリック処理
        /// </summary>
        #region buttonExit_Click
        private void buttonExit_Click(object sender, EventArgs e)
        {
            // The label is visible from start until RunWorkerCompleted, so only an active run is
            // cancelled. Close follows immediately; it does not wait for the worker's final send.
            if(this.labelSending.Visible){
                //送信停止
                backgroundWorker.CancelAsync();
            }

            //フォームを閉じる
            this.Close();
        }
        #endregion

        /// <summary>
        /// 送信処理
        /// </summary>
        #region backgroundWorker_DoWork
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The array built in buttonSendStart_Click: [0] is the kind and [1] the interval in
            // milliseconds.
            int[] parameterArray = (int[])e.Argument;

            int kinouKind = parameterArray[0];
            int waitMisecond = parameterArray[1];

            // Reset for each run, so only the confirmed-and-stop path of this run can request a
            // close.
            m_IsClose = false;
            BackgroundWorker worker = sender as BackgroundWorker;
            TimerCallback callback = new TimerCallback(this.OnPolling);
            // A due time of 0 fires the first tick immediately, then once every waitMisecond
            // milliseconds.
            m_timer = new System.Threading.Timer(callback, null, 0, waitMisecond);
            m_IsPolling = true;

            while (true)
            {
                // Cancellation is checked only between steps, so a send already under way finishes
                // first. While the loop is waiting, a cancel is noticed within about 100 ms.
                if (worker.CancellationPending)
                {
                    //処理を中断する処理
                    if (kinouKind == 0)
                    {
                        // For kind 0, stopping makes one last send with the chosen display unit:
                        // OnLiveResultSousin before confirmation, OnAutoSousin after it, and then
                        // LiveResultInit.
                        if (this.rdoStopDisp1000.Checked)
                        {
                            ((MN01900)mn01900_Control).m_LiveResultKirokuTaniChangeFlg = false;
                        }
                        if (this.rdoStopDisp100.Checked)
                        {
                            ((MN01900)mn01900_Control).m_LiveResultKirokuTaniChangeFlg = true;
                        }

                        //確定時、ライブ情報出力成功後、自動送信を停止する
                        if(!((MN01900)mn01900_Control).IsKakutei()){
                            ((MN01900)mn01900_Control).OnLiveResultSousin();
                        }else{
                            ((MN01900)mn01900_Control).OnAutoSousin(this.m_TabSelectedIndex);
                        }
                        ((MN01900)mn01900_Control).LiveResultInit();
                    }
                    // m_IsClose stays false on this path, so a manual stop leaves the form open.
                    e.Cancel = true;
                    m_timer.Dispose();
                    return;
                }

                // Sleeping 100 ms between checks stops the loop from spinning while it waits for
                // OnPolling.
                if (m_IsPolling)
                {
                    //ポーリング中は待ちます
                    Thread.Sleep(100);
                }
                else
                {
                    // Kind 0 branches on whether the result is confirmed; any other kind simply
                    // calls OnAutoSousin on each tick.
                    if(kinouKind == 0){
                        //ライブリザルトの更新処理
                        if(!((MN01900)mn01900_Control).IsKakutei()){
                            ((MN01900)mn01900_Control).m_IsLiveToOfficialForBlink = false;
                            ((MN01900)mn01900_Control).OnLiveResultSousin();
                            m_IsPolling = true; //再度ポーリング開始
                        }else{//確定時
                            //送信停止処理
                            if(this.rdoSoushinStop.Checked == true){
                                //ライブ情報出力成功後、自動送信を停止する
                                ((MN01900)mn01900_Control).m_IsLiveToOfficialForBlink = true;

                                // The same unit choice as the cancel path, applied before the last
                                // send after confirmation.
                                if (this.rdoStopDisp1000.Checked)
                                {
                                    ((MN01900)mn01900_Control).m_LiveResultKirokuTaniChangeFlg = false;
                                }
                                if (this.rdoStopDisp100.Checked)
                                {
                                    ((MN01900)mn01900_Control).m_LiveResultKirokuTaniChangeFlg = true;
                                }

                                ((MN01900)mn01900_Control).OnAutoSousin(this.m_TabSelectedIndex);
                                ((MN01900)mn01900_Control).LiveResultInit();
                                //送信停止する場合は終了している状態にしておく
                                e.Cancel = true;
                                m_timer.Dispose();
                                // The only place that sets the close request; RunWorkerCompleted
                                // acts on it.
                                m_IsClose = true;
                                return;
                            }
                            //送信継続
                            ((MN01900)mn01900_Control).m_IsLiveToOfficialForBlink = true;
                            ((MN01900)mn01900_Control).OnAutoSousin(this.m_TabSelectedIndex);
                            // With "continue" chosen, every tick after confirmation repeats
                            // OnAutoSousin with the blink flag on.
                            m_IsPolling = true; //再度ポーリング開始
                        }
                    }else{
                        //自動送信の更新処理
                        ((MN01900)mn01900_Control).m_IsLiveToOfficialForBlink = false;
                        ((MN01900)mn01900_Control).OnAutoSousin(this.m_TabSelectedIndex);
                        m_IsPolling = true; //再度ポーリング開始
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 送信処理の完了処理
        /// </summary>
        #region backgroundWorker_RunWorkerCompleted
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after every worker exit, whether cancelled or not, and returns
            // the controls to the idle state.
            this.comboBoxSendInterval.Enabled = true;
            this.labelSending.Visible = false;
            this.buttonSendStart.Enabled = true;
            this.buttonSendEnd.Enabled = false;
            this.buttonExit.Enabled = true;

            // True only after the confirmed-and-stop path in DoWork.
            if (m_IsClose)
            {
                this.Close();
            }
            return;
        }

        private void rdoSoushinStop_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// コンボボックスの選択値をiniから読んで決定する
        /// </summary>
        private int SetComboBoxSelectedIndex()
        {
            // Kind 0 reads the LiveResult send interval; every other kind reads the DenkoDispSetup
            // scroll interval.
            string interval = string.Empty;
            if(this.m_KinouKind == 0){
                interval = NS.PrimaryGears.MissionSettings["LiveResult"]["SendInterval"].Value;
            }else{
                interval = NS.PrimaryGears.MissionSettings["DenkoDispSetup"]["AutoScrollInterval"].Value;
            }

            int setIndex = 0;
            // The cases follow the combo items in order; for example, "10" gives index 4. Any
            // other value, such as "15", falls through to index 0, which is 1 second.
            switch(interval){
                case "1":
                    setIndex = 0;
                    break;
                case "3":
                    setIndex = 1;
                    break;
                case "5":
                    setIndex = 2;
                    break;
                case "7":
                    setIndex = 3;
                    break;
                case "10":
                    setIndex = 4;
                    break;
                case "20":
                    setIndex = 5;
                    break;
                case "30":
                    setIndex = 6;
                    break;
                default:
                    setIndex = 0;
                    break;
            }
            return setIndex;
        }

        /// <summary>
        /// ライブ情報設定読込み
        /// </summary>
        private void ReadStopStateFromIni()
        {
            /***************************
            * 送信停止又は継続
            ***************************/
            int flg = ToInt32(NS.PrimaryGears.MissionSettings["LiveResult"]["KeizokuFlg"].Value);
            // ToInt32 returns -1 for DBNull or unparsable text, so a missing or bad KeizokuFlg
            // selects "continue", the same as 1. Zero and every other number select "stop".
            if (flg < 0)
            {
                this.rdoSoushin.Checked = true;
            }
            else if (flg == 1)
            {
                this.rdoSoushin.Checked = true;
            }
            else
            {
                this.rdoSoushinStop.Checked = true;
            }

            /***************************
            * 切替表示値の定義
            ***************************/
            int kiroku = ToInt32(NS.PrimaryGears.MissionSettings["LiveResult"]["KirokuDispHouhou"].Value);
            // Likewise, -1 or 0 selects the 1/100 option, and any other number selects the 1/1000
            // option.
            if (kiroku < 0)
            {
                this.rdoStopDisp100.Checked = true;
            }
            else if (kiroku == 0)
            {
                this.rdoStopDisp100.Checked = true;
            }
            else
            {
                this.rdoStopDisp1000.Checked = true;
            }
        }

        /// <summary>
        /// 停止設定読込み
        /// </summary>
        private void ReadStopState()
        {
            /***************************
            * 送信停止又は継続
            ***************************/
            NSD.QueryEvaluators.SQL_SELf126 result126Evaluator = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELf126(
                new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELf126Parameters());
            // Reads the stop flag from the database by name instead of the ini file; the StopMode
            // block below follows the same pattern.
            result126Evaluator.Parameters.NAME = "CM1908LiveSetting_StopFlag";
            NSD.DataAccessClient.Evaluate(result126Evaluator);
            // If no row is stored, the stop option is used and a row with VALUE "true" is
            // inserted, so later reads find it.
            if (result126Evaluator.Items.Length <= 0)
            {
                //設定がない場合は継続表示(チェックオフ)
                this.rdoSoushinStop.Checked = true;

                //CM1908LiveSetting_StopFlag行追加
                NSD.QueryEvaluators.SQL_SELf127 result127Evaluator = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELf127();
                NSD.DataAccessClient.Evaluate(result127Evaluator);
                if (result127Evaluator.Items.Length > 0) {
                    // The first row of SQL_SELf127 supplies the number for the new row; if that
                    // query returns no rows, nothing is inserted.
                    int nextNo = ToInt32(result127Evaluator.Items[0].NO);

                    NSD.QueryEvaluators.SQL_INSf118 InsEvaluator = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INSf118(
                        new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INSf118Parameters());

                    InsEvaluator.Parameters.NO = nextNo;
                    InsEvaluator.Parameters.NAME = "CM1908LiveSetting_StopFlag";
                    InsEvaluator.Parameters.VALUE = "true";

                    //登録
                    NSD.DataAccessClient.Evaluate(InsEvaluator);
                }
            }
            else
            {
                // A stored "true" means stop after confirmation; anything else, including
                // unparsable text, means continue.
                if (ToBool(result126Evaluator.Items[0].VALUE))
                {
                    this.rdoSoushinStop.Checked = true;
                }
                else
                {
                    this.rdoSoushin.Checked = true;
                }
            }

            /***************************
            * 切替表示値の定義
            ***************************/
            NSD.QueryEvaluators.SQL_SELf126 result126EvaluatorKirokuTanisa = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELf126(
                new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELf126Parameters());
            result126EvaluatorKirokuTanisa.Parameters.NAME = "CM1908LiveSetting_StopMode";
            NSD.DataAccessClient.Evaluate(result126EvaluatorKirokuTanisa);
            if (result126EvaluatorKirokuTanisa.Items.Length <= 0)
            {
                //設定がない場合は100分の1まで更新で停止(チェックオフ)
                this.rdoStopDisp100.Checked = true;

                //CM1908LiveSetting_StopModeをInsert行追加
                NSD.QueryEvaluators.SQL_SELf127 result127Evaluator = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELf127();
                NSD.DataAccessClient.Evaluate(result127Evaluator);
                if (result127Evaluator.Items.Length > 0)
                {
                    int nextNo = ToInt32(result127Evaluator.Items[0].NO);

                    NSD.QueryEvaluators.SQL_INSf118 InsEvaluator = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INSf118(
                        new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INSf118Parameters());

                    InsEvaluator.Parameters.NO = nextNo;
                    InsEvaluator.Parameters.NAME = "CM1908LiveSetting_StopMode";
                    InsEvaluator.Parameters.VALUE = "true";

                    //登録
                    NSD.DataAccessClient.Evaluate(InsEvaluator);
                }
            }
            else
            {
                // For StopMode, true selects 1/100, while false or unparsable text selects 1/1000.
                // This matches what UpdateStopState writes.
                if (ToBool(result126EvaluatorKirokuTanisa.Items[0].VALUE))
                {
                    rdoStopDisp100.Checked = true;
                }
                else
                {
                    rdoStopDisp1000.Checked = true;
                }
            }
        }

        #region UpdateStopState

        /// <summary>
        /// Writes both radio choices back as "true" or "false" under the same names ReadStopState
        /// reads; both updates run before the single Commit.
        /// </summary>
        private int UpdateStopState()
        {
            int ret = 0;

            using (NSD.TransactionScopeHolder transaction = NSD.TransactionHelper.Scope)
            {
                #region 送信停止又は継続

                NSD.QueryEvaluators.SQL_UPDf114 UpdEvaluator1 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPDf114(
                new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPDf114Parameters());

                UpdEvaluator1.Parameters.NAME = "CM1908LiveSetting_StopFlag";
                UpdEvaluator1.Parameters.VALUE = "true";

                //送信継続の場合は false を登録
                if (this.rdoSoushin.Checked == true)
                {
                    UpdEvaluator1.Parameters.VALUE = "false";
                }

                // This result is overwritten below, so only the second update's result is
                // returned.
                ret = NSD.DataAccessClient.Evaluate(UpdEvaluator1);

                #endregion

                #region 切替表示値の定義

                NSD.QueryEvaluators.SQL_UPDf114 UpdEvaluator2 = new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPDf114(
                new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPDf114Parameters());

                UpdEvaluator2.Parameters.NAME = "CM1908LiveSetting_StopMode";
                UpdEvaluator2.Parameters.VALUE = "true";

                //1000分の1表示の場合は false を登録
                if (this.rdoStopDisp1000.Checked == true)
                {
                    UpdEvaluator2.Parameters.VALUE = "false";
                }

                ret = NSD.DataAccessClient.Evaluate(UpdEvaluator2);

                #endregion

                //ちゃんとコミットしましょう！
                NSD.DataAccessClient.Commit();
            }

            return ret;
        }
        #endregion

        #region common

        /// <summary>
        /// objectをboolに変換する
        /// </summary>
        private bool ToBool(object objSource)
        {
            // Returns false for DBNull and for any value Convert.ToBoolean rejects, such as "yes".
            // Values like "True" and "false" convert normally.
            bool value = false;

            if (Convert.IsDBNull(objSource) == false)
            {
                try
                {
                    value = Convert.ToBoolean(objSource);
                }
                catch (Exception)
                {
                }
            }

            return value;
        }

        /// <summary>
        /// objectをint32に変換する
        /// </summary>
        private int ToInt32(object objSource) {
            // -1 signals DBNull or a failed conversion, such as "abc". ReadStopStateFromIni treats
            // negative results as "not set".
            int value = -1;

            if (Convert.IsDBNull(objSource) == false) {
                try {
                    value = Convert.ToInt32(objSource);
                } catch (Exception) {
                }
            }

            return value;
        }
        #endregion
    }
}
