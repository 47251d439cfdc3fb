/*
 * Builds and transmits one scoreboard message for the competitor and attempt selected in the main
 * grid, in the format required by the ScoreBoard Type named in the mission settings. The
 * competitor comes from column 0 of the current row, looked up in m_List. The attempt comes from
 * the number after "_" in the current column's name, and its results give the turn number shown on
 * the board. The configured type then selects one or more encoders, which write through the
 * TransmissionAdapter of m_deviceDenko or through SendFDenko; an NMS803 sub-device may receive its
 * own CSV telegram, and a configured wait follows. Any exception is logged and swallowed.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using System.Data;
using System.Threading;

using System.Text;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;

using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
    public partial class CM03000 : UserControl, IPage, IHostFunctionClient
    {
        #region メソッド
        //----------------------------------------
        // 電工関連
        //----------------------------------------

        /// <summary>
        /// 電工送信
        /// </summary>
        /// <param name="stpParamSendType"></param>
        private void SendDenko(SendType stpParamSendType)
        {
            // Holds the text payload. For send types a branch does not handle it stays empty, and
            // the MS132/VGA/MS800, FD-4 and FD-410 branches still hand that empty string to
            // SetBodyData and call Send.
            string strDataF1 = string.Empty;

            // Every failure below ends in the catch at the end of the method and is only logged,
            // so the caller never sees an exception. This covers a null current cell, a failed
            // lookup and a conversion error.
            try
            {
                // Column 0 of the current row is read as the competitor number. A null cell
                // converts to 0; a non-numeric value throws and is logged.
                int intKyogishaNo = Convert.ToInt32(this.dataGridMain[0, this.dataGridMain.CurrentCell.RowIndex].Value);
                // Linear search of m_List: with duplicate numbers the first matching entry wins.
                // No match ends the method quietly, without sending anything and without the final
                // wait.
                CM03000DataUnit takaiListF1 = this.m_List.Find(delegate (CM03000DataUnit takaiF2) { return takaiF2.KYOGISYANO == intKyogishaNo; });
                if (takaiListF1 == null)
                {
                    return;
                }

                // The attempt is identified by the current column's name. The text after the first
                // underscore must parse as an integer, so a column named X_3 selects attempt 3.
                // Columns with no underscore end the method here.
                DataGridViewColumn dgvcOrig = this.dataGridMain.Columns[this.dataGridMain.CurrentCell.ColumnIndex];
                int intIndex = dgvcOrig.Name.IndexOf("_");
                if (intIndex == -1)
                {
                    return;
                }

                int intSelSigiNo = Convert.ToInt32(dgvcOrig.Name.Substring(intIndex + 1));
                // If the competitor has no attempt with that number, takaiSigiListF2 is null, the
                // next line throws, and the outer catch logs it.
                CM03000DataUnitSub takaiSigiListF2 = takaiListF1.SIGILIST.Find(delegate (CM03000DataUnitSub takaiF2) { return takaiF2.SIGINO == intSelSigiNo; });

                // intSelSigiNo is reused from here on: it now holds the value
                // GetShigiListIndexByShigiNo returns for that attempt, and a negative result stops
                // the method.
                intSelSigiNo = GetShigiListIndexByShigiNo(takaiSigiListF2.SIGINO, takaiListF1);
                if (intSelSigiNo < 0)
                {
                    return;
                }

                // Made one-based here. Every later read of the current attempt's record uses
                // SIGILIST[intSelSigiNo - 1], so this increment and those subtractions must change
                // together.
                intSelSigiNo++;
                // The turn starts at 1. A result other than NotYet in SIGI[1] makes it 2, and one
                // in SIGI[2] makes it 3, the later check overriding the earlier. For example,
                // SIGI[1] = Failure and SIGI[2] = NotYet give turn 2.
                int checkFunctionTurnIndex = 1;
                if (takaiSigiListF2.SIGI[0 + 1] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                {
                    checkFunctionTurnIndex = 2;
                }
                if (takaiSigiListF2.SIGI[1 + 1] != GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                {
                    checkFunctionTurnIndex = 3;
                }

                // With m_sendDenkoForIntroduction set, a Failure slot followed by a NotYet slot
                // advances the turn by one more. The test reads SIGI[turn - 1] and SIGI[turn], so
                // turn 2 with SIGI[1] = Failure and SIGI[2] = NotYet becomes 3. Turn 1 examines
                // SIGI[0] and SIGI[1], and turn 3 is never raised.
                if(this.m_sendDenkoForIntroduction)
                {
                    if (checkFunctionTurnIndex < 3)
                    {
                        if (takaiSigiListF2.SIGI[checkFunctionTurnIndex - 1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code
                            && takaiSigiListF2.SIGI[checkFunctionTurnIndex - 0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                        {
                            checkFunctionTurnIndex++;
                        }
                    }
                }

                //※スコアボードが指定されているかのチェック
                if (this.m_deviceDenko != null
                    && this.m_deviceDenko.ENABLE
                    )
                {
                    // The adapter is fetched before the checks below, and each of those checks
                    // returns from the whole method. A closed port, a disabled denko panel or a
                    // missing current cell therefore also skips the NMS803 telegram and the final
                    // wait.
                    TransmissionAdapter denko = this.m_deviceDenko.GetTransmissionAdapter();

                    if (this.m_deviceDenko == null)
                    {
                        return;
                    }
                    if (!this.m_deviceDenko.IsOpend)
                    {
                        return;
                    }

                    // A disabled denko panel cancels the send even when the device is open.
                    if (this.panelDenko.Enabled == false)
                    {
                        return;
                    }

                    if (this.dataGridMain.CurrentCell == null)
                    {
                        return;
                    }

                    // MS132, VGA and MS800 share one short text frame. VGA also reaches the
                    // separate auto-turn block further down when m_AutoTurnFlg is set, so that
                    // type can send two messages for one call.
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS132"
                        || PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA"
                        || PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS800")
                    {
                        int intNumber2 = takaiListF1.NUMBER2;
                        string striNumber2 = intNumber2.ToString();
                        // The number is cut to its first four digits, so 12345 becomes 1234;
                        // shorter numbers are right-aligned to four characters when the frame is
                        // built.
                        striNumber2 = (striNumber2.Length > 4) ? striNumber2.Substring(0, 4) : striNumber2;
                        striNumber2 = (striNumber2.Length > 4) ? striNumber2.Substring((striNumber2.Length - 4), 4) : striNumber2;
                        // The attempt's SIGITI is split using the meters unit code. Elsewhere in
                        // this method element 0 is written before "m" and element 1 after it; here
                        // the two elements become the halves of the record field.
                        string[] sigi = (RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiSigiListF2.SIGITI));
                        // An empty first half becomes "00", and the half is padded with spaces but
                        // never shortened.
                        string istrRiceKokusaiCheck1 = (string.IsNullOrEmpty(sigi[0])) ? "00" : sigi[0];
                        istrRiceKokusaiCheck1 = istrRiceKokusaiCheck1.PadLeft(2, ' ');
                        string istrRiceKokusaiCheck2 = (string.IsNullOrEmpty(sigi[1])) ? "00" : sigi[1];
                        istrRiceKokusaiCheck2 = istrRiceKokusaiCheck2.PadLeft(2, '0');
                        // The second half is zero-padded. Parts 7 and 5 give strTime " 705"; parts
                        // 12 and 34 give "1234".
                        string strTime = istrRiceKokusaiCheck1 + istrRiceKokusaiCheck2;

                        // NumberDisp is optional. A missing entry throws inside the lookup, the
                        // catch treats it as "0", and the number then comes from NUMBER2 instead
                        // of the grid.
                        string in105BFlg = "";
                        try { 
                            in105BFlg = PrimaryGears.MissionSettings["ScoreBoard"]["NumberDisp"].Value.ToString();
                        }catch {
                            in105BFlg = "0";
                        }
                        // With NumberDisp "1" the number shown is column 1 of the first selected
                        // cell's row. It is padded to four characters but, unlike NUMBER2, not
                        // shortened.
                        if (in105BFlg == "1")
                        {
                            //一覧のナンバーを送信
                            if (stpParamSendType == SendType.F1)
                            {
                                // The frame is D, the turn digit, the four-character number, the
                                // record and one status character: a space for F1, O for F2, X for
                                // F3. For example, turn 2, number 15, record " 705" and F2 give
                                // "D2  15 705O".
                                strDataF1 = "D" + checkFunctionTurnIndex + this.dataGridMain[1, this.dataGridMain.SelectedCells[0].RowIndex].Value.ToString().PadLeft(4, ' ') + strTime + " ";
                            }
                            else if (stpParamSendType == SendType.F2)
                            {
                                strDataF1 = "D" + checkFunctionTurnIndex + this.dataGridMain[1, this.dataGridMain.SelectedCells[0].RowIndex].Value.ToString().PadLeft(4, ' ') + strTime + "O";
                            }
                            else if (stpParamSendType == SendType.F3)
                            {
                                strDataF1 = "D" + checkFunctionTurnIndex + this.dataGridMain[1, this.dataGridMain.SelectedCells[0].RowIndex].Value.ToString().PadLeft(4, ' ') + strTime + "X";
                            }
                            else if (stpParamSendType == SendType.F5)
                            {
                                // F5 and F6 send the single letters T and B. Any other send type,
                                // F4 included, leaves the payload empty.
                                strDataF1 = "T";
                            }
                            else if (stpParamSendType == SendType.F6)
                            {
                                strDataF1 = "B";
                            }
                        }
                        else
                        {
                            // Same frames as the branch above, but built from NUMBER2 after the
                            // four-digit cut.
                            if (stpParamSendType == SendType.F1)
                            {
                                strDataF1 = "D" + checkFunctionTurnIndex + striNumber2.PadLeft(4, ' ') + strTime + " ";
                            }
                            else if (stpParamSendType == SendType.F2)
                            {
                                strDataF1 = "D" + checkFunctionTurnIndex + striNumber2.PadLeft(4, ' ') + strTime + "O";
                            }
                            else if (stpParamSendType == SendType.F3)
                            {
                                strDataF1 = "D" + checkFunctionTurnIndex + striNumber2.PadLeft(4, ' ') + strTime + "X";
                            }
                            else if (stpParamSendType == SendType.F5)
                            {
                                strDataF1 = "T";
                            }
                            else if (stpParamSendType == SendType.F6)
                            {
                                strDataF1 = "B";
                            }
                        }

                        // The frame goes out as the body item named "Data" on the adapter.
                        denko.SetBodyData("Data", strDataF1);
                        denko.Send();
                    }
                    else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-4")
                    {
                        // FD-4 sends a long fixed-layout record only for F1; the other keys map to
                        // one-letter commands. F6 sends E here, not the B used by the MS-series
                        // branch.
                        if (stpParamSendType == SendType.F1)
                        {
                            // The record starts with H and " 1", followed by the turn digit.
                            strDataF1 = "H";
                            strDataF1 += " 1";

                            // Repeats the introduction rule on the turn already adjusted before
                            // the device checks. A turn raised from 1 to 2 there is tested again
                            // here with SIGI[1] and SIGI[2].
                            if (this.m_sendDenkoForIntroduction)
                            {
                                    if (checkFunctionTurnIndex < 3)
                                    {
                                        if (takaiSigiListF2.SIGI[checkFunctionTurnIndex - 1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code
                                            && takaiSigiListF2.SIGI[checkFunctionTurnIndex - 0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                                        {
                                            checkFunctionTurnIndex++;
                                        }
                                    }
                            }

                            strDataF1 += Convert.ToString(checkFunctionTurnIndex);
                            string strLane = string.Empty;
                            // The lane field is two characters. Longer values keep their last two
                            // digits (123 becomes 23), and shorter ones are padded with spaces on
                            // the left (5 becomes " 5").
                            if (Convert.ToString(takaiListF1.LANE).Length > 2)
                            {
                                strLane = Convert.ToString(takaiListF1.LANE).Remove(0, Convert.ToString(takaiListF1.LANE).Length - 2);
                            }
                            else
                            {
                                strLane = Convert.ToString(takaiListF1.LANE).PadLeft(2, ' ');
                            }
                            strDataF1 = strDataF1 + strLane;

                            int intNumber2 = takaiListF1.NUMBER2;
                            string str_Num = intNumber2.ToString();
                            // The number field is five characters. Unlike the lane, a longer value
                            // keeps its first five digits, so 123456 becomes 12345; shorter values
                            // are right-aligned with spaces.
                            str_Num = (str_Num.Length > 5) ? str_Num.Substring(0, 5) : str_Num.PadLeft(5, ' ');
                            strDataF1 += str_Num;

                            // The kana name is padded to twenty characters and then cut to twenty,
                            // so the name field is always exactly twenty wide.
                            string str_Name = takaiListF1.KYOGISYAKANA.PadRight(20, ' ');
                            if (str_Name.Length > 20)
                            {
                                str_Name = str_Name.Remove(20);
                            }
                            strDataF1 += str_Name;

                            string[] sigi = (RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiSigiListF2.SIGITI));

                            // Meters default to "0" and are not padded; centimeters default to
                            // "00" and are zero-padded. The record width therefore varies: parts 7
                            // and 5 give "705", parts 12 and 34 give "1234".
                            string strSigi1_1 = (string.IsNullOrEmpty(sigi[0])) ? "0" : sigi[0];
                            string strSigi1_2 = (string.IsNullOrEmpty(sigi[1])) ? "00" : sigi[1];

                            strSigi1_2 = strSigi1_2.PadLeft(2, '0');
                            string strSigi1 = strSigi1_1 + strSigi1_2;

                            strDataF1 += strSigi1;

                            // The record ends with three fixed runs of spaces that belong to the
                            // layout, so changing their lengths changes the total frame length.
                            strDataF1 += "                                                                     ";

                            strDataF1 += "   ";

                            strDataF1 += "                                                         ";
                        }
                        else if (stpParamSendType == SendType.F2)
                        {
                            // F2, F3 and F5 send single letters only, with no competitor data. F4
                            // leaves the payload empty.
                            strDataF1 = "O";
                        }
                        else if (stpParamSendType == SendType.F3)
                        {
                            strDataF1 = "X";
                        }
                        else if (stpParamSendType == SendType.F5)
                        {
                            strDataF1 = "T";
                        }
                        else if (stpParamSendType == SendType.F6)
                        {
                            strDataF1 = "E";
                        }

                        denko.SetBodyData("Data", strDataF1);
                        denko.Send();
                    }
                    else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-410")
                    {
                        //送信データのサイズ
                        int intDataSCL01 = 1;                       //回数
                        int intDataSCD03 = 4;                       //ナンバー
                        int intDataMT = 3;                          //記録（m）
                        int intDataSig = 2;                         //記録（cm）

                        //送信データ
                        string strDataCLS = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(new byte[] { 0x31 });
                        // These one-character strings are decoded from single Shift_JIS bytes and
                        // form the fixed prefix of every FD-410 frame. strData1B and strData26 are
                        // defaults that the branches below may replace.
                        string strDataScHelper = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(new byte[] { 0x43 });
                        string strDataEsc = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(new byte[] { 0x1B });                   //ESC
                        string strDataSc7D = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(new byte[] { 0x2E });
                        string strData1B = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(new byte[] { 0x21 });
                        string strData26 = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(new byte[] { 0x34 });

                        //データ
                        string strColum = string.Empty;
                        string strSigi1 = string.Empty;
                        string strSigi2 = string.Empty;
                        string strKaisu = string.Empty;
                        string strNumber = string.Empty;

                        string strSpace = new String(System.Convert.ToChar(System.Convert.ToInt32("20", 16)), 1);      //半角スペース

                        //送信データ作成
                        string[] strSigi = null;
                        // Attempt keys F1 to F3 fill the turn, number and record fields. F5 and F6
                        // only replace the command character strData26. F4 sets nothing and ends
                        // with an empty payload.
                        if (stpParamSendType.Equals(SendType.F1) || stpParamSendType.Equals(SendType.F2) || stpParamSendType.Equals(SendType.F3))
                        {
                            // A further copy of the introduction rule, applied to the turn already
                            // adjusted before the device checks.
                            if (this.m_sendDenkoForIntroduction)
                            {
                                if (checkFunctionTurnIndex < 3)
                                {
                                    if (takaiSigiListF2.SIGI[checkFunctionTurnIndex - 1] == GenericCodeMap.GroupOf("AttemptResult")["Failure"].Code
                                        && takaiSigiListF2.SIGI[checkFunctionTurnIndex - 0] == GenericCodeMap.GroupOf("AttemptResult")["NotYet"].Code)
                                    {
                                        checkFunctionTurnIndex++;
                                    }
                                }
                            }

                            // The turn is padded to one character, and if it ever had more digits
                            // only the last would remain. Here the turn is at most 3, so it is
                            // always a single digit.
                            strKaisu = checkFunctionTurnIndex.ToString().PadLeft(intDataSCL01, System.Convert.ToChar(System.Convert.ToInt32("20", 16)));
                            if (checkFunctionTurnIndex.ToString().Length > intDataSCL01)
                            {
                                strKaisu = strKaisu.Remove(0, strKaisu.Length - intDataSCL01);
                            }

                            int intNumber2 = takaiListF1.NUMBER2;
                            // The number field is four characters. Shorter values are padded with
                            // spaces on the left, and longer ones keep their last four digits:
                            // 12345 becomes 2345, the opposite end from the MS132 branch, which
                            // keeps 1234.
                            strNumber = intNumber2.ToString().PadLeft(intDataSCD03, System.Convert.ToChar(System.Convert.ToInt32("20", 16)));
                            if (intNumber2.ToString().Length > intDataSCD03)
                            {
                                strNumber = intNumber2.ToString().Remove(0, intNumber2.ToString().Length - intDataSCD03);
                            }

                            strSigi = (RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiSigiListF2.SIGITI));

                            // Meters default to two spaces and a 0. Otherwise they are padded with
                            // spaces on the left to three characters, without truncation.
                            // Centimeters default to 00 and are zero-padded to two.
                            strSigi1 = System.Convert.ToChar(System.Convert.ToInt32("20", 16)).ToString() + System.Convert.ToChar(System.Convert.ToInt32("20", 16)).ToString() + "0";
                            if (string.IsNullOrEmpty(strSigi[0]) == false)
                            {
                                strSigi1 = strSigi[0].PadLeft(intDataMT, System.Convert.ToChar(System.Convert.ToInt32("20", 16)));
                            }
                            strSigi2 = "00";
                            if (string.IsNullOrEmpty(strSigi[1]) == false)
                            {
                                strSigi2 = strSigi[1].PadLeft(intDataSig, '0');
                            }

                            strSigi2 = strSigi2.PadLeft(intDataSig, '0');

                            // The record column is meters, the separator character, centimeters
                            // and a trailing space; parts 7 and 5 give "  7", the separator, "05"
                            // and a space.
                            strColum = strSigi1 + strDataSc7D + strSigi2 + strSpace;

                            // The status character depends on the key: code 0x20 for F1, 0x21 for
                            // F2 and 0x22 for F3.
                            if (stpParamSendType.Equals(SendType.F1))
                            {
                                strData1B = System.Convert.ToChar(System.Convert.ToInt32("20", 16)).ToString();
                            }
                            if (stpParamSendType.Equals(SendType.F2))
                            {
                                strData1B = System.Convert.ToChar(System.Convert.ToInt32("21", 16)).ToString();
                            }
                            else if (stpParamSendType.Equals(SendType.F3))
                            {
                                strData1B = System.Convert.ToChar(System.Convert.ToInt32("22", 16)).ToString();
                            }
                        }
                        else if (stpParamSendType.Equals(SendType.F5))
                        {
                            // F5 and F6 replace the command character with codes 0x35 and 0x33; F1
                            // to F4 keep the value from its declaration.
                            strData26 = System.Convert.ToChar(System.Convert.ToInt32("35", 16)).ToString();
                        }
                        else if (stpParamSendType.Equals(SendType.F6))
                        {
                            strData26 = System.Convert.ToChar(System.Convert.ToInt32("33", 16)).ToString();
                        }

                        // The attempt frame is the fixed prefix, the command character and a
                        // space, followed by ESC, turn, number, status character and record
                        // column.
                        if (stpParamSendType.Equals(SendType.F1) || stpParamSendType.Equals(SendType.F2) || stpParamSendType.Equals(SendType.F3))
                        {
                            //送信する文字列を作る
                            strDataF1 = strDataCLS + strDataScHelper + strData26 + strSpace + strDataEsc + strKaisu + strNumber + strData1B + strColum;
                        }
                        // F5 and F6 send only the prefix, the command character and a space.
                        if (stpParamSendType.Equals(SendType.F5) || stpParamSendType.Equals(SendType.F6))
                        {
                            strDataF1 = strDataCLS + strDataScHelper + strData26 + strSpace;
                        }

                        denko.SetBodyData("Data", strDataF1);
                        denko.Send();
                    }
                    else if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS138")
                    {
                        // SCOREボード制御フラグが立っていない場合はMS138用の送信を行わない
                        if (m_deviceFDenko == false)
                        {
                            return;
                        }

                        if (this.dataGridMain.CurrentCell == null)
                        {
                            return;
                        }

                        if(takaiListF1 == null)
                        {
                            return;
                        }

                        // MS138 frames are raw bytes built by ms138. A null result means nothing
                        // is sent.
                        byte[] data = null;
                        string strData = string.Empty;

                        switch (stpParamSendType)
                        {
                            // F1 to F4 build one CSV line of competition, round, heat,
                            // qualifying-record and competitor fields. Empty placeholders stay in
                            // their positions, so each field keeps a fixed column index.
                            case SendType.F1:
                            case SendType.F2:
                            case SendType.F3:
                            case SendType.F4:
                                // 競技名
                                strData += m_Data.KYOGIMEI + ",";
                                // 大会名
                                strData += "" + ",";
                                // ラウンド名称
                                strData += m_Data.ROUNDMEI + ",";
                                // 組番号
                                strData += m_Data.KUMINO + ",";
                                // 筆
                                strData += "" + ",";
                                // 最終記録
                                strData += RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU) + ",";
                                // BIB番号
                                strData += takaiListF1.NUMBER1 + ",";
                                // ナンバー
                                strData += takaiListF1.NUMBER2 + ",";
                                // 団体_略名
                                strData += takaiListF1.KYOGISYARYAKU + ",";
                                // 競技者カナ名称
                                strData += takaiListF1.KYOGISYAKANA + ",";
                                // 所属名
                                strData += takaiListF1.SYOZOKUMEI + ",";
                                // 個人所属名
                                strData += takaiListF1.KOJINSYOZOKUTIMEI + ",";
                                // レーン
                                strData += takaiListF1.LANE + ",";
                                // 回数
                                strData += checkFunctionTurnIndex + ",";
                                // Result mark: blank for F1 and F4, ○ for F2, × for F3. The comma
                                // after it is added in every case.
                                switch (stpParamSendType)
                                {
                                    case SendType.F1:
                                    case SendType.F4:
                                        strData += "";
                                        break;
                                    case SendType.F2:
                                        strData += "○";
                                        break;
                                    case SendType.F3:
                                        strData += "×";
                                        break;
                                }
                                strData += ",";
                                // 今回記録
                                if(takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                                {
                                    if (takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                                    {
                                        // The current attempt's record becomes meters, "m" and
                                        // two-digit centimeters, so parts 7 and 5 give "7m05". A
                                        // record of zero or less leaves the field empty.
                                        string[] thisRecord = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI);
                                        strData = strData
                                                    + thisRecord[0]
                                                    + "m"
                                                    + thisRecord[1].PadLeft(2, '0')
                                                    + ",";
                                    }
                                }
                                else
                                {
                                    strData += ",";
                                }
                                // 最終順位
                                strData += "" + ",";
                                // 順位
                                strData += takaiListF1.JYUNI + ",";
                                // 決勝スコア
                                strData += ",";
                                // 改行
                                strData += "\r\n";

                                // ボタン別に作成するパラメータを切り替え
                                int cmdParam = 0;
                                // The command parameter is 0 for F1 (competitor switch) and 1 for
                                // F2, F3 and F4 (entry, invalid entry, correction).
                                switch (stpParamSendType)
                                {
                                    case SendType.F2://正記入
                                    case SendType.F3://不正記入
                                    case SendType.F4://訂正
                                        cmdParam = 1;
                                        break;
                                    case SendType.F1:
                                    default:
                                        cmdParam = 0;
                                        break;
                                }

                                // The CR LF-terminated line is passed to ms138.MakeData together
                                // with the fixed value 1 and the command parameter.
                                data = ms138.MakeData(strData, 1, cmdParam);
                                break;
                            // F5 and F6 use dedicated ms138 frames that carry no competitor data.
                            case SendType.F5:
                                data = ms138.MakeTurnData();
                                break;
                            case SendType.F6:
                                data = ms138.MakeDeleteData();
                                break;
                            default:
                                data = null;
                                break;
                        }
                        // Sent as raw bytes with SendB, unlike the text branches, which go through
                        // SetBodyData.
                        if (data != null)
                        {
                            denko.SendB(data);
                        }
                    }
                    // This is a separate check, not an else branch. A VGA board with m_AutoTurnFlg
                    // set therefore receives both the short D frame above and this CSV message
                    // through SendFDenko.
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA" && m_AutoTurnFlg)
                    {
                        // Without the m_deviceFDenko flag the method returns here, which also
                        // skips the NMS803 telegram and the wait.
                        if (m_deviceFDenko == false)
                        {
                            return;
                        }

                        if (this.dataGridMain.CurrentCell == null)
                        {
                            return;
                        }

                        if (takaiListF1 == null)
                        {
                            return;
                        }

                        // This CSV follows the MS138 one with three differences: the field after
                        // the qualifying record is KYOGISYANO instead of NUMBER1, there is no
                        // final-score placeholder, and a record-comment field comes after the
                        // rank.
                        string strData = string.Empty;

                        switch (stpParamSendType)
                        {
                            case SendType.F1:
                            case SendType.F2:
                            case SendType.F3:
                            case SendType.F4:
                                // 競技名
                                strData += m_Data.KYOGIMEI + ",";
                                // 大会名
                                strData += "" + ",";
                                // ラウンド名称
                                strData += m_Data.ROUNDMEI + ",";
                                // 組番号
                                strData += m_Data.KUMINO + ",";
                                // 筆
                                strData += "" + ",";
                                // 最終記録
                                strData += RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU) + ",";
                                // 競技者番号
                                strData += takaiListF1.KYOGISYANO + ",";
                                // ナンバー
                                strData += takaiListF1.NUMBER2 + ",";
                                // 団体_略名
                                strData += takaiListF1.KYOGISYARYAKU + ",";
                                // 競技者カナ名称
                                strData += takaiListF1.KYOGISYAKANA + ",";
                                // 所属名
                                strData += takaiListF1.SYOZOKUMEI + ",";
                                // 個人所属名
                                strData += takaiListF1.KOJINSYOZOKUTIMEI + ",";
                                // レーン
                                strData += takaiListF1.LANE + ",";
                                // 回数
                                strData += checkFunctionTurnIndex + ",";
                                switch (stpParamSendType)
                                {
                                    case SendType.F1:
                                    case SendType.F4:
                                        strData += "";
                                        break;
                                    case SendType.F2:
                                        strData += "○";
                                        break;
                                    case SendType.F3:
                                        strData += "×";
                                        break;
                                }
                                strData += ",";
                                // 今回記録
                                if (takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                                {
                                    if (takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                                    {
                                        string[] thisRecord = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI);
                                        strData = strData
                                                    + thisRecord[0]
                                                    + "m"
                                                    + thisRecord[1].PadLeft(2, '0')
                                                    + ",";
                                    }
                                }
                                else
                                {
                                    strData += ",";
                                }
                                // 最終順位
                                strData += ",";
                                // 順位
                                strData += takaiListF1.JYUNI + ",";

                                // flgRekidaiFlg records whether the competitor's comment
                                // abbreviation contains any abbreviation from m_RekidaiList. Only
                                // then can a record comment be attached.
                                bool flgRekidaiFlg = false;
                                int tempKyogiNo = 0;

                                // When GATTAIFLG is 2, the event number for this competitor is
                                // looked up and m_RekidaiList is reloaded for that event before
                                // the scan. The list then depends on which competitor is selected.
                                if (m_Data.GATTAIFLG == 2)
                                {
                                    tempKyogiNo = GetKyogiNoForKyogiGattai(m_Taikaino, m_Data.KYOGINO, takaiListF1.KYOGISYANO);
                                    SetRekidaiDataByKyogiNo(tempKyogiNo);
                                }

                                for (int i1 = 0; i1 < this.m_RekidaiList.Count; i1++)
                                {    
                                    // This is a substring match with String.Contains, so an entry
                                    // whose COMMENTRYAKU is empty matches every competitor. The
                                    // first hit ends the scan.
                                    if (takaiListF1.COMMENTRYAKU.Contains(this.m_RekidaiList[i1].COMMENTRYAKU) == true)
                                    {
                                        flgRekidaiFlg = true;
                                        break;
                                    }
                                }
                                
                                // The comment is attached for F1, and for F2 or F4 only when the
                                // current attempt has a positive record. F3 always gets an empty
                                // field.
                                bool flgLastInput = false;

                                if (flgRekidaiFlg == true)
                                {
                                    if ((stpParamSendType == SendType.F2
                                        && takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                                        || (stpParamSendType == SendType.F4
                                        && takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0))
                                    {
                                        flgLastInput = true;
                                    }
                                    else if (stpParamSendType == SendType.F1)
                                    {
                                        flgLastInput = true;
                                    }
                                }

                                if (flgLastInput == true)
                                {
                                    // F2 and F4 pass the current attempt's record to
                                    // GetRekidaiCommentVGA; F1 passes the competitor's overall
                                    // KIROKU.
                                    if ((stpParamSendType == SendType.F2
                                        && takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                                        || (stpParamSendType == SendType.F4
                                        && takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0))
                                    {
                                        strData += GetRekidaiCommentVGA(takaiListF1, takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI);
                                    }
                                    else if (stpParamSendType == SendType.F1)
                                    {
                                        strData += GetRekidaiCommentVGA(takaiListF1, takaiListF1.KIROKU);
                                    }
                                    else
                                    {
                                        strData += ",";
                                    }
                                }
                                else
                                {
                                    // No matching abbreviation, or a key that does not qualify,
                                    // gives an empty comment field.
                                    strData += ",";

                                }
                                // 改行
                                strData += "\r\n";

                                // ボタン別に作成するパラメータを切り替え
                                string cmdParam = string.Empty;
                                // Command code 10 for F1 and 11 for F2 to F4. The F5 and F6 cases
                                // below build their own fixed strings instead.
                                switch (stpParamSendType)
                                {
                                    case SendType.F1://選手切替
                                        cmdParam = "10";
                                        break;
                                    case SendType.F2://正記入
                                    case SendType.F3://不正記入
                                    case SendType.F4://訂正
                                        cmdParam = "11";
                                        break;
                                }

                                // The header is the command code plus a four-digit length. The
                                // length counts the CSV's Shift-JIS bytes plus the two characters
                                // of the code, so a 100-byte CSV with code 11 gives "110102"
                                // followed by the CSV. The four digits themselves are not counted.
                                strData = cmdParam + Convert.ToString(System.Text.Encoding.GetEncoding("shift-jis").GetBytes(strData).Length + cmdParam.Length).PadLeft(4, '0') + strData;
                                break;
                            case SendType.F5:
                                // Fixed zero-length commands for F5 and F6. A send type with no
                                // case here leaves strData empty, and that empty string is still
                                // handed to SendFDenko.
                                strData = "920000";
                                break;
                            case SendType.F6:
                                strData = "910000";
                                break;
                        }

                        SendFDenko(strData);
                    }
                    //FD-300対応
                    if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                    {
                        // FD-300 frames are built as raw bytes, then wrapped with a leading 2 and
                        // a trailing 0x03 and sent with SendB.
                        List<byte> byteDataF1 = new List<byte>();

                        //送信データのバイト値を定義
                        byte SendDataHead = 0x39;
                        // The second byte of every frame is COL_WIDTH_SIGI cast to a byte, so only
                        // the low byte of that constant is sent.
                        byte SendDataSub = (byte)COL_WIDTH_SIGI;
                        byte SendDataClear = 0x33;
                        byte SendDataDisp = 0x34;
                        byte SendDataTurn = 0x35;
                        byte SendDataSpace = 0x20;

                        // F5 and F6 send four-byte commands that differ only in the third byte,
                        // with no competitor data.
                        if (stpParamSendType == SendType.F5)
                        {
                            byteDataF1.Add(SendDataHead);
                            byteDataF1.Add(SendDataSub);
                            byteDataF1.Add(SendDataTurn);
                            byteDataF1.Add(SendDataSpace);
                        }
                        else if (stpParamSendType == SendType.F6)
                        {
                            byteDataF1.Add(SendDataHead);
                            byteDataF1.Add(SendDataSub);
                            byteDataF1.Add(SendDataClear);
                            byteDataF1.Add(SendDataSpace);
                        }
                        //表示関連
                        else
                        {
                            // Each F1 to F4 display frame is preceded by CharacterSetForFD300 and
                            // a 300 ms pause on the calling thread. Each of these presses
                            // therefore blocks for at least that long before the frame goes out.
                            CharacterSetForFD300();

                            System.Threading.Thread.Sleep(300);

                            // Escape sequences and the three-byte block numbers separate the three
                            // information blocks. The last byte of the third block number is
                            // CONST_SIGISU_LIMIT cast directly to a byte.
                            byte[] controlData符号1 = new byte[] { 0x1B //ESC
                                                                    , 0x41 //A
                                                                    , 0x1B //ESC
                                                                    };

                            byte[] controlData符号2 = new byte[] { 0x1B //ESC
                                                                    , 0x4B //K
                                                                    };

                            byte[] controlData符号3 = new byte[] { 0x1B //ESC
                                                                    , 0x48 //H
                                                                    , 0x1B //ESC
                                                                    };

                            byte[] controlData符号4 = new byte[] { 0x1B //ESC
                                                                    };

                            byte[] SignNo1 = new byte[] { 0x30 //0
                                                            , 0x30 //0
                                                            , 0x30 //0
                                                            };

                            byte[] SignNo2 = new byte[] { 0x30 //0
                                                            , 0x30 //0
                                                            , 0x31 //1
                                                            };

                            byte[] SignNo3 = new byte[] { 0x30 //0
                                                            , 0x30 //0
                                                            , (byte)CONST_SIGISU_LIMIT
                                                            };

                            // A display frame begins with the head byte, the sub byte, the display
                            // command and a space. Block 1 then holds the competitor name.
                            byteDataF1.Add(SendDataHead);
                            byteDataF1.Add(SendDataSub);
                            byteDataF1.Add(SendDataDisp);
                            byteDataF1.Add(SendDataSpace);

                            byteDataF1.Add(controlData符号1[0]);
                            byteDataF1.Add(controlData符号1[1]);
                            byteDataF1.Add(controlData符号1[2]);

                            byteDataF1.Add(SignNo1[0]);//情報1
                            byteDataF1.Add(SignNo1[1]);
                            byteDataF1.Add(SignNo1[2]);

                            byteDataF1.Add(controlData符号2[0]);
                            byteDataF1.Add(controlData符号2[1]);

                            // The competitor is looked up again with the same column-0 search as
                            // at the start, so record11 is the first matching entry, the same one
                            // as takaiListF1.
                            int intFindKyogisyaNo = Convert.ToInt32(dataGridMain[0, dataGridMain.CurrentCell.RowIndex].Value);
                            CM03000DataUnit record11 = m_List.Find(delegate (CM03000DataUnit record1) { return record1.KYOGISYANO == intFindKyogisyaNo; });

                            // The name is converted to full width with the Japanese locale 1041,
                            // padded with ideographic spaces to nine characters, cut to nine, and
                            // then encoded through EncodingISO2022JP.
                            string Konshin_Name = Microsoft.VisualBasic.Strings.StrConv(record11.KYOGISYAMEI, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
                            Konshin_Name = Konshin_Name.PadRight(9, '　');
                            if (Konshin_Name.Length > 9)
                            {
                                Konshin_Name = Konshin_Name.Substring(0, 9);
                            }  
                            byte[] Konshin_Name_Byte = EncodingISO2022JP(Konshin_Name);
                            for (int i = 0; i < Konshin_Name_Byte.Length; i++)
                            {
                                byteDataF1.Add(Konshin_Name_Byte[i]);
                            }

                            // Block 2, numbered 001, holds the number followed by the affiliation,
                            // the rank or blanks, depending on the key.
                            byteDataF1.Add(controlData符号3[0]);
                            byteDataF1.Add(controlData符号3[1]);
                            byteDataF1.Add(controlData符号3[2]);

                            byteDataF1.Add(SignNo2[0]);//情報2
                            byteDataF1.Add(SignNo2[1]);
                            byteDataF1.Add(SignNo2[2]);

                            byteDataF1.Add(controlData符号2[0]);
                            byteDataF1.Add(controlData符号2[1]);

                            int intNumber2 = record11.NUMBER2;
                            // The number becomes four full-width characters. Shorter numbers are
                            // padded on the left with ideographic spaces, and longer ones keep
                            // their last four, so 12345 shows as ２３４５.
                            string Bip = Microsoft.VisualBasic.Strings.StrConv(intNumber2.ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 1041);
                            Bip = Bip.PadLeft(4, '　');
                            if (Bip.Length > 4)
                            {
                                Bip = Bip.Substring(Bip.Length - 4, 4);
                            }

                            // The abbreviated affiliation is widened, padded on the right to four
                            // characters and cut to its first four.
                            string Renban = Microsoft.VisualBasic.Strings.StrConv(record11.SYOZOKUMEIRYAKU, Microsoft.VisualBasic.VbStrConv.Wide, 1041);
                            Renban = Renban.PadRight(4, '　');
                            if (Renban.Length > 4)
                            {
                                Renban = Renban.Substring(0, 4);
                            }

                            // The turn digit is widened to one full-width character.
                            string Kaisu = Microsoft.VisualBasic.Strings.StrConv(checkFunctionTurnIndex.ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 1041);

                            string strJyuni = string.Empty;

                            string Konshin = string.Empty;

                            string Konshin_Kiroku = string.Empty;

                            //記録
                            string[] TukaKiroku = (RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiSigiListF2.SIGITI));

                            // The record is built as meters, m and two-digit centimeters, then
                            // widened. Longer results keep their last six characters, and shorter
                            // ones are padded on the left to six, so parts 7 and 5 give ７ｍ０５ after
                            // two ideographic spaces.
                            string strKiroku = TukaKiroku[0] + "m" + TukaKiroku[1].PadLeft(2, '0');

                            strKiroku = Microsoft.VisualBasic.Strings.StrConv(strKiroku, Microsoft.VisualBasic.VbStrConv.Wide, 1041);

                            if (strKiroku.Length > 6) //長い場合は後ろから6文字
                            {
                                strKiroku = strKiroku.Substring(strKiroku.Length - 6, 6);
                            }

                            strKiroku = strKiroku.PadLeft(6, '　');

                            // F1 shows the number and affiliation in block 2, and the turn, two
                            // spaces and the record in block 3, with no result mark. F4 reaches
                            // this display branch too but matches none of the three key cases, so
                            // its frame ends after the block-2 header.
                            if (stpParamSendType == SendType.F1)
                            {
                                Konshin = Bip + "　" + Renban;
                                byte[] konshanBytes = EncodingISO2022JP(Konshin);
                                for (int i = 0; i < konshanBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanBytes[i]);
                                }

                                byteDataF1.Add(controlData符号4[0]);

                                byteDataF1.Add(SignNo3[0]);//情報3
                                byteDataF1.Add(SignNo3[1]);
                                byteDataF1.Add(SignNo3[2]);

                                Konshin_Kiroku = Kaisu + "　　" + strKiroku;
                                byte[] konshanKirokuBytes = EncodingISO2022JP(Konshin_Kiroku);
                                for (int i = 0; i < konshanKirokuBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanKirokuBytes[i]);
                                }
                            }
                            else if (stpParamSendType == SendType.F2)
                            {
                                // The rank is four ideographic spaces when JYUNI is 0 or less.
                                // Otherwise rank 3, for example, becomes ３位, padded on the left to
                                // four characters.
                                strJyuni = "　　　　";
                                if (record11.JYUNI > 0)
                                {
                                    strJyuni = Microsoft.VisualBasic.Strings.StrConv(record11.JYUNI.ToString(), Microsoft.VisualBasic.VbStrConv.Wide, 1041) + "位";
                                    strJyuni = strJyuni.PadLeft(4, '　');
                                }

                                // F2 shows the number and rank. Block 3 then holds the turn, a
                                // space, the two bytes marked 〇 below, and the record.
                                Konshin = Bip + "　" + strJyuni;
                                byte[] konshanBytes = EncodingISO2022JP(Konshin);
                                for (int i = 0; i < konshanBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanBytes[i]);
                                }

                                byteDataF1.Add(controlData符号4[0]);

                                byteDataF1.Add(SignNo3[0]);//情報3
                                byteDataF1.Add(SignNo3[1]);
                                byteDataF1.Add(SignNo3[2]);

                                Konshin_Kiroku = Kaisu + "　";
                                byte[] konshanKirokuBytes = EncodingISO2022JP(Konshin_Kiroku);
                                for (int i = 0; i < konshanKirokuBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanKirokuBytes[i]);
                                }

                                //〇
                                byteDataF1.Add((byte)35);
                                byteDataF1.Add((byte)220);

                                Konshin_Kiroku = strKiroku;
                                konshanKirokuBytes = EncodingISO2022JP(Konshin_Kiroku);
                                for (int i = 0; i < konshanKirokuBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanKirokuBytes[i]);
                                }
                            }
                            else if (stpParamSendType == SendType.F3)
                            {
                                // F3 shows the number followed by five ideographic spaces in place
                                // of a rank. Block 3 holds the turn, a space, the two bytes marked
                                // × and the record.
                                Konshin = Bip + "　　　　　";
                                byte[] konshanBytes = EncodingISO2022JP(Konshin);
                                for (int i = 0; i < konshanBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanBytes[i]);
                                }

                                byteDataF1.Add(controlData符号4[0]);

                                byteDataF1.Add(SignNo3[0]);//情報3
                                byteDataF1.Add(SignNo3[1]);
                                byteDataF1.Add(SignNo3[2]);

                                Konshin_Kiroku = Kaisu + "　";
                                byte[] konshanKirokuBytes = EncodingISO2022JP(Konshin_Kiroku);
                                for (int i = 0; i < konshanKirokuBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanKirokuBytes[i]);
                                }

                                //×
                                byteDataF1.Add((byte)35);
                                byteDataF1.Add((byte)221);

                                Konshin_Kiroku = strKiroku;
                                konshanKirokuBytes = EncodingISO2022JP(Konshin_Kiroku);
                                for (int i = 0; i < konshanKirokuBytes.Length; i++)
                                {
                                    byteDataF1.Add(konshanKirokuBytes[i]);
                                }
                            }
                        }

                        //送信する
                        if (byteDataF1.Count > 0)
                        {
                            // The leading and trailing bytes are added only now. Every path in
                            // this branch has added bytes, so the count check never holds a frame
                            // back.
                            byteDataF1.Insert(0, (byte)2);
                            byteDataF1.Add(0x03);
                            denko.SendB(byteDataF1.ToArray());
                        }
                    }
                }
                #region NMS803の処理
                // The NMS803 sub-device is handled outside the m_deviceDenko block. It is sent
                // even when the main scoreboard is disabled, but not after one of the earlier
                // returns has fired.
                if (SubDenko_Type == "NMS803")
                {
                    strDataF1 = string.Empty;
                    // This CSV adds the kanji name before the kana name and leaves the result mark
                    // empty for F1 and F4. It ends with the overall best record, an empty field
                    // and CR LF.
                    if (stpParamSendType == SendType.F1
                        || stpParamSendType == SendType.F2
                        || stpParamSendType == SendType.F3
                        || stpParamSendType == SendType.F4)
                    {
                        //競技名
                        strDataF1 += m_Data.KYOGIMEI + ",";
                        //大会名
                        strDataF1 += "" + ",";
                        //ラウンド名称
                        strDataF1 += m_Data.ROUNDMEI + ",";
                        //組番号
                        strDataF1 += m_Data.KUMINO.ToString() + ",";
                        //筆
                        strDataF1 += "" + ",";
                        //最終記録
                        strDataF1 += RecordConverter.ConvertToString(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, m_Data.TUKAKIROKU) + ",";
                        //BIB番号
                        strDataF1 += takaiListF1.NUMBER1.ToString() + ",";
                        //ナンバー
                        strDataF1 += takaiListF1.NUMBER2.ToString() + ",";
                        //競技者名
                        strDataF1 += takaiListF1.KYOGISYAMEI + ",";
                        //競技者カナ名称
                        strDataF1 += takaiListF1.KYOGISYAKANA + ",";
                        //団体_略名
                        strDataF1 += takaiListF1.KYOGISYARYAKU + ",";
                        //所属名
                        strDataF1 += takaiListF1.SYOZOKUMEI + ",";
                        //個人所属名
                        strDataF1 += takaiListF1.KOJINSYOZOKUTIMEI + ",";
                        //レーン
                        strDataF1 += takaiListF1.LANE.ToString() + ",";
                        //回数
                        strDataF1 += checkFunctionTurnIndex.ToString() + ",";
                        //正記入（○と×）
                        if (stpParamSendType == SendType.F2)
                        {
                            strDataF1 += "○";
                        }
                        else if (stpParamSendType == SendType.F3)
                        {
                            strDataF1 += "×";
                        }
                        strDataF1 += ",";
                        //今回記録
                        if (takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                        {
                            // Same record formatting as the MS138 branch; a record of zero or less
                            // leaves the field empty.
                            if (takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI > 0)
                            {
                                string[] thisRecord = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiListF1.SIGILIST[intSelSigiNo - 1].SIGITI);
                                strDataF1 = strDataF1 + thisRecord[0] + "m" + thisRecord[1].PadLeft(2, '0') + ",";
                            }
                        }
                        else
                        {
                            strDataF1 = strDataF1 + ",";
                        }
                        //最終順位
                        strDataF1 += ",";
                        //順位
                        strDataF1 = strDataF1 + takaiListF1.JYUNI + ",";
                        //決勝スコア
                        strDataF1 += ",";
                        //記録
                        string[] bestRecord = RecordConverter.ConvertToStringArray(GenericCodeMap.GroupOf("RecordingUnits")["Meters"].Code, 0, takaiListF1.KIROKU);
                        // The overall KIROKU is formatted the same way whatever its value, with no
                        // check for zero.
                        strDataF1 = strDataF1 + bestRecord[0] + "m" + bestRecord[1].PadLeft(2, '0') + ",";
                        strDataF1 += ",";
                        strDataF1 += "\r\n";
                        // The send flag is 0 for F1 and 1 for F2 to F4. It goes to SendDenbun
                        // together with the fixed value 1 and SYUMOKUKUBUN.
                        int intSndFlg = 0;
                        if (stpParamSendType == SendType.F2 || stpParamSendType == SendType.F3 || stpParamSendType == SendType.F4)
                        {
                            intSndFlg = 1;
                        }
                        nms803.SendDenbun(intSndFlg, 1, m_Data.SYUMOKUKUBUN, strDataF1);
                    }
                    else if (stpParamSendType == SendType.F6)
                    {
                        // F6 sends the NMS803 delete telegram; F5 sends nothing to this device.
                        nms803.SendDelete();
                    }
                }
                #endregion

                //待ち時間
                try
                {
                    // WaitTime is a pause in milliseconds that follows each call that reaches this
                    // point. A missing or non-numeric setting, or a value Thread.Sleep rejects, is
                    // swallowed and no wait takes place.
                    int intWaitTime = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value.ToString());
                    System.Threading.Thread.Sleep(intWaitTime);
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // Failures are logged as Error trace entries and not rethrown. Anything already
                // sent before the failure stays sent, and the configured wait is skipped.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }
        #endregion
    }
}
