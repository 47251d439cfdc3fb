/*
 * Drives a display device through a data maker (dm). OPEN connects it, and ReadLayout loads
 * setting and layout rows from a Shift_JIS .dat file. SendDenbun takes one comma-separated data
 * line and stores it as a single-row DataTable in NMS803DataUnit. It then renders that table into
 * display text through the layout rows and sends the text in byte-limited segments, followed by a
 * final display command. The layout lists, the converter co and dm are shared by every send, so
 * ReadLayout and OPEN must both have succeeded before SendDenbun. CLOSE disposes dm and leaves the
 * object ready for another OPEN.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.NMS803
{
    public class NMS803
    {
        /// <summary>
        /// Both lists start empty, but ReadLayout resets them to null and recreates each one only
        /// when its first matching row is read. Either list can therefore be null after a load with
        /// no rows of that kind.
        /// </summary>
        private List<LayoutSettingUnit> _layout_settingList = new List<LayoutSettingUnit>();
        private List<LayoutRecordUnit> _layout_recordList = new List<LayoutRecordUnit>();
        /// <summary>
        /// Built or cleared by SetRekidaikiroku and keyed by each entry's COMMENTRYAKU.
        /// </summary>
        private Dictionary<String, RekidaiUnit> _rekidaiList;

        private NMS803Converter co = new NMS803Converter();
        /// <summary>
        /// Created by OPEN and reused across calls until CLOSE disposes it and sets it back to
        /// null.
        /// </summary>
        private NMS803DataMaker dm;
        /// <summary>
        /// Recorded at the start of OPEN even if opening then fails; GetSyoukaiDenbun sends nothing
        /// while it is empty.
        /// </summary>
        private String PortName = string.Empty;

        public bool OPEN(string comport)
        {
            PortName = comport;
            try
            {
                // An existing data maker is reused. After a failed open, CLOSE has already nulled
                // it, so the next call starts with a fresh one.
                if (dm == null)
                {
                    dm = new NMS803DataMaker();
                }

                if (dm.Open(comport))
                {
                    return true;
                }
                else
                {
                    // A failed open disposes the data maker, so no half-open instance is kept.
                    this.CLOSE();
                    return false;
                }
            }
            catch
            {
                this.CLOSE();
                return false;
            }


        }

        public bool START()
        {
            // OPEN must have succeeded first; otherwise dm is null and this throws instead of
            // returning false. A failed start closes the data maker just as a failed open does.
            if (dm.Start())
            {
                return true;
            }
            else
            {
                this.CLOSE();
                return false;
            }
        }

        /// <summary>
        /// レイアウトパターンクリア
        /// </summary>
        private void ClearLayout()
        {
            _layout_recordList = null;
            _layout_settingList = null;
        }


        /// <summary>
        /// レイアウトを読み込む
        /// </summary>
        /// <param name="syumokukubun">種目区分</param>
        public bool ReadLayout(int syumokukubun)
        {
            String route;

            // Event class 5 reads the NMS803_H layout; every other value, including unknown ones,
            // falls back to NMS803_L.
            switch (syumokukubun)
            {
                case 5:
                    route = "Configurations\\NMS803_H.dat";
                    break;
                default:
                    route = "Configurations\\NMS803_L.dat";
                    break;

            }

            // Earlier layouts are dropped before reading, so a read that fails partway keeps only
            // the rows parsed before the failure.
            _layout_recordList = null;
            _layout_settingList = null;

            try
            {
                if (route.EndsWith(".dat", true, null))
                {
                    System.IO.StreamReader sr = new System.IO.StreamReader(route, System.Text.Encoding.GetEncoding("shift_jis"));
                    
                    string strs = "";
                    // Lines before the first section header are ignored while f stays 0.
                    int f = 0; //1=LAYOUT_SETTINGS 2=LAYOUT_RECORDSET
                    while (strs != null)
                    {
                        strs = sr.ReadLine();

                        // Header lines also reach the split below, but they yield one field, match
                        // neither field count and add nothing.
                        if (strs == "[SETTINGS]")
                        {
                            f = 1;
                        }
                        else if (strs == "[LAYOUT]")
                        {
                            f = 2;
                        }

                        
                        //;から始まる行はコメント行とする
                        if (strs != null && !strs.StartsWith(";"))
                        {
                            string[] delimiter = new string[] { "," };
                            if (f == 1)
                            {
                                //分割して配列に格納する
                                string[] words = strs.Split(delimiter, StringSplitOptions.None);

                                // A [SETTINGS] row needs exactly six comma fields. For example,
                                // "1,0,1,0,0,5" gives DISP_TYPE 1, CONNECTION_TYPE 0, SCROLL true,
                                // HEADER_MODE 0, LOOP false and SCROLL_SPEED 5. Rows with any
                                // other field count are skipped silently, while a non-numeric
                                // number field throws and the method returns false.
                                if (words.Length == 6)
                                {
                                    LayoutSettingUnit layoutsetting = new LayoutSettingUnit();

                                    layoutsetting.DISP_TYPE = Convert.ToInt32(words[0]);
                                    layoutsetting.CONNECTION_TYPE = Convert.ToInt32(words[1]);

                                    // Only the exact text "0" turns the flag off; any other text,
                                    // including "00" or blank, turns it on. The same holds for
                                    // LOOP below.
                                    if (words[2] == "0")
                                    {
                                        layoutsetting.SCROLL = false;
                                    }
                                    else
                                    {
                                        layoutsetting.SCROLL = true;
                                    }

                                    layoutsetting.HEADER_MODE = Convert.ToInt32(words[3]);

                                    if (words[4] == "0")
                                    {
                                        layoutsetting.LOOP = false;
                                    }
                                    else
                                    {
                                        layoutsetting.LOOP = true;
                                    }

                                    layoutsetting.SCROLL_SPEED = Convert.ToInt32(words[5]);

                                    if (_layout_settingList == null)
                                    {
                                        _layout_settingList = new List<LayoutSettingUnit>();
                                    }
                                    _layout_settingList.Add(layoutsetting);
                                }
                            }
                            else if (f == 2)
                            {
                                //分割して配列に格納する
                                string[] words = strs.Split(delimiter, StringSplitOptions.None);

                                // A [LAYOUT] row needs exactly five fields: display type,
                                // connection type, the DataTable column to show, the option text
                                // and the stop seconds.
                                if (words.Length == 5)
                                {
                                    LayoutRecordUnit layoutrecord = new LayoutRecordUnit();

                                    layoutrecord.DISP_TYPE = Convert.ToInt32(words[0]);
                                    layoutrecord.CONNECTION_TYPE = Convert.ToInt32(words[1]);
                                    layoutrecord.TYPENAME = words[2];
                                    layoutrecord.OPTION_TEXT = words[3];

                                    layoutrecord.STOP_SECONDS = Convert.ToInt32(words[4]);
                                    if (_layout_recordList == null)
                                    {
                                        _layout_recordList = new List<LayoutRecordUnit>();
                                    }

                                    _layout_recordList.Add(layoutrecord);
                                }

                            }
                        }
                    }
                }
                
                
                
                // Reached even when the file held no usable rows; a missing file or a bad number
                // ends in the catch instead.
                return true;
            }
            catch
            {
                return false;
            }


        }

        /// <summary>
        /// 歴代記録リスト
        /// Location = 略称,Value = タイトル＋歴代記録
        /// </summary>
        public void SetRekidaikiroku(List<CM02600DataUnit> mRekidaiList)
        {
            if (_rekidaiList == null)
            {
                _rekidaiList = new Dictionary<string, RekidaiUnit>();
            }
            else
            {
                _rekidaiList.Clear();
            }


            // When several entries share a COMMENTRYAKU, the first one is kept and the later ones
            // are ignored.
            foreach (CM02600DataUnit unit in mRekidaiList)
            {
                if (!_rekidaiList.ContainsKey(unit.COMMENTRYAKU))
                {
                    RekidaiUnit _rk = new RekidaiUnit();
                    _rk.RYAKU = unit.COMMENTRYAKU;
                    _rk.COMMENT = unit.COMMENTMEI;
                    _rk.KIROKU = unit.REKIDAIKIROKU;

                    _rekidaiList.Add(unit.COMMENTRYAKU, _rk);
                }
            }

        }

        private void Update_data(String ss, int Layout_Type)
        {
            // Only the first non-empty CRLF-separated line is used. An empty input leaves split
            // empty, so split[0] throws and SendDenbun returns false.
            String[] delimiter = { "\r\n" };

            string[] split = ss.Split(delimiter,StringSplitOptions.RemoveEmptyEntries);
            DataTable dt = new DataTable();

            // Layout type 0 replaces the shared event table and type 1 the result table; any other
            // value updates neither. Each call builds a new single-row table from Make_DB.
            switch (Layout_Type)
            {
                case 0: // 競技情報
                    dt = NMS803DataUnit.Make_DB();
                    dt = Data_Update(split[0].Split(','), dt);
                    NMS803DataUnit.DB_Sigi = dt;
                    break;
                case 1: // 結果情報
                    dt = NMS803DataUnit.Make_DB();
                    dt = Data_Update(split[0].Split(','), dt);
                    NMS803DataUnit.DB_Result = dt;
                    break;
            }
        }

        public bool SendDenbun(int disp_type, int connection_type ,int syumokukubun,string palam)
        {
            try
            {
                // データ更新
                Update_data(palam, disp_type);
                // disp_type picks both the table filled in Update_data and the layout rows read in
                // MakeDispText, so the data and its layout stay paired.
                return GetSyoukaiDenbun(connection_type, disp_type);
            }
            catch
            {
                return false;
            }
        }

        private bool GetSyoukaiDenbun(int connection_type,int disp_type)
        {
            if (!string.IsNullOrEmpty(PortName))
            {
                // Updateしたデータを表示文字に変換して送る
                string dt = MakeDispText(disp_type, connection_type);

                // 歴代記録に設定されている設定を探す
                LayoutSettingUnit layout_setting = new LayoutSettingUnit();
                // Takes the first setting row with DISP_TYPE 1 and the given connection type. With
                // no match, the default unit keeps LOOP and SCROLL false. ReadLayout must have
                // loaded at least one setting row, or the list is null and this throws.
                foreach (LayoutSettingUnit unit in _layout_settingList)
                {
                    if (unit.DISP_TYPE == 1)
                    {
                        if (unit.CONNECTION_TYPE == connection_type)
                        {
                            layout_setting = unit;
                            break;
                        }
                    }
                }

                System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
                string s = string.Empty;
                int val = dt.Length;
                int byte_val = 0;
                // Becomes true at the first carriage return and stays true, so every later segment
                // is sent with the stop parameters.
                bool stoppage = false;
                // The segment number sent with each piece starts at 1 for the header segment and
                // rises by one for each segment sent.
                int number_assignment = 1;
                bool EndFlag = false;

                string moji = string.Empty;

                for (int i = 0; i < val; i++)
                {
                    moji = dt.Substring(i, 1);

                    if (val-1 == i)
                    {
                        EndFlag = true;
                    }

                    // A carriage return from MakeDispText ends the current segment and is not sent
                    // itself. If the text starts with one, an empty segment 1 goes out first.
                    if (moji == "\r")
                    {
                        dm.SendFreeFormat(s, MakeParameta(layout_setting.LOOP, layout_setting.SCROLL, stoppage, number_assignment, EndFlag));


                        number_assignment++;
                        byte_val = 0;
                        s = string.Empty;
                        stoppage = true;
                    }
                    else if (number_assignment == 1 && (byte_val + sjisEnc.GetByteCount(moji) ) > 12)
                    {
                        // ヘッダー行判定
                        if (byte_val < 12)
                        {// 12バイトに満たないならスペースを足して送る
                            // Reached when adding the next character would push the header past 12
                            // Shift_JIS bytes. With 11 bytes collected and a 2-byte character next
                            // (11+2>12), one leading space makes the header exactly 12 bytes. Six
                            // 2-byte characters fill it with no padding.
                            s = " " + s;
                        }

                        dm.SendFreeFormat(s, MakeParameta(layout_setting.LOOP, layout_setting.SCROLL, stoppage, number_assignment, EndFlag));
                        number_assignment++;
                        // The character that did not fit starts the next segment, so nothing is
                        // dropped.
                        s = moji;
                        byte_val = sjisEnc.GetByteCount(moji);
                    }
                    else if (byte_val + sjisEnc.GetByteCount(moji) > 29)
                    {
                        // 29バイトを超える場合
                        dm.SendFreeFormat(s, MakeParameta(layout_setting.LOOP, layout_setting.SCROLL, stoppage, number_assignment, EndFlag));
                        // Later segments hold at most 29 bytes. Fourteen 2-byte characters make
                        // 28, so a fifteenth (28+2>29) is carried into the next segment.
                        number_assignment++;
                        s = moji;
                        byte_val = sjisEnc.GetByteCount(moji);
                    }
                    else
                    {
                        // The character fits, so it is added to the current segment.
                        s += moji;
                        byte_val += sjisEnc.GetByteCount(moji);
                    }

                    moji = string.Empty;
                }

                // Sends the last partial segment, which carries EndFlag because that flag was set
                // on the final character. SendDispDenbun is then asked to show the segments
                // counted by number_assignment.
                if (byte_val > 0)
                {
                    dm.SendFreeFormat(s, MakeParameta(layout_setting.LOOP, layout_setting.SCROLL, stoppage, number_assignment, EndFlag));
                }

                // 送信
                return dm.SendDispDenbun(1,number_assignment);
            }
            // Nothing is sent when OPEN recorded no port name.
            return false;

        }

        private void Layout_Load(int syumokukubun)
        {
            // Codes 6 and 7 load the L layout and code 8 the H layout through
            // NMS803DataUnit.GetLayout; any other code loads nothing.
            switch (syumokukubun)
            {
                case 6:
                case 7:
                    NMS803DataUnit.GetLayout(1, "Configurations\\", "NMS803_L.dat");
                    break;
                case 8:
                    NMS803DataUnit.GetLayout(1, "Configurations\\", "NMS803_H.dat");
                    break;
            }
        }

        public bool SendDelete()
        {
            // Uses a fixed three-byte parameter instead of MakeParameta, then shows one segment
            // with SendDispDenbun(1, 1); returns false if either step fails.
            Byte[] aISU = new byte[] {49,56,48 }; // 残像消去のためにスペースを送信
            if (dm.SendFreeFormat("       ", aISU))
            {
                if (dm.SendDispDenbun(1, 1))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;



        }

        private DataTable Data_Update(String[] data,DataTable dt)
        {

            // Appends a row and fills it by position, so data must hold at least 22 fields or an
            // index error is thrown, which SendDenbun turns into false. Fields passed through
            // CovOmoji_kiroku get full-width digits and a full-width m.
            dt.Rows.Add();
            int nn = dt.Rows.Count - 1;
            dt.Rows[nn]["競技名"] = data[0];
            dt.Rows[nn]["競技名ｶﾅ"] = data[1];
            dt.Rows[nn]["ﾗｳﾝﾄﾞ名"] = data[2];
            dt.Rows[nn]["組"] = co.CovOmoji_kiroku(data[3]);
            dt.Rows[nn]["ｽﾃｰﾀｽ"] = data[4];
            dt.Rows[nn]["通過記録"] = co.CovOmoji_kiroku(data[5]);
            dt.Rows[nn]["ﾅﾝﾊﾞｰ"] = data[6];
            dt.Rows[nn]["ﾅﾝﾊﾞｰ2"] =co.CovOmoji_kiroku(data[7]);
            dt.Rows[nn]["競技者名"] = data[8];
            dt.Rows[nn]["競技者名ｶﾅ"] = data[9];
            dt.Rows[nn]["競技者名略"] = data[10];
            dt.Rows[nn]["所属名"]=data[11];
            dt.Rows[nn]["個人所属地"] = data[12];
            dt.Rows[nn]["試技順"] = co.CovOmoji_kiroku(data[13]);
            dt.Rows[nn]["試技回"] = co.CovOmoji_kiroku(data[14]);
            dt.Rows[nn]["判定"] = data[15];
            // An attempt with judgement "0", or with a record of "0m00", shows a blank attempt
            // record.
            if (data[15] == "0" || data[16] == "0m00")
            {
                dt.Rows[nn]["試技記録"] = string.Empty;
            }
            else
            {
                dt.Rows[nn]["試技記録"] = co.CovOmoji_kiroku(data[16]);
            }

            dt.Rows[nn]["試技風"] = co.CovOmoji_kiroku(data[17]);
            // A rank of "0" is shown blank.
            if (data[18] == "0")
            {
                dt.Rows[nn]["順位"] = string.Empty;
            }
            else
            {
                dt.Rows[nn]["順位"] = co.CovOmoji_kiroku(data[18]);
            }

            dt.Rows[nn]["ｺﾒﾝﾄ"] = data[19];

            // An overall record of "0" or "0m00" is shown blank.
            if ( data[20]=="0" || data[20] == "0m00" )
            {
                dt.Rows[nn]["記録"] = string.Empty;
            }
            else
            {
                dt.Rows[nn]["記録"] = co.CovOmoji_kiroku(data[20]);
            }

            dt.Rows[nn]["風"] = co.CovOmoji_kiroku(data[21]);

            return dt;
        }

        /// <summary>
        /// 表示文字を作成する
        /// </summary>
        private String MakeDispText(int disp_type ,int connection_type)
        {
            String _text = string.Empty;
            DataTable _dt;

            // レイアウトの繰り返し
            foreach (LayoutRecordUnit unit in _layout_recordList)
            {
                // Rows are used in layout-file order, so the file sets the order of the pieces in
                // the text; rows for other display or connection types are skipped. The record
                // list must have been loaded by ReadLayout.
                if (unit.DISP_TYPE == disp_type)
                {
                    if (unit.CONNECTION_TYPE == connection_type)
                    {

                        _dt = null;

                        // disp_type 0 reads the event table and 1 the result table, and only row 0
                        // is used.
                        if (disp_type == 0)
                        {
                            _dt = NMS803DataUnit.DB_Sigi;
                        }
                        else if (disp_type == 1)
                        {
                            _dt = NMS803DataUnit.DB_Result;
                        }
                        if (_dt != null && _dt.Rows.Count > 0)
                        {
                            if (_dt.Columns.Contains(unit.TYPENAME))
                            {
                                // 連携情報データテーブルに表示タイプの列名が存在したら
                                string value = _dt.Rows[0][unit.TYPENAME].ToString();

                                // データが空でない
                                if (!String.IsNullOrEmpty(value))
                                {
                                    string option = unit.OPTION_TEXT;
                                    // For example, option "記録 %%" with value "１ｍ２０" gives "記録
                                    // １ｍ２０". Without %%, the option text replaces the value. An
                                    // empty value stays empty, so its option text is not shown.
                                    if (option.Contains("%%"))
                                    {
                                        // オプションが%%を含んでいる場合は%%をvalueに置き換える
                                        value = option.Replace("%%", value);
                                    }
                                    else
                                    {
                                        value = option;
                                    }
                                }

                                // A positive stop time prefixes "\r", even to an empty value, and
                                // GetSyoukaiDenbun treats that as a segment break.
                                if (unit.STOP_SECONDS > 0)
                                {
                                    // 停止秒数がある場合は改行で区切る
                                    value = "\r" + value;

                                }

                                _text += value;
                            }
                        }
                    }
                }
            }
            return _text;
        }

        /// <summary>
        /// バイト配列を作成する
        /// </summary>
        private byte[] MakeParameta(bool loop, bool scroll, bool stop_flg, int number,bool endtext)
        {

            // Byte 0 is the first Shift_JIS byte of number's decimal text, and bytes 1 and 2
            // depend on the branch. Segment 1 always takes the first pair whatever the flags are;
            // after that, stop_flg takes precedence. The endtext branch and the default branch
            // produce the same bytes.
            Byte[] test = new byte[3];

            if (number == 1)
            {
                Byte[] aISU = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(Convert.ToString(number));

                test[0] = aISU[0];
                test[1] = 49;
                test[2] = 56;

                return test;
            }
            else if (stop_flg)
            {
                Byte[] aISU = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(Convert.ToString(number));

                test[0] = aISU[0];
                test[1] = 57;
                test[2] = 56;

                return test;
            }
            else if (endtext)
            {
                Byte[] aISU = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(Convert.ToString(number));

                test[0] = aISU[0];
                test[1] = 56;
                test[2] = 48;

                return test;
            }
            else
            {
                Byte[] aISU = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(Convert.ToString(number));

                test[0] = aISU[0];
                test[1] = 56;
                test[2] = 48;

                return test;
            }
        }

        private byte[] makeEXTIN() 
        {
            // Shift_JIS bytes of "EXTIN" followed by a carriage return.
            return System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes("EXTIN" + '\r');
        }

        /// <summary>
        /// 全画面切替
        /// </summary>
        private byte[] makeEXIT() 
        {
            byte[] exit;
            byte[] statement = { 20, 74 };

            exit = statement;

            // Two command bytes are padded to 34 by SetAnaume, and the two CRC bytes follow, 36
            // bytes in total.
            exit = SetAnaume(exit, 34);

            exit = co.AddByte(exit, makeCRC(exit));

            return exit;
        }

        private byte[] makeDELETE() 
        {
            byte[] deletedata = { 20, 69, 49 };
            // Three command bytes are padded to 34, and the CRC is appended, giving 36 bytes as in
            // makeEXIT.
            deletedata=SetAnaume(deletedata, 34);
            deletedata = co.AddByte(deletedata, makeCRC(deletedata));
            return deletedata;
        }

        private byte[] SetAnaume(byte[] bytes, int max)
        {
            //データ構成は34バイト固定であり、足りない場合は1Ahで補完すること。

            List<Byte> rtba = new List<byte>();
            // Copies the input, then pads it with 26 (the 1Ah named above) up to max. Input
            // already at or beyond max keeps its own length.
            foreach (byte b in bytes)
            {
                rtba.Add(b);
            }

            while (rtba.Count < max)
            {
                rtba.Add((byte)26);
            }

            return rtba.ToArray();
        }

        /// <summary>
        /// CRC作成
        /// </summary>
        /// <param name="senddata">送信データ</param>
        /// <returns>CRC 2バイト</returns>
        private byte[] makeCRC(byte[] senddata) {

            CRC16.InitialCrcValue nnn = CRC16.InitialCrcValue.Zeros;
            CRC16 mm = new CRC16(nnn);
            byte[] test = mm.ComputeChecksumBytes(senddata);

            string cc = string.Empty;
            foreach (byte b in test)
            {
                cc = cc + b.ToString("X2") + " ";
            }

            try
            {
                // The returned CRC comes from Crc32.xmodem_Calc_CRC. Taking found[1] and then
                // found[0] puts the high byte first on a little-endian machine. A failing
                // calculation returns two zero bytes.
                Crc32 crc32 = new Crc32();
                int val = crc32.xmodem_Calc_CRC(senddata);
                byte[] found = BitConverter.GetBytes(val);
                byte[] outbyte = { found[1], found[0] };

                return outbyte;
            }
            catch
            {
                return new byte[2];
            }
        }
        
        public void CLOSE()
        {
            // With dm already null this does nothing, so OPEN and START can call it after any
            // failure.
            if (dm != null)
            {
                dm.DISPOSE();
            }
            dm = null;
        }

        #region "レイアウトクラス"
        /// <summary>
        /// One historical-record entry: abbreviation, comment name and record value.
        /// </summary>
        class RekidaiUnit
        {
            string _ryaku;
            string _comment;
            decimal _kiroku;

            public string RYAKU
            {
                get { return _ryaku; }
                set { _ryaku = value; }
            }

            public string COMMENT
            {
                get { return _comment; }
                set { _comment = value; }
            }

            public decimal KIROKU
            {
                get { return _kiroku; }
                set { _kiroku = value; }
            }
        }

        /// <summary>
        /// One [SETTINGS] row of the layout file, with its fields in file order.
        /// </summary>
        class LayoutSettingUnit
        {
            int disp_type=0;
            int connection_type=0;
            bool scroll=false;
            int header_mode=0;
            bool loop = false;
            int scroll_speed = 0;

            public int DISP_TYPE
            {
                get { return disp_type; }
                set { disp_type = value; }
            }

            /// <summary>
            /// 0:同期 1:継続
            /// </summary>
            public int CONNECTION_TYPE
            {
                get { return connection_type; }
                set { connection_type = value; }
            }

            public bool SCROLL
            {
                get { return scroll; }
                set { scroll = value; }
            }

            public int HEADER_MODE
            {
                get { return header_mode; }
                set { header_mode = value; }
            }

            public bool LOOP
            {
                get { return loop; }
                set { loop = value; }
            }

            public int SCROLL_SPEED
            {
                get { return scroll_speed; }
                set { scroll_speed = value; }
            }
        }

        /// <summary>
        /// One [LAYOUT] row: which table column to show, with what option text and stop time.
        /// </summary>
        class LayoutRecordUnit
        {
            int disp_type = 0;
            int connection_type = 0;
            String typeName = string.Empty;
            string option_text = string.Empty;
            int stop_seconds = 0;

            public int DISP_TYPE
            {
                get { return disp_type; }
                set { disp_type = value; }
            }

            /// <summary>
            /// 0:同期 1:継続
            /// </summary>
            public int CONNECTION_TYPE
            {
                get { return connection_type; }
                set { connection_type = value; }
            }

            public string TYPENAME
            {
                get { return typeName; }
                set { typeName = value; }
            }

            public string OPTION_TEXT
            {
                get { return option_text; }
                set { option_text = value; }
            }


            public int STOP_SECONDS
            {
                get { return stop_seconds; }
                set { stop_seconds = value; }
            }
        }
        #endregion
    }
}
