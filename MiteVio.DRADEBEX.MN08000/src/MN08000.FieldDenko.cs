/*
 * Formats the selected row of the field grid for the configured scoreboard and sends it. The byte
 * or text layout is chosen by the ScoreBoard Type setting and by the SendType key that triggered
 * the send. ReadFieldDenkoDevice builds and opens the shared mDeviceFieldDenko, plus optional
 * MS138 and NMS803 helpers. CheckFieldDenkoDevice reports whether that device is usable, SendDenko
 * writes to it, and CloseFieldDenkoDevice releases it and the helpers. SendDenko returns silently
 * until a device has been created and opened, so ReadFieldDenkoDevice has to run first. Each
 * method catches its own exceptions and hands them to LogSender, except CharacterSetForFD300.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Microsoft.VisualBasic;

namespace MiteVio.DRADEBEX.MN08000
{
    public partial class MN08000 : UserControl, IPage, IHostFunctionClient
    {

        //フィールド電光タブ小
        private void SendDenko(SendType type)
        {
            // Builds one message for the current grid row and sends it. FD-300 boards get a raw
            // byte frame through SendB and return early. MS132, VGA, MS800, FD-4 and FD-410 boards
            // get a text string through SetBodyData and Send. A VGA board with AutoTurnFlg set
            // also gets a comma-separated record through SendFDenko, and the configured WaitTime
            // pause comes last. F1 to F4 carry row data; F5 and F6 send short fixed commands.
            try
            {
                // With no device, or a device that is not open, the key press is ignored without
                // any message; CheckFieldDenkoDevice is where the user gets warned.
                if (mDeviceFieldDenko == null)
                {
                    return;
                }
                else if (mDeviceFieldDenko.IsOpend == false)
                {
                    return;
                }

                // If the grid has no current row, CurrentRow is null and this access throws. The
                // outer catch then logs the exception and nothing is sent.
                int rowno = DgvFieldDenkoData.CurrentRow.Index;

                // Each cell value stays an empty string when the grid cell is null, so the
                // padding, splitting and length checks below work on "" rather than null.
                string syumoku = "";
                string seiryak = "";
                string nenrei = "";
                string senshu_mei = "";
                string jikan = "";
                string kiroku = "";
                string risiko = "";

                //データグリッドビュー
                if (DgvFieldDenkoData.Rows[rowno].Cells[0].Value != null)
                    syumoku = DgvFieldDenkoData.Rows[rowno].Cells[0].Value.ToString();
                if (DgvFieldDenkoData.Rows[rowno].Cells[1].Value != null)
                    seiryak = DgvFieldDenkoData.Rows[rowno].Cells[1].Value.ToString();
                if (DgvFieldDenkoData.Rows[rowno].Cells[2].Value != null)
                    nenrei = DgvFieldDenkoData.Rows[rowno].Cells[2].Value.ToString();
                if (DgvFieldDenkoData.Rows[rowno].Cells[3].Value != null)
                    senshu_mei = DgvFieldDenkoData.Rows[rowno].Cells[3].Value.ToString();
                if (DgvFieldDenkoData.Rows[rowno].Cells[4].Value != null)
                    jikan = DgvFieldDenkoData.Rows[rowno].Cells[4].Value.ToString();
                if (DgvFieldDenkoData.Rows[rowno].Cells[5].Value != null)
                    kiroku = DgvFieldDenkoData.Rows[rowno].Cells[5].Value.ToString();
                if (DgvFieldDenkoData.Rows[rowno].Cells[6].Value != null)
                    risiko = DgvFieldDenkoData.Rows[rowno].Cells[6].Value.ToString();




                //----------------
                //フィールド電光
                //----------------
                string denko_type = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString();

                // The one adapter serves both paths: the FD-300 byte frame goes out through SendB,
                // and the text formats go through SetBodyData followed by Send.
                TransmissionAdapter adpt = mDeviceFieldDenko.GetTransmissionAdapter();

                string strData = string.Empty;


                // FD-300 frame: a 0x02 byte, the bytes named STX and ETX, a mode byte (A for F5, V
                // for F6, C for row data), a space, then the content, and a final 0x03. Because
                // this branch returns, it skips SetBodyData/Send, the VGA sub record and the
                // WaitTime pause.
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                {
                    string strLogData = string.Empty;
                    string _strScoreboardMsg = string.Empty;

                    List<byte> sendData = new List<byte>();
                    byte STX = 0x39;
                    byte ETX = 0x43;

                    byte V = 0x33;
                    byte C = 0x34;
                    byte A = 0x35;

                    byte SPACE = 0x20;

                    // F5 and F6 send only the four header bytes with their mode byte, with no row
                    // content.
                    if (type == SendType.F5)
                    {
                        sendData.Add(STX);
                        sendData.Add(ETX);
                        sendData.Add(A);
                        sendData.Add(SPACE);
                    }
                    else if (type == SendType.F6)
                    {
                        sendData.Add(STX);
                        sendData.Add(ETX);
                        sendData.Add(V);
                        sendData.Add(SPACE);
                    }
                    else
                    {
                        //文字セット
                        CharacterSetForFD300();
                        // CharacterSetForFD300 has just sent its own complete frame through SendB.
                        // This 300 ms pause separates it in time from the data frame sent at the
                        // end of this branch.
                        System.Threading.Thread.Sleep(300);

                        //クリアコードF1
                        byte[] clearF1Cmd1 = new byte[] { 0x1b, 0x41, 0x1b };
                        byte[] clearF1Cmd2 = new byte[] { 0x1b, 0x4B };

                        byte[] writeel1Cmd1 = new byte[] { 0x1b, 0x48, 0x1b };
                        byte[] writeel1Cmd2 = new byte[] { 0x1b };
                        byte[] writeel1Line0 = new byte[] { 0x30, 0x30, 0x30 };
                        byte[] writeel1Line1 = new byte[] { 0x30, 0x30, 0x31 };
                        byte[] writeel1Line2 = new byte[] { 0x30, 0x30, 0x32 };


                        // Three text blocks follow the header, each preceded by an escape sequence
                        // carrying a three-byte code from the writeel1Line arrays (000, 001, 002).
                        // The blocks are the name, then the nenrei/jikan or rank text, then the
                        // seiryak text. The first two prefixes end with clearF1Cmd2; the third
                        // uses only writeel1Cmd2.
                        sendData.Add(STX);
                        sendData.Add(ETX);
                        sendData.Add(C);
                        sendData.Add(SPACE);

                        sendData.Add(clearF1Cmd1[0]);
                        sendData.Add(clearF1Cmd1[1]);
                        sendData.Add(clearF1Cmd1[2]);
                        sendData.Add(writeel1Line0[0]);
                        sendData.Add(writeel1Line0[1]);
                        sendData.Add(writeel1Line0[2]);
                        sendData.Add(clearF1Cmd2[0]);
                        sendData.Add(clearF1Cmd2[1]);

                        //氏名(9文字)
                        string strEnMei = Strings.StrConv(senshu_mei, VbStrConv.Wide, 1041);
                        // The name block is fixed at 9 full-width characters. StrConv widens the
                        // text, short names are padded on the right with full-width spaces, and
                        // long ones keep their first 9. For example, "ABC" becomes "ＡＢＣ" followed
                        // by six full-width spaces.
                        strEnMei = strEnMei.PadRight(9, '　');
                        if (9 < strEnMei.Length)
                            strEnMei = strEnMei.Substring(0, 9);
                        byte[] dispEnMei = EncodingISO2022JP(strEnMei);
                        for (int i = 0; i < dispEnMei.Length; i++)
                        {
                            sendData.Add(dispEnMei[i]);
                        }

                        sendData.Add(writeel1Cmd1[0]);
                        sendData.Add(writeel1Cmd1[1]);
                        sendData.Add(writeel1Cmd1[2]);
                        sendData.Add(writeel1Line1[0]);
                        sendData.Add(writeel1Line1[1]);
                        sendData.Add(writeel1Line1[2]);
                        sendData.Add(clearF1Cmd2[0]);
                        sendData.Add(clearF1Cmd2[1]);

                        //記録(4文字)
                        string strXKiroku = Strings.StrConv(nenrei, VbStrConv.Wide, 1041);
                        // nenrei becomes a right-aligned field of 4 full-width characters. It is
                        // padded on the left, and when longer it keeps its last 4 characters, so
                        // "12345" gives "２３４５".
                        strXKiroku = strXKiroku.PadLeft(4, '　');
                        if (4 < strXKiroku.Length)
                            strXKiroku = strXKiroku.Substring(strXKiroku.Length - 4, 4);

                        //順位(4文字)
                        string strXJyuni = Strings.StrConv(jikan, VbStrConv.Wide, 1041);
                        // jikan becomes a left-aligned field of 4 full-width characters. When
                        // longer it keeps its first 4, the opposite end from the nenrei field
                        // above.
                        strXJyuni = strXJyuni.PadRight(4, '　');
                        if (4 < strXJyuni.Length)
                            strXJyuni = strXJyuni.Substring(0, 4);

                        //種目
                        string strSyumoku = Strings.StrConv(seiryak, VbStrConv.Wide, 1041);

                        string strSyumokuNels = string.Empty;
                        string strSyumokuNews = string.Empty;
                        string strSyumokuNewsColor = string.Empty;
                        string strSyumokuNewsDisp = string.Empty;
                        string strSyumokuNewsDispColor = string.Empty;
                        string strSyumokuLog = string.Empty;

                        // The second block is 9 full-width characters in each case (for F4, as
                        // long as the rank fits in 4). F1 has the nenrei field, a space and the
                        // jikan field; F2 and F3 have nenrei and five spaces; F4 has nenrei, a
                        // space and the rank. The third block always starts with the seiryak text.
                        // What follows it depends on the key.
                        switch (type)
                        {
                            case SendType.F1:
                                strSyumokuNels = strXKiroku + "　" + strXJyuni;

                                byte[] dispNewsSyumoku = EncodingISO2022JP(strSyumokuNels);
                                for (int i = 0; i < dispNewsSyumoku.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku[i]);
                                }

                                sendData.Add(writeel1Cmd2[0]);
                                sendData.Add(writeel1Line2[0]);
                                sendData.Add(writeel1Line2[1]);
                                sendData.Add(writeel1Line2[2]);

                                // For F1 the third block is the seiryak text followed by eight
                                // full-width spaces, with no mark bytes.
                                strSyumokuNewsColor = strSyumoku + "　　　　　　　　";

                                byte[] dispNewsSyumokuColor = EncodingISO2022JP(strSyumokuNewsColor);
                                for (int i = 0; i < dispNewsSyumokuColor.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumokuColor[i]);
                                }

                                strSyumokuLog = strSyumokuNewsColor;

                                break;
                            case SendType.F2:
                                strSyumokuNels = strXKiroku + "　　　　　";             //記録

                                byte[] dispNewsSyumoku_ = EncodingISO2022JP(strSyumokuNels);
                                for (int i = 0; i < dispNewsSyumoku_.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku_[i]);
                                }

                                sendData.Add(writeel1Cmd2[0]);
                                sendData.Add(writeel1Line2[0]);
                                sendData.Add(writeel1Line2[1]);
                                sendData.Add(writeel1Line2[2]);

                                strSyumokuNews = strSyumoku + "　";

                                byte[] dispNewsSyumoku2 = EncodingISO2022JP(strSyumokuNews);
                                for (int i = 0; i < dispNewsSyumoku2.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku2[i]);
                                }

                                // F2 places the two bytes 0x23 0xDC between the seiryak text plus
                                // its space and six full-width spaces. The strSyumokuNewsDisp
                                // string built alongside shows "〇" at that spot.
                                sendData.Add(0x23);
                                sendData.Add(0xDC);

                                strSyumokuNewsDisp = strSyumokuNews + "〇";
                                strSyumokuNewsDispColor = "　　　　　　";

                                byte[] dispNewsSyumoku3 = EncodingISO2022JP(strSyumokuNewsDispColor);
                                for (int i = 0; i < dispNewsSyumoku3.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku3[i]);
                                }

                                strSyumokuLog = strSyumokuNewsDisp + strSyumokuNewsDispColor;

                                break;
                            case SendType.F3:
                                strSyumokuNels = strXKiroku + "　　　　　";             //記録

                                byte[] dispNewsSyumoku_3 = EncodingISO2022JP(strSyumokuNels);
                                for (int i = 0; i < dispNewsSyumoku_3.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku_3[i]);
                                }

                                sendData.Add(writeel1Cmd2[0]);
                                sendData.Add(writeel1Line2[0]);
                                sendData.Add(writeel1Line2[1]);
                                sendData.Add(writeel1Line2[2]);

                                strSyumokuNews = strSyumoku + "　";

                                byte[] dispNewsSyumoku4 = EncodingISO2022JP(strSyumokuNews);
                                for (int i = 0; i < dispNewsSyumoku4.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku4[i]);
                                }

                                // F3 has the same layout as F2 but uses the bytes 0x23 0xDD, shown
                                // as "×" in strSyumokuNewsDisp.
                                sendData.Add(0x23);
                                sendData.Add(0xDD);

                                strSyumokuNewsDisp = strSyumokuNews + "×";
                                strSyumokuNewsDispColor = "　　　　　　";

                                byte[] dispNewsSyumoku5 = EncodingISO2022JP(strSyumokuNewsDispColor);
                                for (int i = 0; i < dispNewsSyumoku5.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku5[i]);
                                }

                                strSyumokuLog = strSyumokuNewsDisp + strSyumokuNewsDispColor;

                                break;

                            case SendType.F4:
                                string strJyuni = "　　　　";
                                if (!string.IsNullOrEmpty(kiroku))
                                {
                                    strJyuni = Strings.StrConv(kiroku, VbStrConv.Wide, 1041) + "位";
                                    strJyuni = strJyuni.PadLeft(4, '　');
                                }

                                strSyumokuNels = strXKiroku + "　" + strJyuni;

                                byte[] dispNewsSyumoku6 = EncodingISO2022JP(strSyumokuNels);
                                for (int i = 0; i < dispNewsSyumoku6.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku6[i]);
                                }

                                sendData.Add(writeel1Cmd2[0]);
                                sendData.Add(writeel1Line2[0]);
                                sendData.Add(writeel1Line2[1]);
                                sendData.Add(writeel1Line2[2]);

                                strSyumokuNews = strSyumoku + "　";

                                byte[] dispNewsSyumoku7 = EncodingISO2022JP(strSyumokuNews);
                                for (int i = 0; i < dispNewsSyumoku7.Length; i++)
                                {
                                    sendData.Add(dispNewsSyumoku7[i]);
                                }


                                // Without risiko, the F4 third block ends after the seiryak text
                                // and its space. With risiko, it adds the same mark bytes as F2,
                                // then risiko as a 6-character right-aligned field. That field
                                // keeps the last 6 characters when longer, so "1234567" gives
                                // "２３４５６７".
                                if (!string.IsNullOrEmpty(risiko))
                                {
                                    sendData.Add(0x23);
                                    sendData.Add(0xDC);

                                    strSyumokuNewsDisp = strSyumokuNews + "〇";

                                    string jikanWide = Strings.StrConv(risiko, VbStrConv.Wide, 1041);
                                    if (6 < jikanWide.Length)
                                        jikanWide = jikanWide.Substring(jikanWide.Length - 6, 6);
                                    jikanWide = jikanWide.PadLeft(6, '　');

                                    byte[] dispNewsSyumoku_2 = EncodingISO2022JP(jikanWide);
                                    for (int i = 0; i < dispNewsSyumoku_2.Length; i++)
                                    {
                                        sendData.Add(dispNewsSyumoku_2[i]);
                                    }

                                    strSyumokuLog = strSyumokuNewsDisp + jikanWide;
                                }


                                break;
                        }
                    }

                    // The 0x02 lead byte and 0x03 end byte are added only here, so each branch
                    // above builds its content without them.
                    if (0 < sendData.Count)
                    {
                        sendData.Insert(0, 0x02);
                        sendData.Add(0x03);
                        adpt.SendB(sendData.ToArray());
                    }


                    return;
                }


                // MS132, VGA and MS800 share one text format, chosen by NumberDisp. The
                // CheckString test on seiryak runs before the key switch. When it fires, the
                // warning stops every key, F5 and F6 included, and nothing is sent.
                if (denko_type.Equals("MS132") || denko_type.Equals("VGA") || denko_type.Equals("MS800"))
                {
                    if (CheckString(seiryak) == true)
                    {
                        MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    string strDispType = string.Empty;
                    // A missing or unreadable NumberDisp entry falls back to "0", which selects
                    // the layout built from nenrei.
                    try
                    {
                        strDispType = PrimaryGears.MissionSettings["ScoreBoard"]["NumberDisp"].Value.ToString();
                    }
                    catch
                    { 
                        strDispType = "0";
                    }

                    // Layout "1" puts syumoku after seiryak for F1 to F3, while the other layout
                    // puts nenrei right-aligned in 4 characters. In both, F2 and F3 add four
                    // spaces and a fixed character (0x4F or 0x58). F4 adds risiko followed by
                    // 0x4F, F5 sends "T" and F6 sends "B".
                    if (strDispType == "1")
                    {
                        switch (type)
                        {
                            case SendType.F1:
                                // F1 first sends the F6 command through a nested call, so the
                                // board gets "B" before this row's data. Clearing AutoTurnFlg
                                // around the call stops it from also sending a VGA sub record. The
                                // flag is then set to true regardless of its earlier value, and
                                // the nested call runs its own WaitTime pause.
                                AutoTurnFlg = false;
                                SendDenko(SendType.F6);
                                AutoTurnFlg = true;

                                strData = "D" + seiryak + syumoku + "     ";
                                break;
                            case SendType.F2:
                                strData = "D" + seiryak + syumoku + "    " + Convert.ToChar(0x4F);
                                break;
                            case SendType.F3:
                                strData = "D" + seiryak + syumoku + "    " + Convert.ToChar(0x58);
                                break;
                            case SendType.F4:
                                strData = "D" + seiryak.ToString() + nenrei.PadLeft(4, ' ') + risiko + Convert.ToChar(0x4F);
                                break;
                            case SendType.F5:
                                strData = "T";
                                break;
                            case SendType.F6:
                                strData = "B";
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (type)
                        {
                            case SendType.F1:
                                AutoTurnFlg = false;
                                SendDenko(SendType.F6);
                                AutoTurnFlg = true;

                                // Example for the default layout: seiryak "2" and nenrei "95" give
                                // "D2  95" followed by five spaces.
                                strData = "D" + seiryak + nenrei.PadLeft(4, ' ') + "     ";
                                break;
                            case SendType.F2:
                                strData = "D" + seiryak + nenrei.PadLeft(4, ' ') + "    " + Convert.ToChar(0x4F);
                                break;
                            case SendType.F3:
                                strData = "D" + seiryak + nenrei.PadLeft(4, ' ') + "    " + Convert.ToChar(0x58);
                                break;
                            case SendType.F4:
                                strData = "D" + seiryak + nenrei.PadLeft(4, ' ') + risiko + Convert.ToChar(0x4F);
                                break;
                            case SendType.F5:
                                strData = "T";
                                break;
                            case SendType.F6:
                                strData = "B";
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (denko_type.Equals("FD-4"))
                {
                    // FD-4 sends single letters for F2 ("O"), F3 ("X"), F5 ("T") and F6 ("E"). F1
                    // and F4 build a fixed-width line starting with "L", and the seiryak check
                    // below applies only to those two keys.
                    switch (type)
                    {
                        case SendType.F2:
                            strData = "O";
                            break;
                        case SendType.F3:
                            strData = "X";
                            break;
                        case SendType.F1:
                        case SendType.F4:
                            strData = "L";

                            //試技
                            if (CheckString(seiryak) == true)
                            {
                                MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            strData = strData + seiryak;

                            //レーン
                            string strRyak = syumoku;
                            // The lane field is 2 characters: a longer syumoku keeps its last 2
                            // and a shorter one is left-padded, so "3" gives " 3". The 5-character
                            // age field and the 20-character name field below follow the same
                            // rule. Remove keeps the rightmost characters when the text is too
                            // long, and padding fills otherwise (age on the left, name on the
                            // right).
                            if (strRyak.Length > 2)
                                strRyak = strRyak.Remove(0, strRyak.Length - 2);
                            else
                                strRyak = strRyak.PadLeft(2, ' ');
                            strData = strData + strRyak;

                            //年齢
                            if (nenrei.Length > 5)
                                nenrei = nenrei.Remove(0, nenrei.Length - 5);
                            else
                                nenrei = nenrei.PadLeft(5, ' ');
                            strData = strData + nenrei;

                            //氏名
                            if (senshu_mei.Length > 20)
                                senshu_mei = senshu_mei.Remove(0, senshu_mei.Length - 20);
                            else
                                senshu_mei = senshu_mei.PadRight(20, ' ');
                            strData = strData + senshu_mei;

                            //時間
                            string strJikan = string.Empty;
                            // For F4, risiko is split at 'm'. The part before it becomes 3
                            // right-aligned characters, and the part after becomes 2 digits
                            // zero-padded on the left, or two spaces when it is exactly "00". So
                            // "12m5" gives " 1205" and "7m00" gives "  7  ". F1 puts 30 spaces in
                            // this slot instead.
                            if (type == SendType.F4)
                            {
                                string[] strSplit = risiko.Split('m');
                                strJikan = strSplit[0].PadLeft(3, ' ');
                                if (strSplit[1] == "00")
                                    strJikan += "  ";
                                else
                                    strJikan += strSplit[1].PadLeft(2, '0');
                            }
                            else
                            {
                                strJikan = strJikan + "                              ";
                            }

                            // Five more spaces close the line, so an F1 line ends with 35 spaces
                            // after the name and an F4 line with the 5-character time plus 5
                            // spaces.
                            strData = strData + strJikan + "     ";
                            break;
                        case SendType.F5:
                            strData = "T";
                            break;
                        case SendType.F6:
                            strData = "E";
                            break;
                        default:
                            break;
                    }
                }
                else if (denko_type.Equals("FD-410"))
                {
                    // leneth_kiroku (1) sizes the seiryak field and leneth_seiryak (4) sizes the
                    // nenrei field. leneth_risiko (3) and leneth_risiko2 (2) size the two parts of
                    // the F4 time block.
                    int leneth_kiroku = 1;
                    int leneth_seiryak = 4;
                    int leneth_risiko = 3;
                    int leneth_risiko2 = 2;

                    // The control characters are built from hex strings. NORMAL, BIG, DATA and
                    // SPACE hold defaults that the per-key steps below may overwrite before the
                    // frame is assembled.
                    string STX = Convert.ToChar(Convert.ToInt32("31", 16)).ToString();
                    string ETX = Convert.ToChar(Convert.ToInt32("43", 16)).ToString();
                    string ESC = Convert.ToChar(Convert.ToInt32("1B", 16)).ToString();
                    string NORMAL = Convert.ToChar(Convert.ToInt32("2E", 16)).ToString();
                    string BIG = Convert.ToChar(Convert.ToInt32("21", 16)).ToString();
                    string DATA = Convert.ToChar(Convert.ToInt32("34", 16)).ToString();

                    //7 spaces
                    string SPACE = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 7);

                    string LINE1 = string.Empty;
                    string LINE2 = string.Empty;
                    string risiko_bak = string.Empty;

                    //space 1 string
                    string SPACE1_str = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 1);

                    string SPACE2_str = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 2);
                    string SPACE3_str = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 3);
                    string SPACE4_str = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 4);

                    string SPACE5_str = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 4);
                    string SPACE6_str = new string(Convert.ToChar(Convert.ToInt32("20", 16)), 1);


                    if (type.Equals(SendType.F1) || type.Equals(SendType.F2) || type.Equals(SendType.F3) || type.Equals(SendType.F4))
                    {
                        //試技             
                        if (CheckString(seiryak) == true)
                        {
                            MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The seiryak field is 1 character: an empty value gives a single space,
                        // and longer input keeps only its last character, so "12" gives "2".
                        SPACE6_str = seiryak.PadLeft(leneth_kiroku, Convert.ToChar(Convert.ToInt32("20", 16)));

                        if (seiryak.ToString().Length > leneth_kiroku)
                        {
                            SPACE6_str = SPACE6_str.Remove(0, SPACE6_str.Length - leneth_kiroku);
                        }

                        //記録
                        SPACE5_str = nenrei.PadLeft(leneth_seiryak, Convert.ToChar(Convert.ToInt32("20", 16)));

                        // The nenrei field is 4 characters, right-aligned. Longer input keeps its
                        // last 4 characters via SPACE4_str, so "12345" gives "2345" and "7" gives
                        // "   7".
                        if (nenrei.Length > leneth_seiryak)
                        {
                            SPACE4_str = SPACE5_str.Remove(0, SPACE5_str.Length - leneth_seiryak);
                            SPACE5_str = SPACE4_str;
                        }

                        //状態
                        if (type.Equals(SendType.F1))
                        {
                            // The status character after the nenrei field is 0x20 for F1, 0x21 for
                            // F2 and 0x22 for F3. F4 keeps BIG's initial 0x21.
                            BIG = Convert.ToChar(Convert.ToInt32("20", 16)).ToString();
                        }

                        if (type.Equals(SendType.F2))
                        {
                            BIG = Convert.ToChar(Convert.ToInt32("21", 16)).ToString();
                        }

                        if (type.Equals(SendType.F3))
                        {
                            BIG = Convert.ToChar(Convert.ToInt32("22", 16)).ToString();
                        }

                        if (type.Equals(SendType.F4))
                        {
                            // With risiko set, F4 replaces the 7-space default with a 7-character
                            // block. It holds the part before 'm' right-aligned in 3, NORMAL, the
                            // part after 'm' in 2, and a trailing space, so "12m5" gives " 12",
                            // NORMAL, "05", " ". An empty risiko leaves the 7-space default.
                            if (!risiko.Equals(string.Empty))
                            {
                                string[] risikoSlipt = risiko.Split('m');

                                LINE1 = SPACE3_str;
                                if (!string.IsNullOrEmpty(risikoSlipt[0]))
                                {
                                    LINE1 = risikoSlipt[0];
                                }
                                LINE1 = LINE1.PadLeft(leneth_risiko, Convert.ToChar(Convert.ToInt32("20", 16)));

                                // LINE2 starts as two spaces, so an empty part after 'm' still
                                // fills its 2-character slot.
                                LINE2 = LINE2.PadLeft(leneth_risiko2, Convert.ToChar(Convert.ToInt32("20", 16)));


                                if (!string.IsNullOrEmpty(risikoSlipt[1]))
                                {
                                    LINE2 = risikoSlipt[1];
                                }

                                // Zero-padding applies only when the part before 'm' is not blank,
                                // so "m34" keeps "34" after three spaces. When both parts are
                                // blank ("m"), NORMAL becomes a space and the whole block is 7
                                // spaces.
                                if (!LINE1.Equals(SPACE3_str))
                                {
                                    LINE2 = LINE2.PadLeft(leneth_risiko2, '0');
                                }

                                if (LINE1.Equals(SPACE3_str) && LINE2.Equals(SPACE2_str))
                                {
                                    NORMAL = SPACE1_str;
                                }

                                SPACE = LINE1 + NORMAL + LINE2 + SPACE1_str;
                            }
                        }
                    }
                    else if (type.Equals(SendType.F5))
                    {
                        // F5 and F6 change only the DATA character (0x35 and 0x33) and send the
                        // 4-character header without any row fields.
                        DATA = Convert.ToChar(Convert.ToInt32("35", 16)).ToString();
                    }
                    else if (type.Equals(SendType.F6))
                    {
                        DATA = Convert.ToChar(Convert.ToInt32("33", 16)).ToString();
                    }


                    if (type.Equals(SendType.F1) || type.Equals(SendType.F2) || type.Equals(SendType.F3) || type.Equals(SendType.F4))
                    {
                        // The F1–F4 frame is STX, ETX, DATA, a space, ESC, the 1-character seiryak
                        // field, the 4-character nenrei field, the status character, and the
                        // 7-character time block or 7 spaces. That makes 18 characters when every
                        // field holds its width.
                        strData = STX + ETX + DATA + SPACE1_str + ESC + SPACE6_str + SPACE5_str + BIG + SPACE;
                    }
                    else if (type.Equals(SendType.F5) || type.Equals(SendType.F6))
                    {
                        strData = STX + ETX + DATA + SPACE1_str;
                    }
                }




                // Every non-FD-300 board sends its text here. A board type that matched none of
                // the branches above, or a key none of the switches handle, goes out with an empty
                // Data value.
                adpt.SetBodyData("Data", strData);



                adpt.Send();

                //----------------
                //フィールド Sub
                //----------------




                if (denko_type.Equals("VGA") && AutoTurnFlg)
                {
                    // When mDeviceFDenkoFlg is false, this return also skips the WaitTime pause
                    // below.
                    if (mDeviceFDenkoFlg == false) return;
                    strData = string.Empty;

                    //選手名
                    if (type == SendType.F1 || type == SendType.F2 || type == SendType.F3 || type == SendType.F4)
                    {
                        // The F1–F4 record is comma-separated and ends with ",\r\n". The bare
                        // commas leave empty columns between the values. seiryak and kiroku must
                        // pass CheckString before being appended; if either is flagged, the user
                        // is warned and the record is not sent, although the main board has
                        // already received its data above.
                        strData = strData + txtKyogiMei.Text + ",";  //競技名
                        strData += ",";
                        strData = strData + cmbRound.SelectedItem.ToString() + ",";  //ラウンド
                        strData = strData + cmbKumi.SelectedItem.ToString() + ",";  //組
                        strData += ",";
                        strData = strData + txtTukaKiroku.Text + ",";  //通過記録
                        strData += ",";
                        strData = strData + nenrei + ",";
                        strData = strData + senshu_mei + ",";
                        strData += ",";
                        strData = strData + jikan + ",";
                        strData += ",";
                        strData = strData + syumoku + ",";
                        if (CheckString(seiryak) == true)
                        {
                            MessageBox.Show("試技数は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        strData = strData + seiryak + ",";

                        switch (type)
                        {
                            case SendType.F1:
                                // F1 leaves the mark column empty, F2 and F4 put "○" there, and F3
                                // puts "×".
                                strData = strData ?? "";
                                break;
                            case SendType.F2:
                            case SendType.F4:
                                strData = strData + "○";
                                break;
                            case SendType.F3:
                                strData = strData + "×";
                                break;
                        }
                        strData += ",";

                        strData = strData + risiko + ",";
                        strData += ",";

                        if (CheckString(kiroku) == true)
                        {
                            MessageBox.Show("順位は半角数字を入力してください", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        strData = strData + kiroku + ",";
                        strData += ",";
                        strData += "\r\n";

                        string command = string.Empty;
                        switch (type)
                        {
                            case SendType.F1:
                                command = "10";
                                break;
                            case SendType.F2:
                            case SendType.F3:
                            case SendType.F4:
                                command = "11";
                                break;
                        }
                        // The header is the 2-digit command followed by a 4-digit, zero-padded
                        // length. The length counts the Shift-JIS bytes of the record plus the
                        // command's two characters. For example, a 40-byte F1 record becomes "10"
                        // + "0042" + record.
                        strData = command + Convert.ToString(Encoding.GetEncoding("shift-jis").GetBytes(strData).Length + command.Length).PadLeft(4, '0') + strData; //データ長

                    }
                    else if (type == SendType.F5)
                    {
                        //コマンドカット
                        strData = "920000";
                    }
                    else if (type == SendType.F6)
                    {
                        // F5's "920000" and this "910000" follow the same command-plus-four-digit
                        // shape with "0000" and carry no record.
                        strData = "910000";
                    }

                    // A key other than F1 to F6 reaches here with strData empty and sends it
                    // unchanged.
                    SendFDenko(strData);
                }


                //待機
                try
                {
                    // WaitTime is passed to Thread.Sleep as milliseconds. A missing, non-numeric
                    // or out-of-range setting throws, and the empty catch skips the pause without
                    // any message.
                    int s = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["WaitTime"].Value.ToString());
                    System.Threading.Thread.Sleep(s);
                }
                catch
                {
                }
            }
            catch (Exception er)
            {
                // Every exception from building or sending ends here and is only logged, so the
                // caller cannot tell whether anything was sent.
                LogSender.SendTraceLog(TraceType.ERROR, er);
            }
        }



        /// <summary>
        /// Creates mDeviceFieldDenko from the settings and opens it when enabled. An FD-300 board
        /// always uses the ScoreBoard section and returns before any other setup. Other boards take
        /// type and port from the ScoreBoard, JumpDistance or ThrowingDistance section according to
        /// cmbSyumoku. They may also set up the VGA server address, an MS138 instance or an NMS803
        /// sub board.
        /// </summary>
        private void ReadFieldDenkoDevice()
        {
            try
            {
                string deviceType = string.Empty;
                string comPort = string.Empty;
                string strComPort = string.Empty;
                string strMultiComPort = string.Empty;

                // FD300対応

                if(PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                {
                    deviceType = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
                    comPort = PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;

                    //デバイス生成
                    mDeviceFieldDenko = new DeviceFieldDenkoDataUnit(deviceType, comPort);
                    // The device is opened only when ENABLE is set. Otherwise it stays closed, and
                    // SendDenko ignores it.
                    if (mDeviceFieldDenko.ENABLE)
                    {
                        mDeviceFieldDenko.OpenDevice();
                    }

                    return;
                }


                // Index 0 selects the ScoreBoard section and index 1 JumpDistance. Any other
                // index, including -1 when nothing is selected, selects ThrowingDistance.
                if (cmbSyumoku.SelectedIndex == 0)
                {
                    deviceType = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
                    comPort = PrimaryGears.MissionSettings["ScoreBoard"]["ComPort"].Value;
                }
                else if (cmbSyumoku.SelectedIndex == 1)
                {
                    deviceType = PrimaryGears.MissionSettings["JumpDistance"]["Type"].Value;
                    comPort = PrimaryGears.MissionSettings["JumpDistance"]["ComPort"].Value;
                }
                else
                {
                    deviceType = PrimaryGears.MissionSettings["ThrowingDistance"]["Type"].Value;
                    comPort = PrimaryGears.MissionSettings["ThrowingDistance"]["ComPort"].Value;
                }

                

                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "VGA")
                {
                    // FDenkoSvr is split on ':', with the first piece taken as the server and the
                    // second parsed as the port. A value without ':' throws at the index, the
                    // catch logs it, and no device is created on this call.
                    mFDenkoSockServer = PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[0];
                    mFDenkoSockPort = Convert.ToInt32(PrimaryGears.MissionSettings["ScoreBoard"]["FDenkoSvr"].Value.ToString().Split(':')[1]);
                }
                else if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "MS138" && cmbSyumoku.SelectedIndex == 0)
                {
                    // The MS138 instance is created and its layout loaded only for the ScoreBoard
                    // selection, index 0.
                    mMS138 = new MS138.MS138();
                    mMS138.Layout_Load(5);
                }
                
                //NMS803別置専用
                if (PrimaryGears.MissionSettings.ContainsSection("SubScoreBoard") &&
                    cmbSyumoku.SelectedIndex == 0 &&
                    PrimaryGears.MissionSettings["SubScoreBoard"]["Type"].Value.ToString() == "NMS803")
                {
                    // strMultiComPort receives the sub board's Type value, not a port, and later
                    // becomes SubDenko_Type. strComPort holds the sub board's port.
                    strMultiComPort = PrimaryGears.MissionSettings["SubScoreBoard"]["Type"].Value;
                    strComPort = PrimaryGears.MissionSettings["SubScoreBoard"]["ComPort"].Value;

                    mNMS803 = new MiteVio.DRADEBEX.NMS803.NMS803();
                    mNMS803.ReadLayout(5);

                    if (mNMS803 != null && String.IsNullOrEmpty(strMultiComPort) == false && String.IsNullOrEmpty(strComPort) == false)
                    {
                        // START runs only after OPEN succeeds. If either fails, the method warns
                        // and returns before mDeviceFieldDenko is rebuilt, so the main board is
                        // not opened on this call and SubDenko_Type is left unchanged.
                        if (mNMS803.OPEN(strComPort) == false || mNMS803.START() == false)
                        {
                            MessageBox.Show("デバイス[NMS803]のオープン処理に失敗しました。", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    SubDenko_Type = strMultiComPort;
                }


                
                // The device receives both the selected section's type and the ScoreBoard type,
                // together with the selected section's port.
                string tmpDeviceType = PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value;
                //デバイス生成
                mDeviceFieldDenko = new DeviceFieldDenkoDataUnit(deviceType, tmpDeviceType, comPort);
                if (mDeviceFieldDenko.ENABLE)
                {
                    mDeviceFieldDenko.OpenDevice();
                }
            }
            catch (Exception er)
            {
                // Failures are logged only. mDeviceFieldDenko may then be unset or unopened, which
                // SendDenko treats as nothing to send.
                LogSender.SendTraceLog(TraceType.ERROR, er);
            }
        }

        /// <summary>
        /// フィールド電光にて利用するデバイスオープンチェック
        /// </summary>
        /// <returns>true:オープン中 false:未オープン</returns>
        private bool CheckFieldDenkoDevice()
        {
            try
            {
                // A missing device returns false with no message, and an enabled but unopened
                // device warns the user. A disabled, unopened device passes as true, even though
                // SendDenko will skip it because it is not open.
                if (mDeviceFieldDenko == null)
                {
                    return false;
                }
                else if (mDeviceFieldDenko.IsOpend == false && mDeviceFieldDenko.ENABLE == true)
                {
                    MessageBox.Show("シリアルポート初期化失敗：指定された外部デバイスの設定は読み込まれていません。", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                return true;
            }
            catch (Exception er)
            {
                LogSender.SendTraceLog(TraceType.ERROR, er);
                return false;
            }
        }


        /// <summary>
        /// フィールド電光にて利用するデバイスを閉じる
        /// </summary>
        private void CloseFieldDenkoDevice()
        {
            try
            {
                // The reference is cleared whether or not the device was open, so
                // CheckFieldDenkoDevice returns false until ReadFieldDenkoDevice runs again.
                if (mDeviceFieldDenko == null)
                {
                    return;
                }
                else if (mDeviceFieldDenko.IsOpend)
                {
                    // If CloseDevice throws, control jumps to the catch before the reference and
                    // the sub boards are released.
                    mDeviceFieldDenko.CloseDevice();
                }

                mDeviceFieldDenko = null;

                //NMS803別置
                if (mNMS803 != null)
                {
                    // The sub board is closed before it is released, so that its serial port is
                    // not left held and the next open finds it free.
                    mNMS803.CLOSE();
                    mNMS803 = null;
                }


                // The MS138 instance gets no close call; only its reference is dropped.
                if (mMS138 != null)
                {
                    mMS138 = null;
                }
            }
            catch (Exception er)
            {
                LogSender.SendTraceLog(TraceType.ERROR, er);
            }
        }

        /// <summary>
        /// Sends the fixed FD-300 character-set frame: 0x02, the same two header bytes SendDenko
        /// uses, mode byte 0x38, a space and 0x03. It does nothing when no device exists, the board
        /// is not FD-300, or the device is closed. It has no catch of its own, so when called from
        /// SendDenko a failure lands in that method's catch and the row is not sent.
        /// </summary>
        private void CharacterSetForFD300()
        {
            if (mDeviceFieldDenko != null)
            {
                if (PrimaryGears.MissionSettings["ScoreBoard"]["Type"].Value.ToString() == "FD-300")
                {
                    if (mDeviceFieldDenko.IsOpend == false)
                    {
                        return;
                    }

                    var adpt = mDeviceFieldDenko.GetTransmissionAdapter();

                    List<byte> sendData = new List<byte>();
                    sendData.Add(0x02);
                    sendData.Add(0x39);
                    sendData.Add(0x43);
                    sendData.Add(0x38);
                    sendData.Add(0x20);
                    sendData.Add(0x03);

                    adpt.SendB(sendData.ToArray());
                }
            }
        }
    }
}
