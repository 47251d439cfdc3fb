/*
 * Builds frames from the visible rows of a RichTextBox and sends them to several LED sign types
 * through the shared serialPort field; SendDenko100 uses a TCP socket instead. Each numbered
 * SendDenkoN has a content sender that takes the text box and a parameterless companion that sends
 * a fixed end, clear or blanking frame, and the type 4 and type 5 content senders call their
 * companion first. Every serial method calls SetSerialPortByDenko, sets its own baud rate, data
 * bits, parity and stop bits, opens the port, writes, and closes the port in finally, so the calls
 * must not overlap on that one port object. Frames are Shift-JIS text framed with STX, ETX, ETB or
 * DLE bytes and closed by a block check from Bcc, Bcc2 or GetBCCForKose, and most sent frames and
 * the received bytes in rcvBuff are passed to DumpLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.UM00100;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

//'2017/02/10 THXジャパン対応

//'2017/02/13 東芝X-pro対応
using System.IO.Ports;

namespace MiteVio.DRADEBEX.MN01900
{
	//*******************************************************************************
	// * クラス名    ： Sousin
	// * クラス日本語名    ：Sousin
	// *
	// * 機能概要    ：送信機能クラスです。
	// * 備考    ：なし
	// *
	//*******************************************************************************
	public partial class CSousin
	{

		//'2017/02/10 THXジャパン対応
		//'送信（THXジャパン製電光掲示版）
		private void SendDenko4(RichTextBox richDenko)
		{
			//'2017/02/13 東芝X-pro対応
			if (!SetSerialPortByDenko())
			{
				// When SetSerialPortByDenko returns false, the method returns before the port is
				// opened, so nothing is sent and no message is shown.
				return;
			}            

			//'先に終了コマンドを実行
			SendDenko4();

            // SendDenko4() has closed the port in its own finally block, so it is closed here and
            // can be set up and opened again. SerialPort.Open throws on a port that is already
            // open, and the catch below would only log that.
            try
            {
                //'通信の初期設定
                serialPort.BaudRate = 9600;
                // These line settings must be in place before Open. This sign uses two stop bits,
                // where the type 5 sign uses one.
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.Two;
                // If Open fails, for example because the port is busy, control jumps to the catch
                // and the failure is only logged.
                serialPort.Open();

                // HAN_SIZE is a half-width space and ZEN_SIZE is a full-width ideographic space.
                // They pad short rows in the two character modes.
                char HAN_SIZE = ' ';
                char ZEN_SIZE = '　';

                // Pos and Xx receive the start offset and the length of a row from
                // GetRichEditRowPos. y counts only the rows that were actually appended.
                int Ln = 0;
                int Pos = 0;
                int y = 0;
                int Xx = 0;

                //'一時保存場所
                int Ln2;

                // Rows are joined with no separator, so each row must have a fixed width for the
                // sign to split the text back into rows.
                string sDenkoData = "";
                String StrWk;
                String sBuf;
                int loTop = 0;
                int loRow = 0;

                //'テキストボックスの表示領域の上下行を
                //'ループ保持変数に格納します
                GetRichEditDispTopCount(richDenko, ref loTop, ref loRow);
                // Ln2 keeps the first visible row so the loop bound stays fixed. For example,
                // loTop 5 and loRow 3 visit rows 5, 6 and 7.
                Ln2 = loTop;

                for (Ln = Ln2; Ln < Ln2 + loRow; Ln++)
                {
                    // A row for which GetRichEditRowPos returns false is skipped and is not
                    // counted in y, so fewer real rows are sent and the gap is filled with blank
                    // rows later.
                    if (GetRichEditRowPos(richDenko, Ln, ref Pos, ref Xx))
                    {
                        // Select changes the text box's visible selection as a side effect.
                        // SelectedText then gives the text of that one row.
                        richDenko.Select(Pos, Xx);

                        sBuf = richDenko.SelectedText;

                        // CBZenHan_itemindex 0 selects half-width mode, and any other value
                        // selects full-width mode.
                        if (CBZenHan_itemindex == 0)
                        {
                            //'半角指定
                            sBuf = sBuf.PadRight(Denko.DenkoCol, HAN_SIZE);
                            // The row is first padded to DenkoCol and then cut by StrLeft. The
                            // check below rejects the row unless exactly DenkoCol characters
                            // remain.
                            sBuf = StrLeft(sBuf, Denko.DenkoCol);

                            if (sBuf.Length != Denko.DenkoCol)
                            {
                                // The port is closed before returning. The finally block still
                                // runs, but it checks IsOpen first, so it does not close the port
                                // twice.
                                PrimaryGears.ShowError("", "文字エラー（半角のみ入力してください）");
                                serialPort.Close();
                                return;
                            }
                        }
                        else
                        {
                            //'全角指定
                            sBuf = sBuf.PadRight(Denko.DenkoCol, ZEN_SIZE);
                            // Full-width padding uses ideographic spaces.
                            sBuf = StrLeft(sBuf, Denko.DenkoCol);

                            // In full-width mode the row must end up with exactly half of DenkoCol
                            // characters. For example, DenkoCol 20 requires 10 characters, and any
                            // other count aborts the whole send.
                            if (sBuf.Length * 2 != Denko.DenkoCol)
                            {
                                PrimaryGears.ShowError("", "文字エラー（全角のみ入力してください）");
                                serialPort.Close();
                                return;
                            }

                        }

                        // sDenkoData grows by one fixed-width row for each accepted row.
                        sDenkoData = sDenkoData + sBuf;
                        y = y + 1;
                    }
                }

                // When fewer rows than DenkoRow were collected, blank rows are added. For example,
                // with DenkoRow 3 and y 1, two blank rows are appended. When more were collected,
                // the text is cut to DenkoCol × DenkoRow characters.
                if (y <= Denko.DenkoRow)
                {
                    for (Ln = y; Ln < Denko.DenkoRow; Ln++)
                    {
                        StrWk = "";

                        if (CBZenHan_itemindex == 0)
                        {
                            StrWk = StrWk.PadRight(Denko.DenkoCol, HAN_SIZE);
                        }
                        else
                        {
                            // A full-width blank row holds DenkoCol/2 ideographic spaces. For
                            // example, DenkoCol 20 gives 10 of them, to match the row width
                            // checked above.
                            StrWk = StrWk.PadRight(Denko.DenkoCol / 2, ZEN_SIZE);
                        }

                        sDenkoData = sDenkoData + StrWk;
                    }
                }
                else
                {
                    sDenkoData = sDenkoData.Substring(0, Denko.DenkoCol * Denko.DenkoRow);
                }

                //'上付まで完了しているので、送信します

                //'コマンド"V"送信
                byte[] pBuff1 = Encoding.GetEncoding("shift-jis")
            .GetBytes(
            STX + "V" + Denko.DenkoCharset + "   " + sDenkoData
            );
                // When STX, the command letter and DenkoCharset each encode to one byte, indices 3
                // to 5 are the three spaces placed after DenkoCharset, and those spaces are
                // overwritten here.
                pBuff1[3] = (byte)48;
                pBuff1[4] = (byte)48;
                pBuff1[5] = (byte)48;

                // work1 is one byte longer than pBuff so that ETX can follow the text. The check
                // bytes from Bcc2 are taken over STX, the text and ETX together.
                byte[] work1 = new byte[pBuff1.Length + 1];
                pBuff1.CopyTo(work1, 0);
                work1[work1.Length - 1] = (byte)ETX;

                // Bcc2 returns an array, and all of its bytes are appended after ETX to form
                // data1.
                byte[] bcc1 = Bcc2(work1);

                byte[] data1 = new byte[work1.Length + bcc1.Length];
                work1.CopyTo(data1, 0);
                bcc1.CopyTo(data1, work1.Length);

                // Bytes already held in rcvBuff are logged before rcvSize is reset, so the next
                // dump covers only what is counted after this point.
                DumpLog(ref rcvBuff, rcvSize);
                rcvSize = 0;
                // Each write is surrounded by DenkoIntervalTime sleeps. They block the calling
                // thread for the whole exchange.
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);

                // The full frame is written first. Only then do the two single-byte ACK writes
                // follow.
                serialPort.Write(data1, 0, data1.Length);
                DumpLog(ref data1);

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
                DumpLog(ref rcvBuff, rcvSize);

                rcvSize = 0;
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);

                // data1 is reused as a one-byte buffer. Only its first element, now ACK, is
                // written, and the rest of the frame stays in the array.
                data1[0] = (byte)(ACK);
                serialPort.Write(data1, 0, 1);
                DumpLog(ref data1, 1);
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
                DumpLog(ref rcvBuff, rcvSize);

                rcvSize = 0;
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);


                // A second ACK is sent after another pause. No reply is checked in this method.
                data1[0] = (byte)(ACK);
                serialPort.Write(data1, 0, 1);
                DumpLog(ref data1, 1);
            }
            catch (Exception ex)
            {
                // Any exception, including one from Encoding or from the port, is only logged. The
                // user sees no message, and the finally block closes the port.
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
        }

		//'2017/02/10 THXジャパン対応
		//'送信（THXジャパン製電光掲示版）添付コンポーネントの終了コマンドを送ります。
		private void SendDenko4()
		{
			//'2017/02/13 東芝X-pro対応
			if (!SetSerialPortByDenko())
			{
				// Without a configured port nothing is sent. The caller SendDenko4(RichTextBox)
				// continues and tries its own open anyway.
				return;
			}

            // The line settings match SendDenko4(RichTextBox), so the end command and the content
            // frame use the same line format.
            try
            {
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.Two;
                serialPort.Open();

                //'コマンド"V"送信
                byte[] data1 = new byte[]{(byte)ACK, (byte)STX, 0x56, 20, (byte)ETX, 0x30, 0x30, 0x31, 0x31, 0x31};

                // data1 holds the fixed end-command frame. Its first element is ACK, and that
                // element is reused for the single-byte writes below.
                DumpLog(ref rcvBuff, rcvSize);
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime); //'字化け対策（130⇒20ミリ秒）   

                rcvSize = 0;
                // The whole fixed frame goes out once. Each later write sends only data1[0].
                serialPort.Write(data1, 0, data1.Length);
                DumpLog(ref data1);

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
                DumpLog(ref rcvBuff, rcvSize);

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime); //'字化け対策（130⇒20ミリ秒）
                rcvSize = 0;

                //'データ送信
                data1[0] = (byte)(ACK);
                // A single ACK byte follows the frame after the interval.
                serialPort.Write(data1, 0, 1);
                DumpLog(ref data1, 1);

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime); //'字化け対策（130⇒20ミリ秒）                           

                DumpLog(ref rcvBuff, rcvSize);

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime); //'字化け対策（130⇒20ミリ秒）
                rcvSize = 0;

                //'データ送信
                data1[0] = (byte)(ACK);
                serialPort.Write(data1, 0, 1);
                DumpLog(ref data1, 1);

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime); //'字化け対策（130⇒20ミリ秒）

                //'ini内容参照
                var Ini = new ReadWriteIni(@".\Settings\Denko.ini");
                // The relative path is resolved against the process's current directory, not the
                // executable's folder. A missing file or key gives a value that is not "YES", so
                // no reply wait takes place.
                String rcv_acknak = Ini.ReadIniStr("OPTION", "RCV_ACKNAK");
                // The comparison is exact and case-sensitive. For example, "yes" does not turn on
                // the ACK/NAK wait.
                if (rcv_acknak == "YES")
                {
                    DumpLog(ref rcvBuff, rcvSize);

                    //'ACKまたはNAK受信
                    int iCount = 0;
                    // iCount counts ACK resends after a NAK, starting at 1. iACKNAK counts 100 ms
                    // polls, also starting at 1.
                    int iACKNAK = 0;
                    rcvSize = 0;
                    iCount = 1;
                    iACKNAK = 1;
                    rcvSize = 0;

                    // The loop runs until rcvSize becomes nonzero, iCount passes 3, or iACKNAK
                    // reaches 100. Nothing in the loop raises rcvSize, so the exit relies on it
                    // being set outside this method. With no reply at all, the loop makes 99 polls
                    // of about 100 ms each.
                    while (rcvSize == 0 && iCount <= 3 && iACKNAK < 100)  //'ACKまたはNAKを待つ（最大3回送信、100回まで）
                    {
                        System.Threading.Thread.Sleep(100); //'ミリ秒						

                        // Each poll logs whatever has arrived before the NAK test.
                        if (rcvSize > 0)
                        {
                            DumpLog(ref rcvBuff, rcvSize);
                        }

                        //'NAKだったら再送
                        if (rcvBuff[0] == NAK)
                        {                        
                            // After a NAK, data1[0] (ACK) is written again. rcvSize is then
                            // cleared so the loop keeps waiting for the next reply.
                            serialPort.Write(data1, 0, 1);
                            rcvSize = 0;
                            iCount = iCount + 1;
                        }

                        // Every pass counts toward the 100-poll limit, whether or not anything
                        // arrived.
                        iACKNAK = iACKNAK + 1;
                    }

                    // Only one message is shown. A final NAK in rcvBuff[0] takes priority, then
                    // the resend count, then the poll limit.
                    if (rcvBuff[0] == NAK)
                    {
                        PrimaryGears.ShowError("", "NAK受信　エラー（再送信済）");
                    }
                    else if (iCount >= 3)
                    {
                        PrimaryGears.ShowError("", "送信再送　エラー（再送信済）");
                    }
                    else if (iACKNAK >= 100)
                    {
                        PrimaryGears.ShowError("", "受信待ち　エラー（溢れ）");
                    }
                }
            }
            catch (Exception ex)
            {                
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}

		//'2017/02/13 東芝X-pro対応
		//'送信（東芝X-pro製電光掲示板）
		private void SendDenko5(RichTextBox richDenko)
		{
			//'2017/02/16 ファルコン送信仕様
			if (!SetSerialPortByDenko())
			{
				// Without a configured port neither the end command nor the content is sent.
				return;
			}

			//'先に終了コマンドを実行
			SendDenko5();

            // The port was closed by SendDenko5() in its finally block, so it can be reopened here
            // with one stop bit.
            try
            {
                //'通信の初期設定
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                // This sign uses one stop bit. Apart from that, the settings are the same as for
                // the type 4 sign.
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                char HAN_SIZE = ' ';
                char ZEN_SIZE = '　';

                int Ln = 0;
                int Pos = 0;
                int y = 0;
                int Xx = 0;

                //'一時保存場所
                int Ln2;

                string sDenkoData = "";
                String StrWk;
                String sBuf;
                int loTop = 0;
                int loRow = 0;

                //'テキストボックスの表示領域の上下行を
                //'ループ保持変数に格納します
                GetRichEditDispTopCount(richDenko, ref loTop, ref loRow);
                Ln2 = loTop;

                // Rows are gathered, padded and checked exactly as in SendDenko4(RichTextBox).
                // Only the framing and the handshake differ.
                for (Ln = Ln2; Ln < Ln2 + loRow; Ln++)
                {
                    if (GetRichEditRowPos(richDenko, Ln, ref Pos, ref Xx))
                    {
                        richDenko.Select(Pos, Xx);

                        sBuf = richDenko.SelectedText;

                        if (CBZenHan_itemindex == 0)
                        {
                            //'半角指定
                            sBuf = sBuf.PadRight(Denko.DenkoCol, HAN_SIZE);
                            sBuf = StrLeft(sBuf, Denko.DenkoCol);

                            if (sBuf.Length != Denko.DenkoCol)
                            {
                                PrimaryGears.ShowError("", "文字エラー（半角のみ入力してください）");
                                serialPort.Close();
                                return;
                            }
                        }
                        else
                        {
                            //'全角指定
                            sBuf = sBuf.PadRight(Denko.DenkoCol, ZEN_SIZE);
                            sBuf = StrLeft(sBuf, Denko.DenkoCol);

                            // A full-width row must hold exactly DenkoCol/2 characters, or the
                            // send is cancelled.
                            if (sBuf.Length * 2 != Denko.DenkoCol)
                            {
                                PrimaryGears.ShowError("", "文字エラー（全角のみ入力してください）");
                                serialPort.Close();
                                return;
                            }

                        }

                        sDenkoData = sDenkoData + sBuf;
                        y = y + 1;
                    }
                }

                // Missing rows are filled with blanks so the payload always covers DenkoRow rows
                // when y is at most DenkoRow.
                if (y <= Denko.DenkoRow)
                {
                    for (Ln = y; Ln < Denko.DenkoRow; Ln++)
                    {
                        StrWk = "";
                        if (CBZenHan_itemindex == 0)
                        {
                            StrWk = StrWk.PadRight(Denko.DenkoCol, HAN_SIZE);
                        }
                        else
                        {
                            StrWk = StrWk.PadRight(Denko.DenkoCol / 2, ZEN_SIZE);
                        }

                        sDenkoData = sDenkoData + StrWk;
                    }
                }
                else
                {
                    sDenkoData = sDenkoData.Substring(0, Denko.DenkoCol * Denko.DenkoRow);
                }

                //'上付まで完了しているので、送信します

                //'コマンド"T"送信
                byte[] data1 = Encoding.GetEncoding("shift-jis")
            .GetBytes(
            "T" + Denko.DenkoCharset + "0000" + sDenkoData
            );
                // The payload is "T", DenkoCharset, four zeros and the row text, encoded as
                // Shift-JIS. ETX goes in the spare last slot of work1.
                byte[] work1 = new byte[data1.Length + 1];
                data1.CopyTo(work1, 0);

                //'ETXを含めてBCC計算
                work1[work1.Length - 1] = (byte)ETX;
                //'BCC
                byte BCC = Bcc(work1);

                // Layout: STX at index 0, then work1 with ETX at its end, then BCC last. For
                // example, a 10-byte work1 gives a 12-byte data2. STX is not covered by the BCC.
                byte[] data2 = new byte[work1.Length + 2];
                //'STXをつける
                data2[0] = (byte)STX;
                work1.CopyTo(data2, 1);
                //'BCCをセットする
                data2[data2.Length - 1] = BCC;

                // The frame is written once. No ACK is sent and no reply is awaited.
                serialPort.Write(data2, 0, data2.Length);
                DumpLog(ref data2);
            }
            catch (Exception ex)
            {               
                LogSender.SendTraceLog(TraceType.ERROR, ex);

            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}

		//'2017/02/13 東芝X-pro対応
		//'終了送信（東芝X-pro製電光掲示板）
		private void SendDenko5()
		{
			//'2017/02/16 ファルコン送信仕様
			if (!SetSerialPortByDenko())
			{
				// Without a configured port the end frame is skipped silently.
				return;
			}

            try
            {
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                //'送信コマンド
                byte[] pBuff = Encoding.GetEncoding("shift-jis").GetBytes("T 0000");

                // "T 0000" encodes to 6 bytes, so work1 has 7 bytes and its last byte holds ETX.
                byte[] work1 = new byte[pBuff.Length + 1];
                pBuff.CopyTo(work1, 0);
                // Index 1 is the space after "T". It is replaced by the byte value 20 before the
                // check is computed.
                work1[1] = 20;

                //'ETXを含めてBCC計算
                work1[work1.Length - 1] = (byte)ETX;
                //'BCC
                byte BCC = Bcc(work1);

                // The resulting frame has 9 bytes: STX, the 7 bytes of work1, and the BCC.
                byte[] data1 = new byte[work1.Length + 2];
                //'STXをつける
                data1[0] = (byte)STX;
                work1.CopyTo(data1, 1);
                //'BCCをセットする
                data1[data1.Length - 1] = BCC;

                serialPort.Write(data1, 0, data1.Length);
                DumpLog(ref data1);
            }
            catch (Exception ex)
            {                
                LogSender.SendTraceLog(TraceType.ERROR, ex);

            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}

		//'2017/02/20 字幕参照最適化
		//'送信（富士通製LEDスクリーン）
		private void SendDenko6(RichTextBox richDenko, int ULFlag, int ULLine, int ULColor)
		{
			//'2017/02/16 富士通ローダ送信仕様
			if (!SetSerialPortByDenko())
			{
				return;
			}

            try
            {
                // This device uses even parity, unlike the type 4 and type 5 signs.
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                // Both Fujitsu-type methods in this file send the same start block first, so the
                // sign gets it before any rows.
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                //'下付開始
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes("0000000 ");
                // "0000000 " is 8 bytes, and its trailing space becomes ETX. The BCC is computed
                // over the seven digits plus ETX.
                data1[7] = (byte)ETX;
                byte[] data2 = new byte[data1.Length + 4];
                data2[0] = (byte)DLE;
                data2[1] = (byte)STX;
                data1.CopyTo(data2, 2);
                // data1 is copied to indices 2 to 9, so data1's ETX lands at index 9 and is
                // replaced by DLE here. The frame becomes DLE STX, the seven digits, DLE ETX and
                // the BCC, 12 bytes in total.
                data2[9] = (byte)DLE;
                data2[10] = (byte)ETX;
                data2[11] = Bcc(data1);

                serialPort.Write(data2, 0, data2.Length);
                // The pause separates the start block from the first row frame.
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);

                //'字幕参照
                //'2017/02/21 モニタと富士通ローダはカラー番号が異なる
                string backColorNo = FujitsuColors[ToColorNo(richDenko.BackColor)];

                // LSt and LLen receive the start and length of each row. y numbers the rows
                // actually sent, starting at 0.
                char HAN_SIZE = ' ';
                int Ln = 0, LSt = 0, LLen = 0, y = 0;

                string MojiRow = "", sBuf = "";

                int sgettop = 0, srows = 0;

                //'テキストボックスの表示領域の上下行を取得
                GetRichEditDispTopCount(richDenko, ref sgettop, ref srows);

                // At most DenkoRow visible rows are sent, even when more are shown in the text
                // box.
                if (srows > Denko.DenkoRow)
                {
                    srows = Denko.DenkoRow;
                }

                // The loop visits sgettop through sgettop+srows-1. Rows for which
                // GetRichEditRowPos returns false are skipped without increasing y.
                for (Ln = sgettop; Ln <= sgettop + srows - 1; Ln++)
                {
                    if (GetRichEditRowPos(richDenko, Ln, ref LSt, ref LLen))
                    {
                        // MojiRow starts with "2" and the one-based row number in three digits.
                        // For example, y 0 gives "2001".
                        MojiRow = "2" + string.Format("{0:D3}", y + 1);

                        //'DATAヘッダ
                        if (y == 0)
                        {
                            // Only the first row carries the "MGZ" prefix. Every row then gets EC,
                            // "P" and its zero-based index in four digits, such as "0000".
                            sBuf = "MGZ" + EC + "P" + string.Format("{0:D4}", y);
                        }
                        else
                        {
                            sBuf = EC + "P" + string.Format("{0:D4}", y);
                        }

                        // LLen is clamped so the color loop never reads past DenkoCol characters
                        // of the row.
                        if (LLen > Denko.DenkoCol)
                        {
                            LLen = Denko.DenkoCol;
                        }

                        richDenko.Select(LSt, LLen);
                        string sDenkoData = richDenko.SelectedText;
                        // STLen keeps the length before padding. It later tells how many padding
                        // spaces were added.
                        int STLen = sDenkoData.Length;
                        sDenkoData = sDenkoData.PadRight(Denko.DenkoCol, HAN_SIZE);
                        sDenkoData = StrLeft(sDenkoData, Denko.DenkoCol);

                        // befColor starts empty, so the first character always emits a color code,
                        // as long as the looked-up code is not empty.
                        string befColor = "";

                        //'カラー取得
                        for (int i = 0; i <= LLen - 1; i++)
                        {
                            // Each character is selected on its own to read its foreground color.
                            // This moves the text box's selection once per character.
                            richDenko.Select(i + LSt, 1);
                            //'2017/02/21 モニタと富士通ローダはカラー番号が異なる
                            string foreColorNo = FujitsuColors[ToColorNo(richDenko.SelectionColor)];

                            // A color code is emitted only when the color changes. For example,
                            // two red characters followed by a blue one give EC C red back, the
                            // two characters, then EC C blue back and the last character.
                            if (befColor == foreColorNo)
                            {
                                sBuf = sBuf + sDenkoData.Substring(i, 1);
                            }
                            else
                            {
                                befColor = foreColorNo;
                                sBuf = sBuf + EC + "C" + befColor + backColorNo;
                                sBuf = sBuf + sDenkoData.Substring(i, 1);
                            }
                        }

                        // When padding was added, a color code whose foreground is an apostrophe
                        // and whose background is backColorNo twice is emitted, followed by as
                        // many spaces as were padded.
                        if (sDenkoData.Length > STLen)
                        {
                            sBuf = sBuf + EC + "C" + "'" + backColorNo + backColorNo; //'背景色
                            sBuf = sBuf + new string(HAN_SIZE, sDenkoData.Length - STLen);
                        }

                        // The three-digit prefix is the Shift-JIS byte length of sBuf, not its
                        // character count. For example, 57 bytes gives "057".
                        MojiRow = MojiRow + System.Convert.ToString(Encoding.GetEncoding("shift-jis").GetBytes(sBuf).Length).PadLeft(3, '0') + sBuf;


                        //'データ送信
                        byte[] pBuff = Encoding.GetEncoding("shift-jis").GetBytes(MojiRow + " ");

                        // data4 gets four extra bytes around pBuff. pBuff's final byte is replaced
                        // by ETX or ETB before the copy, and the BCC is computed over pBuff
                        // including that terminator.
                        byte[] data4 = new byte[pBuff.Length + 4];
                        // Only a row with y at srows - 1 or more ends with ETX, so the last row
                        // sent closes the transmission even when fewer rows are visible.
                        if (y >= srows - 1)
                        {
                            //'最後
                            pBuff[pBuff.Length - 1] = (byte)ETX;
                            //'DLEをつける
                            data4[0] = (byte)DLE;
                            data4[1] = (byte)STX;
                            pBuff.CopyTo(data4, 2);

                            // The copy of pBuff ends at index data4.Length-3, so its terminator is
                            // overwritten by DLE. The frame ends with DLE, then ETX or ETB, then
                            // the BCC.
                            data4[data4.Length - 3] = (byte)DLE;
                            data4[data4.Length - 2] = (byte)ETX;
                            data4[data4.Length - 1] = Bcc(pBuff);
                        }
                        else
                        {
                            //'ミドル
                            pBuff[pBuff.Length - 1] = (byte)ETB;
                            //'DLEをつける
                            data4[0] = (byte)DLE;
                            data4[1] = (byte)STX;
                            pBuff.CopyTo(data4, 2);

                            data4[data4.Length - 3] = (byte)DLE;
                            data4[data4.Length - 2] = (byte)ETB;
                            data4[data4.Length - 1] = Bcc(pBuff);
                        }

                        // Each row frame is logged before it is written, so a failed Write still
                        // leaves it in the log.
                        DumpLog(ref data4);

                        serialPort.Write(data4, 0, data4.Length);
                        // y advances only after a row frame is sent, so row numbers stay
                        // continuous even when rows are skipped.
                        y = y + 1;
                    }
                }

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
            }
            catch (Exception ex)
            {                
                LogSender.SendTraceLog(TraceType.ERROR, ex);

            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}

		//'2017/02/14 富士通ローダ対応
		//'送信（富士通ローダ製電光掲示版）
		private void SendDenko6()
		{
			//'2017/02/16 富士通ローダ送信仕様
			if (!SetSerialPortByDenko())
			{
				return;
			}

            try
            {
                // The same line settings and start block as SendDenko6(RichTextBox) come before
                // the blank rows.
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                //'下付開始
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes("0000000 ");
                // This start block is built exactly like the one in SendDenko6(RichTextBox): DLE
                // STX, seven digits, DLE ETX and the BCC.
                data1[7] = (byte)ETX;
                byte[] data2 = new byte[data1.Length + 4];
                data2[0] = (byte)DLE;
                data2[1] = (byte)STX;
                data1.CopyTo(data2, 2);
                data2[9] = (byte)DLE;
                data2[10] = (byte)ETX;
                data2[11] = Bcc(data1);

                serialPort.Write(data2, 0, data2.Length);
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);

                string MojiRow = "";
                string sBuf = "";

                //'2017/02/21 モニタと富士通ローダはカラー番号が異なる
                string BackColorNo = FujitsuColors[ToColorNo(richDenko.BackColor)];

                char HAN_SIZE = ' ';

                // Eleven row frames are sent, for i from 0 to 10, whatever the values of DenkoRow
                // or DenkoCol.
                for (int i = 0; i <= 10; i++)
                {                                                  
                    string sDenkoData = "";
                    MojiRow = "";
                    sBuf = "";

                    //'2017/02/24 ブラックアウト
                    if (i == 0)
                    {
                        // Row numbers are one-based, "2001" to "2011". Only the first row carries
                        // the "MGH" prefix.
                        MojiRow = "2" + string.Format("{0:D3}", i + 1);                       
                        sDenkoData = "MGH";
                    }
                    else
                    {
                        MojiRow = "2" + string.Format("{0:D3}", i + 1);
                        sDenkoData = "";
                    }

                    // Each row sets position i and the color code "00", then adds 48 half-width
                    // spaces.
                    sDenkoData = sDenkoData + EC + "P" + string.Format("{0:D4}", i);
                    sDenkoData = sDenkoData + EC + "C" + "00";
                    sDenkoData += new string(HAN_SIZE, 48);             
                    // The three-digit prefix counts characters of sDenkoData.
                    // SendDenko6(RichTextBox) counts Shift-JIS bytes instead.
                    sBuf = sBuf + MojiRow + string.Format("{0:D3}", sDenkoData.Length) + sDenkoData;

                    //'データ送信
                    byte[] pBuff = Encoding.GetEncoding("shift-jis").GetBytes(sBuf + " ");

                    byte[] data4 = new byte[pBuff.Length + 4];
                    // Only the last row, i 10, ends with ETX. The first ten rows end with ETB.
                    if (i == 10)
                    {
                        //'最後
                        pBuff[pBuff.Length - 1] = (byte)ETX;
                        //'DLEをつける
                        data4[0] = (byte)DLE;
                        data4[1] = (byte)STX;
                        pBuff.CopyTo(data4, 2);

                        data4[data4.Length - 3] = (byte)DLE;
                        data4[data4.Length - 2] = (byte)ETX;
                        data4[data4.Length - 1] = Bcc(pBuff);
                    }
                    else
                    {
                        //'ミドル
                        pBuff[pBuff.Length - 1] = (byte)ETB;
                        //'DLEをつける
                        data4[0] = (byte)DLE;
                        data4[1] = (byte)STX;
                        pBuff.CopyTo(data4, 2);

                        data4[data4.Length - 3] = (byte)DLE;
                        data4[data4.Length - 2] = (byte)ETB;
                        data4[data4.Length - 1] = Bcc(pBuff);
                    }

                    DumpLog(ref data4);
                    serialPort.Write(data4, 0, data4.Length);
                }

                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
            }
            catch (Exception ex)
            {                
                LogSender.SendTraceLog(TraceType.ERROR, ex);

            }
            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}
        //'2017/03/01 富士通ローダ対応
        //'送信（富士通さん製LEDディスプレイ）
        private void SendDenko7(RichTextBox richDenko)
		{
			//'2017/02/16 富士通さん送信仕様
			if (!SetSerialPortByDenko())
			{
				return;
			}

            try
            {
                // Even parity at 9600 baud, matching the other SendDenko6 and SendDenko7 methods.
                // No end command is sent before this content.
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                char HAN_SIZE = ' ';
                string sDenkoData = "";

                int Ln = 0;
                int Pos = 0;
                int y = 0;
                int Xx = 0;

                //一時保存場所
                int Ln2;
                string sBuf;
                int loTop = 0;
                int loRow = 0;

                //'テキストボックスの表示領域の上下行を
                //'ループ保持変数に格納します
                GetRichEditDispTopCount(richDenko, ref loTop, ref loRow);
                Ln2 = loTop;

                for (Ln = Ln2; Ln < Ln2 + loRow; Ln++)
                {
                    // Rows are gathered as in the type 4 sender, but there is no full-width mode.
                    if (GetRichEditRowPos(richDenko, Ln, ref Pos, ref Xx))
                    {
                        richDenko.Select(Pos, Xx);
                        sBuf = richDenko.SelectedText;
                        // Rows are padded with spaces and cut by StrLeft, but their length is not
                        // checked, so no row can abort the send here.
                        sBuf = sBuf.PadRight(Denko.DenkoCol, HAN_SIZE);
                        sBuf = StrLeft(sBuf, Denko.DenkoCol);

                        sDenkoData = sDenkoData + sBuf;
                        y = y + 1;
                    }
                }

                // Blank rows fill the text up to DenkoRow rows. A surplus is cut to DenkoCol ×
                // DenkoRow characters.
                if (y <= Denko.DenkoRow)
                {
                    for (Ln = y; Ln < Denko.DenkoRow; Ln++)
                    {

                        sDenkoData = sDenkoData + new string(HAN_SIZE, Denko.DenkoCol);
                    }
                }
                else
                {
                    sDenkoData = sDenkoData.Substring(0, Denko.DenkoCol * Denko.DenkoRow);
                }

                // The header is the character with code 17, followed by DenkoCharset padded with
                // '0' to 7 characters. For example, "1" becomes "1000000".
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes(
                Convert.ToChar(17) + Denko.DenkoCharset.PadRight(7, '0') + sDenkoData
                );

                byte[] work1 = new byte[data1.Length + 1];
                data1.CopyTo(work1, 0);

                //'ETXを含めてBCC計算
                work1[work1.Length - 1] = (byte)(ETX);

                //'BCC
                byte BCC = Bcc(work1);

                // As in SendDenko5, the frame is STX, then the body with ETX, then the BCC. The
                // BCC is computed over the body and ETX only.
                byte[] data2 = new byte[work1.Length + 2];

                //'STXをつける
                data2[0] = (byte)(STX);
                work1.CopyTo(data2, 1);

                //'BCCをセットする
                data2[data2.Length - 1] = BCC;

                // A single write, with no handshake and no pause afterward.
                serialPort.Write(data2, 0, data2.Length);
                DumpLog(ref data2);
            }
            catch (Exception ex)
            {                
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }
            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}


		//'2017/02/14 富士通ローダ対応
		//'終了送信（富士通さん製LEDディスプレイ）
		private void SendDenko7()
		{
			//'2017/02/17 富士通さん送信仕様
			if (!SetSerialPortByDenko())
			{
				return;
			}

            try
            {
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                // The body is the character with code 19 followed by "G " padded with '0' to 14
                // characters, that is "G " plus twelve zeros.
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes(Convert.ToChar(19) + "G ".PadRight(14, '0'));

                byte[] work1 = new byte[data1.Length + 1];

                data1.CopyTo(work1, 0);

                //'ETXを含めてBCC計算
                work1[work1.Length - 1] = (byte)(ETX);
                //'BCC
                byte BCC = Bcc(work1);

                byte[] data2 = new byte[work1.Length + 2];
                //'STXをつける
                data2[0] = (byte)(STX);
                work1.CopyTo(data2, 1);
                //'BCCをセットする
                data2[data2.Length - 1] = BCC;

                // The frame is STX, the body, ETX and the BCC, built the same way as in
                // SendDenko7(RichTextBox).
                serialPort.Write(data2, 0, data2.Length);

                // The 3000 ms wait is fixed, not DenkoIntervalTime, and the frame is logged only
                // after it.
                System.Threading.Thread.Sleep(3000);
                DumpLog(ref data2);
            }
            catch (Exception ex)
            {               
                LogSender.SendTraceLog(TraceType.ERROR, ex);

                // The port is closed in the catch. The finally block then finds it closed and
                // skips its own Close.
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}

		//'2017/02/21 東芝X-pro中字幕対応
		//'送信（東芝X-pro中製電光掲示板）
		private void SendDenko8(RichTextBox richDenko, int ULFlag, int ULLine, int ULColor)
		{
			//'2017/02/21 インターフェース形式はRS-232CのSTD_RとほぼSTDの文字エレメントが多バイトを扱えないなど
			if (!SetSerialPortByDenko())
			{
				return;
			}

            try
            {
                // 19200 baud with even parity, faster than the other serial signs.
                serialPort.BaudRate = 19200;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                //'背景色
                int bkColor = Convert.ToInt32(this.ToshibaColors[ToColorNo(richDenko.BackColor)]);

                // The frame body starts with "DS", DenkoCharset and the background color number.
                // bkColor comes from a decimal parse of the color table entry, such as "7" giving
                // 7.
                StringBuilder sbDenkoData = new StringBuilder();
                //'フォント選択＆背景色設定
                sbDenkoData.Append(string.Concat("DS", Denko.DenkoCharset, bkColor));

				//'有効データを取得
				List<string> lstDenkoData = new List<string>(Denko.DenkoRow);
				for (int j = GetScrollPos(richDenko.Handle, (int)ScrollBarConstants.sbVertical); j < Denko.DenkoRow && j < richDenko.Lines.Length; j++)
				{
					// Each line is padded with spaces and cut by StrLeft to DenkoCol. The text box
					// lines carry no color, so colors are read by offset below.
					lstDenkoData.Add(StrLeft(richDenko.Lines[j].PadRight(Denko.DenkoCol, ' '), Denko.DenkoCol));
				}

				// startPos is the text offset of the first sent line. Each earlier line counts its
				// length plus 1 for the line break. For example, lines "ab" and "cde" before it
				// give 3+4=7.
				int startPos = richDenko.Lines.Take(GetScrollPos(richDenko.Handle, (int)ScrollBarConstants.sbVertical)).Sum(l => l.Length + 1);
				// enc is used both to count bytes for the output positions and, later, to encode
				// the whole frame.
				Encoding enc = Encoding.GetEncoding("shift-jis");
                for (int i = 0; i < lstDenkoData.Count; i++) 
                {
                    string lineData = lstDenkoData[i];
                    string colorNo = string.Empty;
                    string befColorNo = string.Empty;
                    string backColorNo = string.Empty;
                    // outPutStartPos is the character index where the current color run begins.
                    // outPutPos is its byte offset on the sign row.
                    int outPutStartPos = 0;
                    int outPutPos = 0;
                    for (int j = 0; j < lineData.Length; j++) 
                    {
                        //'カラー取得
                        richDenko.Select(startPos + j, 1);

                        //'前の色と異なっているかを判定して文字を表示
                        colorNo = this.ToshibaColors[ToColorNo(richDenko.SelectionColor)];
                        // On a color change the previous run is written out. On the first
                        // character befColorNo is empty, so nothing is written and the run simply
                        // begins.
                        if(!colorNo.Equals(befColorNo))
                        {
                            string outPutStr = string.Empty;
                            if(!string.IsNullOrEmpty(befColorNo)) 
                            {
                                // Each run becomes EC "C", its foreground and background codes, a
                                // third color value, then EC "P", the byte position, the row index
                                // and the text. It is escaped before being appended.
                                outPutStr = lineData.Substring(outPutStartPos, j - outPutStartPos);
                                // The third color value is ULColor's table entry parsed as hex on
                                // the row where i equals ULLine-1, and bkColor on every other row.
                                // For example, ULLine 2 underlines the second sent line.
                                sbDenkoData.Append(EscapeDataForKose(string.Format("{0:X}C{1}{2}{3:X}{0:X}P{4:X}{5:X}{6}", EC, befColorNo, backColorNo, (i == ULLine - 1 ? Convert.ToInt32(this.ToshibaColors[ULColor], 16) : bkColor), (char)outPutPos, (char)i, outPutStr)));
                            }

                            //'色変更位置判定用
                            befColorNo = colorNo;
                            backColorNo = this.ToshibaColors[ToColorNo(richDenko.SelectionBackColor)];
                            outPutStartPos = j;
                            // The byte offset advances by the Shift-JIS size of the run just
                            // written. For example, "ab" moves the next run to position 2, and a
                            // full-width character adds 2.
                            outPutPos += enc.GetByteCount(outPutStr);
                        }
                    } 

                    //'ラストの文字列の色変更を行う
                    sbDenkoData.Append(EscapeDataForKose(string.Format("{0:X}C{1}{2}{3:X}{0:X}P{4:X}{5:X}{6}", EC, befColorNo, backColorNo, (i == ULLine -1 ? Convert.ToInt32(this.ToshibaColors[ULColor], 16) : bkColor), (char)outPutPos, (char)i, lineData.Substring(outPutStartPos, lineData.Length - outPutStartPos))));

                    // The offset moves past the source line and its break, not past the padded
                    // lineData, so colors stay aligned with the text box text.
                    startPos += richDenko.Lines[GetScrollPos(richDenko.Handle, (int)ScrollBarConstants.sbVertical) + i].Length + 1;
                }

				// escapedData already has its DLE bytes doubled by EscapeDataForKose, so the BCC
				// below runs over the escaped body.
				string escapedData = sbDenkoData.ToString();
				
				// Appending DLE and ETX lets GetBCCForKose skip the closing DLE and include ETX in
				// the XOR.
				byte BCC = GetBCCForKose(escapedData + DLE + ETX);
                
                // The frame is DLE STX, the body, DLE ETX and a trailing "0". That "0" encodes to
                // one byte, which becomes the BCC slot.
                escapedData = string.Format("{0:X}{1:X}{3}{0:X}{2:X}0", DLE, STX, ETX, escapedData);
                byte[] data1 = enc.GetBytes(escapedData);
                // The placeholder byte is replaced by the BCC computed above.
                data1[data1.Length - 1] = BCC;

				serialPort.Write(data1, 0, data1.Length);
				DumpLog(ref data1);
				System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
            }
            catch (Exception ex)
            {                
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}

		//'2017/02/22 東芝x-pro中対応
		//'送信（東芝X-pro製電光掲示板）
		private void SendDenko8()
		{
			//'2017/02/16 インターフェース形式はRS-232CのSTD_RとほぼSTDの文字エレメントが多バイトを扱えないなど
			if (!SetSerialPortByDenko())
			{
				return;
			}

            try
            {
                // The clear command uses the same 19200 baud, even-parity settings as
                // SendDenko8(RichTextBox).
                serialPort.BaudRate = 19200;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.Even;
                serialPort.StopBits = StopBits.One;
                serialPort.Open();

                //'背景色で塗りつぶして送信
                string backColor = "CL " + this.ToshibaColors[ToColorNo(richDenko.BackColor)];

                // The body "CL " plus the background color code is framed as DLE STX, the body,
                // DLE ETX, then the BCC as a character. The BCC covers the body and ETX.
                string escapedData = string.Format("{0:X}{1:X}{4}{0:X}{2:X}{3:X}", DLE, STX, ETX, (char)GetBCCForKose(backColor + DLE + ETX), backColor);
                // The BCC character is encoded together with the rest of the frame, so the byte
                // sent for it depends on the Shift-JIS encoding of that character.
                byte[] data1 = Encoding.GetEncoding("shift-jis").GetBytes(escapedData);

                serialPort.Write(data1, 0, data1.Length);
                DumpLog(ref data1);
                System.Threading.Thread.Sleep(Denko.DenkoIntervalTime);
            }
            catch (Exception ex)
            {                
                LogSender.SendTraceLog(TraceType.ERROR, ex);
            }

            finally
            {
                //'通信をクローズする
                if (serialPort.IsOpen)
                {
                    serialPort.Close();
                }
            }
		}

		//'2017/02/22 東芝X-Pro中対応
		private string EscapeDataForKose(string data)
		{
			// The string is encoded to Shift-JIS bytes so DLE can be found as a byte. The result
			// is then decoded back to a string for the caller's formatting.
			Encoding enc = Encoding.GetEncoding("shift-jis");
			List<byte> buff = new List<byte>(enc.GetBytes(data));
			for (int i = 0; i < buff.Count; i++) 
			{
				// Each DLE gets a second DLE inserted in front of it. For example, X DLE Y becomes
				// X DLE DLE Y.
				if(buff[i] == DLE) 
				{
					buff.Insert(i, (byte)DLE);
					// The extra increment steps past the inserted byte, so the original DLE is not
					// found and doubled again.
					i++;
				}
			}
			
			// The doubled bytes are decoded back into a string, so the caller re-encodes them when
			// building the frame.
			return enc.GetString(buff.ToArray());

		}

		//'2017/02/22 東芝X-Pro中対応
		//'XORの計算
		private byte GetBCCForKose(string source)
		{
			// The source is encoded to Shift-JIS, and every byte contributes to the XOR except a
			// DLE that is skipped.
			byte[] buff = Encoding.GetEncoding ("shift-jis").GetBytes(source);
			byte bcc = 0;
            for (int i = 0; i < buff.Length; i++) 
            {
                // A DLE makes the loop skip to the following byte and XOR that one instead. For
                // example, A DLE DLE B XORs A, one DLE and B, so a doubled DLE counts once and a
                // DLE before ETX leaves only ETX.
                if (buff[i] == DLE) 
                { 
                    i++;
                }
                // The check starts at 0, so an empty source gives 0.
                bcc ^= buff[i];
            }
			return bcc;
		}

		//'2017/02/27 富士通LED対応
		//'送信（富士通製LEDスクリーン）
		private void SendDenko100(RichTextBox richDenko, int ULFlag, int ULLine, int ULColor)
		{
			//'2017/03/27 ソケット通信に変更
			try
			{
				// The server and port come from Denko, and the TcpClient constructor connects
				// right away. Both client and stream are disposed at the end of the using blocks,
				// which closes the connection after one write.
				using (TcpClient tcp = new TcpClient(Denko.DenkoSockServer, Denko.DenkoSockPort))
				{
					//'TCPClientのストリームを取得
					using (NetworkStream netStream = tcp.GetStream())
					{
						// The message has no length field or terminator. It is seven header bytes
						// followed by the RTF text.
						var data1 = new List<byte>();
						//'SP
						data1.Add(2);
						// The header starts with the bytes 2 and 1, then the background color
						// number from ToColorNo.
						data1.Add(1);
						//'背景色     
						data1.Add((byte)ToColorNo(richDenko.BackColor));

						//'アンダーライン・カラー
						data1.Add((byte)ULFlag);
						// Each underline value is cast to byte, which keeps only its low 8 bits.
						// For example, 300 becomes 44.
						data1.Add((byte)ULLine);
						data1.Add((byte)ULColor);

						//'文字列格納位置
						data1.Add((byte)(GetTopLine(richDenko) + 1));

						//'RTFで送信
						data1.AddRange(Encoding.GetEncoding("shift-jis").GetBytes(TDenko.ToRtf(richDenko)));

						// The top line index is sent as a one-based byte, and the Shift-JIS RTF of
						// the text box follows without a separator.
						byte[] send = data1.ToArray();
						netStream.Write(send, 0, send.Length);
						DumpLog(ref send);
					}
				}
			}
			catch (SocketException ex)
			{
				LogSender.SendTraceLog(TraceType.ERROR, ex);
				// The message is chosen by comparing ErrorCode with the two constants. Any other
				// socket error gets the generic message, and every case is logged first.
				if (ex.ErrorCode == SOCKET_ERROR_10060)
				{
					PrimaryGears.ShowError(string.Empty, "VGAサーバからの応答がありません。");
				}
				else if (ex.ErrorCode == SOCKET_ERROR_10061)
				{
					PrimaryGears.ShowError(string.Empty, "VGAサーバホスト名が設定されていません。" + Environment.NewLine + "iniファイルを確認してください。");
				}
				else
				{
					PrimaryGears.ShowError(string.Empty, "VGAサーバとの通信に失敗しました。");
				}
			}

			catch (Exception ex)
			{
				// Non-socket failures, such as an encoding error or an IOException from the
				// stream, are logged and get the generic message.
				LogSender.SendTraceLog(TraceType.ERROR, ex);
				PrimaryGears.ShowError(string.Empty, "VGAサーバとの通信に失敗しました。");
			}
		}

    }
}
