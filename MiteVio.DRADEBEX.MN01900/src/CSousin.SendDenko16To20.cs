/*
 * Sends display content to several kinds of display board and filters record tables before they
 * are displayed. The serial senders share one flow: SetSerialPortByDenko must succeed first, then
 * the shared serialPort gets its line settings and is opened. Each then writes one or more frames
 * of Shift-JIS text, wrapped in STX/ETX or DLE-STX/DLE-ETX control bytes with a Bcc check byte,
 * and closes the port in a finally block. The text senders read rows of a RichTextBox through
 * GetRichEditDispTopCount and GetRichEditRowPos and fit them to Denko.DenkoCol columns and
 * Denko.DenkoRow rows. The socket senders connect with TcpClient to hosts held in the shared Denko
 * settings, and every sender logs failures through LogSender.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UM00100;

namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>
    /// 表示盤送信クラス
    /// </summary>
    public partial class CSousin
    {
        /// <summary>
        /// Denko设置(SOCKET标准表示盘)
        /// </summary>
        private void SendDenko100()
        {
            // Opens a fresh TCP connection for one fixed command and disposes it afterwards; host
            // and port come from Denko.DenkoSockServer and Denko.DenkoSockPort, not from the
            // per-host list that SendDenko20 walks.
            try
            {
                using (TcpClient client = new TcpClient(Denko.DenkoSockServer, Denko.DenkoSockPort))
                {
                    using (NetworkStream stream = client.GetStream())
                    {
                        // Fixed seven-byte command, written as it stands with no check byte; it
                        // does not depend on any display content.
                        byte[] sendData = new byte[] { 0x02, 0xFF, 0x01, 0x01, 0x01, 0x01, 0x01 };
                        stream.Write(sendData, 0, sendData.Length);
                        // DumpLog runs only after the write returns, so a write that throws leaves
                        // no dump.
                        DumpLog(ref sendData);
                    }
                }
            }
            catch (SocketException SocketEx)
            {
                LogSender.SendTraceLog(TraceType.ERRORLOG, SocketEx);

                // The socket error code selects which message is shown; every branch has already
                // logged the exception above.
                if (SocketEx.ErrorCode == SOCKET_ERROR_10060)
                {
                    PrimaryGears.ShowError(string.Empty, "VGAサーバからの応答がありません。");
                }
                else if (SocketEx.ErrorCode == SOCKET_ERROR_10061)
                {
                    PrimaryGears.ShowError(string.Empty, "VGAサーバホスト名が設定されていません。\r\niniファイルを確認してください。");
                }
                else
                {
                    PrimaryGears.ShowError(string.Empty, "VGAサーバとの通信に失敗しました。");
                }
            }
            catch (Exception Ex)
            {
                // Failures that are not SocketException, such as an I/O error from the stream, end
                // here with the generic message.
                LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);

                PrimaryGears.ShowError(string.Empty, "VGAサーバとの通信に失敗しました。");
            }
        }

        /// <summary>
        /// Denko设置(４角１６文字)
        /// </summary>
        /// <param name="richDenko">表示内容</param>
        private void SendDenko16(RichTextBox richDenko)
        {
            // SetSerialPortByDenko prepares the shared serialPort; when it returns false nothing
            // is opened and nothing is sent.
            if (false == SetSerialPortByDenko())
            {
                return;
            }

            try
            {
                // This board uses 9600 baud, 8 data bits, no parity and one stop bit; the values
                // are set on every call because the other senders in this class leave the same
                // shared port with different settings.
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                // try1 and try2 receive a row's start offset and length from GetRichEditRowPos and
                // are then passed to Select as start and length.
                int try1 = 0;
                int try2 = 0;
                char padChar = ' ';
                string rowBuff = "";
                int i = 0;
                int index = 0;

                int rTop = 0;
                int rCount = 0;
                // rTop and rCount, filled by GetRichEditDispTopCount, bound the range of row
                // indexes read below; rows outside it are not sent.
                GetRichEditDispTopCount(richDenko, ref rTop, ref rCount);

                for (i = rTop; i < rTop + rCount; i++)
                {
                    // Rows for which GetRichEditRowPos returns false are skipped and do not count
                    // toward index, so index is the number of rows actually taken.
                    if (GetRichEditRowPos(richDenko, i, ref try1, ref try2))
                    {
                        richDenko.Select(try1, try2);
                        var tmp = richDenko.SelectedText;
                        // PadRight makes a short row DenkoCol characters long, and StrLeft is then
                        // applied with the same width; with DenkoCol 16, "ABC" becomes "ABC"
                        // followed by 13 spaces. Width here is counted in characters, not in
                        // Shift-JIS bytes.
                        tmp = tmp.PadRight(Denko.DenkoCol, padChar);
                        tmp = StrLeft(tmp, Denko.DenkoCol);
                        rowBuff += tmp;
                        ++index;
                    }
                }

                // Brings rowBuff to DenkoRow rows: with fewer rows, blank rows of DenkoCol spaces
                // are appended; with more, the text is cut to DenkoCol * DenkoRow characters. With
                // DenkoCol 16 and DenkoRow 4, two rows give 32 characters plus 32 spaces, and six
                // rows are cut from 96 to 64 characters. When index equals DenkoRow, the padding
                // loop adds nothing.
                if (index <= Denko.DenkoRow)
                {
                    for (i = index; i < Denko.DenkoRow; i++)
                    {
                        rowBuff += new string(padChar, Denko.DenkoCol);
                    }
                }
                else
                {
                    rowBuff = rowBuff.Substring(0, Denko.DenkoCol * Denko.DenkoRow);
                }

                // The payload is "T", the character with code 17, "0000" and the row text, encoded
                // in Shift-JIS.
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes("T" + Convert.ToChar(17) + "0000" + rowBuff);
                // data2 is the payload plus a trailing ETX, and it is exactly the span the check
                // byte covers.
                byte[] data2 = new byte[data1.Length + 1];
                data1.CopyTo(data2, 0);
                data2[data2.Length - 1] = (byte)ETX;

                // The final frame is STX, data2 and the Bcc of data2, two bytes longer than data2,
                // with STX outside the checked span. For a 70-byte payload, data2 is 71 bytes and
                // data3 is 73 bytes, with the check byte at index 72.
                byte[] data3 = new byte[data2.Length + 2];
                data3[0] = (byte)STX;
                data2.CopyTo(data3, 1);
                data3[data3.Length - 1] = Bcc(data2);
                serialPort.Write(data3, 0, data3.Length);
                // Logged only after a write that did not throw; a write error goes to the catch,
                // which logs the exception instead.
                DumpLog(ref data3);
            }
            catch (Exception Ex)
            {
                // Errors are logged and not rethrown, so the method returns normally either way.
                LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);
            }
            finally
            {
                // Closing in finally releases the shared port for the next sender even after an
                // exception; the IsOpen check covers a failure inside Open itself.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Denko设置(４角１６文字)
        /// </summary>
        private void SendDenko16()
        {
            // Sends a fixed short command with no row text; as in the text overload,
            // SetSerialPortByDenko must succeed first.
            if (false == SetSerialPortByDenko())
            {
                return;
            }

            try
            {
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                // The payload is "T" followed by the character with code 20, framed as STX,
                // payload, ETX and a Bcc over payload plus ETX, the same layout as the text
                // overload.
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes("T" + Convert.ToChar(20));
                byte[] data2 = new byte[data1.Length + 1];
                data1.CopyTo(data2, 0);
                data2[data2.Length - 1] = (byte)ETX;

                byte[] data3 = new byte[data2.Length + 2];
                data3[0] = (byte)STX;
                data2.CopyTo(data3, 1);
                data3[data3.Length - 1] = Bcc(data2);
                serialPort.Write(data3, 0, data3.Length);

                // The port stays open for three seconds after the write; the sleep blocks the
                // calling thread for that time, and the dump is written only after it.
                System.Threading.Thread.Sleep(3000);
                DumpLog(ref data3);
            }
            catch (Exception Ex)
            {
                LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);
                // The catch closes the port at once, and the finally checks IsOpen again, so the
                // port is closed only once.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            finally
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Denko设置(カラー表示盤)
        /// </summary>
        /// <param name="richDenko">表示内容</param>
        private void SendDenko17(RichTextBox richDenko)
        {
            // The board is first sent the clear command through the parameterless overload, which
            // opens, uses and closes the shared port itself; its finally closes the port, so this
            // method can open it again below.
            SendDenko17();

            if (false == SetSerialPortByDenko())
            {
                return;
            }

            try
            {
                // The color board uses 38400 baud, 8 data bits, even parity, one stop bit and RTS
                // raised; the clear overload sets the same values.
                serialPort.BaudRate = 38400;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.RtsEnable = true;
                serialPort.Open();

                int try1 = 0;
                int try2 = 0;
                // endChar is the code of the control's background color, looked up in FuseColors
                // through ToColorNo, and it fills the background position of the color sequences
                // below.
                string endChar = FuseColors[ToColorNo(richDenko.BackColor)];
                int i = 0;
                int index = 0;
                int rTop = 0;
                int rCount = 0;

                GetRichEditDispTopCount(richDenko, ref rTop, ref rCount);

                string rowBuff = "";
                // The message starts with "DS3" and the background code; each taken row then adds
                // a row header, its colored characters and padding.
                rowBuff = "DS3" + endChar;

                //１行の表示データ
                for (i = rTop; i < rTop + rCount; i++)
                {
                    if (GetRichEditRowPos(richDenko, i, ref try1, ref try2))
                    {
                        // Each row header is ESC, 'P', 0x00 and one byte equal to the row index i,
                        // which is the RichTextBox row index and not the count of taken rows. Only
                        // indexes 0 to 10 add that byte, since the switch has no other cases. For
                        // i = 3 the header bytes are 1B 50 00 03.
                        rowBuff += Convert.ToChar(0x1B);
                        rowBuff += Convert.ToChar(0x50);
                        rowBuff += Convert.ToChar(0x00);

                        switch (i)
                        {
                            case 0:
                                rowBuff += Convert.ToChar(0x00);
                                break;
                            case 1:
                                rowBuff += Convert.ToChar(0x01);
                                break;
                            case 2:
                                rowBuff += Convert.ToChar(0x02);
                                break;
                            case 3:
                                rowBuff += Convert.ToChar(0x03);
                                break;
                            case 4:
                                rowBuff += Convert.ToChar(0x04);
                                break;
                            case 5:
                                rowBuff += Convert.ToChar(0x05);
                                break;
                            case 6:
                                rowBuff += Convert.ToChar(0x06);
                                break;
                            case 7:
                                rowBuff += Convert.ToChar(0x07);
                                break;
                            case 8:
                                rowBuff += Convert.ToChar(0x08);
                                break;
                            case 9:
                                rowBuff += Convert.ToChar(0x09);
                                break;
                            case 10:
                                rowBuff += Convert.ToChar(0x0A);
                                break;
                        }

                        //欄を選択して文字列を取得する
                        richDenko.Select(try1, try2);
                        // tmpBuff holds the row text; it supplies both the Shift-JIS byte count
                        // and the characters appended one by one below.
                        string tmpBuff = richDenko.SelectedText;

                        //色参照
                        string colorCode = "";
                        // colorCodeBackup and bFlg hold the color code and underline state of the
                        // previous character, so that a color sequence is emitted only where
                        // either one changes.
                        string colorCodeBackup = "";

                        //下線参照
                        bool bFlg = false;

                        // bLen is the row width in Shift-JIS bytes, not in characters, so a
                        // double-byte character takes two of the DenkoCol columns when the padding
                        // is worked out.
                        int bLen = 0;

                        //バイト参照
                        bLen = Encoding.GetEncoding("Shift_JIS").GetByteCount(tmpBuff);

                        // Walks the row one character at a time; each Select call moves the
                        // control's selection, and that is how SelectionColor and SelectionFont
                        // are read for a single character.
                        for (int x = 0; x < try2; x++)
                        {
                            //１文字ずつ選択する
                            richDenko.Select(x + try1, 1);

                            //色を検索
                            colorCode = FuseColors[ToColorNo(richDenko.SelectionColor)];

                            // A character with the same color code and underline state as the one
                            // before it is appended with no control sequence.
                            if ((colorCodeBackup == colorCode) && bFlg == richDenko.SelectionFont.Underline)
                            {
                                //前も同じ色＋下線状態である場合
                                rowBuff += tmpBuff[x];
                            }
                            else
                            {
                                //前回と色が違う場合は
                                colorCodeBackup = colorCode;

                                // The new underline state is stored first, so that the next
                                // character is compared against it.
                                bFlg = richDenko.SelectionFont.Underline;

                                // The sequence is EC, "C", the character's code, the background
                                // code, and a third code. That third code is the character's code
                                // when the character is underlined and the background code
                                // otherwise. With character code 3 and background 8, this gives
                                // "C383" when underlined and "C388" when not.
                                if (bFlg)
                                {
                                    //文字色と背景色の設定下線は引いてある場合
                                    rowBuff += EC + "C" + colorCodeBackup + endChar + colorCodeBackup;
                                }
                                else
                                {
                                    //文字色と背景色の設定下線はひいていない場合
                                    rowBuff += EC + "C" + colorCodeBackup + endChar + endChar;
                                }

                                rowBuff += tmpBuff[x];
                            }
                        }

                        // After the last character, the plain form with the last character code is
                        // sent, so the padding spaces follow in that form; for a row with no
                        // characters, colorCodeBackup is still the initial empty string here.
                        rowBuff += EC + "C" + colorCodeBackup + endChar + endChar;

                        //残り残りはスペース文字で
                        for (int x = bLen; x < Denko.DenkoCol; x++)
                        {
                            // Spaces fill from bLen up to DenkoCol bytes: a 10-byte row on a
                            // 16-column board gets 6 spaces, and a row already at or above
                            // DenkoCol bytes gets none.
                            rowBuff += Convert.ToChar(0x20);
                        }
                        // index counts only rows that were actually encoded, and it decides below
                        // how many blank rows are added.
                        ++index;
                    }
                }

                //空行はスペース文字で
                if (index <= Denko.DenkoRow)
                {
                    // When fewer than DenkoRow rows were taken, one plain sequence with code "8"
                    // and the background code twice is sent. Each missing row then gets the same
                    // ESC 'P' header and DenkoCol spaces. When index equals DenkoRow, only that
                    // sequence is added.
                    rowBuff += EC + "C8" + endChar + endChar;

                    for (i = index; i < Denko.DenkoRow; i++)
                    {
                        // Here i counts up from index, the number of rows taken, so blank rows are
                        // numbered after them even when rTop was above zero.
                        rowBuff += Convert.ToChar(0x1B);
                        rowBuff += Convert.ToChar(0x50);
                        rowBuff += Convert.ToChar(0x00);

                        switch (i)
                        {
                            case 0:
                                rowBuff += Convert.ToChar(0x00);
                                break;
                            case 1:
                                rowBuff += Convert.ToChar(0x01);
                                break;
                            case 2:
                                rowBuff += Convert.ToChar(0x02);
                                break;
                            case 3:
                                rowBuff += Convert.ToChar(0x03);
                                break;
                            case 4:
                                rowBuff += Convert.ToChar(0x04);
                                break;
                            case 5:
                                rowBuff += Convert.ToChar(0x05);
                                break;
                            case 6:
                                rowBuff += Convert.ToChar(0x06);
                                break;
                            case 7:
                                rowBuff += Convert.ToChar(0x07);
                                break;
                            case 8:
                                rowBuff += Convert.ToChar(0x08);
                                break;
                            case 9:
                                rowBuff += Convert.ToChar(0x09);
                                break;
                            case 10:
                                rowBuff += Convert.ToChar(0x0A);
                                break;
                        }

                        for (int x = 0; x < Denko.DenkoCol; x++)
                        {
                            rowBuff += Convert.ToChar(0x20);
                        }
                    }
                }

                // data1 is the whole message in Shift-JIS, and data2 appends DLE and ETX to it.
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes(rowBuff);
                byte[] data2 = new byte[data1.Length + 2];
                data1.CopyTo(data2, 0);
                data2[data2.Length - 2] = (byte)DLE;
                data2[data2.Length - 1] = (byte)ETX;

                // The frame is DLE, STX, data2 and a check byte, three bytes more than data2. For
                // a 100-byte message, data2 is 102 bytes and data3 is 105 bytes, with the check
                // byte at index 104.
                byte[] data3 = new byte[data2.Length + 3];
                data3[0] = (byte)DLE;
                data3[1] = (byte)STX;
                data2.CopyTo(data3, 2);

                // The check byte is computed over the message plus ETX only, leaving both DLE
                // bytes and STX out; data4 exists just to hold that span.
                byte[] data4 = new byte[data1.Length + 1];
                data1.CopyTo(data4, 0);
                data4[data4.Length - 1] = (byte)ETX;
                data3[data3.Length - 1] = Bcc(data4);

                serialPort.Write(data3, 0, data3.Length);
                DumpLog(ref data3);

                // Waits for a reply in the shared fields rcvSize and rcvBuff, which this method
                // only reads. It makes up to 31 passes of 100 ms, about 3.1 seconds, and ends once
                // rcvSize becomes nonzero or the first byte of rcvBuff is ACK or NAK. The result
                // does not change what follows; the port is closed either way.
                for (int i1 = 0; (rcvSize == 0) && (i1 <= 30); i1++)
                {
                    System.Threading.Thread.Sleep(100);

                    // A reply that arrived during the sleep is dumped before the loop condition
                    // ends the wait.
                    if (rcvSize > 0)
                    {
                        DumpLog(ref rcvBuff, rcvSize);
                    }
                    if (rcvBuff[0] == ACK || rcvBuff[0] == NAK)
                    {
                        break;
                    }
                }
            }
            catch (Exception Ex)
            {
                LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);
            }
            finally
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Denko设置(カラー表示盤)
        /// </summary>
        private void SendDenko17()
        {
            // Sends the clear command "CL 8" with the color board's line settings and waits for a
            // reply; SendDenko17(RichTextBox) calls it before sending text.
            if (false == SetSerialPortByDenko())
            {
                return;
            }

            try
            {
                serialPort.BaudRate = 38400;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.RtsEnable = true;
                serialPort.Open();

                // 初期クリア
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes("CL 8");
                // Uses the same framing as the text overload: DLE, STX, "CL 8", DLE, ETX and a Bcc
                // over "CL 8" plus ETX, nine bytes in all.
                byte[] data2 = new byte[data1.Length + 2];
                data1.CopyTo(data2, 0);
                data2[data2.Length - 2] = (byte)DLE;
                data2[data2.Length - 1] = (byte)ETX;

                byte[] data3 = new byte[data2.Length + 3];
                data3[0] = (byte)DLE;
                data3[1] = (byte)STX;
                data2.CopyTo(data3, 2);

                byte[] data4 = new byte[data1.Length + 1];
                data1.CopyTo(data4, 0);
                data4[data4.Length - 1] = (byte)ETX;
                data3[data3.Length - 1] = Bcc(data4);

                serialPort.Write(data3, 0, data3.Length);
                DumpLog(ref data3);

                // Same reply wait as the text overload: at most 31 passes of 100 ms on rcvSize and
                // rcvBuff.
                for (int i1 = 0; (rcvSize == 0) && (i1 <= 30); i1++)
                {
                    System.Threading.Thread.Sleep(100);

                    if (rcvSize > 0)
                    {
                        DumpLog(ref rcvBuff, rcvSize);
                    }
                    if (rcvBuff[0] == ACK || rcvBuff[0] == NAK)
                    {
                        break;
                    }
                }
            }
            catch (Exception Ex)
            {
                LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);

                // The port is closed here, and the finally checks IsOpen again, so it is closed
                // only once.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
            finally
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Denko设置(四辺２行)
        /// </summary>
        /// <param name="richDenko">表示内容</param>
        private void SendDenko18(RichTextBox richDenko)
        {
            // Sends the four-side two-row board a start frame and then one frame per taken row,
            // each carrying a row number and a byte length.
            if (false == SetSerialPortByDenko())
            {
                return;
            }

            try
            {
                // This board uses 9600 baud, 8 data bits, even parity, one stop bit and RTS
                // raised.
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.RtsEnable = true;
                serialPort.Open();

                // The start frame is seven '0' bytes whose trailing space is replaced by ETX. It
                // is wrapped as DLE, STX, those eight bytes, DLE, ETX and a Bcc over the eight
                // bytes, 12 bytes in all.
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes("0000000 ");
                data1[7] = (byte)ETX;
                byte[] data2 = new byte[data1.Length + 4];
                data2[0] = (byte)DLE;
                data2[1] = (byte)STX;
                data1.CopyTo(data2, 2);
                data2[data2.Length - 3] = (byte)DLE;
                data2[data2.Length - 2] = (byte)ETX;
                data2[data2.Length - 1] = Bcc(data1);

                serialPort.Write(data2, 0, data2.Length);
                // After the start frame, the sender waits DenkoIntervalTime plus another 1000 ms
                // before sending rows; no reply is read.
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
                System.Threading.Thread.Sleep(1000);

                // endChar here is looked up in HuseColors rather than FuseColors and fills the
                // background position of each color sequence.
                string endChar = HuseColors[ToColorNo(richDenko.BackColor)];
                char padChar = ' ';
                int try1 = 0;
                int try2 = 0;
                int index = 0;
                string tmpBuff = "";
                string strTmp = "";
                int rTop = 0;
                int rCount = 0;
                GetRichEditDispTopCount(richDenko, ref rTop, ref rCount);

                // At most DenkoRow rows are read, and rows beyond that are not sent.
                if (rCount > Denko.DenkoRow)
                {
                    rCount = Denko.DenkoRow;
                }

                for (int i = rTop; i < rTop + rCount; i++)
                {
                    if (GetRichEditRowPos(richDenko, i, ref try1, ref try2))
                    {
                        // Each block starts with "2" and the row number counted from 1 in three
                        // digits: the first taken row gives "2001" and the third gives "2003".
                        tmpBuff = "2" + string.Format("{0:D3}", (index + 1));

                        // Only the first block carries "MGH" before its position sequence. Every
                        // block has EC, "P" and the zero-based index in four digits, "0000" for
                        // the first block and "0001" for the second.
                        if (index == 0)
                        {
                            strTmp = "MGH" + EC + "P" + string.Format("{0:D4}", index);
                        }
                        else
                        {
                            strTmp = EC + "P" + string.Format("{0:D4}", index);
                        }

                        // Only the first DenkoCol characters of a row are selected, so the
                        // per-character loop below stays within tmp.
                        if (try2 > Denko.DenkoCol)
                        {
                            try2 = Denko.DenkoCol;
                        }

                        richDenko.Select(try1, try2);
                        var tmp = richDenko.SelectedText;

                        // wk_len is the count of real characters before padding, and it decides
                        // whether padding is added below.
                        int wk_len = tmp.Length;

                        tmp = tmp.PadRight(Denko.DenkoCol, padChar);
                        tmp = StrLeft(tmp, Denko.DenkoCol);

                        //色参照
                        string col_buff = "";

                        // A sequence of EC, "C", the character's code and the background code is
                        // emitted whenever the code differs from the previous character's;
                        // col_buff is reset for each row.
                        for (int x = 0; x < try2; x++)
                        {
                            richDenko.Select(x + try1, 1);

                            string endChar2 = HuseColors[ToColorNo(richDenko.SelectionColor)];

                            if (col_buff == endChar2)
                            {
                                strTmp += tmp[x];
                            }
                            else
                            {
                                col_buff = endChar2;
                                strTmp += EC + "C" + col_buff + endChar;
                                strTmp += tmp[x];
                            }
                        }

                        // Padding is added only when the row was shorter than DenkoCol. It starts
                        // with a sequence using "'" as the character code and the background code
                        // twice, followed by one space per missing column. A 10-character row on a
                        // 16-column board gets that sequence plus 6 spaces.
                        if (tmp.Length > wk_len)
                        {
                            strTmp += EC + "C'" + endChar + endChar;
                            strTmp += new string(padChar, tmp.Length - wk_len);
                        }

                        // The block length is the Shift-JIS byte count of strTmp in three digits,
                        // placed between the row number and strTmp; a 38-byte body in the first
                        // block gives "2001038" followed by the body.
                        tmpBuff += Convert.ToString(Encoding.GetEncoding("shift-jis").GetBytes(strTmp).Length).PadLeft(3, '0') + strTmp;

                        // A space is appended so that the encoded array has a spare last byte,
                        // which is then overwritten with ETX or ETB. The frame puts DLE and STX in
                        // front, and DLE, the same end byte and a Bcc over convertbuff behind,
                        // four bytes more in all.
                        var convertbuff = Encoding.GetEncoding("shift-jis").GetBytes(tmpBuff + " ");
                        var sendBuff = new byte[convertbuff.Length + 4];

                        // The row at index DenkoRow - 1, or the last visible row, ends with ETX;
                        // every other row ends with ETB.
                        if (index >= Denko.DenkoRow - 1 || i == rTop + rCount - 1)
                        {
                            convertbuff[convertbuff.Length - 1] = (byte)ETX;
                            sendBuff[0] = (byte)DLE;
                            sendBuff[1] = (byte)STX;
                            convertbuff.CopyTo(sendBuff, 2);
                            sendBuff[sendBuff.Length - 3] = (byte)DLE;
                            sendBuff[sendBuff.Length - 2] = (byte)ETX;
                            sendBuff[sendBuff.Length - 1] = Bcc(convertbuff);
                        }
                        else
                        {
                            convertbuff[convertbuff.Length - 1] = (byte)ETB;
                            sendBuff[0] = (byte)DLE;
                            sendBuff[1] = (byte)STX;
                            convertbuff.CopyTo(sendBuff, 2);
                            sendBuff[sendBuff.Length - 3] = (byte)DLE;
                            sendBuff[sendBuff.Length - 2] = (byte)ETB;
                            sendBuff[sendBuff.Length - 1] = Bcc(convertbuff);
                        }

                        // Here the frame is logged before it is written, so a write that throws
                        // still leaves a dump.
                        DumpLog(ref sendBuff);
                        serialPort.Write(sendBuff, 0, sendBuff.Length);

                        // index counts the written rows and drives both the row number and the
                        // choice of end byte.
                        ++index;
                    }
                }

                // Waits DenkoIntervalTime after the last row, before the finally closes the port.
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
            }
            catch (Exception Ex)
            {
                LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);
            }
            finally
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Denko设置(四辺２行)
        /// </summary>
        private void SendDenko18()
        {
            // Sends the same start frame as the text overload, then one fixed block of bytes in a
            // single write; it takes no RichTextBox input.
            if (false == SetSerialPortByDenko())
            {
                return;
            }

            try
            {
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.RtsEnable = true;
                serialPort.Open();

                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes("0000000 ");
                data1[7] = (byte)ETX;
                byte[] data2 = new byte[data1.Length + 4];
                data2[0] = (byte)DLE;
                data2[1] = (byte)STX;
                data1.CopyTo(data2, 2);
                data2[data2.Length - 3] = (byte)DLE;
                data2[data2.Length - 2] = (byte)ETX;
                data2[data2.Length - 1] = Bcc(data1);

                serialPort.Write(data2, 0, data2.Length);
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
                System.Threading.Thread.Sleep(1000);

                // This fixed byte block is written as it stands; it does not depend on any setting
                // or on Denko.DenkoRow.
                var dumpHeader = new byte[]
                {
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x31,
                    0x30,
                    0x33,
                    0x38,
                    0x4D,
                    0x47,
                    0x48,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x30,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x5E,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x32,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x31,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x13,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x33,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x32,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x11,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x34,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x33,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x17,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x35,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x34,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x11,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x36,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x35,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x13,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x37,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x36,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x11,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x38,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x37,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x1F,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x30,
                    0x39,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x38,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x11,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x31,
                    0x30,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x30,
                    0x39,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x17,
                    0x18,
                    0x10,
                    0x02,
                    0x32,
                    0x30,
                    0x31,
                    0x31,
                    0x30,
                    0x33,
                    0x35,
                    0x1B,
                    0x50,
                    0x30,
                    0x30,
                    0x31,
                    0x30,
                    0x1B,
                    0x43,
                    0x31,
                    0x31,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x20,
                    0x10,
                    0x03,
                    0x05
                };
                // Logged before writing, as in the text overload.
                DumpLog(ref dumpHeader);
                serialPort.Write(dumpHeader, 0, dumpHeader.Length);

                // Waits DenkoIntervalTime after the block, before the finally closes the port.
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
            }
            catch (Exception Ex)
            {
                LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);
            }
            finally
            {
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
        }

        /// <summary>
        /// iniファイルに設定された歴代記録に該当する値をセット
        /// </summary>
        /// <param name="dtvParamOrgRekidai">記録テーブル</param>
        /// <returns>記録テーブル</returns>
        private DataGridView UpdateRekidaiIniSetting(DataGridView dtvParamOrgRekidai)
        {
            // Returns the grid unchanged unless it is one of the three record tables; otherwise it
            // returns a new grid that holds only the rows named in the INI list, in list order.
            bool isLoop = false;
            string[] LstRekidaiCommentINI;
            // The new grid receives cloned columns and copied cell values, so this method adds no
            // rows to the grid passed in.
            DataGridView Rekidai = new DataGridView();

            try
            {
                // 歴代記録のテーブルではない場合は処理しない
                if (!dtvParamOrgRekidai.Equals(tblKyougiRekidai) && !dtvParamOrgRekidai.Equals(tblTimeRaceRekidai) && !dtvParamOrgRekidai.Equals(tblKonseiRekidai))
                {
                    // Equals is checked against the three grid fields, so any other grid is
                    // returned just as it came in.
                    return dtvParamOrgRekidai;
                }

                // INIファイルから歴代記録の設定を取得
                LstRekidaiCommentINI = PrimaryGears.MissionSettings.GetValue("DenkoDispSetup", "RekidaiComment").Split(',');
                // With AllowUserToAddRows false, the new grid has no placeholder row, so its Rows
                // hold only the copied rows.
                Rekidai.AllowUserToAddRows = false;

                // Each column is cloned so that Cells[i] in the new grid lines up with Cells[i] of
                // the source row.
                foreach (DataGridViewColumn Rekidai_Column in dtvParamOrgRekidai.Columns)
                {
                    Rekidai.Columns.Add((DataGridViewColumn)Rekidai_Column.Clone());
                }

                // この中で把握しているテーブルから、設定している名前があるかどうか確認
                for (int idx = 0; idx < LstRekidaiCommentINI.Length; ++idx)
                {
                    foreach (DataGridViewRow rows in dtvParamOrgRekidai.Rows)
                    {
                        // isLoop becomes true when at least one listed name equals a row's SYUBETU
                        // text. A row whose SYUBETU value is null makes ToString throw, which ends
                        // in the catch with the original grid returned.
                        if (LstRekidaiCommentINI[idx] == rows.Cells["SYUBETU"].Value.ToString())
                        {
                            isLoop = true;
                            break;
                        }
                    }
                }
                // With no match at all, the original grid is returned, so a list that names no
                // existing row does not empty the table.
                if (isLoop)
                {
                    // Rows are added in list order, one per name, using the first row whose
                    // SYUBETU matches. Names with no row are skipped, and a name listed twice adds
                    // its row twice. With the list "B,A,X" and rows A and B, the result is B
                    // followed by A.
                    for (int idx = 0; idx < LstRekidaiCommentINI.Length; ++idx)
                    {
                        foreach (DataGridViewRow rows in dtvParamOrgRekidai.Rows)
                        {
                            if (LstRekidaiCommentINI[idx] == rows.Cells["SYUBETU"].Value.ToString())
                            {
                                // Rows.Add() returns the new row's index, and the cells are then
                                // filled by position from the source row.
                                int NewRekidai_RowIndex = Rekidai.Rows.Add();
                                for (int i = 0; i < rows.Cells.Count; i++)
                                {
                                    Rekidai.Rows[NewRekidai_RowIndex].Cells[i].Value = rows.Cells[i].Value;
                                }
                                break;
                            }
                        }
                    }
                    return Rekidai;
                }
                return dtvParamOrgRekidai;
            }
            catch (Exception ex)
            {
                // Any failure is logged with its message, and the original grid is returned so the
                // caller still has a table to show.
                LogSender.SendTraceLog(TraceType.ERRORLOG, "歴代記録のINIファイルからの取得でエラーが発生しました。\r\n" + ex.Message);
                return dtvParamOrgRekidai;
            }
        }

        /// <summary>
        /// Denko設置(表示盤３１XX設置)
        /// </summary>
        private void SendDenko20()
        {
            // 複数のHUBより表示盤の台数分を通信を行う
            foreach (string[] row in Denko.DenkoIpList)
            {
                // Each entry of DenkoIpList holds a host at position 0 and a port at position 1.
                // They are written into the shared Denko fields, which therefore hold the entry
                // being sent until the loop ends.
                Denko.DenkoSockServer = row[0];
                Denko.DenkoSockPortFree = Convert.ToInt32(row[1]);
                // Only port 8080 is accepted. Any other value shows a message and stops the loop,
                // so that entry and every later one are not sent, while earlier entries already
                // were.
                if (Denko.DenkoSockPortFree != 8080)
                {
                    string sockPort = Denko.DenkoSockPortFree.ToString();
                    PrimaryGears.ShowError(string.Empty, "ポート番号が[" + sockPort + "]に設定されています。\r\n[8080]固定です。Denko.iniファイルを確認してください。");
                    break;
                }

                // Each host has its own try block, so a failed host is reported and the loop goes
                // on to the next entry.
                try
                {
                    // The connection uses the port that was checked, stored in DenkoSockPortFree.
                    using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(Denko.DenkoSockServer, Denko.DenkoSockPortFree))
                    {
                        // One connection carries a header frame and then eight detail frames; each
                        // frame is STX, tab-separated Shift-JIS text and ETX, with no check byte.
                        using (System.Net.Sockets.NetworkStream stream = client.GetStream())
                        {
                            // ------------------------------
                            // ヘッダー情報送信
                            // ------------------------------
                            List<byte> buffer = new List<byte>();
                            buffer.Add((byte)STX);

                            string wrkStr = string.Empty;

                            // データ[列-1A]
                            int i = 0;
                            // The header fields are "0", two spaces, Title01 and Title02,
                            // separated by TAB; for titles A and B, the text is 0, TAB, two
                            // spaces, TAB, A, TAB, B.
                            wrkStr += i;
                            wrkStr += TAB;

                            // データ[列-1B]
                            wrkStr += "  ";
                            wrkStr += TAB;

                            // データ[列-2B]
                            wrkStr += mDenko20_DispInfo.Title01;
                            wrkStr += TAB;

                            // データ[列-3B]
                            wrkStr += mDenko20_DispInfo.Title02;

                            // The whole field text is encoded at once, so titles may contain
                            // double-byte characters, while STX and ETX are added as single bytes
                            // around it.
                            buffer.AddRange(Encoding.GetEncoding("shift-jis").GetBytes(wrkStr));

                            buffer.Add((byte)ETX);

                            byte[] sendData = buffer.ToArray();

                            // The header frame is not followed by the pacing wait; only the detail
                            // frames are.
                            stream.Write(sendData, 0, sendData.Length);
                            DumpLog(ref sendData);

                            // ------------------------------
                            // 明細情報送信
                            // ------------------------------
                            for (i = 0; i < 8; i++)
                            {
                                // Exactly eight detail frames are sent, numbered 1 to 8 in the
                                // first field. MeisaiList must hold at least eight entries;
                                // otherwise the index error lands in the general catch after the
                                // earlier frames were already sent.
                                buffer.Clear();
                                buffer.Add((byte)STX);

                                wrkStr = string.Empty;

                                // データ[列-1A]
                                wrkStr += (i + 1);
                                wrkStr += TAB;

                                // データ[列-1B]
                                wrkStr += mDenko20_DispInfo.MeisaiList[i].Column01;
                                wrkStr += TAB;

                                // データ[列-2B]
                                wrkStr += mDenko20_DispInfo.MeisaiList[i].Column02;
                                wrkStr += TAB;

                                // データ[列-3B]
                                wrkStr += mDenko20_DispInfo.MeisaiList[i].Column03;

                                buffer.AddRange(Encoding.GetEncoding("shift-jis").GetBytes(wrkStr));

                                buffer.Add((byte)ETX);

                                sendData = buffer.ToArray();

                                // After each detail frame, the thread sleeps for the ScoreBoard
                                // WaitTime setting, read and converted to an integer on every
                                // pass; the dump is written after that wait.
                                stream.Write(sendData, 0, sendData.Length);

                                //送信完了後、ペーシングタイム（INIファイルより取得）
                                System.Threading.Thread.Sleep(Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value.ToString()));

                                // ダンプログ出力
                                DumpLog(ref sendData);
                            }
                        }
                    }
                }
                catch (System.Net.Sockets.SocketException SocketEx)
                {
                    LogSender.SendTraceLog(TraceType.ERRORLOG, SocketEx);

                    // The message is chosen by socket error code; the host-not-found branch shows
                    // the host currently stored in DenkoSockServer, which is the entry that
                    // failed.
                    if (SocketEx.ErrorCode == SOCKET_ERROR_10060)
                    {
                        PrimaryGears.ShowError(string.Empty, "表示盤制御PCからの応答がありません。");
                    }
                    else if (SocketEx.ErrorCode == SOCKET_ERROR_10061)
                    {
                        PrimaryGears.ShowError(string.Empty, "表示盤制御PCとの通信に失敗しました。\r\n表示制御ソフトが起動していない可能性があります。\r\n確認してください。");
                    }
                    else if (SocketEx.ErrorCode == SOCKET_ERROR_11001)
                    {
                        string tmpSocketError = Denko.DenkoSockServer;
                        PrimaryGears.ShowError(string.Empty, "指定したホスト名[" + tmpSocketError + "]が見つかりません。\r\nDenko.iniファイルを確認してください。");
                    }
                    else
                    {
                        PrimaryGears.ShowError(string.Empty, "表示盤制御PCとの通信に失敗しました。");
                    }
                }
                catch (Exception Ex)
                {
                    LogSender.SendTraceLog(TraceType.ERRORLOG, Ex);

                    PrimaryGears.ShowError(string.Empty, "表示盤制御PCとの通信に失敗しました。");
                }
            }

            // 送信終了後、最初のHUBのIPをセットする
            if (Denko.DenkoIpList.Count > 0)
            {
                // After all entries, or after a port error stops the loop, the shared fields are
                // set back to the first entry rather than left on the last one tried.
                Denko.DenkoSockServer = Denko.DenkoIpList[0][0];
                Denko.DenkoSockPortFree = Convert.ToInt32(Denko.DenkoIpList[0][1]);
            }
        }
    }
}
