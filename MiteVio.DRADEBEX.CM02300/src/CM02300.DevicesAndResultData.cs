/*
 * Handles the external devices and the result data behind an attempt-based result entry screen.
 * CheckDevice checks the serial devices m_deviceDenko, m_deviceField, m_deviceWind and
 * m_deviceSubDenko, while CloseDevice and CloseSubDenko release them. SendFDenko pushes one framed
 * Shift-JIS message per TCP connection to a field display server and clears m_deviceFDenko on
 * socket failure. GetMainData, or GetMainDataForGattaiKyougi when m_blnIsGattaiKyougi is set,
 * rebuilds m_List with one unit per result row, each holding six attempt slots, and refreshes the
 * shared m_TopSensyutuShigitiList and m_TopSensyutuJyuniArray. The insert and update helpers write
 * a lane's result row keyed by m_Taikaino and the event, round and heat in m_Data, and UpdatePlus
 * falls back to an insert when its update returns zero.
 */
using System;
using System.Collections.Generic;


using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using System.Net.Sockets;

using System.Net.NetworkInformation;

using MiteVio.DRADEBEX.MS138;
using MiteVio.DRADEBEX.NMS803;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using System.Xml.Serialization;



namespace MiteVio.DRADEBEX.CM02300
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class CM02300 : System.Windows.Forms.UserControl ,
        IPage, IHostFunctionClient
    {
        /// <summary>
        /// バイト配列(ISO-2022-JP)へ変換メソッド
        /// </summary>
        /// <param name="str">変換する文字列</param>
        /// <returns>バイト配列(byte)</returns>
        /// <remarks>電光掲示板専用メソッド</remarks>
        private byte[] EncodingISO2022JP(string str)
        {
            // The ISO-2022-JP standard wraps double-byte text in a three-byte escape that switches
            // into JIS X 0208 and a three-byte escape that switches back. The copy below drops
            // exactly three bytes at each end, so the method returns only the bare two-byte codes.
            // Example: one kanji encodes to 8 bytes, byteArr gets length 2, and the loop copies
            // Bytes[3] and Bytes[4]. Text that encodes to fewer than six bytes makes the array
            // length negative, and the allocation throws OverflowException.
            byte[] Bytes =　System.Text.Encoding.GetEncoding("iso-2022-jp").GetBytes(str);
            byte[] byteArr = new byte[Bytes.Length - 6];

            // s runs from the first byte after the leading escape to the last byte before the
            // trailing one, while i fills byteArr from index 0.
            for (int s = 3, i = 0; s < Bytes.Length - 3; s++ , i++)
            {
                byteArr[i] = Bytes[s];
            }

            return byteArr;
        }

        /// <summary>
        /// フィールド電光通信
        /// </summary>
        /// <param name="strParamDenbun">通信する電文データ</param>
        private void SendFDenko(string strParamDenbun)
        {
            // フィールド電光サーバーにRequestを送信　Receiveは行なわない
            try
            {
                // A negative port means the server is not used, so the flag is cleared and nothing
                // is sent.
                if (m_FDenkoSockPort < 0)
                {
                    m_deviceFDenko = false;
                    return;
                }

                // 1つのRequestで都度コネクション接続を行ない、1つのRequestだけ送信し、TCPクライアントをクローズします。
                using (TcpClient tcpClient = new TcpClient(m_FDenkoSockServer, m_FDenkoSockPort))
                {
                    // Each call opens its own connection and closes it when the using blocks end.
                    // No socket stays open between messages, and nothing is read back from the
                    // server.
                    using (NetworkStream networkStream = tcpClient.GetStream())
                    {
                        // 送信文字列作成 先頭にSTXをつけ、末尾にETXをつける
                        List<byte> lstRequest = new List<byte>();
                        // Example: the message "AB" goes out as the four bytes 2, 'A', 'B', 3.
                        lstRequest.Add(2);
                        lstRequest.AddRange(System.Text.Encoding.GetEncoding("shift-jis").GetBytes(strParamDenbun));
                        lstRequest.Add(3);

                        byte[] returnByte = lstRequest.ToArray();

                        // 送信処理
                        networkStream.Write(returnByte, 0, returnByte.Length);
                    }
                }

            }
            catch (SocketException e)
            {
                // Socket errors are logged first. Every branch below then shows a message and
                // clears m_deviceFDenko.
                LogSender.SendTraceLog(TraceType.ERROR, e);
                // SocketException.ErrorCode holds the Winsock code: 10060 is a connection timeout
                // and 10061 a refused connection.
                if (e.ErrorCode == CS_SOCKET_ERROR_10060)//(10060)
                {
                    //「フィールド電光サーバからの応答がありません。」
                    // 「再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。」
                    PrimaryGears.ShowError(String.Empty, "フィールド電光サーバからの応答がありません。" + "\r\n\r\n" + "再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");

                    // 再度フィールド電光を使いたい場合は、[INI読込ボタン]を押せばいいようになっている。（INI読込ボタンのイベント処理内に記載してある）
                    // 判定するフラグを未使用にしておく。
                    m_deviceFDenko = false;
                }
                else if (e.ErrorCode == CS_SOCKET_ERROR_10061)//(10061)
                {
                    //「フィールド電光ホスト名が設定されていません。」
                    PrimaryGears.ShowError(String.Empty, "フィールド電光ホスト名が設定されていません。" + "\r\n" + "iniファイルを確認してください。");
                    // 判定するフラグを未使用にしておく。
                    m_deviceFDenko = false;
                }
                else
                {
                    //「フィールド電光サーバとの通信に失敗しました。」
                    // 「再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。」
                    PrimaryGears.ShowError(String.Empty, "フィールド電光サーバとの通信に失敗しました。" + "\r\n\r\n" + "再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    // 判定するフラグを未使用にしておく。
                    m_deviceFDenko = false;
                }
                return;
            }
            catch (Exception e)
            {
                // 想定不能エラー
                LogSender.SendTraceLog(TraceType.ERROR, e);
                // A failure that is not a SocketException is logged and reported, but unlike the
                // socket branches it leaves m_deviceFDenko unchanged.
                PrimaryGears.ShowError(String.Empty, "フィールド電光サーバとの通信に失敗しました。");
            }
        }
        
    /// <summary>
    /// 各種測定機の切断処理
    /// </summary>
    private void CloseDevice()
    {
        // Each serial device is closed only when it exists and is open, so this can run before the
        // devices are created or after an earlier close.
        if (m_deviceDenko != null && m_deviceDenko.IsOpend)
        {
            m_deviceDenko.CloseDevice();
        }

        if (m_deviceField != null && m_deviceField.IsOpend)
        {
            m_deviceField.CloseDevice();
        }

        // ms138 gets no close call here; its reference is only dropped.
        if (ms138 != null)
        {
            ms138 = null;
        }

        if (m_deviceWind != null && m_deviceWind.IsOpend)
        {
            m_deviceWind.CloseDevice();
        }

        // All three references are cleared even when a device was never opened. m_deviceSubDenko
        // and nms803 are left to CloseSubDenko.
        m_deviceDenko = null;
        m_deviceField = null;
        m_deviceWind = null;
    }

    /// <summary>
    /// 各種測定機の切断処理（FD300通信用）
    /// </summary>
    private void CloseSubDenko()
    {
        // Closes the m_deviceSubDenko port if it is open; this method does not clear the reference
        // itself.
        if (m_deviceSubDenko != null && m_deviceSubDenko.IsOpend)
        {
            m_deviceSubDenko.CloseDevice();
        }

        // nms803 is closed through CLOSE and then released, so a second call finds it null and
        // does nothing.
        if (nms803 != null)
        {
            nms803.CLOSE();
            nms803 = null;
        }
    }
        /// <summary>
        /// CheckDevice()
        /// </summary>
        private void CheckDevice()
        {
            try
            {
                // When JumpOfLength is the main or the sub event, the wind device joins the check.
                // In other events only m_deviceDenko and m_deviceField are tested.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code
                    || this.m_Data.SUBSYUMOKUKUBUN == AthleticEventMap.GetValue("JumpOfLength").Code)
                {
                    // 掲示板またはリアル接続に失敗した場合
                    if ((m_deviceDenko != null && !m_deviceDenko.IsOpend && m_deviceDenko.ENABLE)
                        || (m_deviceField != null && !m_deviceField.IsOpend && m_deviceField.ENABLE)
                        || (m_deviceWind != null && !m_deviceWind.IsOpend && m_deviceWind.ENABLE))
                    {
                        // A device counts as failed when it exists, is ENABLE and is still not
                        // open. One warning covers any number of failed devices.
                        PrimaryGears.ShowWarning("CM02300_MSG00", "シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。");
                    }
                }
                else
                {
                    // 掲示板またはリアル接続に失敗した場合
                    if ((m_deviceDenko != null && !m_deviceDenko.IsOpend && m_deviceDenko.ENABLE)
                        || (m_deviceField != null && !m_deviceField.IsOpend && m_deviceField.ENABLE))
                    {
                        PrimaryGears.ShowWarning("CM02300_MSG00", "シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。");
                    }
                }

                // 追加処理　フィールド電光対応
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                {
                    // 掲示板またはリアル接続に失敗した場合
                    if ((m_deviceSubDenko != null && !m_deviceSubDenko.IsOpend && m_deviceSubDenko.ENABLE))
                    {
                        // This warning is separate from the one above, so one call can show
                        // several warnings.
                        PrimaryGears.ShowWarning("CM02300_MSG00", "フィールド電光に接続できませんでした");
                    }

                    // The COM-port clash check runs only when m_deviceSubDenko has not been
                    // created. It compares the ScoreBoard ComPort setting with the PORT of the
                    // distance and wind devices, and each clash shows its own warning.
                    if (m_deviceSubDenko == null)
                    {
                        // COMポートのチェック
                        string comPortFieldDenko = PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;
                        // 距離計測機とは別なポートであることをチェック
                        if (m_deviceField != null && m_deviceField.PORT.Equals(comPortFieldDenko))
                        {
                            PrimaryGears.ShowWarning("CM02300_MSG00", "距離計測機とフィールド電光のCOMポートは同じ設定にできません。\r\nCOMポートの設定を確認してください。");
                        }

                        if (m_deviceWind != null && m_deviceWind.PORT.Equals(comPortFieldDenko))
                        {
                            PrimaryGears.ShowWarning("CM02300_MSG00", "風向風速計とフィールド電光のCOMポートは同じ設定にできません。\r\nCOMポートの設定を確認してください。");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the checks is only logged; no warning is shown for it, and the
                // method returns normally.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
        }

        /// <summary>
        /// CharacterSetForFD300 
        /// </summary>
        private void CharacterSetForFD300()
        {
            // 追加処理　フィールド電光対応
            if (this.m_deviceSubDenko != null && PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
            {
                // Nothing is sent to a port that is not open. The method also does nothing when
                // m_deviceSubDenko is null or the ScoreBoard Type is not FD-300.
                if (!this.m_deviceSubDenko.IsOpend)
                {
                    return;
                }

                // 文字コードを指定
                TransmissionAdapter ta = this.m_deviceSubDenko.GetTransmissionAdapter();
                // The command is a fixed six-byte frame of STX, the four bytes listed and ETX,
                // sent in one SendB call.
                List<byte> messages = new List<byte>();
                messages.Add(0x02);//STX

                //文字コード(005)
                messages.Add(0x39);//'9'
                messages.Add(0x43);//'C'
                messages.Add(0x38);//'8'
                messages.Add(0x20);//' '

                messages.Add(0x03);//ETX
                ta.SendB(messages.ToArray());
            }
        }
        /// <summary>
        /// GetSelShigiSuu
        /// </summary>
        /// <returns></returns>
        private int GetSelShigiSuu()
        {
            // -1 means no attempt column is selected: the grid is empty, no cell is current, or
            // the current column is not one of 5, 7, 9, 11, 13 or 15.
            int i = -1;
            if (this.dataGridMain.Rows.Count > 0)
            {
                if (this.dataGridMain.CurrentCell != null)
                {
                    // Attempt columns sit two apart starting at column 5, so attempt n is column
                    // 2n+3. Example: column 11 gives (11-3)/2 = 4.
                    if (this.dataGridMain.CurrentCell.ColumnIndex == 5)
                    {
                        i = 1;
                    }
                    else if (this.dataGridMain.CurrentCell.ColumnIndex == 7)
                    {
                        i = 2;
                    }
                    else if (this.dataGridMain.CurrentCell.ColumnIndex == 9)
                    {
                        i = 3;
                    }
                    else if (this.dataGridMain.CurrentCell.ColumnIndex == 11)
                    {
                        i = 4;
                    }
                    else if (this.dataGridMain.CurrentCell.ColumnIndex == 13)
                    {
                        i = 5;
                    }
                    else if (this.dataGridMain.CurrentCell.ColumnIndex == 15)
                    {
                        i = 6;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// IsKirokuShort
        /// </summary>
        /// <returns></returns>
        private bool IsKirokuShort()
        {
            bool bRet = false;
            // Only cells in an attempt column are tested; for any other cell the result stays
            // false.
            int colNo = this.GetSelShigiSuu();
            if (0 <= colNo)
            {
                string[] ss = { "\r\n" };
                // The cell text may hold several lines separated by CRLF, and only the first line
                // is compared. A null cell value becomes an empty string, so s[0] always exists.
                string[] s = Convert.ToString(this.dataGridMain.CurrentCell.Value).Split(ss, StringSplitOptions.None);
                // True only when that first line equals the Title of the AttemptResult Clear code,
                // whatever follows on later lines.
                if (s[0].Equals(GenericCodeMap.GroupOf("AttemptResult")["Clear"].Title))
                {
                    bRet = true;
                }
            }
            return bRet;
        }

        /// <summary>
        /// GetMainData
        /// </summary>
        private void GetMainData()
        {
            // In combined-event mode the whole load is delegated and nothing below runs.
            if (this.m_blnIsGattaiKyougi)
            {
                this.GetMainDataForGattaiKyougi();
                return;
            }
            // m_List and both shared top-attempt structures are reset first, so a previous load
            // never mixes with this one. Array slots 0 to 4 match the SHIGI2 to SHIGI6 columns.
            this.m_List.Clear();
            m_TopSensyutuShigitiList.Clear();
            for (int i = 0; i < 5; i++)
            {
                m_TopSensyutuJyuniArray[i] = 0;
            }
            SQL_SEL062eParameters sql_SEL062eParameters = new SQL_SEL062eParameters();
            sql_SEL062eParameters.TAIKAINO = this.m_Taikaino;
            sql_SEL062eParameters.KYOGINO = this.m_Data.KYOGINO;
            sql_SEL062eParameters.SUBNO = this.m_Data.SUBNO;
            sql_SEL062eParameters.ROUNDNO = this.m_Data.ROUNDNO;
            sql_SEL062eParameters.KUMINO = this.m_Data.KUMINO;
            sql_SEL062eParameters.ROUNDNO_PRE = this.m_Data.PREROUNDNO;
            // Each unit returned by SEL062e becomes one CM02300DataUnit in m_List. Its LANE then
            // keys the two per-lane queries below.
            SQL_SEL062e sql_SEL062e = ResultRegistration.ExecuteSQL_SEL062e(sql_SEL062eParameters);
            // These five locals hold the running maxima of SHIGI2 to SHIGI6 across all units. They
            // start at 0, so zero or negative values never replace them.
            int intLeft = 0;
            int intRight = 0;
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            foreach (SQL_SEL062eUnit current in sql_SEL062e)
            {
                CM02300DataUnit cM02300DataUnit = new CM02300DataUnit(current);
                cM02300DataUnit.COMMENTRYAKU = GetCommentString(current.RCOMMENT);
                // Outside the final, a unit whose KIROKU reaches TUKAKIROKU and whose OPENFLG is 0
                // gets the RankedByOrder advancing code. Otherwise PLUS keeps what the constructor
                // set. Example: with TUKAKIROKU 7.50, KIROKU 7.50 qualifies and 7.49 does not.
                if (this.m_Data.ROUNDNO != ((GenericCodeValue)GenericCodeMap.GroupOf("RoundCode").GetValue("Final")).Code && current.KIROKU >= this.m_Data.TUKAKIROKU && current.OPENFLG == 0)
                {
                    cM02300DataUnit.PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                }
                List<CM02300DataUnitSub> list = new List<CM02300DataUnitSub>();
                SQL_SEL062fParameters sQL_SEL062fParameters = new SQL_SEL062fParameters();
                sQL_SEL062fParameters.TAIKAINO = this.m_Taikaino;
                sQL_SEL062fParameters.KYOGINO = this.m_Data.KYOGINO;
                sQL_SEL062fParameters.SUBNO = this.m_Data.SUBNO;
                sQL_SEL062fParameters.ROUNDNO = this.m_Data.ROUNDNO;
                sQL_SEL062fParameters.KUMINO = this.m_Data.KUMINO;
                sQL_SEL062fParameters.LANE = cM02300DataUnit.LANE;
                SQL_SEL062f sQL_SEL062f = ResultRegistration.ExecuteSQL_SEL062f(sQL_SEL062fParameters);
                // Six empty slots numbered 1 to 6 are created first, so attempts absent from
                // SEL062f still appear as blank entries.
                for (int i = 0; i < 6; i++)
                {
                    CM02300DataUnitSub cM02300DataUnitSub = new CM02300DataUnitSub();
                    cM02300DataUnitSub.SIGINO = i + 1;
                    list.Add(cM02300DataUnitSub);
                }
                foreach (SQL_SEL062fUnit current2 in sQL_SEL062f)
                {
                    // A row is placed by SIGINO - 1, so SIGINO must lie in 1..6. A value outside
                    // that range throws ArgumentOutOfRangeException, and a repeated SIGINO calls
                    // SetData on the same slot again.
                    list[current2.SIGINO - 1].SetData(current2);
                    list[current2.SIGINO - 1].KYOGISYANO = current.KYOGISYANO;
                }
                cM02300DataUnit.SIGILIST = list;
                SQL_SEL0647Parameters sQL_SEL0647Parameters = new SQL_SEL0647Parameters();
                sQL_SEL0647Parameters.TAIKAINO = this.m_Taikaino;
                sQL_SEL0647Parameters.KYOGINO = this.m_Data.KYOGINO;
                sQL_SEL0647Parameters.SUBNO = this.m_Data.SUBNO;
                sQL_SEL0647Parameters.ROUNDNO = this.m_Data.ROUNDNO;
                sQL_SEL0647Parameters.KUMINO = this.m_Data.KUMINO;
                sQL_SEL0647Parameters.LANE = cM02300DataUnit.LANE;
                // SEL0647 returns values in SHIGI2 to SHIGI6 for the lane. They are stored on the
                // unit at indices 0 to 4 and fed into the shared structures.
                SQL_SEL0647 sQL_SEL = ResultRegistration.ExecuteSQL_SEL0647(sQL_SEL0647Parameters);
                foreach (SQL_SEL0647Unit current3 in sQL_SEL)
                {
                    cM02300DataUnit.SetTopN_Shigijun(0, current3.SHIGI2);
                    cM02300DataUnit.SetTopN_Shigijun(1, current3.SHIGI3);
                    cM02300DataUnit.SetTopN_Shigijun(2, current3.SHIGI4);
                    cM02300DataUnit.SetTopN_Shigijun(3, current3.SHIGI5);
                    cM02300DataUnit.SetTopN_Shigijun(4, current3.SHIGI6);
                    // Each index with a positive value is recorded once in the shared list,
                    // whichever unit supplies it.
                    this.SetTopSensyutuShigitiList(0, current3.SHIGI2);
                    this.SetTopSensyutuShigitiList(1, current3.SHIGI3);
                    this.SetTopSensyutuShigitiList(2, current3.SHIGI4);
                    this.SetTopSensyutuShigitiList(3, current3.SHIGI5);
                    this.SetTopSensyutuShigitiList(4, current3.SHIGI6);
                    // Example: two units with SHIGI2 values of 3 and 5 leave intLeft at 5, which
                    // ends up in m_TopSensyutuJyuniArray[0].
                    if (intLeft < current3.SHIGI2)
                    {
                        intLeft = current3.SHIGI2;
                    }
                    if (intRight < current3.SHIGI3)
                    {
                        intRight = current3.SHIGI3;
                    }
                    if (num < current3.SHIGI4)
                    {
                        num = current3.SHIGI4;
                    }
                    if (num2 < current3.SHIGI5)
                    {
                        num2 = current3.SHIGI5;
                    }
                    if (num3 < current3.SHIGI6)
                    {
                        num3 = current3.SHIGI6;
                    }
                }
                this.m_List.Add(cM02300DataUnit);
            }
            // Sorting puts the recorded indices in ascending order, whatever order the units
            // produced them in. The Count test only skips sorting an empty list.
            if (0 < m_TopSensyutuShigitiList.Count)
            {
                m_TopSensyutuShigitiList.Sort();
            }
            // With no units or no SEL0647 rows, the array keeps the zeros set at the start.
            m_TopSensyutuJyuniArray[0] = intLeft;
            m_TopSensyutuJyuniArray[1] = intRight;
            m_TopSensyutuJyuniArray[2] = num;
            m_TopSensyutuJyuniArray[3] = num2;
            m_TopSensyutuJyuniArray[4] = num3;
        }

        /// <summary>
        /// SetTopSensyutuShigitiList
        /// </summary>
        /// <param name="index"></param>
        /// <param name="shigijyun"></param>
        private void SetTopSensyutuShigitiList(int index, int shigijyun)
        {
            // Adds index only for a positive shigijyun and only once, so the list holds distinct
            // indices. Example: calls (2, 4) then (2, 1) leave a single 2, and (3, 0) adds
            // nothing.
            if (0 < shigijyun && m_TopSensyutuShigitiList.Contains(index) == false)
            {
                m_TopSensyutuShigitiList.Add(index);
            }
        }

        /// <summary>
        /// 個人混合競技における同順位者の競技者調査結果データ取得。
        /// </summary>
        private void GetMainDataForGattaiKyougi()
        {
            // Same reset and same per-unit build as GetMainData, but the units come from SELb727
            // instead of SEL062e.
            this.m_List.Clear();
            m_TopSensyutuShigitiList.Clear();
            for (int i = 0; i < 5; i++)
            {
                m_TopSensyutuJyuniArray[i] = 0;
            }
            SQL_SELb727Parameters sQL_SELb727Parameters = new SQL_SELb727Parameters();//競技番号検索の場合の調査結果一覧取得用のパラメータを初期化する
            sQL_SELb727Parameters.TAIKAINO = this.m_Taikaino;//大会番号をセットする
            sQL_SELb727Parameters.KYOGINO = this.m_Data.KYOGINO;//競技番号をセットする
            sQL_SELb727Parameters.SUBNO = this.m_Data.SUBNO;//サブ番号をセットする
            sQL_SELb727Parameters.ROUNDNO = this.m_Data.ROUNDNO;//ラウンド番号をセットする
            sQL_SELb727Parameters.KUMINO = this.m_Data.KUMINO;//組番号をセットする
            sQL_SELb727Parameters.ROUNDNO_PRE = this.m_Data.PREROUNDNO;//一つ前のラウンドをセットする
            SQL_SELb727 sQL_SELb = ResultRegistration.ExecuteSQL_SELb727(sQL_SELb727Parameters);// 個人混合競技における同順位者の競技者調査結果データを取得する

            int intLeft = 0;
            int intRight = 0;
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            foreach (SQL_SELb727Unit current in sQL_SELb)
            {
                CM02300DataUnit cM02300DataUnit = new CM02300DataUnit(current);
                cM02300DataUnit.COMMENTRYAKU = GetCommentString(current.RCOMMENT);

                // ラウンド番号が決勝以外　かつ　記録が通過記録以上である場合
                if (this.m_Data.ROUNDNO != ((GenericCodeValue)GenericCodeMap.GroupOf("RoundCode").GetValue("Final")).Code && current.KIROKU >= this.m_Data.TUKAKIROKU && current.OPENFLG == 0)
                {
                    cM02300DataUnit.PLUS = GenericCodeMap.GroupOf("AdvancingType")["RankedByOrder"].Code;
                }

                List<CM02300DataUnitSub> list = new List<CM02300DataUnitSub>();
                SQL_SEL062fParameters sQL_SEL062fParameters = new SQL_SEL062fParameters();//レーン単位の試技記録取得のためのパラメータを初期化する
                sQL_SEL062fParameters.TAIKAINO = this.m_Taikaino;//大会番号をセットする
                sQL_SEL062fParameters.KYOGINO = this.m_Data.KYOGINO;//競技番号をセットする
                sQL_SEL062fParameters.SUBNO = this.m_Data.SUBNO;//サブ番号をセットする
                sQL_SEL062fParameters.ROUNDNO = this.m_Data.ROUNDNO;//ラウンド番号をセットする
                sQL_SEL062fParameters.KUMINO = this.m_Data.KUMINO;//組番号をセットする
                sQL_SEL062fParameters.LANE = cM02300DataUnit.LANE;//レーン番号をセットする
                SQL_SEL062f sQL_SEL062f = ResultRegistration.ExecuteSQL_SEL062f(sQL_SEL062fParameters);// レーン単位の試技記録を取得する

                for (int i = 0; i < 6; i++)
                {
                    CM02300DataUnitSub cM02300DataUnitSub = new CM02300DataUnitSub();
                    cM02300DataUnitSub.SIGINO = i + 1;
                    list.Add(cM02300DataUnitSub);
                }

                foreach (SQL_SEL062fUnit current2 in sQL_SEL062f)
                {
                    list[current2.SIGINO - 1].SetData(current2);
                    list[current2.SIGINO - 1].KYOGISYANO = current.KYOGISYANO;
                }
                cM02300DataUnit.SIGILIST = list;

                SQL_SEL0647Parameters sQL_SEL0647Parameters = new SQL_SEL0647Parameters();
                sQL_SEL0647Parameters.TAIKAINO = this.m_Taikaino;//大会番号をセットする
                sQL_SEL0647Parameters.KYOGINO = this.m_Data.KYOGINO;//競技番号をセットする
                sQL_SEL0647Parameters.SUBNO = this.m_Data.SUBNO;//サブ番号をセットする
                sQL_SEL0647Parameters.ROUNDNO = this.m_Data.ROUNDNO;//ラウンド番号をセットする
                sQL_SEL0647Parameters.KUMINO = this.m_Data.KUMINO;//組番号をセットする
                sQL_SEL0647Parameters.LANE = cM02300DataUnit.LANE;//レーン番号をセットする
                SQL_SEL0647 sQL_SEL = ResultRegistration.ExecuteSQL_SEL0647(sQL_SEL0647Parameters);

                foreach (SQL_SEL0647Unit current3 in sQL_SEL)
                {
                    cM02300DataUnit.SetTopN_Shigijun(0, current3.SHIGI2);
                    cM02300DataUnit.SetTopN_Shigijun(1, current3.SHIGI3);
                    cM02300DataUnit.SetTopN_Shigijun(2, current3.SHIGI4);
                    cM02300DataUnit.SetTopN_Shigijun(3, current3.SHIGI5);
                    cM02300DataUnit.SetTopN_Shigijun(4, current3.SHIGI6);
                    SetTopSensyutuShigitiList(0, current3.SHIGI2);
                    SetTopSensyutuShigitiList(1, current3.SHIGI3);
                    SetTopSensyutuShigitiList(2, current3.SHIGI4);
                    SetTopSensyutuShigitiList(3, current3.SHIGI5);
                    SetTopSensyutuShigitiList(4, current3.SHIGI6);

                    if (intLeft < current3.SHIGI2)
                    {
                        intLeft = current3.SHIGI2;
                    }
                    if (intRight < current3.SHIGI3)
                    {
                        intRight = current3.SHIGI3;
                    }
                    if (num < current3.SHIGI4)
                    {
                        num = current3.SHIGI4;
                    }
                    if (num2 < current3.SHIGI5)
                    {
                        num2 = current3.SHIGI5;
                    }
                    if (num3 < current3.SHIGI6)
                    {
                        num3 = current3.SHIGI6;
                    }
                }

                // Here the sort and the array copy run after each unit rather than once at the
                // end. Because the maxima only grow, the values left after the last unit equal
                // those GetMainData would produce, and with no rows the array stays zeroed.
                if (0 < m_TopSensyutuShigitiList.Count)
                {
                    m_TopSensyutuShigitiList.Sort();
                }
                m_TopSensyutuJyuniArray[0] = intLeft;
                m_TopSensyutuJyuniArray[1] = intRight;
                m_TopSensyutuJyuniArray[2] = num;
                m_TopSensyutuJyuniArray[3] = num2;
                m_TopSensyutuJyuniArray[4] = num3;
                // Units are added in the order SELb727 returns them.
                this.m_List.Add(cM02300DataUnit);
            }
        }

        /// <summary>
        /// InsertResult
        /// </summary>
        /// <param name="pLane"></param>
        private void InsertResult(int pLane)
        {
            // Inserts an empty result for the lane: rank 0, record 0 and empty wind. For the Mixed
            // event it also stores points 0 with edit flag 0.
            InsertResult(pLane, 0, 0, string.Empty, 0, 0);
        }

        /// <summary>
        /// InsertResult
        /// </summary>
        /// <param name="pLane"></param>
        /// <param name="pJyuni"></param>
        /// <param name="dcmParamKiroku"></param>
        /// <param name="strParamKaze"></param>
        /// <param name="intParamTokuten"></param>
        /// <param name="intParamIsEditTokuten"></param>
        private void InsertResult(int pLane, int pJyuni, decimal dcmParamKiroku, string strParamKaze, int intParamTokuten, int intParamIsEditTokuten)
        {
            // Builds a full INS0606 row for the lane. PLUS and RANK are always 0; only JYUNI,
            // KIROKU, the wind string in EXTEND1 and, for Mixed, EXTEND3 and EXTEND4 vary with the
            // arguments.
            SQL_INS0606Parameters sQL_INS0606Parameters = new SQL_INS0606Parameters();
            sQL_INS0606Parameters.TAIKAINO = this.m_Taikaino;
            sQL_INS0606Parameters.KYOGINO = this.m_Data.KYOGINO;
            sQL_INS0606Parameters.SUBNO = this.m_Data.SUBNO;
            sQL_INS0606Parameters.ROUNDNO = this.m_Data.ROUNDNO;
            sQL_INS0606Parameters.KUMINO = this.m_Data.KUMINO;
            sQL_INS0606Parameters.LANE = pLane;
            sQL_INS0606Parameters.JYUNI = new int?(pJyuni);
            sQL_INS0606Parameters.KIROKU = new decimal?(dcmParamKiroku);
            sQL_INS0606Parameters.PLUS = new int?(0);
            sQL_INS0606Parameters.RANK = new int?(0);
            sQL_INS0606Parameters.SANKOKIROKU = string.Empty;
            sQL_INS0606Parameters.RCOMMENT = string.Empty;
            sQL_INS0606Parameters.EXTEND1 = strParamKaze;
            sQL_INS0606Parameters.EXTEND2 = string.Empty;
            // Only the Mixed event stores points and the edit flag, written as decimal strings.
            // Example: points 850 with flag 1 store "850" and "1". Other events store empty
            // strings.
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                sQL_INS0606Parameters.EXTEND3 = intParamTokuten.ToString();
                sQL_INS0606Parameters.EXTEND4 = intParamIsEditTokuten.ToString();
            }
            else
            {
                sQL_INS0606Parameters.EXTEND3 = string.Empty;
                sQL_INS0606Parameters.EXTEND4 = string.Empty;
            }
            sQL_INS0606Parameters.EXTEND5 = string.Empty;
            ResultRegistration.ExecuteSQL_INS0606(sQL_INS0606Parameters);
        }

        /// <summary>
        /// InsertResult
        /// </summary>
        /// <param name="pLane"></param>
        /// <param name="pPlus"></param>
        private void InsertResult(int pLane, int pPlus)
        {
            // Inserts only an advancing mark: JYUNI and KIROKU are 0 and every text column is
            // empty. UpdatePlus uses it when its update returns 0.
            SQL_INS0606Parameters sQL_INS0606Parameters = new SQL_INS0606Parameters();
            sQL_INS0606Parameters.TAIKAINO = this.m_Taikaino;
            sQL_INS0606Parameters.KYOGINO = this.m_Data.KYOGINO;
            sQL_INS0606Parameters.SUBNO = this.m_Data.SUBNO;
            sQL_INS0606Parameters.ROUNDNO = this.m_Data.ROUNDNO;
            sQL_INS0606Parameters.KUMINO = this.m_Data.KUMINO;
            sQL_INS0606Parameters.LANE = pLane;
            sQL_INS0606Parameters.JYUNI = new int?(0);
            sQL_INS0606Parameters.KIROKU = new decimal?(0);
            sQL_INS0606Parameters.PLUS = new int?(pPlus);
            sQL_INS0606Parameters.RANK = new int?(0);
            sQL_INS0606Parameters.SANKOKIROKU = string.Empty;
            sQL_INS0606Parameters.RCOMMENT = string.Empty;
            sQL_INS0606Parameters.EXTEND1 = string.Empty;
            sQL_INS0606Parameters.EXTEND2 = string.Empty;
            sQL_INS0606Parameters.EXTEND3 = string.Empty;
            sQL_INS0606Parameters.EXTEND4 = string.Empty;
            sQL_INS0606Parameters.EXTEND5 = string.Empty;
            ResultRegistration.ExecuteSQL_INS0606(sQL_INS0606Parameters);
        }

        /// <summary>
        /// UpdateResultKiroku
        /// </summary>
        /// <param name="intParamLane"></param>
        /// <param name="intParamJyuni"></param>
        /// <param name="dcmParamKiroku"></param>
        /// <param name="strParamKaze"></param>
        /// <param name="intParamTokuten"></param>
        /// <param name="intParamIsEditTokuten"></param>
        /// <returns></returns>
        private int UpdateResultKiroku(int intParamLane, 
                                       int intParamJyuni,
                                       decimal dcmParamKiroku, 
                                       string strParamKaze,
                                       int intParamTokuten, 
                                       int intParamIsEditTokuten)
        {
            // Unlike UpdateResult, Mixed-event points are written only when the record or the
            // points are positive. Example: KIROKU 0 with points 0 stores empty EXTEND3 and
            // EXTEND4, while KIROKU 0 with points 700 stores "700".
            string extend3 = string.Empty;
            string extend4 = string.Empty;
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                if(dcmParamKiroku > 0 || intParamTokuten > 0){
                    extend3 = intParamTokuten.ToString();
                    extend4 = intParamIsEditTokuten.ToString();
                }
            }
            // The value from ExecuteSQL_UPD0613 is returned unchanged.
            return ResultRegistration.ExecuteSQL_UPD0613(new SQL_UPD0613Parameters
            {
                TAIKAINO = this.m_Taikaino,
                KYOGINO = this.m_Data.KYOGINO,
                SUBNO = this.m_Data.SUBNO,
                ROUNDNO = this.m_Data.ROUNDNO,
                KUMINO = this.m_Data.KUMINO,
                LANE = intParamLane,
                JYUNI = intParamJyuni,
                KIROKU = dcmParamKiroku,
                EXTEND1 = strParamKaze,
                EXTEND3 = extend3,
                EXTEND4 = extend4
            });
        }

        /// <summary>
        /// UpdateResultKirokuFor2006
        /// </summary>
        /// <param name="intParamLane"></param>
        /// <param name="intParamJyuni"></param>
        /// <param name="dcmParamKiroku"></param>
        /// <param name="strParamKaze"></param>
        /// <param name="intParamTokuten"></param>
        /// <param name="intParamIsEditTokuten"></param>
        /// <param name="intParamShigiKaisuu"></param>
        /// <returns></returns>
        private int UpdateResultKirokuFor2006(int intParamLane, 
                                       int intParamJyuni,
                                       decimal dcmParamKiroku, 
                                       string strParamKaze,
                                       int intParamTokuten, 
                                       int intParamIsEditTokuten,
                                       int intParamShigiKaisuu)
        {
            // Mixed-event points follow the same positive-value rule as UpdateResultKiroku.
            string extend3 = string.Empty;
            string extend4 = string.Empty;
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                if(dcmParamKiroku > 0 || intParamTokuten > 0){
                    extend3 = intParamTokuten.ToString();
                    extend4 = intParamIsEditTokuten.ToString();
                }
            }
            // Uses UPD0325 and also writes the attempt count to EXTEND5 as a decimal string.
            // Example: 3 attempts store "3".
            return ResultRegistration.ExecuteSQL_UPD0325(new SQL_UPD0325Parameters
            {
                TAIKAINO = this.m_Taikaino,
                KYOGINO = this.m_Data.KYOGINO,
                SUBNO = this.m_Data.SUBNO,
                ROUNDNO = this.m_Data.ROUNDNO,
                KUMINO = this.m_Data.KUMINO,
                LANE = intParamLane,
                JYUNI = intParamJyuni,
                KIROKU = dcmParamKiroku,
                EXTEND1 = strParamKaze,
                EXTEND3 = extend3,
                EXTEND4 = extend4,
                EXTEND5 = intParamShigiKaisuu.ToString()
            });
        }

        /// <summary>
        /// UpdatePlus
        /// </summary>
        /// <param name="intParamLane"></param>
        /// <param name="intParamPlus"></param>
        private void UpdatePlus(int intParamLane, int intParamPlus)
        {
            // Writes only the PLUS mark for the lane.
            int num = ResultRegistration.ExecuteSQL_UPD0620(new SQL_UPD0620Parameters
            {
                TAIKAINO = this.m_Taikaino,
                KYOGINO = this.m_Data.KYOGINO,
                SUBNO = this.m_Data.SUBNO,
                ROUNDNO = this.m_Data.ROUNDNO,
                KUMINO = this.m_Data.KUMINO,
                LANE = intParamLane,
                PLUS = intParamPlus
            });
            // A result of 0 is treated as meaning no row exists for the lane yet, so a new row
            // holding just the mark is inserted. The insert always follows the update.
            if (num == 0)
            {
                this.InsertResult(intParamLane, intParamPlus);
            }
        }

        /// <summary>
        /// UpdateResult
        /// </summary>
        /// <param name="intParamLane"></param>
        /// <param name="intParamJyuni"></param>
        /// <param name="dcmParamKiroku"></param>
        /// <param name="strParamKaze"></param>
        /// <param name="intParamTokuten"></param>
        /// <param name="intParamIsManualTokuten"></param>
        /// <returns></returns>
        private int UpdateResult(int intParamLane, int intParamJyuni, decimal dcmParamKiroku, string strParamKaze, int intParamTokuten, int intParamIsManualTokuten)
        {
            // Writes rank, record and wind through UPD0619. For Mixed, the points and flag are
            // always written, even when both record and points are 0, unlike UpdateResultKiroku.
            SQL_UPD0619Parameters sQL_UPD0619Parameters = new SQL_UPD0619Parameters();
            sQL_UPD0619Parameters.TAIKAINO = this.m_Taikaino;
            sQL_UPD0619Parameters.KYOGINO = this.m_Data.KYOGINO;
            sQL_UPD0619Parameters.SUBNO = this.m_Data.SUBNO;
            sQL_UPD0619Parameters.ROUNDNO = this.m_Data.ROUNDNO;
            sQL_UPD0619Parameters.KUMINO = this.m_Data.KUMINO;
            sQL_UPD0619Parameters.LANE = intParamLane;
            sQL_UPD0619Parameters.JYUNI = new int?(intParamJyuni);
            sQL_UPD0619Parameters.KIROKU = new decimal?(dcmParamKiroku);
            sQL_UPD0619Parameters.EXTEND1 = strParamKaze;
            if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
            {
                sQL_UPD0619Parameters.EXTEND3 = intParamTokuten.ToString();
                sQL_UPD0619Parameters.EXTEND4 = intParamIsManualTokuten.ToString();
            }
            else
            {
                sQL_UPD0619Parameters.EXTEND3 = string.Empty;
                sQL_UPD0619Parameters.EXTEND4 = string.Empty;
            }
            // The value from ExecuteSQL_UPD0619 is returned unchanged.
            return ResultRegistration.ExecuteSQL_UPD0619(sQL_UPD0619Parameters);
        }
    }
}
