/*
 * Handles two external devices on the MN08000 page. For the false-start judging device, a
 * background thread listens on a configured TCP port, reads each connection's message, parses its
 * comma-separated fields into the shared DeviceFalseStartDataUnit.mReactionData and marshals to
 * the UI thread to show a confirmation dialog. The fields bAlive, thread, evt and listener
 * coordinate that thread with ThreadClose. For the jump distance device, a DeviceTyoyakuDataUnit
 * serial unit is built from settings, and its received meters and centimetres fill two text boxes.
 * Each toggle's MouseClick connects or disconnects, and its CheckedChanged handler restyles the
 * button and status label.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN08000
{
    public partial class MN08000 : UserControl, IPage, IHostFunctionClient
    {
        #region ===== ﾌﾗｲﾝｸﾞ判定装置系処理 =====

        #region ----- ボタン操作イベント(ﾌﾗｲﾝｸﾞ判定装置) -----

        /// <summary>
        /// ﾌﾗｲﾝｸﾞ判定装置接続切替ボタン押下時の確認処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tglFalseStartConnect_MouseClick(object sender, MouseEventArgs e)
        {
            // Checked means currently connected, so a click while checked is a disconnect request
            // and a click while unchecked is a connect request.
            if (tglFalseStartConnect.Checked)
            {
                DialogResult result = MessageBox.Show("[ ﾌﾗｲﾝｸﾞ判定装置 ]との接続を終了しますか？",
                                                         "INFORMATION",
                                                         MessageBoxButtons.YesNo,
                                                         MessageBoxIcon.Question);

                //メッセージでＮｏが選択されたら終了
                if (result != System.Windows.Forms.DialogResult.Yes)
                {
                    // Answering No leaves the listener running and the toggle checked.
                    return;
                }
                //個別のデバイスとの切断
                ThreadClose();

                // The toggle is unchecked only after ThreadClose has waited for the listener to
                // stop.
                tglFalseStartConnect.Checked = false;
            }
            else
            {
                // Connecting is refused when CheckConnectedPortNo rejects the port shown in
                // lblFalseStartSettingPort.
                if (!CheckConnectedPortNo(lblFalseStartSettingPort))
                {
                    MessageBox.Show("他の接続機器で既に使用中のポートが存在しているため実行出来ません。ポート名あるいはポート番号の確認をしてください。",
                                    "INFORMATION",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }

                // bAlive is cleared here and set true by ListenStart only once the listener has
                // started.
                bAlive = false;
                CreateThred();
                // The toggle is checked right after the thread starts, before the listener has
                // bound its port; a bind failure in ListenStart is logged and does not change the
                // toggle.
                tglFalseStartConnect.Checked = true;
            }
        }

        /// <summary>
        /// ﾌﾗｲﾝｸﾞ判定装置接続切替ﾎﾞﾀﾝｲﾍﾞﾝﾄ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tglFalseStartConnect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //チェック入れる
                if (tglFalseStartConnect.Checked)
                {
                    // Checked gives the connected look: the button offers disconnect and the
                    // status label turns green.
                    tglFalseStartConnect.Text = "切 断";
                    tglFalseStartConnect.ForeColor = Color.Red;
                    tglFalseStartConnect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));

                    lblFalseStartDeviceStatus.BackColor = Color.ForestGreen;
                    lblFalseStartDeviceStatus.Text = "接続中";
                    lblFalseStartDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    // Unchecked restores the unconnected look.
                    tglFalseStartConnect.Text = "接 続";
                    tglFalseStartConnect.ForeColor = Color.Black;
                    tglFalseStartConnect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));

                    lblFalseStartDeviceStatus.BackColor = Color.LightGray;
                    lblFalseStartDeviceStatus.Text = "未接続";
                    lblFalseStartDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {

                LogSender.SendTraceLog(TraceType.Error, ex);
            }

        }
        #endregion

        private void ListenStart()
        {
            try
            {
                // The port number comes from the FalseStart Port setting; a non-numeric value
                // makes Convert.ToInt32 throw into the catch below, which logs it and signals evt.
                int port = Convert.ToInt32(PrimaryGears.MissionSettings["FalseStart"]["Port"].Value);
                // IPAddress.Any accepts connections on every local interface.
                listener = new TcpListener(IPAddress.Any, port);
                listener.Start();
                bAlive = true;

                // Polling Pending every 100 ms instead of blocking in AcceptTcpClient lets a
                // cleared bAlive end the loop within about one sleep, plus any read in progress.
                while(bAlive)
                {
                    if(listener.Pending())
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        NetworkStream ns = client.GetStream();
                        MemoryStream ms = new MemoryStream();
                        // A message is capped at 300 bytes; anything past that is left unread when
                        // the client is closed.
                        Byte[] bytes = new Byte[300];
                        int position = 0;
                        int count;

                        // The loop stops as soon as no more bytes are already buffered, so only
                        // what has arrived by then forms the message.
                        do
                        {
                            // Reads in chunks of at most 100 bytes, shrinking near the end: at
                            // position 250 readSize is 50, and at 300 it is 0 and reading stops.
                            int readSize = Math.Min(100, bytes.Length - position);
                            if (readSize <= 0)
                            {
                                break;
                            }
                            // Read blocks until at least one byte arrives or the peer closes, and
                            // may return fewer bytes than asked.
                            count = ns.Read(bytes, position, readSize);
                            position += count;
                            // Zero means the peer closed the connection.
                            if(count == 0)
                            {
                                break;
                            }
                        } while (ns.DataAvailable);

                        Encoding encoding = Encoding.UTF8;
                        string dataString = String.Empty;
                        // Only the filled part of the buffer is decoded, as UTF-8.
                        dataString = encoding.GetString(bytes, 0, position);

                        // Empty reads and the literal message "test" are ignored.
                        if(position > 0 && dataString != "test")
                        {
                            // Runs on this listener thread; dataAnalysis marshals to the UI thread
                            // itself for the dialog.
                            dataAnalysis(dataString);
                        }

                        ms.Close(); 
                        client.Close();
                    }
                    // Each iteration accepts at most one client and then sleeps, so at most about
                    // ten connections are handled per second.
                    Thread.Sleep(100);
                }
                listener.Stop();
                // Signalling evt releases ThreadClose, which waits for it; the catch below signals
                // it too, so a failed listener also releases the waiter.
                evt.Set();
            }
            catch(Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                // Stop is skipped when no listener object has been created.
                if (listener != null)
                {
                    listener.Stop();
                }
                evt.Set();
            }
        }

        private void ThreadClose()
        {
            try
            {
                // Clearing bAlive makes ListenStart leave its loop, stop the listener and set evt.
                bAlive = false;
                if(thread != null)
                {
                    // Waits in 100 ms slices while pumping UI messages, so the form stays
                    // responsive and a pending this.Invoke from the listener thread can still run;
                    // without the pump the listener could sit in Invoke while this method sits
                    // waiting for evt.
                    while (!evt.WaitOne(100))
                    {
                        Application.DoEvents();
                    }
                    // When thread is null nothing was started, so there is no wait.
                    thread = null;
                }
            }
            catch(Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// Expects five integer header fields, stored as TAIKAIINO, KYOGINO, SUBNO, ROUNDNO and
        /// KUMINO, followed by pairs of values.
        /// </summary>
        public void dataAnalysis(string dataString)
        {
            string w_dataString = dataString;
            string[] reactionData;
            int index;

            string[] _delim = new string[] { "," };
            reactionData = w_dataString.Split(_delim, StringSplitOptions.None);

            // Fewer than four fields are rejected with a message box shown from the listener
            // thread; exactly four passes here but fails when field 4 is read and reaches the
            // catch instead.
            if(reactionData.Length < 4)
            {
                MessageBox.Show("データが不正です");
                return;
            }

            try
            {
                // A new object replaces the shared static mReactionData for every accepted
                // message.
                DeviceFalseStartDataUnit.mReactionData = new DeviceFalseStartDataUnit.DATA();

                DeviceFalseStartDataUnit.mReactionData.TAIKAIINO = Convert.ToInt32(reactionData[0]);
                DeviceFalseStartDataUnit.mReactionData.KYOGINO = Convert.ToInt32(reactionData[1]);
                DeviceFalseStartDataUnit.mReactionData.SUBNO = Convert.ToInt32(reactionData[2]);
                DeviceFalseStartDataUnit.mReactionData.ROUNDNO = Convert.ToInt32(reactionData[3]);
                DeviceFalseStartDataUnit.mReactionData.KUMINO = Convert.ToInt32(reactionData[4]);

                DeviceFalseStartDataUnit.mReactionData.REACTION_DATA_LIST = new List<string>();

                // Trailing fields are joined in pairs: "1,2,3,4,5,A,B,C,D" yields "A,B" and "C,D";
                // an odd number of trailing fields makes index + 1 run past the end and lands in
                // the catch.
                for(index = 5;index < reactionData.Length;index += 2)
                {
                    string dataList = reactionData[index] + "," +reactionData[index + 1];
                    DeviceFalseStartDataUnit.mReactionData.REACTION_DATA_LIST.Add(dataList);
                }

                // Reached only when every field parsed, so no dialog is shown for a message that
                // failed to parse.
                ThreadReceiveDataDisp();
            }
            catch
            {
                // Any parse failure, from a non-numeric header or a missing field, ends here.
                MessageBox.Show("データが不正です");
                return;
            }
        }


        public void CreateThred()
        {
            try
            {
                // ListenStart runs on this new thread; ThreadClose later clears bAlive and waits
                // on evt to stop it.
                thread = new Thread(new ThreadStart(ListenStart));
                thread.Start();
            }
            catch(Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #region-----ﾃﾞｰﾀ受信画面表示ｽﾚｯﾄﾞ処理----------
        delegate void RTDelegate();
        delegate void ReceiveDataDispDelegate();               //ﾃﾞｰﾀ受信画面表示ﾃﾞﾘｹﾞｰﾄ

        /// <summary>
        /// ﾃﾞｰﾀ受信画面表示処理
        /// </summary>
        private void ThreadReceiveDataDisp()
        {
            // Invoke blocks the listener thread until ReceiveDataDisp returns, which includes the
            // whole modal dialog, so no further connection is accepted while it is open.
            this.Invoke(new ReceiveDataDispDelegate(ReceiveDataDisp));
        }

        /// <summary>
        /// ﾃﾞｰﾀ受信画面表示処理
        /// </summary>
        private void ReceiveDataDisp()
        {
            // Nothing is shown for a record with no reaction pairs, such as a message of exactly
            // five fields.
            if(DeviceFalseStartDataUnit.mReactionData.REACTION_DATA_LIST == null)
            {
                return;
            }

            if(DeviceFalseStartDataUnit.mReactionData.REACTION_DATA_LIST.Count == 0)
            {
                return;
            }

            DeviecFalseStartConfirm dataDetail = new DeviecFalseStartConfirm();

            //参照画面表示
            dataDetail.ShowDialog();
        }
        #endregion

        #endregion
        
        #region ===== 跳躍反応装置系処理 =====

        #region ----- ﾎﾞﾀﾝ操作ｲﾍﾞﾝﾄ(跳躍反応装置) -----

        /// <summary>
        /// 跳躍連動装置接続切替ボタン押下時の確認処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgltyoyakuConnect_MouseClick(object sender, MouseEventArgs e)
        {
            string ctlName = String.Empty;
            try
            {
                // As with the false-start toggle, Checked means connected, so this branch asks to
                // disconnect.
                if (tgltyoyakuConnect.Checked)
                {
                    // The configured type label names the device in the prompt.
                    ctlName = lblTyoyakuSettingType.Text;
                    DialogResult result = MessageBox.Show("[ " + ctlName + " ]との接続を終了しますか？",
                                                          "INFORMATION",
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question);

                    //メッセージでＮｏが選択されたら終了
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Closing happens before unchecking, so the connected look stays until the
                        // device is released.
                        CloseTyoyakuDevice();
                        tgltyoyakuConnect.Checked = false;
                    }
                }
                else
                {
                    if (!CheckConnectedPortNo(lblTyoyakuSettingPort))
                    {
                        MessageBox.Show("他の接続機器で既に使用中のポートが存在しているため実行出来ません。ポート名あるいはポート番号の確認をしてください。",
                                        "INFORMATION",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                        return;
                    }

                    // ReadTyoyakuDevice builds and opens a new unit from settings;
                    // CheckTyoyakuDevice then decides whether the toggle may show connected.
                    ReadTyoyakuDevice();
                    // CheckTyoyakuDevice also returns true when neither type nor port is set, so
                    // the toggle becomes checked with no port opened.
                    if (CheckTyoyakuDevice())
                    {
                        tgltyoyakuConnect.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {

                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }


        /// <summary>
        /// 跳躍連動装置切替ﾎﾞﾀﾝｲﾍﾞﾝﾄ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tgltyoyakuConnect_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //チェック入れる
                if (tgltyoyakuConnect.Checked)
                {
                    tgltyoyakuConnect.Text = "切 断";
                    tgltyoyakuConnect.ForeColor = Color.Red;
                    tgltyoyakuConnect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));

                    lblTyoyakuDeviceStatus.BackColor = Color.ForestGreen;
                    lblTyoyakuDeviceStatus.Text = "接続中";
                    lblTyoyakuDeviceStatus.ForeColor = Color.White;
                }
                else
                {
                    tgltyoyakuConnect.Text = "接 続";
                    tgltyoyakuConnect.ForeColor = Color.Black;
                    tgltyoyakuConnect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));

                    lblTyoyakuDeviceStatus.BackColor = Color.LightGray;
                    lblTyoyakuDeviceStatus.Text = "未接続";
                    lblTyoyakuDeviceStatus.ForeColor = Color.Black;
                }
            }
            catch(Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }


        /// <summary>
        /// 選手記録クリア処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTyoyakuKirokuClear_Click(object sender, EventArgs e)
        {
            txtTyoyakuKirokuM.Text = string.Empty;
            txtTyoyakuKirokuCM.Text = string.Empty;
        }
        #endregion

        /// <summary>
        /// 距離装置受信処理
        /// </summary>
        /// <param name="r"></param>
        private void OnTyoyakuReceive(ReceptionHelper r)
        {
            // The text boxes are written directly from the Receive event raised by the device
            // unit.
            try
            {
                //ﾒｰﾄﾙ部
                if (string.IsNullOrEmpty(r.GetBodyData("Meters")))
                { 
                    // An empty or missing Meters value is shown as "0"; Centis is handled the same
                    // way below.
                    txtTyoyakuKirokuM.Text = "0"; 
                }
                else
                {
                    txtTyoyakuKirokuM.Text = r.GetBodyData("Meters");
                }
                //ｾﾝﾁ部
                if (string.IsNullOrEmpty(r.GetBodyData("Centis")))
                { 
                    txtTyoyakuKirokuCM.Text = "0"; 
                }
                else
                {
                    txtTyoyakuKirokuCM.Text = r.GetBodyData("Centis");
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 機材情報読込み処理(跳躍反応装置)
        /// </summary>
        private void ReadTyoyakuDevice()
        {
            // Type and ComPort come from the JumpDistance settings, and each call replaces
            // mDeviceTyoyaku with a new unit.
            try
            {
                //機材情報取得
                string type = PrimaryGears.MissionSettings[ "JumpDistance" ][ "Type" ].Value;
                string port = PrimaryGears.MissionSettings[ "JumpDistance" ][ "ComPort" ].Value;

                //機材情報ｾｯﾄ
                mDeviceTyoyaku = new DeviceTyoyakuDataUnit(type, port);

                //接続処理(TYPE or PORTに設定値がある場合)
                if (mDeviceTyoyaku.ENABLE)
                {
                    //接続処理実行
                    mDeviceTyoyaku.OpenDevice();
                }
                // The handler is attached only when the port actually opened, so a disabled or
                // failed unit feeds nothing into the text boxes.
                if (mDeviceTyoyaku.IsOpend)
                {
                    mDeviceTyoyaku.Receive += new DataReceivedEventHandler(OnTyoyakuReceive);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 外部デバイス利用確認処理(距離用装置(単－))
        /// </summary>
        /// <returns></returns>
        private bool CheckTyoyakuDevice()
        {
            try
            {
                //距離測定装置がｾｯﾄされていない場合は処理を抜ける
                if (mDeviceTyoyaku == null)
                {
                    return false;
                }

                //外部デバイスが接続されていない場合はﾒｯｾｰｼﾞを表示して処理を抜ける
                if (!mDeviceTyoyaku.IsOpend && mDeviceTyoyaku.ENABLE)
                {
                    // Warns only when settings exist but opening failed; with no settings this
                    // check passes.
                    MessageBox.Show("シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。",
                                    "WARNING",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return false;
                }

                // Reached for an opened unit and also for a unit with no type and no port.
                return true;
            }
            catch (Exception ex)
            {

                LogSender.SendTraceLog(TraceType.Error, ex);
                return false;
            }
        }

        /// <summary>
        /// 距離装置閉局処理(単－)
        /// </summary>
        private void CloseTyoyakuDevice()
        {
            try
            {
                //距離測定装置がｾｯﾄされていない場合は処理を抜ける
                if (mDeviceTyoyaku == null)
                {
                    return;
                }

                //デバイスの切断
                if (mDeviceTyoyaku.IsOpend)
                {
                    mDeviceTyoyaku.CloseDevice();
                }

                // Dropping the unit means the next connect builds a fresh one from current
                // settings.
                mDeviceTyoyaku = null;
            }
            catch (Exception ex)
            {

                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion

        private enum SendType
        {
            F1,
            F2,
            F3,
            F4,
            F5,
            F6,
        }
    }
}
