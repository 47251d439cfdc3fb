/*
 * Builds the byte telegram for the MS138 display. GetSendData sends a clear frame first, then
 * three STX/ETX frames. F1 and F2 carry parameter bytes. F3 carries four lane lines, which MakeF3
 * lays out from font-layout rows and the first record row, followed by status fields and the
 * current time. Text is measured and encoded in Shift_JIS throughout, so widths and column
 * positions are byte counts, not character counts. LayoutCheck runs the same build in test mode
 * and reports any exception as false. MS138Converter maps application layout numbers and widens
 * digits to full-width.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace MiteVio.DRADEBEX.MS138
{
    #region データ作成クラス
    public class MS138DataMaker
    {
        /// <summary>
        /// Compared with 5 in MakeF2 at build time; nothing in this class sets it, so the caller
        /// must assign it before GetSendData.
        /// </summary>
        public int syumokukubun;
        /// <summary>
        /// Pre_Line1 to Pre_Line4 receive each lane's F3 bytes, but only when GetSendData runs with
        /// test true (as LayoutCheck does); normal builds leave them as they were.
        /// </summary>
        public byte[] Pre_Line1;
        public byte[] Pre_Line2;
        public byte[] Pre_Line3;
        public byte[] Pre_Line4;
        #region 共通
        public byte[] GetSendData(int Layout_Type, bool disp, bool test)
        {
            List<byte> DataList = new List<byte>();

            // 初期化
            foreach (byte data in GetClearData()) DataList.Add(data);
            byte[] F3;//バッファー退避用
            int i;

            DataTable dtFont = null;
            DataTable dtRecd = null;
            // Only SigiInfo and TOP8 choose tables. Both read font table 1 of DataSet_SigiInfo,
            // and test switches to the _TEST record tables. Any other layout leaves both tables
            // null.
            switch (Layout_Type)
            {
                case (int)MS138Def.LayoutID.SigiInfo:
                case (int)MS138Def.LayoutID.TOP8:
                    dtFont = MS138DataUnit.DataSet_SigiInfo.Tables[1];
                    if (test)
                    {
                        dtRecd = Layout_Type == (int)MS138Def.LayoutID.SigiInfo ? MS138DataUnit.DB_Sigi_TEST : MS138DataUnit.DB_Result_TEST;
                    }
                    else
                    {
                        dtRecd = Layout_Type == (int)MS138Def.LayoutID.SigiInfo ? MS138DataUnit.DB_Sigi : MS138DataUnit.DB_Result;
                    }
                    break;
            }

            // F1
            {
                // Every frame has the same shape: STX, 'F', a digit naming the frame, the payload,
                // then ETX.
                DataList.Add((byte)NT_ETX.STX);
                DataList.Add((byte)ASCII.F); DataList.Add((byte)ASCII.Ascii31); // F1

                foreach (byte data in MakeF1(Layout_Type, dtFont, dtRecd)) DataList.Add(data);

                DataList.Add((byte)NT_ETX.ETX);
            }

            // F2
            {
                DataList.Add((byte)NT_ETX.STX);
                DataList.Add((byte)ASCII.F); DataList.Add((byte)ASCII.Ascii32);

                foreach (byte data in MakeF2(Layout_Type, dtFont, dtRecd)) DataList.Add(data);

                DataList.Add((byte)NT_ETX.ETX);
            }

            // F3
            {
                DataList.Add((byte)NT_ETX.STX);
                DataList.Add((byte)ASCII.F); DataList.Add((byte)ASCII.Ascii33); // F3

                // Lanes run 1 to 4; MakeF3 keeps only font rows whose EDIT_Y equals the lane.
                for (i = 1; i < 5; i++)     // ４レーン分
                {

                    F3 = MakeF3(Layout_Type, i, dtFont, dtRecd);
                    foreach (byte data in F3) DataList.Add(data);
                    if (test == true)
                    {
                        switch (i)
                        {
                            case 1: Pre_Line1 = F3; break;
                            case 2: Pre_Line2 = F3; break;
                            case 3: Pre_Line3 = F3; break;
                            case 4: Pre_Line4 = F3; break;
                        }
                    }
                }

                // Three status fields follow the lane lines, each a single 0x30 byte and a comma,
                // then the HH:mm:ss time taken when the message is built.
                DataList.Add((byte)ASCII.Ascii30);      // 試技状態
                DataList.Add((byte)',');                // 区切り
                DataList.Add((byte)ASCII.Ascii30);      // 試技状態
                DataList.Add((byte)',');                // 区切り
                DataList.Add((byte)ASCII.Ascii30);      // 試技状態
                DataList.Add((byte)',');                // 区切り
                

                // 時間を挿入（メッセージ生成時）
                DateTime dt_nw = DateTime.Now;
                foreach (byte data in covBytes(dt_nw.ToString(@"HH:mm:ss"))) DataList.Add(data);
                DataList.Add((byte)NT_ETX.ETX);
            }

            return covBytes(DataList);
        }
        #endregion
        #region レイアウト

        // F1
        public byte[] MakeF1(int Layout_Type, DataTable FontLayout, DataTable DataRecord)
        {
            // The F1 payload is fixed and ignores all three arguments.
            byte[] buff ={ 0x20, 0x30, 0x2C, 0x20, 0x30, 0x2C, 0x20, 0x30, 0x2C, 0x20, 0x31, 0x36, 0x2C, 0x20, 0x30, 0x2C, 0x20, 0x33, 0x32, 0x2C, 0x20, 0x30, 0x2C, 0x20, 0x34, 0x38 };

            return buff;
        }

        // F2
        public byte[] MakeF2(int Layout_Type, DataTable FontLayout, DataTable DataRecord)
        {
            // The F2 payload is fixed except one flag byte: 0x31 only for SigiInfo when
            // syumokukubun is not 5, otherwise 0x30.
            byte[] buff ={ 0x4D, 0x2C, 0x20, 0x30, 0x2C, 0x20, 0x30, 0x2C, 0x20, 0x30, 0x2C, 0x20,
                           (byte)((Layout_Type == (int)MS138Def.LayoutID.SigiInfo && syumokukubun != 5) ? 0x31 : 0x30),
                           0x2C, 0x20, 0x30 };

            return buff;
        }

        // F3
        public byte[] MakeF3(int Layout_Type, int lane, DataTable FontLayout, DataTable DataRecord)
        {
            // Scratch table holding one entry per field that has text for this lane, so the fields
            // can be sorted by column before the line is assembled.
            DataTable dt = new DataTable();

            // 表示用文字の一時置き場を作る
            dt.Columns.Add("ColumnNo", Type.GetType("System.Int32"));
            dt.Columns.Add("text", Type.GetType("System.String"));
            dt.Columns.Add("color", Type.GetType("System.String"));

            // フォント設定を元に表示用文字を作る
            foreach (DataRow r in FontLayout.Rows)
            {
                // 画面表示データの選択が正しい場合、、、
                if (Layout_Type == (int)MS138Def.LayoutID.TOP8 + (int)DefCommon.reqType.FUKUSHO1 ||
                    Layout_Type == (int)MS138Def.LayoutID.SigiInfo && (int)r["LAYOUT_ID"] == 0 ||
                    Layout_Type == (int)MS138Def.LayoutID.TOP8 && (int)r["LAYOUT_ID"] == 1)
                {

                    // 同じレーンなら、、、
                    if ((int)r["EDIT_Y"] == lane)
                    {
                        string text = string.Empty;

                        // 表示用文字を選ぶ
                        text = GetDispText((string)r["EDIT_NAME"], 0, DataRecord, (string)r["DATAFORMAT"]);

                        // 表示用文字がある場合、、、
                        if (text.Length > 0)
                        {
                            // 表示文字（ﾌﾟﾚﾌｨｯｸｽ）の色を設定
                            char color = 'W';
                            // FONT_COLOR is compared as a string, and only these two values change
                            // the colour letter from W.
                            if ((string)r["FONT_COLOR"] == "-65536")
                            {
                                color = 'R';
                            }
                            else if ((string)r["FONT_COLOR"] == "-16711936")
                            {
                                color = 'G';
                            }

                            // 文字がはみ出る場合は削る
                            text = AdjustDispText(text, (int)r["EDIT_WIDTH"], (int)r["EDIT_DRAW"]);

                            // 臨時置き場に追加
                            DataRow newDR = dt.NewRow();

                            // EDIT_X counts from 1; ColumnNo is the 0-based byte offset within the
                            // line.
                            newDR["ColumnNo"] = (((int)r["EDIT_X"]) - 1);
                            newDR["text"] = text;
                            // One colour letter per Shift_JIS byte of the fitted text.
                            newDR["color"] = string.Empty.PadLeft(ByteLength(text), color);

                            dt.Rows.Add(newDR);
                        }
                    }
                }
            }

            // 表示文字のデータから１行分のデータを作る
            DataRow[] dr = dt.Select(@"", "ColumnNo");
            string Layout_Color = string.Empty;
            string Layout_disp = string.Empty;
            foreach (DataRow r in dr)
            {
                int dispLength = ByteLength(Layout_disp);

                Layout_Color += string.Empty.PadLeft((int)r["ColumnNo"] - dispLength, 'W');
                Layout_Color += (string)r["color"];

                Layout_disp += string.Empty.PadLeft((int)r["ColumnNo"] - dispLength, ' ');
                Layout_disp += (string)r["text"];
            }

            // Line format: colour letters, a comma, the text, a comma.
            return covBytes(Layout_Color + "," + Layout_disp + ",");
        }

        // 画面文字の取得
        private string GetDispText(string name, int line, DataTable dt, string dataFormat)
        {
            string ret = string.Empty;

            // The row is read only when the table holds a row at that index.
            if (dt != null && dt.Rows.Count > line)
            {
                // LINE番号の名前のデータを参照
                ret = (string)dt.Rows[line][name];

                // データが無い場合は空文字を返す
                if (ret == string.Empty) return string.Empty;

                // データ表示形式成型
                if (dataFormat.Length != 0)
                {
                    try
                    {
                        // DATAFORMAT holds a prefix and suffix split by %%, so "[%%]" turns "12"
                        // into "[12]". With no %% the split has one element, the index throws, and
                        // the raw value is returned.
                        string[] mojiSize = dataFormat.Split(new string[] { "%%" }, StringSplitOptions.None);
                        ret = mojiSize[0] + ret + mojiSize[1];
                    }
                    catch
                    {
                        return ret;
                    }
                }
            }
            return ret;
        }

        // Byteリストをbyte配列に変換
        private byte[] covBytes(List<byte> DataList)
        {
            // Copies the list into an array of the same length in order.
            byte[] buff = new byte[DataList.Count];
            int i = 0;

            foreach (byte data in DataList) { buff[i] = data; i++; }

            return buff;
        }

        // 文字数のバイト数を得る
        private int ByteLength(string str)
        {
            // Shift_JIS counts most full-width characters as 2 bytes, so "Aあ" measures 3.
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

            // バイト数を得る
            int byteLength = sjisEnc.GetByteCount(str);

            return byteLength;
        }

        // バイト数をＥＤＩＴ＿ＷＩＤＴＨと比べて、調整する
        //１行分の文字列、バイト数、表示方法は左詰が0
        private string AdjustDispText(string str, int EDIT_WIDTH, int EDIT_DRAW)
        {
            // Fits str to exactly EDIT_WIDTH bytes. Spaces are stripped only when the text is too
            // long. Example: width 5 and "ABあい" (6 bytes) loses い, giving "ABあ" at 4 bytes, and
            // EDIT_DRAW 0 pads it to "ABあ ".
            int bytelength = ByteLength(str);

            // バイト数とＥＤＩＴ＿ＷＩＤＴＨを比較して、越えている場合は文字を削る
            if (bytelength > EDIT_WIDTH)
            {
                // 全角スペース・半角スペースは削る
                str = str.Replace(" ", "");
                str = str.Replace("　", "");

                // バイト数超過の場合は末尾の文字を削る
                while (str.Length > 0 && ByteLength(str) > EDIT_WIDTH)
                {
                    // Whole characters are removed, so dropping a 2-byte character can leave the
                    // text one byte short; the padding below restores the width.
                    str = str.Remove(str.Length - 1);
                }
                bytelength = ByteLength(str);
            }

            // 表示方法（左詰、右詰め）を取得
            if (EDIT_DRAW == 0)
            {
                // 左詰の場合は足りないなら後ろにスペースを追加する
                str += string.Empty.PadRight(EDIT_WIDTH - bytelength);
            }
            else
            {
                // 右詰の場合は足りないなら前にスペースを追加する
                str = string.Empty.PadRight(EDIT_WIDTH - bytelength) + str;
            }

            return str;
        }

        // 文字列のバイト配列への変換
        private byte[] covBytes(string txt)
        {
            // エンコードを取得
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

            byte[] buff = sjisEnc.GetBytes(txt);

            return buff;
        }
        #endregion
        #region レイアウトチェック

        /// <summary>
        /// レイアウトチェック（印刷テストで使用）
        /// </summary>
        public bool LayoutCheck(int Layout_Type)
        {
            // Builds the full test-mode telegram and discards it; any exception, such as null
            // tables for an unhandled layout, becomes false.
            try
            {
                GetSendData(Layout_Type, true, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
        #region ターンダウンデータ（画面向き変更用）

        public byte[] GetTurnData()
        {
            // Three-byte frame: STX, 'T', ETX.
            byte[] buff ={   
                            (byte)NT_ETX.STX,
                            (byte)ASCII.T,
                            (byte)NT_ETX.ETX

                        };

            return buff;
        }

        #endregion
        #region クリアデータ（画面消去時に送信）

        public byte[] GetClearData()
        {
            // Three-byte frame (STX, 'B', ETX) that GetSendData also puts in front of every
            // telegram.
            byte[] buff ={   
                            (byte)NT_ETX.STX,
                            (byte)ASCII.B,
                            (byte)NT_ETX.ETX

                        };

            return buff;
        }


        #endregion
    }
    #endregion
    #region コンバートクラス
    class MS138Converter
    {
        // アプリで使用している値からデータ設定で使用している値に変換
        public int LayoutCode(int Layout_Type)
        {
            int layoutcode = 0;

            // Application values 1 and 2 map to SigiInfo, 3 to TOP8, and anything else stays 0,
            // which is NONE.
            switch (Layout_Type)
            {
                case 1:
                case 2:
                    layoutcode = (int)MS138Def.LayoutID.SigiInfo; break;
                case 3:
                    layoutcode = (int)MS138Def.LayoutID.TOP8; break;
            }
            return layoutcode;
        }

        // 記録文字の置き換え（プレフィックス等は全角にする）
        public string CovOmoji_kiroku(string komoji)
        {
            // Each ASCII digit and lowercase m is replaced by its full-width form. A null input
            // throws inside the try and is returned as null.
            try
            {
                komoji = komoji.Replace("0", "０");
                komoji = komoji.Replace("1", "１");
                komoji = komoji.Replace("2", "２");
                komoji = komoji.Replace("3", "３");
                komoji = komoji.Replace("4", "４");
                komoji = komoji.Replace("5", "５");
                komoji = komoji.Replace("6", "６");
                komoji = komoji.Replace("7", "７");
                komoji = komoji.Replace("8", "８");
                komoji = komoji.Replace("9", "９");
                komoji = komoji.Replace("m", "ｍ");
            }
            catch { }

            return komoji;
        }
    }
    #endregion
}
