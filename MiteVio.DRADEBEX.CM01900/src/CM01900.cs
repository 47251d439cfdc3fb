/*
 * Runs a confirmation dialog before report output and lets the user view and save the print layout
 * settings kept in the print settings file. On a Start event, OnPageChanged rereads that file,
 * takes MODE and SYUMOKUKUBUN from the caller's shared data, and for a nonzero mode shows the
 * settings link, sets the message and fills the controls through GetProperties. The link grows or
 * shrinks the form to show or hide groupBox1. On OK, the reprint and revision flags go back to the
 * caller's shared data, and SetProperties writes the controls back to the file if the link is
 * visible. GetProperties and SetProperties must use the same keys, index offsets and category
 * cases.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;
using MiteVio.DRADEBEX.CoreGadgets;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.UtilityEfml.Utility;

namespace MiteVio.DRADEBEX.CM01900 {
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [PageDefinition(PageType.Dialog, "CM01900")]
    public partial class CM01900 : Form, IPage {
        /// <summary>
        /// Event category taken at Start; it picks the combo contents in GetProperties and the keys
        /// SetProperties writes, so both see the same value.
        /// </summary>
        private int syumokukubun;                    //種目区分
        /// <summary>
        /// True while the form is expanded to show groupBox1; every page event resets it along with
        /// the form size.
        /// </summary>
        private bool SyosaiDisp;                     //詳細の表示非表示の判定
        /// <summary>
        /// Page id from the Start event, used by OnClickButtonOk to find the caller's shared data;
        /// cleared on Exit.
        /// </summary>
        private string relativePageId;               //FindPageId用

        #region IPage メンバ
        public string PageId {
            get { return "CM01900"; }
        }

        public string PageName {
            get { return "印刷設定"; }
        }

        public Control Control {
            get { return this; }
        }
        #endregion


        /// <summary>
        /// イベントの管理をここで行います。
        /// </summary>
        /// <param name="e">イベントの詳細</param>
        public void OnPageChanged(PageChangedEventArgs e) {
            // Any exception, such as a missing or non-numeric MODE, is only logged after the link
            // is hidden, so the dialog still works as a plain confirmation.
            try {
                // Reread on every page event so GetProperties sees values saved by earlier OK
                // clicks; it must run before GetProperties.
                PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);

                // MinimumSize is 288x148, which leaves groupBox1 (from y=124 in a 123-high client
                // area) out of view.
                this.Size = MinimumSize;
                SyosaiDisp = false;
                //開始
                if(e.OccurredEvent == PageHostEvent.Start) {
                    //FindPageIdが上位にあるとき
                    relativePageId = e.RelativePageId;

                    ///起動元フォームから情報を受け取る    
                    int form_mode = Convert.ToInt32(e.SharedData.Volatilly["MODE"]);        //読み込みモード
                    //表示の場合印刷設定を表示するかどうかが別
                    syumokukubun = Convert.ToInt32(e.SharedData.Volatilly["SYUMOKUKUBUN"]);   //SyumokuKubun info.

                    //modeが 0 以外なら表示可
                    if(form_mode != 0) {
                        // Link visibility also serves as the flag OnClickButtonOk checks before
                        // saving settings.
                        linkLabel_Print.Visible = true;
                        // Modes 1 to 3 set the message; any other nonzero mode keeps the current
                        // text.
                        SetMessage(form_mode);
                        GetProperties(syumokukubun);

                    //modeが 0 なら表示不可
                    } else {
                        // With mode 0 only the reprint and revision checkboxes apply; settings are
                        // neither read nor written.
                        linkLabel_Print.Visible = false;
                    }

                //終了
                } else if(e.OccurredEvent == PageHostEvent.Exit) {
                    // Clearing both flags on Exit makes the next Start show them unchecked.
                    leftCheckBox.Checked = false;
                    rightCheckBox.Checked = false;
                    //FindPageIdが上位にあるとき
                    relativePageId = String.Empty;
                }

            } catch(Exception ex) {
                // Hiding the link here also stops OnClickButtonOk from saving controls that
                // GetProperties may have filled only partly.
                linkLabel_Print.Visible = false;
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }


        public CM01900() {
            InitializeComponent();
        }

        /// <summary>
        /// OKボタンの押下
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">Eventデータ</param>        
        private void OnClickButtonOk(object sender, EventArgs e) {
            try {
                //呼出側に情報を戻す
                SharedData data = PrimaryGears.GetSharedData(relativePageId);

                // Each flag is stored as 1 or 0 under REPRINT and REVISION in the caller's
                // volatile data.
                data.Volatilly.SetValue("REPRINT", leftCheckBox.Checked ? 1 : 0);             //再発行
                data.Volatilly.SetValue("REVISION", rightCheckBox.Checked ? 1 : 0);             //改訂

                //showするたびに値を更新、oKでせーぶ
                if(linkLabel_Print.Visible) {
                    // Saves whenever settings were loaded at Start, whether or not the user
                    // expanded the panel.
                    SetProperties(syumokukubun);
                }
                
            } catch(Exception ex) {
                // The error is only logged, so REPRINT may already be set while the settings stay
                // unsaved.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 印刷設定ボタンの押下
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">Eventデータ</param>  
        private void linkLabel_Print_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if(SyosaiDisp == true) {
                SetSyosaiDisp(false);
            } else {
                SetSyosaiDisp(true);
            }
        }

        /// <summary>
        /// 印刷設定表示・非表示のステータスを切り替えます
        /// </summary>
        /// <param name="status">変更後のステータス</param>
        private void SetSyosaiDisp(bool status) {
            if(status == true) {
                this.Size = MinimumSize;
                // 148 + 240 gives a height of 388, enough to show groupBox1, which spans y=124 to
                // 358.
                this.Height += 240;
                linkLabel_Print.Text = "印刷設定を閉じる";
                SyosaiDisp = true;
            } else {
                this.Size = MinimumSize;
                linkLabel_Print.Text = "印刷設定を開く";
                SyosaiDisp = false;
            }
        }

        /// <summary>印刷設定ファイルから情報を取り出す</summary>
        /// <param name="syumokukubun">種目区分</param>
        private void GetProperties(int syumokukubun) {
            //共通事項
            this.comboBox_Syozoku.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("Syozoku")) - 1;
            // Gakunen is stored as the zero-based index, while Syozoku is stored one-based (file
            // value 1 selects index 0); SetProperties reverses both offsets. An out-of-range value
            // makes SelectedIndex throw, which OnPageChanged catches.
            this.comboBox_Gakunen.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("Gakunen"));
            // Both lists are rebuilt on each Start; without clearing, items would pile up on every
            // showing.
            this.comboBox_1.Items.Clear();
            this.comboBox_2.Items.Clear();
            //レコード個別
            switch(syumokukubun) {
                // Categories 1, 2, 3 and 12 share the track column list; RetusuTrack is one-based,
                // so "2" selects index 1, "2列".
                case 1:
                case 2:
                case 3:
                case 12:
                    this.label_1.Text = "列数";
                    this.comboBox_1.Visible = true;
                    this.comboBox_1.Items.Add("1列");
                    this.comboBox_1.Items.Add("2列");
                    this.comboBox_1.Items.Add("2列ふりがな無し");
                    this.comboBox_1.Items.Add("3列");
                    this.comboBox_1.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("RetusuTrack")) - 1;
                    this.comboBox_2.Visible = false;
                    break;

                case 4:
                    this.label_1.Text = "列数";
                    this.comboBox_1.Visible = true;
                    this.comboBox_1.Items.Add("1列");
                    this.comboBox_1.Items.Add("2列");
                    this.comboBox_1.Items.Add("3列");
                    this.comboBox_1.Items.Add("3列ふりがな無し");
                    // The relay list differs from the track list in its fourth item, so the same
                    // stored number can mean a different layout under each key.
                    this.comboBox_1.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("RetusuRelay")) - 1;
                    this.label_2.Text = "";      //なしを採用見送り
                    this.comboBox_2.Visible = false;        //なしを採用見送り
                    break;

                // Category 5 shows neither combo, and SetProperties has no case 5, so no
                // per-category key is written for it.
                case 5:
                    this.label_1.Text = "";               //なしを保留
                    this.comboBox_1.Visible = false;        //なしを保留
                    this.label_2.Text = "";      //なしを採用見送り
                    this.comboBox_2.Visible = false;        //なしを採用見送り
                    break;

                case 6:
                    this.label_1.Text = "TOP8(ﾌﾟﾛｸﾞﾗﾑﾘｽﾄ)";
                    this.comboBox_1.Visible = true;
                    this.comboBox_1.Items.Add("なし");
                    this.comboBox_1.Items.Add("TOP8(3)");
                    this.comboBox_1.Items.Add("TOP8(5)");
                    // Top8Distance is stored zero-based, so 0 selects なし.
                    this.comboBox_1.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("Top8Distance"));
                    this.label_2.Text = "TOP8(ﾘｻﾞﾙﾄﾘｽﾄ)";
                    this.comboBox_2.Visible = true;
                    this.comboBox_2.Items.Add("なし");
                    this.comboBox_2.Items.Add("TOP8(3)");
                    this.comboBox_2.Items.Add("TOP8(5)");
                    this.comboBox_2.Items.Add("自動");
                    // Categories 6 and 7 share the Top8DistanceResult key, whose index 3 means 自動.
                    this.comboBox_2.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("Top8DistanceResult"));
                    break;

                case 7:
                    this.label_1.Text = "TOP8(ﾌﾟﾛｸﾞﾗﾑﾘｽﾄ)";
                    this.comboBox_1.Visible = true;
                    this.comboBox_1.Items.Add("なし");
                    this.comboBox_1.Items.Add("TOP8(3)");
                    this.comboBox_1.Items.Add("TOP8(5)");
                    this.comboBox_1.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("Top8Throw"));
                    this.label_2.Text = "TOP8(ﾘｻﾞﾙﾄﾘｽﾄ)";
                    this.comboBox_2.Visible = true;
                    this.comboBox_2.Items.Add("なし");
                    this.comboBox_2.Items.Add("TOP8(3)");
                    this.comboBox_2.Items.Add("TOP8(5)");
                    this.comboBox_2.Items.Add("自動");
                    this.comboBox_2.SelectedIndex = Convert.ToInt32(PrivateProFile.GetProFileValue("Top8DistanceResult"));
                    break;

                // Other categories hide both combos but leave the labels' text as it was;
                // SetProperties writes no per-category key for them.
                default:
                    this.comboBox_1.Visible = false;
                    this.comboBox_2.Visible = false;
                    break;
            }

            // A box is checked only when the stored value is exactly "1"; any other value reads as
            // unchecked.
            this.checkBox2.Checked = PrivateProFile.GetProFileValue("Taikai") == "1";
            this.checkBox3.Checked = PrivateProFile.GetProFileValue("Round") == "1";
            this.checkBox4.Checked = PrivateProFile.GetProFileValue("Time") == "1";
            this.checkBox1.Checked = PrivateProFile.GetProFileValue("Referee") == "1";
        }

        /// <summary>印刷設定ファイルに情報をセットする</summary>
        /// <param name="syumokukubun">種目区分</param>
        private void SetProperties(int syumokukubun) {
            //共通事項
            PrivateProFile.UpdateProFile("Syozoku", Convert.ToString(this.comboBox_Syozoku.SelectedIndex + 1));
            // Mirrors GetProperties: Syozoku gets +1, Gakunen does not. A combo with no selection
            // writes -1, or 0 after the +1, which reads back as no selection.
            PrivateProFile.UpdateProFile("Gakunen", Convert.ToString(this.comboBox_Gakunen.SelectedIndex));
            //レコード個別
            switch(syumokukubun) {
                // These cases must match the ones in GetProperties, or a value shown under one key
                // is saved under another.
                case 1:
                case 2:
                case 3:
                case 12:
                    PrivateProFile.UpdateProFile("RetusuTrack", Convert.ToString(this.comboBox_1.SelectedIndex + 1));
                    break;

                case 4:
                    PrivateProFile.UpdateProFile("RetusuRelay", Convert.ToString(this.comboBox_1.SelectedIndex + 1));
                    break;

                case 6:
                    PrivateProFile.UpdateProFile("Top8Distance", Convert.ToString(this.comboBox_1.SelectedIndex));
                    PrivateProFile.UpdateProFile("Top8DistanceResult", Convert.ToString(this.comboBox_2.SelectedIndex));
                    break;

                case 7:
                    PrivateProFile.UpdateProFile("Top8Throw", Convert.ToString(this.comboBox_1.SelectedIndex));
                    PrivateProFile.UpdateProFile("Top8DistanceResult", Convert.ToString(this.comboBox_2.SelectedIndex));
                    break;
            }

            //大会名等の印字について
            if(checkBox2.Checked){      // 大会名の印刷をするなら
                // Writes "1" or "0", the same strings GetProperties compares against.
                PrivateProFile.UpdateProFile("Taikai", "1");
            }else{                      //しないなら
                PrivateProFile.UpdateProFile("Taikai", "0");
            }

            if(checkBox3.Checked){      // 競技日の印刷をするなら
                PrivateProFile.UpdateProFile("Round", "1");
            }else{                      //しないなら
                PrivateProFile.UpdateProFile("Round", "0");
            }
            
            if(checkBox4.Checked){      // 印刷時間の印刷をするなら
                PrivateProFile.UpdateProFile("Time", "1");
            }else{                      //しないなら
                PrivateProFile.UpdateProFile("Time", "0");
            }
            
            if(checkBox1.Checked){      // 審判長の印刷をするなら
                PrivateProFile.UpdateProFile("Referee", "1");
            }else{                      //しないなら
                PrivateProFile.UpdateProFile("Referee", "0");
            }
            
        }

        /// メッセージにしたい表示を挿入
        /// <param name="mode">条件ごとのメッセージ表示</param>
        private void SetMessage(int mode) {
            // Modes 2 and 3 share one message; any other mode leaves viewMsg unchanged.
            switch(mode) {
            //起動：EXCEL出力
            case 1:
                this.viewMsg.Text = "帳票をEXCELで起動します。よろしいですか？";
                break;
            //起動：帳票印刷
            case 2:
                this.viewMsg.Text = "帳票を印刷します。よろしいですか？";
                break;
            //起動：帳票印刷   
            case 3:
                this.viewMsg.Text = "帳票を印刷します。よろしいですか？";
                break;
            }
        }
    }
}
