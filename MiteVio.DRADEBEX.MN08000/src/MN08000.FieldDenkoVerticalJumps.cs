/*
 * Sends the selected field-event attempt from the grid to a field scoreboard, then handles the TCP
 * send and the checks that this path uses. SendDenko_TakasaTyoyaku reads the current grid row into
 * strings and reads the board type from the ScoreBoard settings. It then builds a frame in that
 * board's own layout: letter commands for MS132, VGA and MS800; fixed-width records for FD-4 and
 * FD-410; comma-separated lines for MS138, VGA and NMS803; and escape-coded ISO-2022-JP rows for
 * FD-300. Most frames go out through the field device's transmission adapter. VGA lines also go
 * through SendFDenko, which opens a TCP connection for each call. CheckString rejects any
 * non-digit text before the send, and EncodingISO2022JP supplies the bare two-byte codes for
 * FD-300.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN08000
{
    public partial class MN08000 : UserControl , IPage , IHostFunctionClient
    {
        /// <summary>
        /// フィールド表示更新処理
        /// </summary>
        /// <param name="type"></param>
        private void SendDenko_TakasaTyoyaku(SendType type)
        {
            // Nothing is sent unless the field device object exists and is open. Any exception
            // thrown below, including a missing current row, a missing setting or an unselected
            // combo box, is logged at Fatal level by the catch at the end, and the method stops
            // without sending.
            try
            {
                //フィールド表示が空の場合
                if (mDeviceFieldDenko == null)
                {
                    return;
                }
                //フィールド電光が空の場合
                if (!mDeviceFieldDenko.IsOpend)
                {
                    return;
                }

                string str = (string.Empty);
                // Every cell below is read from this single row, so whichever row has focus in
                // DgvFieldDenkoData decides what is sent. If the grid has no current row, this
                // line throws and the outer catch logs it.
                int index = DgvFieldDenkoData.CurrentRow.Index;//ｶﾚﾝﾄ行のIndex

                // Each value keeps string.Empty when its cell is null. CheckString accepts an
                // empty string, so an empty numeric cell passes validation and is sent as blank or
                // zero-length text.
                string strAttNo = string.Empty; //試技順
                string strKaisu = string.Empty; //試技数
                string strKiroku = string.Empty; //試技記録
                string strWind = string.Empty; //試技風力
                string strSenshu = string.Empty; //選手名or選手番号
                string strKetka = string.Empty;  //Kettaku
                string strFlg = string.Empty;

                //試技順
                if (DgvFieldDenkoData.Rows[index].Cells[0].Value != null)
                {
                    strAttNo = DgvFieldDenkoData.Rows[index].Cells[0].Value.ToString();
                }
                if (DgvFieldDenkoData.Rows[index].Cells[1].Value != null)
                {
                    strKaisu = DgvFieldDenkoData.Rows[index].Cells[1].Value.ToString();
                }
                if (DgvFieldDenkoData.Rows[index].Cells[2].Value != null)
                {
                    strKiroku = DgvFieldDenkoData.Rows[index].Cells[2].Value.ToString();
                }
                if (DgvFieldDenkoData.Rows[index].Cells[3].Value != null)
                {
                    strWind = DgvFieldDenkoData.Rows[index].Cells[3].Value.ToString();
                }
                if (DgvFieldDenkoData.Rows[index].Cells[4].Value != null)
                {
                    strSenshu = DgvFieldDenkoData.Rows[index].Cells[4].Value.ToString();
                }
                if (DgvFieldDenkoData.Rows[index].Cells[5].Value != null)
                {
                    // Cell 5 goes into strFlg and cell 6 into strKetka. This is the reverse of the
                    // order the variables are declared in, so keep it in mind when moving columns.
                    strFlg = DgvFieldDenkoData.Rows[index].Cells[5].Value.ToString();
                }
                if (DgvFieldDenkoData.Rows[index].Cells[6].Value != null)
                {
                    strKetka = DgvFieldDenkoData.Rows[index].Cells[6].Value.ToString();
                }

                // The comparisons below are exact and case-sensitive. A board type that matches
                // none of them sends nothing in this chain, but the NMS803 block and the wait at
                // the end still run.
                string strType = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString();
                // One adapter is fetched here and used by every board branch that sends through
                // the field device.
                TransmissionAdapter a = mDeviceFieldDenko.GetTransmissionAdapter();
                // VGA matches here and again in the separate VGA block further down. A VGA board
                // therefore gets both this adapter frame and the comma-separated TCP message.
                if (strType.Equals("MS132") || strType.Equals("VGA") || strType.Equals("MS800"))
                {
                    string strColor = string.Empty;
                    try
                    {
                        // If NumberDisp is missing or unreadable, the catch falls back to "0",
                        // which selects the record-display layout in the else branch.
                        strColor = PrimaryGears.MissionSettings["ScoreBoard"]["NumberDisp"].Value.ToString();
                    }
                    catch
                    {
                        strColor = "0";
                    }
                    // When NumberDisp is "1", the attempt order takes the 4-character slot.
                    // Otherwise the record value takes that slot.
                    if (strColor == "1")
                    {
                        //タイプ分けｽｲｯﾁ開始
                        switch (type)
                        {
                            case SendType.F1:		//試技記録
                            case SendType.F2:		//成功記録
                            case SendType.F3:		//失敗記録
                                //数字のみ
                                if (CheckString(strAttNo))
                                {
                                    MessageBox.Show("試技順は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                if (CheckString(strKaisu))
                                {
                                    MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                switch (type)
                                {
                                    case SendType.F1:
                                        // Example: count "2", order "5" and strKetka "12" give "D2
                                        // 5  12 ". The count is not padded, so a two-digit count
                                        // makes the frame one character longer.
                                        str = "D" + strKaisu + strAttNo.PadLeft(4, ' ') + strKetka.PadLeft(4, ' ') + " ";
                                        break;
                                    case SendType.F2:
                                        // F2 and F3 build the same frame as F1. Only the final
                                        // character differs, where F1 uses a plain space.
                                        str = "D" + strKaisu + strAttNo.PadLeft(4, ' ') + strKetka.PadLeft(4, ' ') + Convert.ToChar(0x4F);
                                        break;
                                    case SendType.F3:
                                        str = "D" + strKaisu + strAttNo.PadLeft(4, ' ') + strKetka.PadLeft(4, ' ') + Convert.ToChar(0x58);
                                        break;
                                }
                                break;
                            // F5 and F6 send single-letter commands. F4, or any other type, leaves
                            // str empty, and that empty body is still sent below.
                            case SendType.F5:	//転送
                                str = "T";
                                break;
                            case SendType.F6:	//消去
                                str = "B";
                                break;

                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (type)
                        {
                            case SendType.F1:		//試技記録
                            case SendType.F2:		//成功記録
                            case SendType.F3:		//失敗記録
                                //数字のみ
                                if (CheckString(strKaisu))
                                {
                                    MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                //文字数オーバーしている場合は、最新のものを表示する
                                if (4 < strKiroku.Length)
                                {
                                    // Example: the record "12345" becomes "2345". The rightmost
                                    // four characters are kept, then padded on the left to four if
                                    // shorter.
                                    strKiroku = strKiroku.Substring(strKiroku.Length - 4, 4);
                                }

                                //タイプ分けｽｲｯﾁ開始
                                switch (type)
                                {
                                    case SendType.F1:
                                        str = "D" + strKaisu + strKiroku.PadLeft(4, ' ') + strKetka.PadLeft(4, ' ') + " ";
                                        break;
                                    case SendType.F2:
                                        str = "D" + strKaisu + strKiroku.PadLeft(4, ' ') + strKetka.PadLeft(4, ' ') + Convert.ToChar(0x4F);
                                        break;
                                    case SendType.F3:
                                        str = "D" + strKaisu + strKiroku.PadLeft(4, ' ') + strKetka.PadLeft(4, ' ') + Convert.ToChar(0x58);
                                        break;
                                }
                                break;
                            case SendType.F5:	//転送
                                str = "T";
                                break;
                            case SendType.F6:	//消去
                                str = "B";
                                break;

                            default:
                                break;
                        }
                    }
                    // Whichever string was built, including an empty one, is placed in the Data
                    // body field and sent.
                    a.SetBodyData("Data", str);
                    a.Send();
                }
                else if (strType.Equals("FD-4"))
                {
                    switch (type)
                    {
                        case SendType.F1:		//試技記録
                            str = "H";
                            // The F1 frame starts with "H" followed by " 1", then the attempt
                            // count. The count is appended unpadded, and only after it passes the
                            // digit check.
                            str += (" " + "1");
                            //試技回数
                            if (CheckString(strKaisu))
                            {
                                MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str += strKaisu;
                            if (CheckString(strAttNo))
                            {
                                MessageBox.Show("試技順は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            string strATTNO = string.Empty;
                            // The attempt order is fixed at two characters. "123" loses its
                            // leading digit and becomes "23", while "5" is padded on the left to "
                            // 5".
                            if (Convert.ToString(strAttNo).Length > 2)
                            {
                                strATTNO = Convert.ToString(strAttNo).Remove(0, Convert.ToString(strAttNo).Length - 2);
                            }
                            else
                            {
                                strATTNO = Convert.ToString(strAttNo).PadLeft(2, ' ');
                            }
                            str += strATTNO;
                            // The record is cut to its first five characters when too long, and
                            // otherwise padded on the left to five. This is unlike the other
                            // boards, which keep the rightmost characters.
                            if (5 < strKiroku.Length)
                            {
                                strKiroku = strKiroku.Substring(0, 5);
                            }
                            else
                            {
                                strKiroku = strKiroku.PadLeft(5, ' ');
                            }
                            str += strKiroku;
                            // The wind text is first padded on the right to 20 characters. The
                            // Remove therefore only runs when the text was already longer than 20.
                            strWind = strWind.PadRight(20, ' ');
                            if (20 < strWind.Length)
                            {
                                strWind = strWind.Remove(20);
                            }
                            str += strWind;
                            // The wind cell is expected as "<int>m<dec>". With no 'm', Split gives
                            // one element and the decimal part stays blank.
                            string[] strWindResult = strKetka.Split('m');

                            // The integer part defaults to "0" when empty. With that default it
                            // can never equal the three blanks tested below, so the decimal part
                            // is zero-padded in that case too.
                            string strint = "0";
                            if (!string.IsNullOrEmpty(strWindResult[0]))
                            {
                                strint = strWindResult[0];
                            }
                            string strdec = string.Empty;
                            // The decimal part starts as two padding characters and is replaced
                            // only when text follows the first 'm'.
                            strdec = strdec.PadLeft(2, Convert.ToChar(Convert.ToInt32("20", 16)));
                            if (strWindResult.Length > 1 && !string.IsNullOrEmpty(strWindResult[1]))
                            {
                                strdec = strWindResult[1];
                            }
                            // Example: strKetka "1m5" gives strint "1" and strdec "5", which is
                            // padded to "05", so "105" is appended. A bare "2" gives "2" followed
                            // by the two-character blank decimal.
                            if (!(strint.Equals("   ")))
                            {
                                strdec = strdec.PadLeft(2, '0');
                            }
                            str = str + strint + strdec;
                            //最高風力
                            str += "                                                                     ";
                            //空白
                            str += "   ";
                            //最高風力
                            str += "                                                         ";
                            break;
                        case SendType.F2:		//成功記録
                            // F2, F3, F5 and F6 are single-letter commands. F4 has no case here,
                            // so an empty body is sent.
                            str = "O";
                            break;
                        case SendType.F3:		//失敗記録
                            str = "X";
                            break;
                        case SendType.F5:	//転送
                            str = "T";
                            break;
                        case SendType.F6:	//消去
                            str = "E";
                            break;
                    }
                    a.SetBodyData("Data", str);
                    a.Send();
                }
                else if (strType.Equals("MS138"))
                {
                    // MS138 sends bytes built by mMS138 rather than a text body. When no frame is
                    // built, nothing is sent.
                    str = string.Empty;
                    byte[] targetData = null;
                    switch (type)
                    {
                        case SendType.F1:
                        case SendType.F2:
                        case SendType.F3:
                        case SendType.F4:

                            // Builds one comma-separated line. The empty fields written as bare
                            // commas keep the column positions fixed, so adding or removing one
                            // shifts every later column.
                            str = (str + this.txtKyogiMei.Text + ",");
                            str += ",";
                            // SelectedItem is read with ToString. If no round or group is
                            // selected, this throws, and the outer catch logs it.
                            str = (str + this.cmbRound.SelectedItem.ToString() + ",");
                            str = (str + this.cmbKumi.SelectedItem.ToString() + ",");
                            str += ",";
                            str = (str + this.txtTukaKiroku.Text + ",");
                            str += ",";
                            str = (str + strKiroku + ",");
                            str = (str + strWind + ",");
                            str += ",";
                            str = (str + strSenshu + ",");
                            str += ",";
                            //試技順
                            if (CheckString(strAttNo))
                            {
                                // Validation happens partway through building the line. A failed
                                // check returns and discards what was built, so nothing is sent.
                                MessageBox.Show("試技順は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strAttNo + ",");
                            //試技数
                            if (CheckString(strKaisu))
                            {
                                MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strKaisu + ",");
                            //成功可否
                            switch (type)
                            {
                                case SendType.F1:
                                case SendType.F4:
                                    // Concatenating null appends nothing, so for F1 and F4 the
                                    // success field is empty.
                                    str = (str + null);
                                    break;
                                case SendType.F2:
                                    str += "○";
                                    break;
                                case SendType.F3:
                                    str += "×";
                                    break;
                            }
                            str += ",";
                            str = (str + strKetka + ",");
                            str += ",";
                            //順位
                            if (CheckString(strFlg))
                            {
                                MessageBox.Show("順位は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // strFlg, the sixth column of the grid, must also be digits only and
                            // fills the rank column.
                            str = (str + strFlg + ",");
                            str += ",";
                            // The line ends with CRLF before it is handed to MakeData.
                            str += "\r\n";
                            // The last MakeData argument is 0 for F1 and 1 for F2, F3 and F4, so
                            // only a plain attempt record gets 0.
                            int i = 0;
                            switch (type)
                            {
                                case SendType.F2:
                                case SendType.F3:
                                case SendType.F4:
                                    i = 1;
                                    break;
                            }
                            // The fixed second argument is 1 on every call in this method.
                            targetData = mMS138.MakeData(str, 1, i);
                            break;
                        case SendType.F5:	//転送
                            targetData = mMS138.MakeTurnData();
                            break;
                        case SendType.F6:	//消去
                            targetData = mMS138.MakeDeleteData();
                            break;

                        default:
                            targetData = null;
                            break;
                    }
                    // Types with no case set targetData to null and skip the send.
                    if (targetData != null)
                    {
                        a.SendB(targetData);
                    }
                }

                else if (strType.Equals("FD-410"))
                {
                    // FD-410 builds a fixed-width frame with a one-character attempt count and a
                    // four-character record.
                    int RANK_KAISU_LENGTH = 1;			//順位
                    int RANK_KIROKU_LENGTH = 4;			//記録

                    // These single-character markers make up the frame. The F1–F3 branches and the
                    // F5/F6 branches change only some of them: RANK_SAVE_DATA,
                    // RANK_FOOTER_DATA_DEL and RANK_HUSOKU_DATA.
                    string RANK_HEADER_DATA = (Convert.ToChar(Convert.ToInt32("31", 16))).ToString();
                    string RANK_FOOTER_DATA = (Convert.ToChar(Convert.ToInt32("43", 16))).ToString();
                    string RANK_BLANK_DATA = (Convert.ToChar(Convert.ToInt32("1B", 16))).ToString();
                    string RANK_HUSOKU_DATA = (Convert.ToChar(Convert.ToInt32("2E", 16))).ToString();
                    string RANK_SAVE_DATA = (Convert.ToChar(Convert.ToInt32("21", 16))).ToString();
                    string RANK_FOOTER_DATA_DEL = (Convert.ToChar(Convert.ToInt32("34", 16))).ToString();
                    // The default wind block is seven padding characters. The block built from
                    // strKetka is also 3+1+2+1 = 7 characters, so the frame length stays the same
                    // either way.
                    string RANK_BLANK_WIND_DATA = new String(Convert.ToChar(Convert.ToInt32("20", 16)), 7);
                    string RANK_INT_WIND_DATA = string.Empty;
                    string RANK_DEV_WIND_DATA = string.Empty;
                    string RANK_BLANK1_WIND_DATA = new String(Convert.ToChar(Convert.ToInt32("20", 16)), 1);
                    string RANK_BLANK2_WIND_DATA = new String(Convert.ToChar(Convert.ToInt32("20", 16)), 2);
                    string RANK_BLANK3_WIND_DATA = new String(Convert.ToChar(Convert.ToInt32("20", 16)), 3);
                    string RANK_BLANK4_WIND_DATA = new String(Convert.ToChar(Convert.ToInt32("20", 16)), 4);
                    string RANK_BLANK6_WIND_DATA = new String(Convert.ToChar(Convert.ToInt32("20", 16)), 1);

                    string[] wind = null;
                    if (type.Equals(SendType.F1) || type.Equals(SendType.F2) || type.Equals(SendType.F3))
                    {
                        if (CheckString(strKaisu))
                        {
                            MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // RANK_BLANK6_WIND_DATA is reused to hold the attempt-count field.
                        // RANK_BLANK4_WIND_DATA is reused the same way for the record field.
                        RANK_BLANK6_WIND_DATA = strKaisu.ToString().PadLeft(RANK_KAISU_LENGTH, Convert.ToChar(Convert.ToInt32("20", 16)));
                        if (strKaisu.ToString().Length > RANK_KAISU_LENGTH)
                        {
                            // Example: the count "12" is longer than one character, so its leading
                            // characters are removed, leaving "2".
                            RANK_BLANK6_WIND_DATA = RANK_BLANK6_WIND_DATA.Remove(0, RANK_BLANK6_WIND_DATA.Length - RANK_KAISU_LENGTH);
                        }
                        RANK_BLANK4_WIND_DATA = strKiroku.ToString().PadLeft(RANK_KIROKU_LENGTH, Convert.ToChar(Convert.ToInt32("20", 16)));
                        if (strKiroku.ToString().Length > RANK_KIROKU_LENGTH)
                        {
                            // Example: the record "12345" keeps its rightmost four characters,
                            // "2345". A shorter record is padded on the left to four.
                            RANK_BLANK4_WIND_DATA = strKiroku.ToString().Remove(0, strKiroku.ToString().Length - RANK_KIROKU_LENGTH);
                        }
                        // With an empty wind cell, the wind block stays seven padding characters.
                        if (!strKetka.Equals(string.Empty))
                        {
                            // As with FD-4, a wind value without 'm' leaves the decimal part blank.
                            wind = strKetka.Split('m');
                            // The integer part defaults to three padding characters, is padded on
                            // the left to width 3, and is replaced by the text before the first
                            // 'm'.
                            RANK_INT_WIND_DATA = RANK_BLANK3_WIND_DATA;
                            if (!string.IsNullOrEmpty(wind[0]))
                            {
                                RANK_INT_WIND_DATA = wind[0];
                            }
                            RANK_INT_WIND_DATA = RANK_INT_WIND_DATA.PadLeft(3, Convert.ToChar(Convert.ToInt32("20", 16)));
                            RANK_DEV_WIND_DATA = RANK_DEV_WIND_DATA.PadLeft(2, Convert.ToChar(Convert.ToInt32("20", 16)));
                            if (wind.Length > 1 && !string.IsNullOrEmpty(wind[1]))
                            {
                                RANK_DEV_WIND_DATA = wind[1];
                            }
                            // The decimal part is zero-padded only when the integer part is not
                            // blank. "2m3" therefore gives "03", while a blank integer keeps a
                            // blank decimal.
                            if (!RANK_INT_WIND_DATA.Equals(RANK_BLANK3_WIND_DATA))
                            {
                                RANK_DEV_WIND_DATA = RANK_DEV_WIND_DATA.PadLeft(2, '0');
                            }
                            if (RANK_INT_WIND_DATA.Equals(RANK_BLANK3_WIND_DATA) && RANK_DEV_WIND_DATA.Equals(RANK_BLANK2_WIND_DATA))
                            {
                                // When both integer and decimal parts are blank, the separator
                                // becomes a padding character, so the whole block is blank.
                                RANK_HUSOKU_DATA = RANK_BLANK1_WIND_DATA;
                            }
                            // Example: "2m3" gives "  2", the separator, "03" and one padding
                            // character, which is seven characters in all.
                            RANK_BLANK_WIND_DATA = RANK_INT_WIND_DATA + RANK_HUSOKU_DATA + RANK_DEV_WIND_DATA + RANK_BLANK1_WIND_DATA;
                        }

                        if (type.Equals(SendType.F1))
                        {
                            // F1, F2 and F3 each overwrite RANK_SAVE_DATA with their own marker
                            // character, which appears before the wind block in the frame.
                            RANK_SAVE_DATA = Convert.ToChar(Convert.ToInt32("20", 16)).ToString();
                        }
                        if (type.Equals(SendType.F2))
                        {
                            RANK_SAVE_DATA = Convert.ToChar(Convert.ToInt32("21", 16)).ToString();
                        }
                        else if (type.Equals(SendType.F3))
                        {
                            RANK_SAVE_DATA = Convert.ToChar(Convert.ToInt32("22", 16)).ToString();
                        }
                    }
                    else if (type.Equals(SendType.F5))
                    {
                        // F5 and F6 differ from each other only in the RANK_FOOTER_DATA_DEL
                        // character of the short command frame.
                        RANK_FOOTER_DATA_DEL = Convert.ToChar(Convert.ToInt32("35", 16)).ToString();
                    }
                    else if (type.Equals(SendType.F6))
                    {
                        RANK_FOOTER_DATA_DEL = Convert.ToChar(Convert.ToInt32("33", 16)).ToString();
                    }

                    if (type.Equals(SendType.F1) || type.Equals(SendType.F2) || type.Equals(SendType.F3))
                    {
                        // Frame layout: header, footer, mode, one padding character,
                        // RANK_BLANK_DATA, one count character, four record characters, one marker
                        // and seven wind characters.
                        str = RANK_HEADER_DATA + RANK_FOOTER_DATA + RANK_FOOTER_DATA_DEL + RANK_BLANK1_WIND_DATA + RANK_BLANK_DATA + RANK_BLANK6_WIND_DATA + RANK_BLANK4_WIND_DATA + RANK_SAVE_DATA + RANK_BLANK_WIND_DATA;
                    }
                    if (type.Equals(SendType.F5) || type.Equals(SendType.F6))
                    {
                        // F4 matches neither condition, so str stays empty and an empty body is
                        // sent.
                        str = RANK_HEADER_DATA + RANK_FOOTER_DATA + RANK_FOOTER_DATA_DEL + RANK_BLANK1_WIND_DATA;
                    }
                    a.SetBodyData("Data", str);
                    a.Send();
                }
                else if (strType.Equals("FD-300"))
                {
                    string title = string.Empty;
                    string blow = string.Empty;
                    string msg = string.Empty;
                    // FD-300 collects raw bytes into listSendData, then wraps them in the
                    // 0x02/0x03 markers and sends them through SendB.
                    List<byte> listSendData = new List<byte>();

                    byte ESCe = (byte)57;
                    byte ESCj = (byte)67;
                    byte ESC3 = (byte)51;
                    byte ESC4 = (byte)52;
                    byte ESC5 = (byte)53;
                    byte blank = (byte)32;

                    // F5 and F6 are four-byte commands that differ only in their third byte, ESC5
                    // or ESC3. Every other type builds the full two-row display below.
                    if (type == SendType.F5)
                    {
                        listSendData.Add(ESCe);
                        listSendData.Add(ESCj);
                        listSendData.Add(ESC5);
                        listSendData.Add(blank);
                    }
                    else if (type == SendType.F6)
                    {
                        listSendData.Add(ESCe);
                        listSendData.Add(ESCj);
                        listSendData.Add(ESC3);
                        listSendData.Add(blank);
                    }
                    else
                    {
                        // The character set is sent before every display frame, followed by the
                        // pause described below.
                        CharacterSetForFD300();

                        //ディスプレイ書き込みと電光表示画面までの間に時間差が必要のため、以下処理追加。
                        System.Threading.Thread.Sleep(300);

                        //行設定を上から20行に設定する(高さ1.4度)
                        byte[] ESCa = { (byte)27, (byte)65, (byte)27 };

                        byte[] ESCk = { (byte)27, (byte)75 };

                        //1行目先頭に移動
                        byte[] ESCh = { (byte)27, (byte)72, (byte)27 };

                        byte[] ESCi = { (byte)27 };

                        //データ文字
                        byte[] Row0Char = { 0x30, 0x30, 0x30 }; //0行目
                        byte[] Row1Char = { 0x30, 0x30, 0x31 }; //1行目
                        byte[] Row2Char = { 0x30, 0x30, 0x32 }; //2行目

                        //(1行目)フォーマット文字(上から20行)
                        listSendData.Add(ESCe);
                        // The command uses ESC4 as its third byte, followed by the row-0 line
                        // setting. The following bytes move the cursor to row 0.
                        listSendData.Add(ESCj);
                        listSendData.Add(ESC4);
                        listSendData.Add(blank);
                        //0行目を行設定20行目
                        listSendData.Add(ESCa[0]);
                        listSendData.Add(ESCa[1]);
                        listSendData.Add(ESCa[2]);//0行目を20行目に設定
                        listSendData.Add(Row0Char[0]);
                        listSendData.Add(Row0Char[1]);
                        listSendData.Add(Row0Char[2]);//0行目に移動
                        listSendData.Add(ESCk[0]);
                        listSendData.Add(ESCk[1]);


                        //(1行目)競技名
                        //任意の文字列(FDフォント)に変換(半角⇔全角) (128バイトが最大ﾊﾞｲﾄ数)
                        blow = Microsoft.VisualBasic.Strings.StrConv(strWind, VbStrConv.Wide, 1041);
                        blow = blow.PadRight(9, '　');
                        if (9 < blow.Length)
                        {
                            blow = blow.Substring(0, 9);
                        }
                        //byte[]に変換
                        byte[] target1 = EncodingISO2022JP(blow);
                        //byteコード挿入
                        for (int i = 0; i < target1.Length; i++)
                        {
                            listSendData.Add(target1[i]);
                        }

                        //byteコード挿入
                        listSendData.Add(ESCh[0]);
                        // Moves the cursor to row 1 using the same three-byte prefix and three
                        // digit bytes that were used for row 0.
                        listSendData.Add(ESCh[1]);
                        listSendData.Add(ESCh[2]);
                        listSendData.Add(Row1Char[0]);
                        listSendData.Add(Row1Char[1]);
                        listSendData.Add(Row1Char[2]);//1行目に移動

                        listSendData.Add(ESCk[0]);
                        listSendData.Add(ESCk[1]);

                        //記録値を4文字で3文字目右揃えで出力する場合
                        //文字漏れを防止するために境界文字(全角スペース)挿入
                        //任意の文字列(FDフォント)に変換(半角⇔全角) (128バイトが最大ﾊﾞｲﾄ数)
                        string kiroku = Microsoft.VisualBasic.Strings.StrConv(strKiroku, VbStrConv.Wide, 1041);
                        // Example: "2.1" widens to three characters and gets one leading
                        // full-width space. A five-character record keeps its rightmost four
                        // characters.
                        kiroku = kiroku.PadLeft(4, '　');
                        if (4 < kiroku.Length)
                        {
                            kiroku = kiroku.Substring(kiroku.Length - 4, 4);
                        }

                        string wind = Microsoft.VisualBasic.Strings.StrConv(strSenshu, VbStrConv.Wide, 1041);
                        // The variable wind holds the widened strSenshu, left-aligned and kept to
                        // its first four characters.
                        wind = wind.PadRight(4, '　');
                        if (4 < wind.Length)
                        {
                            wind = wind.Substring(0, 4);
                        }
                        // The attempt count is widened but not padded, so its width follows the
                        // number of digits.
                        string kaisu = Microsoft.VisualBasic.Strings.StrConv(strKaisu, VbStrConv.Wide, 1041);

                        string esyou = string.Empty;
                        string shiryoku = string.Empty;
                        string juni = string.Empty;
                        string kettaku = string.Empty;
                        //任意の文字列(FDフォント)に変換(半角⇔全角) (128バイトが最大ﾊﾞｲﾄ数)
                        kettaku = Microsoft.VisualBasic.Strings.StrConv(strKetka, VbStrConv.Wide, 1041);
                        if (6 < kettaku.Length)
                        {
                            // strKetka keeps its rightmost six full-width characters, then is
                            // padded on the left to six.
                            kettaku = kettaku.Substring(kettaku.Length - 6, 6);
                        }
                        kettaku = kettaku.PadLeft(6, '　');
                        switch (type)
                        {
                            // F1 puts the record and strSenshu on row 1, separated by a full-width
                            // space. Row 2 then gets the count, two full-width spaces and
                            // strKetka.
                            case SendType.F1:
                                //記録表示だと1行,2行目の境界がわからなくなる為境界文字を追加
                                esyou = kiroku + "　" + wind;
                                //byteコード挿入
                                byte[] target2 = EncodingISO2022JP(esyou);
                                for (int i = 0; i < target2.Length; i++)
                                {
                                    listSendData.Add(target2[i]);
                                }

                                // The move to row 2 uses a single-byte prefix, ESCi, instead of
                                // the three-byte ESCh used for row 1.
                                listSendData.Add(ESCi[0]);
                                listSendData.Add(Row2Char[0]);
                                listSendData.Add(Row2Char[1]);
                                listSendData.Add(Row2Char[2]);//2行目に移動

                                //(2行目)試技表示
                                shiryoku = kaisu + "　　" + kettaku;

                                //byteコード挿入
                                byte[] target4 = EncodingISO2022JP(shiryoku);
                                for (int i = 0; i < target4.Length; i++)
                                {
                                    listSendData.Add(target4[i]);
                                }

                                msg = shiryoku;
                                break;
                            // F2 puts the record and a rank on row 1, where the rank is strFlg
                            // widened with "位" appended and padded to four. Row 2 then gets the
                            // count, a full-width space, the mark and strKetka.
                            case SendType.F2:
                                juni = "　　　　";
                                juni = Microsoft.VisualBasic.Strings.StrConv(strFlg, VbStrConv.Wide, 1041) + "位";
                                juni = juni.PadLeft(4, '　');
                                //記録表示だと1行,2行目の境界がわからなくなる為境界文字を追加
                                esyou = kiroku + "　" + juni;
                                //byteコード挿入
                                byte[] target3 = EncodingISO2022JP(esyou);
                                for (int i = 0; i < target3.Length; i++)
                                {
                                    listSendData.Add(target3[i]);
                                }

                                listSendData.Add(ESCi[0]);
                                listSendData.Add(Row2Char[0]);
                                listSendData.Add(Row2Char[1]);
                                listSendData.Add(Row2Char[2]);//2行目に移動

                                //(2行目)試技表示
                                shiryoku = kaisu + "　";

                                //byteコード挿入
                                byte[] target42 = EncodingISO2022JP(shiryoku);
                                // After the count, the next two bytes are written raw rather than
                                // passing through EncodingISO2022JP, and the encoded strKetka
                                // follows them.
                                for (int i = 0; i < target42.Length; i++)
                                {
                                    listSendData.Add(target42[i]);
                                }

                                //丸バツを挿入
                                listSendData.Add(0x23);
                                listSendData.Add(0xDC);//マル
                                msg = shiryoku + "〇";
                                shiryoku = kettaku;
                                target42 = EncodingISO2022JP(shiryoku);
                                for (int i = 0; i < target42.Length; i++)
                                {
                                    listSendData.Add(target42[i]);
                                }
                                msg += shiryoku;
                                break;
                            // F3 pads row 1 with five full-width spaces in place of a rank. Row 2
                            // matches F2 except that the second raw byte differs.
                            case SendType.F3:
                                //記録表示だと1行,2行目の境界がわからなくなる為境界文字を追加
                                esyou = kiroku + "　　　　　";
                                //byteコード挿入
                                byte[] target5 = EncodingISO2022JP(esyou);
                                for (int i = 0; i < target5.Length; i++)
                                {
                                    listSendData.Add(target5[i]);
                                }

                                listSendData.Add(ESCi[0]);
                                listSendData.Add(Row2Char[0]);
                                listSendData.Add(Row2Char[1]);
                                listSendData.Add(Row2Char[2]);//2行目に移動

                                //(2行目)試技表示
                                shiryoku = kaisu + "　";

                                //byteコード挿入
                                byte[] target6 = EncodingISO2022JP(shiryoku);
                                // As in F2, the two raw mark bytes go between the count and
                                // strKetka. They are not part of any encoded string.
                                for (int i = 0; i < target6.Length; i++)
                                {
                                    listSendData.Add(target6[i]);
                                }
                                //丸バツを挿入
                                listSendData.Add(0x23);
                                listSendData.Add(0xDD);//バツを挿入
                                msg = shiryoku + "×";
                                shiryoku = kettaku;
                                target6 = EncodingISO2022JP(shiryoku);
                                for (int i = 0; i < target6.Length; i++)
                                {
                                    listSendData.Add(target6[i]);
                                }

                                msg += shiryoku;
                                break;
                        }

                    }

                    if (0 < listSendData.Count)
                    {
                        // The collected bytes are framed with a leading 0x02 and a trailing 0x03
                        // before being sent as raw bytes.
                        listSendData.Insert(0, 0x02);
                        listSendData.Add(0x03);
                        a.SendB(listSendData.ToArray());
                    }
                }

                //VGA
                if (strType == "VGA")
                {
                    // The VGA line uses the same columns as MS138, then gets a header and a length
                    // prefix before it is sent over TCP by SendFDenko.
                    str = string.Empty;
                    switch (type)
                    {
                        case SendType.F1:
                        case SendType.F2:
                        case SendType.F3:
                        case SendType.F4:

                            str = (str + this.txtKyogiMei.Text + ",");
                            str += ",";
                            str = (str + this.cmbRound.SelectedItem.ToString() + ",");
                            str = (str + this.cmbKumi.SelectedItem.ToString() + ",");
                            str += ",";
                            str = (str + this.txtTukaKiroku.Text + ",");
                            str += ",";
                            str = (str + strKiroku + ",");
                            str = (str + strWind + ",");
                            str += ",";
                            str = (str + strSenshu + ",");
                            str += ",";
                            //試技順
                            if (CheckString(strAttNo))
                            {
                                MessageBox.Show("試技順は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strAttNo + ",");
                            //試技数
                            if (CheckString(strKaisu))
                            {
                                MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strKaisu + ",");
                            //成功可否
                            switch (type)
                            {
                                case SendType.F1:
                                case SendType.F4:
                                    str = (str + null);
                                    break;
                                case SendType.F2:
                                    str += "○";
                                    break;
                                case SendType.F3:
                                    str += "×";
                                    break;
                            }
                            str += ",";
                            str = (str + strKetka + ",");
                            str += ",";
                            //順位
                            if (CheckString(strFlg))
                            {
                                MessageBox.Show("順位は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strFlg + ",");
                            str += ",";
                            str += "\r\n";
                            string strHeder = string.Empty;
                            switch (type)
                            {
                                case SendType.F1:
                                    // The header is "10" for F1 and "11" for F2, F3 and F4.
                                    strHeder = "10";
                                    break;
                                case SendType.F2:
                                case SendType.F3:
                                case SendType.F4:
                                    strHeder = "11";
                                    break;
                            }
                            // The length is the Shift-JIS byte count of the line plus the two
                            // header characters, written as four digits. Example: a 40-byte line
                            // with header "10" becomes "10" + "0042" + line.
                            str = strHeder + Convert.ToString(Encoding.GetEncoding("shift-jis").GetBytes(str).Length + strHeder.Length).PadLeft(4, '0') + str;
                            break;
                        case SendType.F5:	//転送
                            // F5 and F6 are fixed six-character commands. Other types leave str
                            // empty, and SendFDenko still sends just the two markers.
                            str = "920000";
                            break;
                        case SendType.F6:	//消去
                            str = "910000";
                            break;

                        default:
                            break;
                    }
                    SendFDenko(str);
                }
                //NMS803
                if (SubDenko_Type == "NMS803")
                {
                    // This block depends on SubDenko_Type, not on the ScoreBoard type. It runs in
                    // addition to whichever board branch above matched.
                    str = string.Empty;
                    switch (type)
                    {
                        case SendType.F1:
                        case SendType.F2:
                        case SendType.F3:
                        case SendType.F4:

                            str = (str + this.txtKyogiMei.Text + ",");
                            str += ",";
                            str = (str + this.cmbRound.SelectedItem.ToString() + ",");
                            str = (str + this.cmbKumi.SelectedItem.ToString() + ",");
                            str += ",";
                            str = (str + this.txtTukaKiroku.Text + ",");
                            str += ",";
                            str = (str + strKiroku + ",");
                            str = (str + strWind + ",");
                            str += ",";
                            // Unlike MS138 and VGA, this line has an extra empty column after the
                            // wind.
                            str += ",";
                            str = (str + strSenshu + ",");
                            str += ",";
                            //試技順
                            if (CheckString(strAttNo))
                            {
                                MessageBox.Show("試技順は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strAttNo + ",");
                            //試技数
                            if (CheckString(strKaisu))
                            {
                                MessageBox.Show("試技回数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strKaisu + ",");
                            //成功可否
                            switch (type)
                            {
                                case SendType.F1:
                                case SendType.F4:
                                    str = (str + null);
                                    break;
                                case SendType.F2:
                                    str += "○";
                                    break;
                                case SendType.F3:
                                    str += "×";
                                    break;
                            }
                            // No comma is written between the success mark and strKetka, so they
                            // share one field. strKetka is repeated as the last column.
                            str = (str + strKetka + ",");
                            str += ",";
                            //順位
                            if (CheckString(strFlg))
                            {
                                MessageBox.Show("順位は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            str = (str + strFlg + ",");
                            str += ",";
                            str += strKetka;
                            str += ",";
                            str += "\r\n";
                            int i = 0;
                            switch (type)
                            {
                                case SendType.F2:
                                case SendType.F3:
                                case SendType.F4:
                                    i = 1;
                                    
                                    break;
                            }
                            // As with MS138, the first argument is 0 for F1 and 1 for F2, F3 and
                            // F4. The other two arguments are fixed.
                            mNMS803.SendDenbun(i, 1,7, str);
                            break;
                        case SendType.F5:	//転送
                            // F5 sends nothing for NMS803. F6 sends a delete command.
                            break;
                        case SendType.F6:	//消去
                            mNMS803.SendDelete();
                            break;

                        default:
                            break;
                    }
                }
                // The optional pause throttles consecutive sends. A missing or non-numeric
                // WaitTime skips it, and a negative value is ignored.
                int nWaitTime;
                try
                {
                    // The wait runs after every call that reaches this point, including calls
                    // where no board type matched.
                    nWaitTime = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value.ToString());
                    if (nWaitTime >= 0)
                    {
                        System.Threading.Thread.Sleep(nWaitTime);
                    }
                }
                catch
                {
                }
            }

            catch (Exception ex)
            {
                // Failures in the branches above, and non-socket failures passed up from
                // SendFDenko, end here with only a log entry and no message to the user.
                LogSender.SendTraceLog(TraceType.Fatal, ex);
            }
        }
        /// <summary>
        /// フィールド電光ｻｰﾊﾞﾃﾞｰﾀ送信
        /// </summary>
        /// <param name="str"></param>
        private void SendFDenko(string str)
        {
            // A negative port marks the connection as unusable, so the method clears
            // mDeviceFDenkoFlg and returns without connecting.
            try
            {
                // パスNGは終了する。
                if (mFDenkoSockPort < 0)
                {
                    mDeviceFDenkoFlg = false;
                    return;
                }

                // A new TCP connection is opened, written to and closed on every call. The using
                // blocks dispose the stream and the client even when Write throws.
                using (TcpClient client = new TcpClient(mFDenkoSockServer, mFDenkoSockPort))
                using (NetworkStream writeStream = client.GetStream())
                {

                    List<byte> sendCode = new List<byte>();
                    // The Shift-JIS bytes of str are framed between 0x02 and 0x03. An empty str
                    // still sends the two markers.
                    sendCode.Add(0x02);
                    sendCode.AddRange(Encoding.GetEncoding("shift-jis").GetBytes(str));
                    sendCode.Add(0x03);

                    byte[] byteData = sendCode.ToArray();
                    // Only SocketException is caught here. Other exceptions, such as one from
                    // Write, pass to the caller's handler.
                    writeStream.Write(byteData, 0, byteData.Length);
                }

            }
            catch (System.Net.Sockets.SocketException ex)
            {
                LogSender.SendTraceLog(TraceType.Fatal, ex);

                // Every socket error is logged, shown to the user and clears mDeviceFDenkoFlg. The
                // error code only chooses which message is shown.
                if (ex.ErrorCode == SOCKET_ERROR_10060)
                {
                    // フィールド電光サーバから応答がありません。再接続を促す
                    PrimaryGears.ShowError(string.Empty, "フィールド電光サーバからの応答がありません。" + "\r\n" + "\r\n" + "再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    mDeviceFDenkoFlg = false;

                }
                else if (ex.ErrorCode == SOCKET_ERROR_10061)
                {
                    // フィールド電光ホスト名が設定されていません。
                    PrimaryGears.ShowError(string.Empty, "フィールド電光ホスト名が設定されていません。" + "\r\n" + "iniファイルを確認してください。");
                    mDeviceFDenkoFlg = false;

                }
                else
                {
                    // フィールド電光サーバとの通信に失敗しました。再接続を促す
                    PrimaryGears.ShowError(string.Empty, "フィールド電光サーバとの通信に失敗しました。" + "\r\n" + "\r\n" + "再度フィールド電光に接続するには、「INI読込ボタン」を押して下さい。");
                    mDeviceFDenkoFlg = false;
                }
            }
        }
        /// <summary>
        /// フィールド表示機用（高さ跳躍用）半角数字チェック処理
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool CheckString(string str)
        {
            // Returns true when the text contains any character other than ASCII 0–9, so true
            // means invalid. "12" returns false, "1a" returns true, and full-width digits return
            // true.
            Regex regex = new Regex("[^0-9]");
            Match result = regex.Match(str);
            if (result.Success)
            {
                return true;
            }
            // An empty string has no non-digit character, so it counts as valid.
            return false;
        }
        /// <summary>
        /// UTF-16文字列をISO-2022-JPのバイト列に一度変換し、本当にいるバイト列だけ取り出して返します。
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private byte[] EncodingISO2022JP(string str)
        {
            //byte[]に変換
            byte[] target = Encoding.GetEncoding("iso-2022-jp").GetBytes(str);
            // The result drops the first three and last three bytes. For text made only of
            // full-width characters, these are the ISO-2022-JP escapes that switch into and out of
            // the two-byte set, which leaves just the character codes.
            byte[] target1 = new byte[target.Length - 6];
            int j = 3;
            int count = 0;
            while (j < target.Length - 3)
            {
                target1[count] = target[j];
                j++;
                count++;
            }
            return target1;
        }
    }
}
