/*
 * Builds command frames for a display device and sends them over one serial link held in the ss
 * field. Most frames are put together the same way: a command prefix from MakeHeader or a literal
 * array, a body padded with 0x1A by SetAnaume, then a two-byte checksum from makeCRC, and the
 * result goes out through SendDenko. Text is encoded as Shift_JIS, so full-width characters count
 * as two bytes in every length limit. Open opens the port when it is not already open, and DISPOSE
 * closes it. Every send method reports failure as false rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace MiteVio.DRADEBEX.NMS803
{
    class NMS803DataMaker
    {


        /// <summary>
        /// co is used here only through AddByte, which joins the command, body and checksum arrays
        /// into one frame.
        /// </summary>
        private NMS803Converter co = new NMS803Converter();

        //ｺﾝﾄﾛｰﾗ変数
        private SerialController ss = new SerialController();

        /// <summary>
        /// Returns true without reopening when ss already reports OPENED, so repeated calls are
        /// harmless.
        /// </summary>
        public bool Open(string comport)
        {
            try
            {
                if (!ss.OPENED)
                {
                    return ss.Open(comport);
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Any exception while opening closes the port and is reported as false instead of
                // propagating to the caller.
                ss.Close();
                return false;
            }
        }

        #region 通信制御
        public bool Start()
        {
            // The EXTIN command goes out as plain Shift_JIS text ending in a carriage return, with
            // no 0x1A padding and no checksum, unlike the framed commands.
            bool usetimeout = true;
            bool result = SendDenko(makeEXTIN(), usetimeout);

            return result;
        }

        public bool SendDenko(byte[] bytes, bool Use_timeout)
        {
            try
            {
                // The frame and the value 700 are handed to ss.Send, and its boolean result is
                // returned as is; Use_timeout is not consulted.
                bool result = ss.Send(bytes, 700);

                if (result)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                // Exceptions from the serial layer are reduced to false, so callers only ever see
                // a boolean.
                return false;
            }
        }

        /// <summary>
        /// DataListをbyte配列に変換します。
        /// </summary>
        /// <param name="DataList"></param>
        /// <returns></returns>
        private byte[] covBytes(List<byte> DataList)
        {
            // Copies the list in order into an array of exactly the same length; an empty list
            // gives an empty array.
            byte[] dst = new byte[DataList.Count];

            int cnt = 0;

            foreach (byte b in DataList)
            {
                dst[cnt] = b;
                cnt++;
            }

            return dst;
        }

        #endregion
        #region ByteConvert
        /// <summary>
        /// 引数の文字列を[Shift_JIS]で変換したときのバイト数を取得します。
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private int ByteLength(string str)
        {
            System.Text.Encoding enc =
                System.Text.Encoding.GetEncoding("Shift_JIS");

            // Full-width characters count as two bytes here and ASCII as one, so this is the width
            // the text takes on the display, not its char count.
            int byteLength = enc.GetByteCount(str);

            return byteLength;
        }

        /// <summary>
        /// 引数の文字列をEDIT_WIDTHで指定した文字数[Shift_JIS]にします。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="EDIT_WIDTH"></param>
        /// <param name="EDIT_DRAW"></param>
        /// <returns></returns>
        private string AdjustDispText(string str, int EDIT_WIDTH, int EDIT_DRAW)
        {
            //文字列を[Shift_jis]でエンコードしたときのBYTE数を取得します。
            int StrLength = this.ByteLength(str);

            //エディットの横幅チェック
            if (StrLength > EDIT_WIDTH)
            {
                // Before any characters are cut, half-width and full-width spaces are removed from
                // the whole string to save room.
                str = str.Replace(" ", "");
                str = str.Replace("　", "");

                // Characters are dropped from the end until the text fits, e.g. width 6 with
                // "ABCDEFGH" (8 bytes) leaves "ABCDEF"; a full-width last character frees two
                // bytes at once.
                while (ByteLength(str) > EDIT_WIDTH)
                {
                    str = str.Remove(str.Length - 1);
                }

                StrLength = this.ByteLength(str);
            }

            // StrLength is the fitted byte count, so EDIT_WIDTH - StrLength is never negative and
            // the result always takes exactly EDIT_WIDTH bytes; 0 pads on the right and any other
            // value pads on the left.
            if (EDIT_DRAW == 0)
            {
                //左詰め
                str = str + string.Empty.PadRight(EDIT_WIDTH - StrLength
                    , ' ');
            }
            else
            {
                //右詰め
                str = string.Empty.PadRight(EDIT_WIDTH - StrLength) + str;
            }

            return str;
        }

        /// <summary>
        /// 引数の文字列をbyteに変換します。
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private byte[] covBytes(string txt)
        {
            System.Text.Encoding enc =
                System.Text.Encoding.GetEncoding("Shift_JIS");

            byte[] bytes = enc.GetBytes(txt);

            return bytes;
        }
        #endregion

        /// <summary>
        /// EXTINコマンドを作成します。
        /// </summary>
        /// <returns></returns>
        private byte[] makeEXTIN()
        {
            byte[] dst = System.Text.Encoding.GetEncoding("Shift_JIS")
                .GetBytes("EXTIN" + '\r');
            return dst;
        }

        /// <summary>
        /// コマンドを送信し定型文選択を終了します。
        /// </summary>
        /// <returns></returns>
        public bool makeEXIT()
        {
            // Frame is 0x14 0x4A, padded with 0x1A to 34 bytes, plus a 2-byte checksum, for 36
            // bytes in all.
            byte[] senddata = new byte[]{0x14,0x4A};

            senddata = SetAnaume(senddata, 34);
            senddata = co.AddByte(senddata, makeCRC(senddata));

            return SendDenko(senddata, false);

        }

        /// <summary>
        /// 電光中部以下のすべてのデータを初期化し、表示なし状態にします。
        /// </summary>
        /// <returns></returns>
        public bool GetClearData()
        {
            // Same 34-byte padded layout plus checksum as makeEXIT, but with an 8-byte command
            // prefix.
            byte[] senddata = new byte[]{0x14,0x45,0x31,0x30,0x30,0x30,0x30,0x30};

            senddata = SetAnaume(senddata, 34);
            senddata = co.AddByte(senddata, makeCRC(senddata));

            return SendDenko(senddata, false);
        }

        #region 伝文作成

        /// <summary>
        /// コマンド作成
        /// </summary>
        /// <param name="MenuIndex"></param>
        /// <returns></returns>
        private byte[] MakeHeader(int MenuIndex)
        {
            byte[] dst = new byte[2];
            dst[0] = 0x14;
            // The first byte is always 0x14 and the second picks the command, e.g. MenuIndex 0
            // gives 0x14 'v' for free text and 1 gives 0x14 'x' for message selection.
            switch (MenuIndex)
            {
                case 0:
                    dst[1] = (byte)'v';
                    break;
                case 1:
                    dst[1] = (byte)'x';
                    break;
                case 2:
                    dst[1] = (byte)'A';
                    break;
                case 3:
                    dst[1] = (byte)'B';
                    break;
                case 4:
                    dst[1] = (byte)'S';
                    break;
                case 5:
                    dst[1] = (byte)'T';
                    break;
                case 6:
                    dst[1] = (byte)'t';
                    break;
                // An index outside 0 to 6 does not throw; it gives a second byte of 0x00.
                default:
                    dst[1] = 0x00;
                    break;
            }

            return dst;
        }

        /// <summary>
        /// 文字列の長さを指定した目,'1Ah'でうめる
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private byte[] SetAnaume(byte[] bytes, int max)
        {
            List<byte> dst = new List<byte>();
            foreach (byte b in bytes)
            {
                dst.Add(b);
            }

            // Only pads; input that is already max bytes or longer comes back unchanged and is not
            // cut.
            while (dst.Count < max)
            {
                dst.Add(0x1a);
            }


            return dst.ToArray();
        }

        /// <summary>
        /// 定型文以外をSendDataに積む
        /// </summary>
        /// <param name="DispText"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool SendFreeFormat(string DispText, byte[] parameter)
        {
            bool rtn;
            try
            {
                //表示文字列
                byte[] SendData = System.Text.Encoding
                    .GetEncoding("Shift-jis")
                    .GetBytes(DispText);

                //無効文字
                if (SendData.Length < 29)
                {
                    // Text shorter than 29 bytes is filled with 0xFF up to 29 bytes; longer text
                    // is not shortened, so the frame grows with it.
                    byte[] MikanryoHex = new byte[] { 0xFF };
                    while (SendData.Length < 29)
                    {
                        SendData = co.AddByte(SendData, MikanryoHex);
                    }
                }

                //先頭7バイト追加(ｺﾏﾝﾄﾞ,点滅,実行時間)
                byte[] Sender = co.AddByte(this.MakeHeader(0), parameter);

                //ﾃﾞｨｽﾌﾟﾚｲﾃｷｽﾄ(29byte)
                Sender = co.AddByte(Sender, SendData);

                //最後に誤りﾊﾟﾀｰﾝを加えて伝文作る
                Sender = co.AddByte(Sender, this.makeCRC(Sender));

                // The frame is 0x14 'v', then parameter, then the text bytes, then a checksum
                // computed over everything before it.
                rtn = this.SendDenko(Sender, false);
            }
            catch
            {
                rtn = false;
            }

            return rtn;

        }

        /// <summary>
        /// 定型文情報を送信する
        /// </summary>
        /// <param name="startChannel">定型文ﾁｬﾝﾈﾙ開始</param>
        /// <param name="endChannel">定型文ﾁｬﾝﾈﾙ終了</param>
        /// <returns></returns>
        public bool SendDispDenbun(int startChannel, int endChannel)
        {
            // Channels are sent as numbers offset by 650, e.g. startChannel 1 and endChannel 3
            // give "651>653", and equal channels give just "651".
            string denbunNo = System.Convert.ToString(650 + startChannel);

            //使用定型文が複数の場合、終了定型文を追加。
            if (endChannel != startChannel)
            {
                denbunNo = denbunNo + ">" +
                    System.Convert.ToString(650 + endChannel);
            }

            //コマンドを作成し送信します。
            byte[] Sender = co.AddByte(this.MakeHeader(1),
                this.SetAnaume(System.Text.Encoding
                    .GetEncoding("Shift-jis").GetBytes(denbunNo), 32));

            // The two prefix bytes plus the text padded to 32 make 34 bytes, the same length
            // checksummed in makeEXIT and GetClearData.
            Sender = co.AddByte(Sender, makeCRC(Sender));
            return this.SendDenko(Sender, false);
        }

        /// <summary>
        /// 指定した文字列を、一度に送れる文字数に区切りリストに入れます
        /// </summary>
        /// <param name="moji"></param>
        /// <returns></returns>
        private List<byte[]> makeChannelList(string moji)
        {
            // Splits the text into chunks of at most 29 Shift_JIS bytes without splitting a
            // two-byte character, e.g. 30 ASCII characters give one 29-byte chunk and one 1-byte
            // chunk.
            char[] itiji = moji.ToCharArray(); //1文字ずつ取得
            List<byte> byteData = new List<byte>(); //一文字ずつ保持

            //①全データを収める
            List<byte[]> allSplitedindataList = new List<byte[]>();

            foreach (char mojiMoji in itiji)
            {
                //1文字を変換
                byte[] Dbyte = System.Text.Encoding
                    .GetEncoding("Shift-jis")
                    .GetBytes(mojiMoji.ToString());

                #region 29文字制御
                //空きがなければ新配列
                if (byteData.Count + Dbyte.Length > 29)
                {
                    // Only the first 7 full chunks are stored here; the remainder stays in
                    // byteData and is added after the loop as the 8th.
                    if (allSplitedindataList.Count < 7)//ﾁｬﾝﾈﾙ数は8
                    {
                        allSplitedindataList.Add(byteData.ToArray());
                        byteData.Clear(); //String.Emptyではダメ
                    }
                    else
                    {
                        // Text that would need more than 8 chunks returns null, not a shortened
                        // list, so callers must check for null.
                        return null;
                    }
                }
                #endregion

                #region 2byte切り分け
                foreach (byte DB in Dbyte)
                {
                    byteData.Add(DB);
                }
                #endregion
            }

            // The last, possibly partial, chunk is always added, so an empty string gives a list
            // holding one empty array.
            allSplitedindataList.Add(byteData.ToArray());

            return allSplitedindataList;
        }

        private byte[] MakeBody(byte[] mode, byte[] bytes)
        {
            byte[] dst = co.AddByte(mode, bytes);
            // The mode bytes and data are joined and then padded with 0x1A to 31 bytes; longer
            // input is not cut.
            byte[] dst2 = SetAnaume(dst, 31);

            return dst2;
        }
        #endregion

        #region CRC
        public enum InitialCrcValue { Zeros, NonZero1 = 0xffff, NonZero2 = 0x1D0F }


        /// <summary>
        /// 引数のbyte配列から誤りパターンを作ります。
        /// </summary>
        /// <param name="senddata"></param>
        /// <returns></returns>
        private byte[] makeCRC(byte[] senddata)
        {
            #region  ◇NMS803ソフトのCRCの作り方！！！
            //＜CRCの作り方の手順＞
            //１．初期値０でCRC-CCITT(XMODEM)規格でCRCの算出をする
            //２．算出された値を最下位と最上位を入れ替えする
            //３．２．で入れ替えた値を誤りﾊﾟﾀｰﾝとする
            #endregion

            #region 値をCRCに与えていない場合。Error index

            ////デフォルト値
            var value = CRC16.InitialCrcValue.Zeros;
            CRC16 myCrc16 = new CRC16(value);

            byte[] crcValue = myCrc16.ComputeChecksumBytes(senddata);

            //---テスト-----
            string A = string.Empty;
            foreach (byte Suji in crcValue)
            {
                A += Suji.ToString("X2") + " ";
            }

            #endregion
            
            //初期値 0
            //CRC作成

            //やり方1
            #region 値をCRCに与えました。2014/10/10
            try
            {
                // The returned checksum comes from this calculation; only the low 16 bits of r end
                // up in the footer.
                Crc32 crc32 = new Crc32();
                string s = string.Empty;

                int r = crc32.xmodem_Calc_CRC(senddata);


                // BitConverter follows the machine byte order, so on a little-endian host r =
                // 0x1234 gives {0x34, 0x12, 0, 0} and the footer is {0x12, 0x34}, high byte first.
                byte[] dst = BitConverter.GetBytes(r);
                byte[] footer =
                {
                    dst[1],
                    dst[0]
                };
                return footer;
            }
            catch
            {
                // If the checksum calculation throws, two zero bytes are appended, and the frame
                // is still sent.
                return new byte[2];
            }

            #endregion
        }
        #endregion

        public void DISPOSE()
        {
            try
            {
                // Errors while closing are swallowed so that DISPOSE itself never throws.
                if (this.ss.OPENED)
                    ss.Close();
            }
            catch
            {

            }
            // OPENED is cleared after the close attempt whatever happened above, so a later Open
            // call will try to open the port again.
            ss.OPENED = false;
            ss.Close();
        }

    }
}
