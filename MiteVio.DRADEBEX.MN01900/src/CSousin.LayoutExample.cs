using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.UM00100;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN01900
{
    public partial class CSousin
    {
        /// <summary>
        /// Neither grid parameter is reassigned here. dtvParamRekidaiInf is only handed to
        /// UpdateRekidaiIniSetting, and dgvParamOutputInf is read as the main detail source for
        /// most SYUBETUNO values. The method also reads and writes members such as RECCNT,
        /// liveResultSendRowIndex, mDenko20_DispInfo and LastMeisaiRowCount, and it leaves
        /// richDenko holding the formatted board.
        /// </summary>
        private void MakeLayoutExample(ref DataGridView dtvParamRekidaiInf, ref DataGridView dgvParamOutputInf)
        {
            char ANSI_SPACE1 = ' ';                         // ANSI SPACE(16進数で0x20)
            // Index over board lines and over layout items; the build loop, the append loop and
            // the styling loop each reset it in their own for statement.
            int i;
            int MULTILINECNT = 0;                           // 多段の段数
            // Shared by every row loop below as a 1-based board line number; the detail and record
            // loops also decrement it so that a hidden grid row does not use up a line.
            int i2 = 0;                                     // 行カウント
            string KOMOKUORG1 = string.Empty;               // 項目名部分１
            string KOMOKUORG2 = string.Empty;               // 項目名部分２
            string KOMOKUORG3 = string.Empty;               // 項目名部分３
            string KOMOKUORG4 = string.Empty;               // 項目名部分４
            string KOMOKUORG6 = string.Empty;               // 項目名部分６
            string[] RetStr1;                               // 分割結果
            // Holds the current layout item; both passes reassign it from tblLayout.Get(i), and
            // several cases below change its KOMOKUMEI, KOMOKU_FMT or KOMOKU_COL before the value
            // is formatted.
            TLayout lyo = new TLayout();                    // １レコードのレイアウト定義
            bool bFirst = true;                             // 最初のセルかどうか
            // Header lines produced once by HeaderToStringArray on the IsHakataNoMoriProc path; it
            // is indexed by board line number minus one.
            string[] lstHead = new string[] { };            // 見出し部分
            // Set to layout item 0 only on the IsHakataNoMoriProc detail path; the styling pass
            // reads its width, color and font for the header block, using whatever the first pass
            // left in it.
            TLayout lyo2 = new TLayout();                   // ２レコードのレイアウト定義
            DataGridView localgrdRekidaiInf = null;         // 歴代記録ローカル変数
            // The grid actually read as record history is the one returned by
            // UpdateRekidaiIniSetting, not the parameter. It feeds the record section and the
            // detail section for SYUBETUNO values the other grids do not serve, and it supplies
            // the visibility checks for those rows.
            localgrdRekidaiInf = UpdateRekidaiIniSetting(dtvParamRekidaiInf);
            // Index into mDenko20_DispInfo.MeisaiList for board 20. It is reset to 0 at each
            // enabled layout item and advanced once per record slot by the inner detail loop, and
            // each write through it is guarded by intMeisaiNo < 8 to match the eight slots created
            // below.
            int intMeisaiNo = 0;
            // Grid row read by the detail loop. It starts at the chosen grid's current cell row,
            // so output begins at the selected row and not at row 0, and it advances with every
            // record slot whether or not that row was written.
            int intCurrentRow = 0;

            //伝光20で追加
            if (Denko.DenkoNo.Equals(20))
            {
                // For board 20 the side structure is rebuilt on every call: both titles are
                // emptied here and the detail list is cleared and refilled below, so values from
                // an earlier call do not carry into this one.
                mDenko20_DispInfo.Title01 = string.Empty;
                mDenko20_DispInfo.Title02 = string.Empty;

                // The list may not exist on the first call; creating it here gives the Clear and
                // Add below an object to work on.
                if (mDenko20_DispInfo.MeisaiList == null)
                {
                    mDenko20_DispInfo.MeisaiList = new List<TDataUnit.DENKO20_MEISAI_INFO>();
                }
                mDenko20_DispInfo.MeisaiList.Clear();

                // Exactly eight placeholder slots are added. Later writes indexed by intMeisaiNo
                // check it against 8, and the fixed indexes used by the header cases go no higher
                // than 4, so all of them land inside this list.
                for (int intCnt = 0; intCnt < 8; intCnt++)
                {
                    TDataUnit.DENKO20_MEISAI_INFO udtMeisaiInfo = new TDataUnit.DENKO20_MEISAI_INFO();
                    // Each placeholder is a run of spaces of fixed length, 2, 12 and 10 characters
                    // for Column01 to Column03, so a slot that receives no data still shows blank
                    // fields of those widths.
                    udtMeisaiInfo.Column01 = "  ";
                    udtMeisaiInfo.Column02 = "            ";
                    udtMeisaiInfo.Column03 = "          ";
                    mDenko20_DispInfo.MeisaiList.Add(udtMeisaiInfo);
                }

                // Title01 starts from the ordered team name when one is set. Header items handled
                // later (101, 401, 751, 901, 1201, and 151 or 152 for some SYUBETUNO) can
                // overwrite it.
                if (!string.IsNullOrEmpty(mDenko20_OrderTeamMei))
                {
                    // Formats the team name with an empty format, alignment 0 and width 12, padded
                    // with spaces; the same helper is used below with each item's own format,
                    // alignment and width.
                    mDenko20_DispInfo.Title01 = ChangeFormatStrings(mDenko20_OrderTeamMei, string.Empty, 0, 12, ANSI_SPACE1);
                }
            }

            // RichEdit初期化
            richDenko.SelectAll();
            // Selecting everything and assigning the base font replaces the per-item fonts of the
            // previous build before the text is removed.
            richDenko.SelectionFont = richDenko.Font;
            // The box stays empty while the board is assembled in arrDenko; the text is appended
            // only after every layout item has been processed.
            richDenko.Clear();
            
            // 表示内容編集
            string[] arrDenko = new string[Denko.DenkoRow];
            // The board starts as DenkoRow lines, each DenkoCol spaces wide; with DenkoRow 4 and
            // DenkoCol 20 that is four strings of 20 spaces. ReplaceRichText then overwrites parts
            // of these lines, and every call below passes a 1-based line number.
            for (i = 0; i < Denko.DenkoRow; i++)
            {
                arrDenko[i] = string.Empty;
                // Padding an empty string yields exactly DenkoCol spaces, so all lines have the
                // same length before any item is written.
                arrDenko[i] = arrDenko[i].PadRight(Denko.DenkoCol, ANSI_SPACE1);
            }
            
            // レイアウト情報毎
            for (i = 0; i < tblLayout.Count; i++)
            {
                // レイアウト情報取得
                lyo = tblLayout.Get(i);
                // The item number picks the section. The 100s, 400s, 700s, 900s, 1000s and 1200s
                // are header items; the 200s, 500s and 1300s are record-grid items; the 300s,
                // 600s, 800s, 1100s and 1400s are detail items. The ranges do not overlap, so an
                // item enters at most one section, and numbers outside them produce nothing.
                int KOMOKU_NO = lyo.KOMOKUNO;

                // Per-item counters for MULTILINE_2_TYPE1: layRecPageCnt counts records placed in
                // the current column and layLinePageCnt counts completed columns. Because they are
                // declared inside the loop they restart at 0 for each layout item.
                int layLinePageCnt = 0;
                int layRecPageCnt = 0;

                // 登録有無判定
                if (lyo.KOMOKU_FLG != 0)
                {
                    // Slot numbering restarts for each enabled item, so every detail item fills
                    // MeisaiList from slot 0 regardless of what earlier items wrote.
                    intMeisaiNo = 0;
                    // 選手内容編集
                    if ((KOMOKU_NO >= 100 && KOMOKU_NO <= 199) ||
                        (KOMOKU_NO >= 400 && KOMOKU_NO <= 499) ||
                        (KOMOKU_NO >= 700 && KOMOKU_NO <= 799) ||
                        (KOMOKU_NO >= 900 && KOMOKU_NO <= 999) ||
                        (KOMOKU_NO >= 1000 && KOMOKU_NO <= 1099) ||
                        (KOMOKU_NO >= 1200 && KOMOKU_NO <= 1299))
                    {

                        // 着差・ﾀｲﾑ(106)の場合、記録区分で変換した文字列を代入する
                        if ((KOMOKU_NO == 106) && decimal.TryParse(lyo.KOMOKUMEI.ToString(), out decimal kiroku))
                        {
                            // For item 106 a layout text that parses as a decimal is replaced by
                            // its record string, converted with the round's KIROKUKUBUN; text that
                            // does not parse is left as it is.
                            lyo.KOMOKUMEI = RecordConverter.ConvertToString(SelectedRound.KIROKUKUBUN, 0, kiroku);
                        }

                        // Item 103 takes the group name from GetKumiMei for the selected round and
                        // group instead of the layout text.
                        if( KOMOKU_NO.Equals(103) )
                         {
                             bool flgAddKumiF = false ;
                             // flgAddKumiF comes back as an out value; when it is set the item's
                             // format is emptied, so no format string is applied to the returned
                             // name.
                             lyo.KOMOKUMEI = ClientUtilities.CommonFunctions.GetKumiMei(SelectedRound.TAIKAINO, SelectedRound.KYOGINO, SelectedRound.SUBNO, SelectedRound.ROUNDNO, SelectedRound.KUMINO, out flgAddKumiF ) ;
                             // 戻り値のフラグが立っている場合は、レイアウトのフォーマットをクリアする。
                             if (flgAddKumiF)
                             {
                                 lyo.KOMOKU_FMT = string.Empty;
                             }
                             
                             // In a final round with a single group the name is blanked, so that
                             // header position shows only padding.
                             if (SelectedRound.IsFinalRound == true && SelectedRound.KUMISUU == 1)
                             {
                                 lyo.KOMOKUMEI = String.Empty;
                             }
                         }
                        // レイアウト項目取出　
                        string strLay = GetKoumokumei(ANSI_SPACE1, lyo);

                        // 書き出し位置決め
                        if (lyo.KOMOKU_ROW > 0 && lyo.KOMOKU_ROW <= HEADCNT)
                        {
                            // 先頭x行
                            ReplaceRichText(ref arrDenko, lyo.KOMOKU_ROW, lyo.KOMOKU_COL, strLay);
                        }

                        // Board 20 copies header items into mDenko20_DispInfo as well as into the
                        // text lines. The switch maps item numbers to Title01, Title02 or fixed
                        // MeisaiList slots, and numbers not listed affect only the text lines.
                        // strLay here is the padded text from GetKoumokumei.
                        if (Denko.DenkoNo.Equals(20))
                        {
                            switch (KOMOKU_NO)
                            {
                                case 101:
                                    // 101 and 102 copy the header text straight into the two
                                    // titles. Item 107 and several later cases also assign
                                    // Title02, so whichever of them comes last in tblLayout
                                    // decides the final value.
                                    mDenko20_DispInfo.Title01 = strLay;
                                    break;
                                case 102:
                                    mDenko20_DispInfo.Title02 = strLay;
                                    break;
                                case 103:
                                    //マルチEVは、種目名と種目区分名を連結する
                                    if (SelectedRound.IsMixedEvent == true)
                                    {
                                        string strSyumokuMei = string.Empty;
                                        // For a mixed event the name is SUBMEI cut before its
                                        // first '('. An IndexOf result of -1 keeps the whole name,
                                        // so "ABC(DE)" gives "ABC" and "ABC" stays "ABC".
                                        int subKugiriIndex = SelectedRound.SUBMEI.IndexOf("(");
                                        if (0 <= subKugiriIndex)
                                        {
                                            strSyumokuMei = SelectedRound.SUBMEI.Remove(subKugiriIndex);
                                        }
                                        else
                                        {
                                            strSyumokuMei = SelectedRound.SUBMEI;
                                        }

                                        // Length is counted in Shift_JIS bytes, where a full-width
                                        // character takes two bytes and a half-width one takes
                                        // one, so "ABC" counts 3 and two full-width characters
                                        // count 4.
                                        Encoding enc1 = Encoding.GetEncoding("Shift_JIS");
                                        int remain = enc1.GetByteCount(strSyumokuMei);
                                        // Names shorter than 6 bytes get trailing spaces up to 6
                                        // bytes: 3 bytes gets 3 spaces and 4 bytes gets 2. Longer
                                        // names are left unchanged, so the text appended after
                                        // them starts further right.
                                        if (remain < 6)
                                        {
                                            //6バイト未満の場合は6バイトにする
                                            int kugiriCnt = 6 - remain;
                                            for (int intCnt = 0; kugiriCnt > intCnt; intCnt++)
                                            {
                                                strSyumokuMei += " ";
                                            }
                                        }
                                        // Title02 is replaced here, dropping any value from 102 or
                                        // 107 earlier in the layout, and the round text from
                                        // strLay is then appended.
                                        mDenko20_DispInfo.Title02 = strSyumokuMei;
                                        
                                        strLay = strLay.Trim();
                                        // The trimmed round text is appended directly when it is
                                        // exactly three characters long and after one space
                                        // otherwise, so "ABC" is joined without a gap while "AB"
                                        // becomes " AB".
                                        if (strLay.Length == 3)
                                        {
                                            mDenko20_DispInfo.Title02 += strLay;
                                        }
                                        else
                                        {
                                            mDenko20_DispInfo.Title02 += " " + strLay;
                                        }
                                    }
                                    else
                                    {
                                        // Outside mixed events Title02 is appended to, not reset.
                                        // A final round adds four spaces in place of the round
                                        // text, and other rounds add the trimmed text using the
                                        // same three-character rule as above.
                                        if (SelectedRound.IsFinalRound)
                                        {
                                            mDenko20_DispInfo.Title02 += "    ";
                                        }
                                        else
                                        {
                                            strLay = strLay.Trim();
                                            if (strLay.Length == 3)
                                            {
                                                mDenko20_DispInfo.Title02 += strLay;
                                            }
                                            else
                                            {
                                                mDenko20_DispInfo.Title02 += " " + strLay;
                                            }
                                        }
                                    }
                                    break;
                                case 107:
                                    mDenko20_DispInfo.Title02 = strLay;
                                    break;
                                case 151:
                                    // Item 151 depends on SYUBETUNO, and the groups tested below
                                    // do not overlap, so at most one block applies. 2, 28, 32, 8
                                    // and 13 replace Title02 and label slots 0 to 2; 30 labels
                                    // slots 0 to 3; 18 only replaces Title02; 14 and 15 set
                                    // Title01; 3, 29, 19, 33 and 9 append to Title02. Any other
                                    // value leaves the structure untouched.
                                    if (SYUBETUNO == 2 ||
                                        SYUBETUNO == 28 ||
                                        SYUBETUNO == 32 ||
                                        SYUBETUNO == 8 ||
                                        SYUBETUNO == 13)
                                    {
                                        mDenko20_DispInfo.Title02 = strLay;
                                        // The label goes into the 2-character Column01 of fixed
                                        // slots, replacing the spaces put there at the start.
                                        mDenko20_DispInfo.MeisaiList[0].Column01 = "位";
                                        mDenko20_DispInfo.MeisaiList[1].Column01 = "位";
                                        mDenko20_DispInfo.MeisaiList[2].Column01 = "位";
                                    }
                                    if (SYUBETUNO == 30)
                                    {
                                        mDenko20_DispInfo.Title02 = strLay;
                                        mDenko20_DispInfo.MeisaiList[0].Column01 = "走";
                                        mDenko20_DispInfo.MeisaiList[1].Column01 = "走";
                                        mDenko20_DispInfo.MeisaiList[2].Column01 = "走";
                                        mDenko20_DispInfo.MeisaiList[3].Column01 = "走";
                                    }
                                    if (SYUBETUNO == 18)
                                    {
                                        mDenko20_DispInfo.Title02 = strLay;
                                    }
                                    if (SYUBETUNO == 14 || SYUBETUNO == 15)
                                    {
                                        mDenko20_DispInfo.Title01 = strLay;
                                    }
                                    
                                    if (SYUBETUNO == 3 ||
                                        SYUBETUNO == 29 ||
                                        SYUBETUNO == 19 ||
                                        SYUBETUNO == 33 ||
                                        SYUBETUNO == 9)
                                    {
                                        // Appending builds on whatever Title02 already holds from
                                        // items earlier in tblLayout; with none, it starts from
                                        // the empty title set at the top.
                                        mDenko20_DispInfo.Title02 += strLay;
                                    }
                                    break;
                                case 152:
                                    // 152 affects board 20 only for SYUBETUNO 14 and 15, where it
                                    // fills Title02 while 151 fills Title01.
                                    if (SYUBETUNO == 14 || SYUBETUNO == 15)
                                    {
                                        mDenko20_DispInfo.Title02 = strLay;
                                    }
                                    break;
                                case 401:
                                    // 401/451, 751/752 and 1201/1251 are plain title pairs for
                                    // their header ranges.
                                    mDenko20_DispInfo.Title01 = strLay;
                                    break;
                                case 451:
                                    mDenko20_DispInfo.Title02 = strLay;
                                    // When the 451 text contains 表彰式, slots 0 to 2 get the same
                                    // Column01 label that 151 gives ranked types.
                                    if (strLay.Contains("表彰式"))
                                    {
                                        mDenko20_DispInfo.MeisaiList[0].Column01 = "位";
                                        mDenko20_DispInfo.MeisaiList[1].Column01 = "位";
                                        mDenko20_DispInfo.MeisaiList[2].Column01 = "位";
                                    }
                                    break;
                                case 751:
                                    mDenko20_DispInfo.Title01 = strLay;
                                    break;
                                case 752:
                                    mDenko20_DispInfo.Title02 = strLay;
                                    break;
                                case 901:
                                    // 901 puts a fixed half-width katakana caption in Title01,
                                    // whatever the layout text is, and uses the item text as
                                    // Title02.
                                    mDenko20_DispInfo.Title01 = "ｺﾝﾃﾞｨｼｮﾝ";
                                    mDenko20_DispInfo.Title02 = strLay;
                                    break;
                                case 902:
                                    // Items 902 to 906 fill Column03 of slots 0 to 4 in order,
                                    // forming a small five-row table with 951 to 955 below.
                                    mDenko20_DispInfo.MeisaiList[0].Column03 = strLay;
                                    break;
                                case 903:
                                    // A 903 value equal to eight spaces followed by the unit
                                    // character counts as no value and is not copied, so slot 1
                                    // keeps its blank Column03. The break inside the if leaves the
                                    // switch just as the later break would; 904 and 906 do the
                                    // same with their own unit strings, while 902 and 905 are
                                    // copied unchanged.
                                    if (strLay.Equals("        ℃"))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        mDenko20_DispInfo.MeisaiList[1].Column03 = strLay;
                                    }
                                    break;
                                case 904:
                                    if (strLay.Equals("        ％"))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        mDenko20_DispInfo.MeisaiList[2].Column03 = strLay;
                                    }
                                    break;
                                case 905:
                                    mDenko20_DispInfo.MeisaiList[3].Column03 = strLay;
                                    break;
                                case 906:
                                    if (strLay.Equals("       m/s"))
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        mDenko20_DispInfo.MeisaiList[4].Column03 = strLay;
                                    }
                                    break;
                                case 951:
                                    // Items 951 to 955 fill Column02 of slots 0 to 4, next to the
                                    // values from 902 to 906.
                                    mDenko20_DispInfo.MeisaiList[0].Column02 = strLay;
                                    break;
                                case 952:
                                    mDenko20_DispInfo.MeisaiList[1].Column02 = strLay;
                                    break;
                                case 953:
                                    mDenko20_DispInfo.MeisaiList[2].Column02 = strLay;
                                    break;
                                case 954:
                                    mDenko20_DispInfo.MeisaiList[3].Column02 = strLay;
                                    break;
                                case 955:
                                    mDenko20_DispInfo.MeisaiList[4].Column02 = strLay;
                                    break;
                                case 1201:
                                    mDenko20_DispInfo.Title01 = strLay;
                                    break;
                                case 1251:
                                    mDenko20_DispInfo.Title02 = strLay;
                                    break;
                            }
                        }

                        // On the IsHakataNoMoriProc path each header item is also formatted and
                        // kept for the header block built at the first detail item. 102, 103 and
                        // 105 each overwrite their own part, and all other header items are
                        // appended to KOMOKUORG1 in layout order. Only items placed before the
                        // first detail item in tblLayout reach the block, because it is built
                        // once.
                        if (IsHakataNoMoriProc())
                        {
                            // コピー
                            KOMOKUORG3 = FormatStr(lyo.KOMOKU_FMT, lyo.KOMOKUMEI);
                            // 各要素別に振り分ける
                            if (lyo.KOMOKUNO.Equals(102))
                            {
                                KOMOKUORG2 = KOMOKUORG3;
                            }
                            else if (lyo.KOMOKUNO.Equals(103)) // 組名
                            {
                                // The 103 part is formatted from the group name chosen above,
                                // since KOMOKUMEI was replaced before FormatStr ran.
                                KOMOKUORG6 = KOMOKUORG3;
                            }
                            else if (lyo.KOMOKUNO.Equals(105))
                            {
                                KOMOKUORG4 = KOMOKUORG3;
                            }
                            else
                            {
                                // Parts are joined with no separator, so each part's formatted
                                // width fixes where the next one starts.
                                KOMOKUORG1 = KOMOKUORG1 + KOMOKUORG3;
                            }
                        }
                    }
                    // 記録内容編集
                    if ((KOMOKU_NO >= 200 && KOMOKU_NO <= 299) ||
                        (KOMOKU_NO >= 500 && KOMOKU_NO <= 599) ||
                        (KOMOKU_NO >= 1300 && KOMOKU_NO <= 1399))
                    {
                        // レイアウト項目取出　
                        string strLay = GetKoumokumei(ANSI_SPACE1, lyo);
                        // grdpos walks the record grid from its first row, independently of the
                        // board line i2, so hidden rows can be passed over without consuming a
                        // line.
                        int grdpos = 0;
                        if ( this.Denko.DenkoNo.Equals(48) )
                        {
                            OutputRekidaiKiroku(KOMOKU_NO, ANSI_SPACE1, lyo, localgrdRekidaiInf, ref arrDenko);
                        }
                        else
                        {
                            for (i2 = 1; i2 <= HEADCNT; i2++)
                            {
                                if (grdpos < localgrdRekidaiInf.RowCount)
                                {

                                    if (!localgrdRekidaiInf.Rows[grdpos].Visible)
                                    {
                                        // 非表示の行のときは飛ばす。
                                        i2--;
                                    }
                                    else
                                    { // 表示の行のとき
                                        // グリッド値取出
                                        if (SYUBETUNO == 18)
                                        {
                                            // For SYUBETUNO 18 items 1301 to 1303 take columns 0
                                            // to 2. Any other item number keeps strLay from the
                                            // previous line, so the same text is formatted and
                                            // written again on every line.
                                            switch (KOMOKU_NO)
                                            {
                                                case 1301:
                                                    strLay = localgrdRekidaiInf[0, grdpos].Value.ToString();
                                                    break;
                                                case 1302:
                                                    strLay = localgrdRekidaiInf[1, grdpos].Value.ToString();
                                                    break;
                                                case 1303:
                                                    strLay = localgrdRekidaiInf[2, grdpos].Value.ToString();
                                                    break;
                                            }
                                        }
                                        else if (SYUBETUNO == 1 || SYUBETUNO == 2 || SYUBETUNO == 3 || SYUBETUNO == 4 ||
                                                 SYUBETUNO == 5 || SYUBETUNO == 6 || SYUBETUNO == 7 || SYUBETUNO == 8 ||
                                                 SYUBETUNO == 9 || SYUBETUNO == 10 || SYUBETUNO == 11 || SYUBETUNO == 12 ||
                                                 SYUBETUNO == 20 || SYUBETUNO == 21 || SYUBETUNO == 22 || SYUBETUNO == 23 ||
                                                 SYUBETUNO == 24 || SYUBETUNO == 25 || SYUBETUNO == 26 || SYUBETUNO == 27 ||
                                                 SYUBETUNO == 28 || SYUBETUNO == 29 || SYUBETUNO == 30 || SYUBETUNO == 31 ||
                                                 SYUBETUNO == 32 || SYUBETUNO == 33 || SYUBETUNO == 35 || SYUBETUNO == 36)
                                        {
                                            // This group is 1 to 12, 20 to 33, 35 and 36, without
                                            // 13 or 18, and maps record items 201 to 203 to
                                            // columns 0 to 2. SYUBETUNO 13 uses 501 to 503 below,
                                            // and types in no group keep the layout text.
                                            switch (KOMOKU_NO)
                                            {
                                                case 201:
                                                    strLay = localgrdRekidaiInf[0, grdpos].Value.ToString();
                                                    break;
                                                case 202:
                                                    strLay = localgrdRekidaiInf[1, grdpos].Value.ToString();
                                                    break;
                                                case 203:
                                                    strLay = localgrdRekidaiInf[2, grdpos].Value.ToString();
                                                    break;
                                            }
                                        }
                                        else if (SYUBETUNO == 13)
                                        {
                                            switch (KOMOKU_NO)
                                            {
                                                case 501:
                                                    strLay = localgrdRekidaiInf[0, grdpos].Value.ToString();
                                                    break;
                                                case 502:
                                                    strLay = localgrdRekidaiInf[1, grdpos].Value.ToString();
                                                    break;
                                                case 503:
                                                    strLay = localgrdRekidaiInf[2, grdpos].Value.ToString();
                                                    break;
                                            }
                                        }

                                        // 取り出した文字を編集して、配列に格納
                                        strLay = FormatStr(lyo.KOMOKU_FMT, strLay);
                                        // Alignment 0 pads on the right to KOMOKU_WIDTH and then
                                        // calls StrLeft with that width; any other alignment pads
                                        // on the left and calls StrRight. With width 6, "AB"
                                        // becomes "AB    " or "    AB".
                                        if (lyo.KOMOKU_ALIGN == 0)
                                        {
                                            strLay = strLay.PadRight(lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                            strLay = StrLeft(strLay, lyo.KOMOKU_WIDTH);
                                        }
                                        else
                                        {
                                            strLay = strLay.PadLeft(lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                            strLay = StrRight(strLay, lyo.KOMOKU_WIDTH);
                                        }
                                        // A trailing comma is removed after padding, so that value
                                        // ends up one character shorter than KOMOKU_WIDTH, and the
                                        // last character position of the field keeps what the line
                                        // already held.
                                        if (strLay.EndsWith(","))
                                        {
                                            strLay = strLay.Remove(strLay.Length - 1);
                                        }
                                        // Each visible row goes to line i2 at the item's column;
                                        // because hidden rows gave their line back, visible rows
                                        // are packed without gaps.
                                        ReplaceRichText(ref arrDenko, i2, lyo.KOMOKU_COL, strLay);
                                    }
                                }
                                // grdpos advances on every pass, visible or not; together with
                                // i2-- this means each pass either uses a line or moves to the
                                // next grid row.
                                grdpos += 1;
                            }
                        }
                    }
                    // 明細内容編集
                    if ((KOMOKU_NO >= 300 && KOMOKU_NO <= 399) ||
                       (KOMOKU_NO >= 600 && KOMOKU_NO <= 699) ||
                       (KOMOKU_NO >= 800 && KOMOKU_NO <= 899) ||
                       (KOMOKU_NO >= 1100 && KOMOKU_NO <= 1199) ||
                       (KOMOKU_NO >= 1400 && KOMOKU_NO <= 1499))
                    {
                        // On the IsHakataNoMoriProc path the detail item is moved right by the
                        // width of layout item 0, leaving room for the header block written at
                        // column 1.
                        if (IsHakataNoMoriProc())
                        {
                            // Layout item 0 supplies that width here and also the color and font
                            // used for the block in the styling pass.
                            lyo2 = tblLayout.Get(0);        // レイアウト情報取得
                            // Example: an item at column 3 with item 0 width 10 is written from
                            // column 13.
                            lyo.KOMOKU_COL += lyo2.KOMOKU_WIDTH;
                            // bFirst makes HeaderToStringArray run once per call, at the first
                            // detail item reached, with the parts collected so far and the display
                            // string for m_DispKbnForRTF.
                            if (bFirst)
                            {
                                HeaderToStringArray(KOMOKUORG1, KOMOKUORG2, KOMOKUORG6, KOMOKUORG4, GetDisplayString(this.m_DispKbnForRTF), lyo2.KOMOKU_WIDTH, ref lstHead);
                                bFirst = false;
                            }
                            for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                            {
                                ReplaceRichText(ref arrDenko, i2, 1, lstHead[i2 - 1]);
                                if (lstHead.Length.Equals(i2))
                                {
                                    break;
                                }
                            }
                        }

                        // strLay is declared outside the row loops and starts as the raw
                        // KOMOKUMEI. Branches that do not assign it for a row keep the text left
                        // by the previous row, which by then is already formatted and padded.
                        string strLay = lyo.KOMOKUMEI;

                        // intGrowCnt is the row count of the grid chosen for this SYUBETUNO and is
                        // the upper bound for intCurrentRow.
                        int intGrowCnt = 0;
                        // The output grid serves 1 to 3, 5 to 13, 18, 20 to 25, 27 to 29, 31 to
                        // 33, 35 and 36. 4, 26 and 30 use tblKyougiOrder, 19 uses the first table
                        // of tblKyougiLap, and every other value, such as 14 to 17, uses the
                        // record-history grid.
                        if (SYUBETUNO == 18 || SYUBETUNO == 1 || SYUBETUNO == 2 || SYUBETUNO == 3 ||
                            SYUBETUNO == 5 || SYUBETUNO == 6 || SYUBETUNO == 7 || SYUBETUNO == 8 ||
                            SYUBETUNO == 9 || SYUBETUNO == 10 || SYUBETUNO == 11 || SYUBETUNO == 12 ||
                            SYUBETUNO == 13 || SYUBETUNO == 20 || SYUBETUNO == 21 || SYUBETUNO == 22 ||
                            SYUBETUNO == 23 || SYUBETUNO == 25 || SYUBETUNO == 24 || SYUBETUNO == 27 ||
                            SYUBETUNO == 28 || SYUBETUNO == 29 || SYUBETUNO == 31 || SYUBETUNO == 32 ||
                            SYUBETUNO == 33 || SYUBETUNO == 35 || SYUBETUNO == 36)
                        {
                            // Detail output for these types starts at the output grid's current
                            // cell row.
                            intGrowCnt = dgvParamOutputInf.RowCount;
                            // CurrentCellAddress.Y is -1 when the grid has no current cell; the
                            // check after the branches turns that into row 0.
                            intCurrentRow = dgvParamOutputInf.CurrentCellAddress.Y;
                        }
                        else if (SYUBETUNO == 4 ||
                                  SYUBETUNO == 26 ||
                                  SYUBETUNO == 30)
                        {
                            // The order grid gives both the bound and the starting row for 4, 26
                            // and 30.
                            intGrowCnt = tblKyougiOrder.RowCount;
                            intCurrentRow = tblKyougiOrder.CurrentCellAddress.Y;
                        }
                        else if (SYUBETUNO == 19)
                        {
                            intGrowCnt = tblKyougiLap.Tables[0].Rows.Count;
                            // The lap table has no current cell, so lap output starts at its first
                            // row.
                            intCurrentRow = 0;
                            // RECCNT is a member, so lowering it here also shortens later detail
                            // items and the styling loops that run to HEADCNT + RECCNT. Example:
                            // RECCNT 8 with 3 lap rows gives RECCNT 3, and only lines HEADCNT+1 to
                            // HEADCNT+3 are written and styled.
                            if (intGrowCnt < RECCNT)
                            {
                                //行数が足りない場合は、データ格納数を一致させる。
                                RECCNT = intGrowCnt;
                            }
                        }
                        else
                        {
                            // Types not served by the other grids read the record-history grid
                            // from its current row.
                            intGrowCnt = localgrdRekidaiInf.RowCount;
                            intCurrentRow = localgrdRekidaiInf.CurrentCellAddress.Y;
                        }
                        // Example: a grid with no current cell reports -1, and output then starts
                        // from row 0.
                        if (intCurrentRow < 0)
                        {
                            intCurrentRow = 0;
                        }
                        // Each board line below the header carries one record in NORMAL mode and
                        // two or three records in the multi-column modes.
                        for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                        {
                            MULTILINECNT = 0;
                            // MULTILINECNT is the number of records per board line. A MULTILINE
                            // value not matched here leaves it at 0; the inner loop then runs zero
                            // times and the item writes nothing.
                            switch (MULTILINE)
                            {
                                case (int)TDataUnit.MULTILINE_TYPE.NORMAL:
                                    // 通常
                                    MULTILINECNT = 1;
                                    break;
                                case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_2_TYPE1:
                                case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_2_TYPE2:
                                    // 段組２
                                    MULTILINECNT = 2;
                                    break;
                                case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_3_TYPE1:
                                case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_3_TYPE2:
                                    // 段組３
                                    MULTILINECNT = 3;
                                    break;
                            }
                            // intCnt picks the sub-column. intCurrentRow and intMeisaiNo advance
                            // on every iteration, including ones left by continue, so a hidden or
                            // gated row still uses up a record slot, and on board 20 its
                            // MeisaiList slot keeps the placeholder.
                            for (int intCnt = 0; intCnt < MULTILINECNT; intCnt++, intCurrentRow++, intMeisaiNo++)
                            {
                                // Rows at or beyond intGrowCnt are passed over without writing, so
                                // a short grid leaves the remaining lines as spaces or with text
                                // from earlier items.
                                if (intCurrentRow < intGrowCnt)
                                {
                                    if (SYUBETUNO == 18 || SYUBETUNO == 1 || SYUBETUNO == 2 || SYUBETUNO == 3 ||
                                        SYUBETUNO == 5 || SYUBETUNO == 6 || SYUBETUNO == 7 || SYUBETUNO == 8 ||
                                        SYUBETUNO == 9 || SYUBETUNO == 10 || SYUBETUNO == 11 || SYUBETUNO == 12 ||
                                        SYUBETUNO == 13 || SYUBETUNO == 20 || SYUBETUNO == 21 || SYUBETUNO == 22 ||
                                        SYUBETUNO == 23 || SYUBETUNO == 25 || SYUBETUNO == 24 || SYUBETUNO == 27 ||
                                        SYUBETUNO == 28 || SYUBETUNO == 29 || SYUBETUNO == 31 || SYUBETUNO == 32 ||
                                        SYUBETUNO == 33 || SYUBETUNO == 35 || SYUBETUNO == 36)
                                    {
                                        // A row hidden in the output grid is not shown; in NORMAL
                                        // mode the line is given back for the next row.
                                        if (!dgvParamOutputInf.Rows[intCurrentRow].Visible)
                                        {
                                            // 非表示の行は出力しない
                                            if (MULTILINECNT == 1)
                                            {
                                                // ただし、段組の時はカウントアップ無し
                                                i2--;
                                            }
                                            continue;
                                        }
                                    }
                                    else if(SYUBETUNO == 4 ||
                                            SYUBETUNO == 26 ||
                                            SYUBETUNO == 30)
                                    {
                                        // The same visibility rule, applied to the order grid used
                                        // by 4, 26 and 30.
                                        if (!tblKyougiOrder.Rows[intCurrentRow].Visible)
                                        {
                                            if (MULTILINECNT == 1)
                                            {
                                                i2--;
                                            }
                                            continue;
                                        }
                                    }
                                    else if (SYUBETUNO != 19 && !localgrdRekidaiInf.Rows[intCurrentRow].Visible)
                                    {
                                        // The same rule for the record-history grid. SYUBETUNO 19
                                        // is excluded because its rows come from the lap table,
                                        // which has no visibility flag here.
                                        if (MULTILINECNT == 1)
                                        {
                                            i2--;
                                        }
                                        continue;
                                    }
                                    // グリッド値取出
                                    if (SYUBETUNO == 17)
                                    {
                                        // SYUBETUNO 17 reads the record-history row with one
                                        // column per item number; numbers not listed keep strLay
                                        // from the previous row.
                                        switch (KOMOKU_NO)
                                        {
                                            case 1101:       // 変数の中身が文字列でない場合エラーが発生するので編集必要
                                                // Full-width colons become half-width ones, so times
                                                // read with ':'; 1101 and 1102 both do this.
                                                strLay = localgrdRekidaiInf[1, intCurrentRow].Value.ToString().Replace("：", ":");  // 全角コロンを半角に
                                                break;
                                            case 1102:       // 変数の中身が文字列でない場合エラーが発生するので編集必要
                                                strLay = localgrdRekidaiInf[2, intCurrentRow].Value.ToString().Replace("：", ":");  // 全角コロンを半角に
                                                if (strLay != null)
                                                {
                                                    strLay = strLay.Replace("：", ":");
                                                }
                                                break;
                                            case 1103:
                                                strLay = localgrdRekidaiInf[3, intCurrentRow].Value.ToString();
                                                break;
                                            case 1104:       // 競技名
                                                strLay = localgrdRekidaiInf[4, intCurrentRow].Value.ToString();
                                                // 器具フラグが無い場合、"("以降は含まない

                                                if (!(KYOGIMEI_KIGU_FLG || (string.IsNullOrEmpty(strLay))))
                                                {
                                                    // Unless KYOGIMEI_KIGU_FLG is set, the event name is
                                                    // cut before its first '(' ("ABC(DE)" becomes
                                                    // "ABC"); an empty name is left as it is.
                                                    int subKugiriIndex = strLay.IndexOf("(");
                                                    if (0 <= subKugiriIndex)
                                                    {
                                                        strLay = strLay.Remove(subKugiriIndex);
                                                    }
                                                }
                                                break;
                                            case 1109:       // 競技名カナ
                                                // The kana event name comes from SQL_SEL1124 for the
                                                // current competition; failures are caught below.
                                                try
                                                {
                                                    SQL_SEL1124 SQL_SEL1124 = new SQL_SEL1124(new SQL_SEL1124Parameters());
                                                    SQL_SEL1124.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                                                    // The event number is read from column 11 of
                                                    // tblTimeTable at the same row index as the
                                                    // record-history grid, so the two grids are expected
                                                    // to list rows in the same order.
                                                    SQL_SEL1124.Parameters.KYOGINO = Convert.ToInt32(tblTimeTable[11, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1124);
                                                    string strSyumoku = string.Empty;
                                                    // When column 18 equals the code mapped to "Mixed",
                                                    // the kana event-type name from SQL_SEL112e for the
                                                    // number in column 16 is added after a space.
                                                    if (Convert.ToInt32(localgrdRekidaiInf[18, intCurrentRow].Value) == AthleticEventMap.GetValue("Mixed").Code)
                                                    {
                                                        SQL_SEL112e SQL_SEL112e = new SQL_SEL112e(new SQL_SEL112eParameters());
                                                        SQL_SEL112e.Parameters.SYUMOKUNO = Convert.ToInt32(localgrdRekidaiInf[16, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL112e);
                                                        strSyumoku = SQL_SEL112e.Items.Length > 0 ? " " + SQL_SEL112e[0].SYUMOKUKANA : string.Empty;
                                                    }

                                                    // Without a SQL_SEL1124 row the result is empty even
                                                    // if an event-type name was found.
                                                    strLay = SQL_SEL1124.Items.Length > 0 ? SQL_SEL1124[0].KYOGIKANA + (!string.IsNullOrEmpty(strSyumoku) ? strSyumoku : string.Empty) : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    // A failed lookup is only logged, and strLay keeps
                                                    // what it held before this row.
                                                    LogSender.SendTraceLog(TraceType.Error, "競技名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 1105:
                                                strLay = localgrdRekidaiInf[5, intCurrentRow].Value.ToString();
                                                break;
                                            case 1110:       // ラウンド名称
                                                // The round name is built from columns 11, 15, 16
                                                // and 17 of the record-history row, passed to
                                                // GetRoundKanaName in the order shown.
                                                int intTaikaino = Convert.ToInt32(localgrdRekidaiInf[11, intCurrentRow].Value);
                                                int intKogino = Convert.ToInt32(localgrdRekidaiInf[15, intCurrentRow].Value);
                                                int intSyumokuno = Convert.ToInt32(localgrdRekidaiInf[16, intCurrentRow].Value);
                                                int intKumino = Convert.ToInt32(localgrdRekidaiInf[17, intCurrentRow].Value);
                                                strLay = GetRoundKanaName(intKogino, intTaikaino, intSyumokuno, intKumino);
                                                break;

                                            case 1106:
                                                strLay = localgrdRekidaiInf[6, intCurrentRow].Value.ToString();    // 変数の中身が文字列でない場合エラーが発生するので編集必要
                                                break;
                                            case 1108:       // 記録
                                                strLay = localgrdRekidaiInf[7, intCurrentRow].Value.ToString();    // 変数の中身が文字列でない場合エラーが発生するので編集必要
                                                if (TYAKUDORI_TANI_FLG)
                                                {                        // 空白の時と文字が１文字の時はなにもしない
                                                    // With TYAKUDORI_TANI_FLG set, every '+' in a record
                                                    // of two or more characters becomes 着+, so "1+2"
                                                    // becomes "1着+2"; empty and one-character values are
                                                    // left alone.
                                                    if (!(string.IsNullOrEmpty(strLay) || strLay.Length <= 1))
                                                    {
                                                        strLay = strLay.Replace("+", "着+");
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    else if (SYUBETUNO == 18)
                                    {
                                        // SYUBETUNO 18 reads the output grid. Several cells hold
                                        // two lines separated by '\n', and RemoveCR is applied to
                                        // the chosen line; where index 1 is read, the cell is
                                        // expected to contain a '\n'.
                                        RetStr1 = new string[2];
                                        switch (KOMOKU_NO)
                                        {
                                            case 1401:
                                                // 1401 and 1402 show columns 0 and 1 as single
                                                // values.
                                                strLay = dgvParamOutputInf[0, intCurrentRow].Value.ToString();
                                                break;
                                            case 1402:
                                                strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                break;
                                            case 1403:
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                // 1403 is the second line of column 2; 1413 below is
                                                // its first line.
                                                strLay = RemoveCR(RetStr1[1]);

                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    // Board 20 also receives the value as Column02 of
                                                    // the current slot, formatted with the item's own
                                                    // format, alignment and width.
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column02 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 1404:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                // 1404 and 1405 split column 3 into its first and
                                                // second lines.
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 1405:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                break;
                                            case 1406:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                // Column 4 is split only when it contains CR LF.
                                                // Splitting on both characters puts an empty element
                                                // between the lines, so "A", CR, LF, "B" gives A,
                                                // empty, B, and index 0 is the first line.
                                                if (strLay.Contains("\r\n"))
                                                {
                                                    RetStr1 = strLay.Split('\r', '\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                }

                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 1407:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                if (strLay.Contains("\r\n"))
                                                {
                                                    RetStr1 = strLay.Split('\r', '\n');
                                                    // With the same split, index 2 is the second line:
                                                    // A, empty, B gives B. An empty result, or a cell
                                                    // without CR LF, empties the format so nothing is
                                                    // printed around a blank value.
                                                    strLay = RemoveCR(RetStr1[2]);

                                                    if (string.IsNullOrEmpty(strLay))
                                                    {
                                                        lyo.KOMOKU_FMT = string.Empty;
                                                    }
                                                }
                                                else
                                                {
                                                    strLay = string.Empty;
                                                    lyo.KOMOKU_FMT = string.Empty;
                                                }
                                                break;
                                            case 1408:
                                                // Column 5 is read only when it is not null;
                                                // otherwise strLay keeps its earlier text, and the
                                                // board-20 comment below is derived from that text.
                                                if (dgvParamOutputInf[5, intCurrentRow].Value != null)
                                                {
                                                    strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                }
                                                if (Denko.DenkoNo.Equals(20))
                                                {
                                                    string strIwakuni = string.Empty;
                                                    if (!string.IsNullOrEmpty(strLay))
                                                    {
                                                        // GetIwakuniComment derives the board-20 remark from
                                                        // the text; an empty result leaves Column03 of the
                                                        // slot as it was.
                                                        strIwakuni = GetIwakuniComment(strLay);
                                                    }

                                                    if (!string.IsNullOrEmpty(strIwakuni) && intMeisaiNo < 8)
                                                    {
                                                        mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strIwakuni, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                    }
                                                }
                                                
                                                break;
                                            case 1409:       // 組番号
                                                strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                bool blnchk = false;
                                                // The group name is rebuilt from columns 11 to 14
                                                // with the group number in column 6, replacing the
                                                // value read just before; when the out flag is set
                                                // the format is emptied.
                                                strLay = ClientUtilities.CommonFunctions.GetKumiMei(Convert.ToInt32(dgvParamOutputInf[11, intCurrentRow].Value),
                                                                                                                Convert.ToInt32(dgvParamOutputInf[12, intCurrentRow].Value),
                                                                                                                Convert.ToInt32(dgvParamOutputInf[13, intCurrentRow].Value),
                                                                                                                Convert.ToInt32(dgvParamOutputInf[14, intCurrentRow].Value),
                                                                                                                Convert.ToInt32(dgvParamOutputInf[6, intCurrentRow].Value),
                                                                                                                out blnchk);
                                                if (blnchk)
                                                {          // 書式のクリア

                                                    lyo.KOMOKU_FMT = string.Empty;
                                                }
                                                break;
                                            case 1410:
                                            case 1411:
                                                // 1410 and 1411 show the same column 8.
                                                strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();
                                                break;
                                            case 1412:
                                                strLay = dgvParamOutputInf[7, intCurrentRow].Value.ToString();
                                                break;
                                            case 1413:
                                                // 1413 is the first line of column 2, the
                                                // counterpart of 1403.
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 1414:       //所属名ｶﾅ
                                                try
                                                {
                                                    // The kana affiliation name comes from SQL_SEL1125
                                                    // for the current competition and the athlete number
                                                    // in column 10; no row gives an empty string, and an
                                                    // exception is only logged.
                                                    SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                    SQL_SEL1125.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                                                    SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1125);
                                                    strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 1415:       //所属地名称
                                                try
                                                {
                                                    SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                    SQL_SEL1126.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                                                    SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1126);
                                                    strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                        }
                                    }
                                    else if (SYUBETUNO == 14 ||
                                             SYUBETUNO == 15)
                                    {
                                        // SYUBETUNO 14 and 15 read the record-history grid. strLay
                                        // is emptied first, so item numbers not listed show blank,
                                        // and several cases check for null before calling
                                        // ToString.
                                        RetStr1 = new string[2];
                                        strLay = string.Empty;
                                        switch (KOMOKU_NO)
                                        {
                                            case 801:
                                                // A null cell shows blank instead of reaching
                                                // ToString.
                                                strLay = localgrdRekidaiInf[0, intCurrentRow].Value == null ? string.Empty : localgrdRekidaiInf[0, intCurrentRow].Value.ToString();
                                                break;
                                            case 802:
                                                if (localgrdRekidaiInf[1, intCurrentRow].Value != null)
                                                {
                                                    strLay = localgrdRekidaiInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    // 802 takes the first line of column 1; 803 below
                                                    // takes the second.
                                                    strLay = RemoveCR(RetStr1[0]);
                                                }
                                                // Board 20 gets this value as Column02 even when the
                                                // cell was null, in which case the formatted empty
                                                // string goes in.
                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column02 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 803:
                                                if (localgrdRekidaiInf[1, intCurrentRow].Value == null)
                                                {
                                                    strLay = string.Empty;
                                                }
                                                else
                                                {
                                                    strLay = localgrdRekidaiInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    // The second line is read only for a non-null cell.
                                                    strLay = RemoveCR(RetStr1[1]);
                                                }
                                                break;
                                            case 804:
                                                if (localgrdRekidaiInf[2, intCurrentRow].Value != null)
                                                {
                                                    strLay = localgrdRekidaiInf[2, intCurrentRow].Value.ToString();
                                                }

                                                // Column 2 reaches Column03 only when non-empty, so
                                                // blank values leave the placeholder.
                                                if (Denko.DenkoNo.Equals(20) && !string.IsNullOrEmpty(strLay) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 805:
                                                // 805 shows blank for these types.
                                                strLay = string.Empty;
                                                break;
                                            case 806:
                                                if (localgrdRekidaiInf[3, intCurrentRow].Value == null)
                                                {
                                                    strLay = string.Empty;
                                                }
                                                else
                                                {
                                                    strLay = localgrdRekidaiInf[3, intCurrentRow].Value.ToString();
                                                }
                                                break;
                                            case 1110:       // ラウンド名称
                                                // Unlike 1110 for SYUBETUNO 17, the round name here
                                                // comes from the selected round and is the same on
                                                // every row.
                                                strLay = GetRoundKanaName(SelectedRound.TAIKAINO, SelectedRound.KYOGINO, SelectedRound.SUBNO, SelectedRound.ROUNDNO);
                                                break;
                                            case 807:       // 所属名カナ
                                                try
                                                {
                                                    SQL_SEL1127 SQL_SEL1127 = new SQL_SEL1127(new SQL_SEL1127Parameters());
                                                    SQL_SEL1127.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                                                    // The 807 lookup runs only when column 6 is not
                                                    // int.MinValue and then queries by column 5;
                                                    // otherwise strLay stays empty.
                                                    if (Convert.ToInt32(localgrdRekidaiInf[6, intCurrentRow].Value) != int.MinValue)
                                                    {
                                                        SQL_SEL1127.Parameters.SYOZOKUNO = Convert.ToInt32(localgrdRekidaiInf[5, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1127);
                                                        strLay = SQL_SEL1127.Items.Length > 0 ? SQL_SEL1127[0].SYOZOKUKANA : string.Empty;
                                                    }
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 808:       // 所属地名称
                                                try
                                                {
                                                    SQL_SEL1128 SQL_SEL1128 = new SQL_SEL1128(new SQL_SEL1128Parameters());
                                                    int intTmpSyozoku = Convert.ToInt32(localgrdRekidaiInf[6, intCurrentRow].Value);
                                                    // 808 queries by column 6 unless it is int.MinValue,
                                                    // in which case column 5 is used instead.
                                                    SQL_SEL1128.Parameters.SYOZOKUTINO = intTmpSyozoku == int.MinValue ? Convert.ToInt32(localgrdRekidaiInf[5, intCurrentRow].Value) : intTmpSyozoku;
                                                    DataAccessClient.Evaluate(SQL_SEL1128);
                                                    strLay = SQL_SEL1128.Items.Length > 0 ? SQL_SEL1128[0].SYOZOKUTIKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属地名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                        }
                                    }
                                    else if (SYUBETUNO == 22)
                                    {
                                        // SYUBETUNO 22 reads the output grid. RetStr1 gets three
                                        // empty elements and strLay is emptied, so the items
                                        // listed without an assignment (302, 307 to 310, 312 to
                                        // 314) show blank.
                                        RetStr1 = new string[3];
                                        for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                        {
                                            //初期化
                                            RetStr1[intIdx] = string.Empty;
                                        }
                                        strLay = string.Empty;
                                        // Live-result mode is LIVE_RESULT_FLG set with
                                        // LIVE_TO_OFFICIAL_FLAG clear. In that mode the gate reads
                                        // column 4, the same cell item 322 shows.
                                        if (LIVE_RESULT_FLG && !LIVE_TO_OFFICIAL_FLAG)
                                        {
                                            strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                            if (string.IsNullOrEmpty(strLay))
                                            {
                                                // A row with an empty gate value is skipped without
                                                // giving back its line, so the line stays blank and
                                                // the row still consumes its slot.
                                                continue;
                                            }
                                            if (liveResultSendRowIndex < intCurrentRow)
                                            {
                                                // liveResultSendRowIndex keeps the highest grid row
                                                // shown in live mode; every assignment in this
                                                // method is guarded so it only rises.
                                                liveResultSendRowIndex = intCurrentRow;
                                            }
                                        }
                                        // After the gate strLay is overwritten by the item's own
                                        // value, or stays as the gate value for items that do not
                                        // assign.
                                        switch (KOMOKU_NO)
                                        {
                                            case 302:
                                            case 307:
                                            case 308:
                                            case 309:
                                            case 310:
                                            case 312:
                                            case 313:
                                            case 314:
                                                break;
                                            case 301:
                                                // Column map for 22: 301 is column 8, 303 column 1,
                                                // 305 and 306 columns 9 and 10, 322 to 324 columns
                                                // 4, 3 and 5, and 304 and 315 split column 2 into
                                                // its second and first lines.
                                                strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();
                                                break;
                                            case 303:
                                                strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                break;
                                            case 304:
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                break;
                                            case 305:
                                                strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                break;
                                            case 306:
                                                strLay = dgvParamOutputInf[10, intCurrentRow].Value.ToString();
                                                break;
                                            case 311:
                                                // In live mode the remark in column 6 is shown only
                                                // with LIVE_RESULT_COMMENT_FLG; outside live mode it
                                                // is shown unconditionally.
                                                if (LIVE_RESULT_FLG && !LIVE_TO_OFFICIAL_FLAG)
                                                {
                                                    if (LIVE_RESULT_COMMENT_FLG)
                                                    {
                                                        strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                    }
                                                    else
                                                    {
                                                        strLay = string.Empty;
                                                    }
                                                }
                                                else
                                                {
                                                    strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                }
                                                break;
                                            case 315:
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 316:       //所属名ｶﾅ
                                                try
                                                {
                                                    SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                    SQL_SEL1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                    // These lookups use the selected round's competition
                                                    // number and the athlete number in column 0, unlike
                                                    // the SYUBETUNO 18 versions that use the current
                                                    // competition and column 10.
                                                    SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1125);
                                                    strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 317:       //所属地名称
                                                try
                                                {
                                                    SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                    SQL_SEL1126.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                    SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1126);
                                                    strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 322:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                break;
                                            case 323:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                break;
                                            case 324:
                                                strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if (SYUBETUNO == 25)
                                    {
                                        // SYUBETUNO 25 follows the same pattern as 22 with another
                                        // column order. Its live gate reads column 6, which is
                                        // also the column item 322 shows.
                                        RetStr1 = new string[3];
                                        for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                        {
                                            //初期化
                                            RetStr1[intIdx] = string.Empty;
                                        }
                                        strLay = string.Empty;
                                        if (LIVE_RESULT_FLG && !LIVE_TO_OFFICIAL_FLAG)
                                        {
                                            strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                            if (string.IsNullOrEmpty(strLay))
                                            {
                                                continue;
                                            }
                                            if (liveResultSendRowIndex < intCurrentRow)
                                            {
                                                liveResultSendRowIndex = intCurrentRow;
                                            }
                                        }
                                        switch (KOMOKU_NO)
                                        {
                                            case 301:
                                                // Column map for 25: 301 is column 11, 303 column 0,
                                                // 305 and 306 columns 12 and 13, 311 column 9, and
                                                // 322, 323 and 327 to 329 columns 6, 5, 4, 3 and 7.
                                                strLay = dgvParamOutputInf[11, intCurrentRow].Value.ToString();
                                                break;
                                            case 303:
                                                strLay = dgvParamOutputInf[0, intCurrentRow].Value.ToString();
                                                break;
                                            case 325:
                                                strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                // 325 and 326 split column 1 into its second and
                                                // first lines; 304 and 315 do the same with column
                                                // 2.
                                                strLay = RemoveCR(RetStr1[1]);
                                                break;
                                            case 304:
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                break;
                                            case 305:
                                                strLay = dgvParamOutputInf[12, intCurrentRow].Value.ToString();
                                                break;
                                            case 306:
                                                strLay = dgvParamOutputInf[13, intCurrentRow].Value.ToString();
                                                break;
                                            case 311:
                                                if (LIVE_RESULT_FLG && !LIVE_TO_OFFICIAL_FLAG)
                                                {
                                                    if (LIVE_RESULT_COMMENT_FLG)
                                                    {
                                                        strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                    }
                                                    else
                                                    {
                                                        strLay = string.Empty;
                                                    }
                                                }
                                                else
                                                {
                                                    strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                }
                                                break;
                                            case 326:
                                                strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 315:
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 316:       //所属名ｶﾅ
                                                try
                                                {
                                                    SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                    SQL_SEL1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                    SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1125);
                                                    strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 317:       //所属地名称
                                                try
                                                {
                                                    SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                    SQL_SEL1126.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                    SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1126);
                                                    strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 322:
                                                strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                break;
                                            case 323:
                                                strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                break;
                                            case 327:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                break;
                                            case 328:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                break;
                                            case 329:
                                                strLay = dgvParamOutputInf[7, intCurrentRow].Value.ToString();
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if (SYUBETUNO == 20)
                                    {
                                        // SYUBETUNO 20 uses the 22 column map when
                                        // IsSelectedLocale is true, without the live-mode gate,
                                        // and otherwise a map like the shared branch further down.
                                        if (SelectedRound.IsSelectedLocale)
                                        {
                                            RetStr1 = new string[3];
                                            for (int intIdx = 0; intIdx < RetStr1.Length ; intIdx++)
                                            {
                                                //初期化
                                                RetStr1[intIdx] = string.Empty;
                                            }
                                            strLay = string.Empty;
                                            switch (KOMOKU_NO)
                                            {
                                                case 302:
                                                case 307:
                                                case 308:
                                                case 309:
                                                case 310:
                                                case 312:
                                                case 313:
                                                case 314:
                                                    break;
                                                case 301:
                                                    strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();
                                                    break;
                                                case 303:
                                                    strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                    break;
                                                case 304:
                                                    strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 305:
                                                    strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                    break;
                                                case 306:
                                                    strLay = dgvParamOutputInf[10, intCurrentRow].Value.ToString();
                                                    break;
                                                case 311:
                                                    strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                    break;
                                                case 315:
                                                    strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 316:       //所属名ｶﾅ
                                                    try
                                                    {
                                                        SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                        SQL_SEL1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1125);
                                                        strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                case 317:       //所属地名称
                                                    try
                                                    {
                                                        SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                        SQL_SEL1126.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1126);
                                                        strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                case 322:
                                                    strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                    break;
                                                case 323:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    break;
                                                case 324:
                                                    strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // The non-locale map matches the one in the shared
                                            // branch for 1 to 12, but without its live gate and
                                            // board-20 writes.
                                            RetStr1 = new string[3];
                                            for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                            {
                                                //初期化
                                                RetStr1[intIdx] = string.Empty;
                                            }
                                            strLay = string.Empty;
                                            switch (KOMOKU_NO)
                                            {
                                                case 301:
                                                    strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 302:
                                                    strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    // The second line is used when the cell has one,
                                                    // else the only line, so a single-line cell still
                                                    // gives a value.
                                                    strLay = RetStr1.Length > 1 ? RemoveCR(RetStr1[1]) : RemoveCR(RetStr1[0]);
                                                    break;
                                                case 303:
                                                    strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                    break;
                                                case 304:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 305:
                                                    strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 306:
                                                    strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 307:
                                                    strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 309:
                                                    strLay = SYUBETUNO == 3 ? dgvParamOutputInf[7, intCurrentRow].Value.ToString() : dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                    break;
                                                case 310:
                                                    strLay = dgvParamOutputInf[7, intCurrentRow].Value.ToString();
                                                    break;
                                                case 311:
                                                    strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();
                                                    break;
                                                case 312:
                                                    strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                    break;
                                                case 313:
                                                    strLay = SYUBETUNO == 3 ? dgvParamOutputInf[6, intCurrentRow].Value.ToString() : string.Empty;
                                                    break;
                                                case 314:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 315:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 316:       //所属名ｶﾅ
                                                    try
                                                    {
                                                        SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                        SQL_SEL1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        // Non-locale lookups take the athlete number from
                                                        // column 10, like the shared branch.
                                                        SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1125);
                                                        strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                case 317:       //所属地名称
                                                    try
                                                    {
                                                        SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                        SQL_SEL1126.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1126);
                                                        strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else if (SYUBETUNO == 23)
                                    {
                                        // SYUBETUNO 23 mirrors 20: with IsSelectedLocale it uses
                                        // the 25 column map, otherwise the same map as non-locale
                                        // 20.
                                        if (SelectedRound.IsSelectedLocale)
                                        {
                                            RetStr1 = new string[3];
                                            for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                            {
                                                //初期化
                                                RetStr1[intIdx] = string.Empty;
                                            }
                                            strLay = string.Empty;
                                            switch (KOMOKU_NO)
                                            {
                                                case 301:
                                                    strLay = dgvParamOutputInf[11, intCurrentRow].Value.ToString();
                                                    break;
                                                case 303:
                                                    strLay = dgvParamOutputInf[0, intCurrentRow].Value.ToString();
                                                    break;
                                                case 325:
                                                    strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 304:
                                                    strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 305:
                                                    strLay = dgvParamOutputInf[12, intCurrentRow].Value.ToString();
                                                    break;
                                                case 306:
                                                    strLay = dgvParamOutputInf[13, intCurrentRow].Value.ToString();
                                                    break;
                                                case 311:
                                                    strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                    break;
                                                case 326:
                                                    strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 315:
                                                    strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 316:       //所属名ｶﾅ
                                                    try
                                                    {
                                                        SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                        SQL_SEL1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1125);
                                                        strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                case 317:       //所属地名称
                                                    try
                                                    {
                                                        SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                        SQL_SEL1126.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1126);
                                                        strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                case 322:
                                                    strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                    break;
                                                case 323:
                                                    strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                    break;
                                                case 327:
                                                    strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                    break;
                                                case 328:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    break;
                                                case 329:
                                                    strLay = dgvParamOutputInf[7, intCurrentRow].Value.ToString();
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Same non-locale map as for 20, including the 316 and
                                            // 317 lookups keyed by column 10.
                                            RetStr1 = new string[3];
                                            for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                            {
                                                //初期化
                                                RetStr1[intIdx] = string.Empty;
                                            }
                                            strLay = string.Empty;
                                            switch (KOMOKU_NO)
                                            {
                                                case 301:
                                                    strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 302:
                                                    strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RetStr1.Length > 1 ? RemoveCR(RetStr1[1]) : RemoveCR(RetStr1[0]);
                                                    break;
                                                case 303:
                                                    strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                    break;
                                                case 304:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 305:
                                                    strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 306:
                                                    strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 307:
                                                    strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 309:
                                                    strLay = SYUBETUNO == 3 ? dgvParamOutputInf[7, intCurrentRow].Value.ToString() : dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                    break;
                                                case 310:
                                                    strLay = dgvParamOutputInf[7, intCurrentRow].Value.ToString();
                                                    break;
                                                case 311:
                                                    strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();
                                                    break;
                                                case 312:
                                                    strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                    break;
                                                case 313:
                                                    strLay = SYUBETUNO == 3 ? dgvParamOutputInf[6, intCurrentRow].Value.ToString() : string.Empty;
                                                    break;
                                                case 314:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[1]);
                                                    break;
                                                case 315:
                                                    strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    strLay = RemoveCR(RetStr1[0]);
                                                    break;
                                                case 316:       //所属名ｶﾅ
                                                    try
                                                    {
                                                        SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                        SQL_SEL1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1125);
                                                        strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                case 317:       //所属地名称
                                                    try
                                                    {
                                                        SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                        SQL_SEL1126.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                        SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                        DataAccessClient.Evaluate(SQL_SEL1126);
                                                        strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                    }
                                                    catch (Exception exc)
                                                    {
                                                        LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                    else if (SYUBETUNO == 1 || SYUBETUNO == 2 || SYUBETUNO == 3 || SYUBETUNO == 19 ||
                                             SYUBETUNO == 5 || SYUBETUNO == 6 || SYUBETUNO == 7 || SYUBETUNO == 8 ||
                                             SYUBETUNO == 9 || SYUBETUNO == 10 || SYUBETUNO == 11 || SYUBETUNO == 12 ||
                                             SYUBETUNO == 21 || SYUBETUNO == 24 || SYUBETUNO == 27 || SYUBETUNO == 28 ||
                                             SYUBETUNO == 29 || SYUBETUNO == 31 || SYUBETUNO == 32 || SYUBETUNO == 33 ||
                                             SYUBETUNO == 35 || SYUBETUNO == 36)
                                    {
                                        // Shared branch for the remaining ranked types and for 19.
                                        // strLay is emptied first, so unlisted items show blank.
                                        RetStr1 = new string[3];
                                        for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                        {
                                            //初期化
                                            RetStr1[intIdx] = string.Empty;
                                        }
                                        strLay = string.Empty;
                                        if (LIVE_RESULT_FLG && !LIVE_TO_OFFICIAL_FLAG)
                                        {
                                            // In live mode the gate is the first line of column 5,
                                            // the same value item 307 shows, so rows without it
                                            // are skipped.
                                            strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                            RetStr1 = strLay.Split('\n');
                                            strLay = RemoveCR(RetStr1[0]);
                                            if (string.IsNullOrEmpty(strLay))
                                            {
                                                continue;
                                            }
                                            if (liveResultSendRowIndex < intCurrentRow)
                                            {
                                                liveResultSendRowIndex = intCurrentRow;
                                            }
                                        }
                                        switch (KOMOKU_NO)
                                        {
                                            case 301:
                                                strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                // For board 20, with SYUBETUNO 2, 28 or 6 and an
                                                // event where IsIwakuniLaneNoDispEvent is true, the
                                                // first line of column 1 is passed through
                                                // ConvertNumberToZennkaku into Column01 of the slot.
                                                if (Denko.DenkoNo.Equals(20) &&
                                                    (SYUBETUNO == 2 || SYUBETUNO == 28 || SYUBETUNO == 6) &&
                                                    intMeisaiNo < 8 && SelectedRound.IsIwakuniLaneNoDispEvent)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column01 = ConvertNumberToZennkaku(strLay);
                                                }
                                                break;
                                            case 302:
                                                strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                // The second line is used when present, otherwise
                                                // the only line.
                                                strLay = RetStr1.Length > 1 ? RemoveCR(RetStr1[1]) : RemoveCR(RetStr1[0]);
                                                break;
                                            case 303:
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                break;
                                            case 304:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                // 304 is the second line of column 3; the cell is
                                                // expected to contain a '\n'.
                                                strLay = RemoveCR(RetStr1[1]);

                                                if (Denko.DenkoNo.Equals(20))
                                                {
                                                    // For SYUBETUNO 1, 27 and 5, while the slot counter
                                                    // is still 0 it is moved to the number in column 1
                                                    // minus one when that number is below 8. Example: 3
                                                    // puts the first row in slot 2, and the next rows
                                                    // follow in slots 3, 4 and so on because the loop
                                                    // keeps incrementing from there; 9 leaves it at 0.
                                                    if (intMeisaiNo == 0)
                                                    {
                                                        if (SYUBETUNO == 1 ||
                                                            SYUBETUNO == 27 ||
                                                            SYUBETUNO == 5)
                                                        {
                                                            int intRecordOrder = Convert.ToInt32(dgvParamOutputInf[1, intCurrentRow].Value);
                                                            if (intRecordOrder < 8)
                                                            {
                                                                //記録位置を明細番号に変換する。
                                                                intMeisaiNo = intRecordOrder - 1;
                                                            }
                                                        }
                                                    }

                                                    if (intMeisaiNo < 8)
                                                    {
                                                        // The value goes to Column02 of that slot, formatted
                                                        // with the item's settings.
                                                        mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column02 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                    }
                                                }
                                                break;
                                            case 305:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 306:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                break;
                                            case 307:       // 順位
                                                // The rank is the first line of column 5.
                                                strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);

                                                //ライブリザルトの場合、ここの項目は記録単位で掲示する
                                                if (LIVE_RESULT_FLG && LIVE_RESULT_KIROKU_TANI_FLG)
                                                {
                                                    // With LIVE_RESULT_FLG and
                                                    // LIVE_RESULT_KIROKU_TANI_FLG set, for SYUBETUNO 2,
                                                    // 6, 28, 21 or 24, a non-empty rank equal to that of
                                                    // the row above or below counts as a tie, and the
                                                    // record may be shown in place of the rank.
                                                    if (SYUBETUNO == 2 ||
                                                        SYUBETUNO == 6 ||
                                                        SYUBETUNO == 28 ||
                                                        SYUBETUNO == 21 ||
                                                        SYUBETUNO == 24)
                                                    {
                                                        //順位が空白でないこと
                                                        if (!string.IsNullOrEmpty(strLay))
                                                        {
                                                            string strOrderEarly = string.Empty;
                                                            string strOrderLater = string.Empty;
                                                            // Row 0 has no row above, so only the row below is
                                                            // read; other rows read both neighbours. The row
                                                            // below is read only when it exists, which the
                                                            // Rows.Count - 1 bound checks.
                                                            if (intCurrentRow == 0)
                                                            {
                                                                //一行下の順位
                                                                if (intCurrentRow < dgvParamOutputInf.Rows.Count - 1)
                                                                {
                                                                    // Neighbour ranks are taken from the first line of
                                                                    // column 5, the same way as this row's, and stay
                                                                    // empty when blank.
                                                                    string strOrderWk = dgvParamOutputInf[5, intCurrentRow + 1].Value.ToString();
                                                                    RetStr1 = strOrderWk.Split('\n');
                                                                    strOrderWk = RemoveCR(RetStr1[0]);
                                                                    if (!string.IsNullOrEmpty(strOrderWk))
                                                                    {
                                                                        strOrderLater = strOrderWk;
                                                                    }
                                                                }
                                                            }
                                                            else
                                                            {
                                                                //一行上の順位
                                                                string strOrderWk = dgvParamOutputInf[5, intCurrentRow - 1].Value.ToString();
                                                                // An empty neighbour rank stays empty and therefore
                                                                // never equals a non-empty rank.
                                                                RetStr1 = strOrderWk.Split('\n');
                                                                strOrderWk = RemoveCR(RetStr1[0]);
                                                                if (!string.IsNullOrEmpty(strOrderWk))
                                                                {
                                                                    strOrderEarly = strOrderWk;
                                                                }
                                                                //一行下の順位
                                                                if (intCurrentRow < dgvParamOutputInf.Rows.Count - 1)
                                                                {
                                                                    // The row below is read the same way as for row 0.
                                                                    strOrderWk = dgvParamOutputInf[5, intCurrentRow + 1].Value.ToString();
                                                                    RetStr1 = strOrderWk.Split('\n');
                                                                    strOrderWk = RemoveCR(RetStr1[0]);
                                                                    if (!string.IsNullOrEmpty(strOrderWk))
                                                                    {
                                                                        strOrderLater = strOrderWk;
                                                                    }
                                                                }
                                                            }

                                                            //一行上、あるいは一行下の順位がこの行の順位と等しい
                                                            if (strOrderEarly.CompareTo(strLay) == 0 ||
                                                                strOrderLater.CompareTo(strLay) == 0)
                                                            {

                                                                //記録単位を変更する必要がある場合は書き直している。
                                                                if (LIVE_RESULT_KIROKU_TANI_CHG_FLG)
                                                                {
                                                                    // With LIVE_RESULT_KIROKU_TANI_CHG_FLG the record is
                                                                    // fetched through SQL_SEL1134 for the selected round
                                                                    // and group, using the number in column 1 as LANE.
                                                                    // Example: rank 3 on two adjacent rows makes both
                                                                    // rows show their records.
                                                                    decimal decKiroku = 0;
                                                                    int intKekka_No = Convert.ToInt32(dgvParamOutputInf[1, intCurrentRow].Value);
                                                                    SQL_SEL1134 SQL_SEL1134 = new SQL_SEL1134(new SQL_SEL1134Parameters());
                                                                    SQL_SEL1134.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                                    SQL_SEL1134.Parameters.KYOGINO = SelectedRound.KYOGINO;
                                                                    SQL_SEL1134.Parameters.SUBNO = SelectedRound.SUBNO;
                                                                    SQL_SEL1134.Parameters.ROUNDNO = SelectedRound.ROUNDNO;
                                                                    SQL_SEL1134.Parameters.KUMINO = SelectedRound.KUMINO;
                                                                    SQL_SEL1134.Parameters.LANE = intKekka_No;
                                                                    // This query is not inside a try/catch, so an
                                                                    // exception from it leaves this method.
                                                                    DataAccessClient.Evaluate(SQL_SEL1134);
                                                                    if (0 < SQL_SEL1134.Items.Length)
                                                                    {
                                                                        decKiroku = SQL_SEL1134[0].KIROKU;
                                                                    }
                                                                    // A record of 0, or no row, keeps the rank text.
                                                                    if (decKiroku != 0)
                                                                    {
                                                                        // Conversion uses fixed arguments, not the round's
                                                                        // KIROKUKUBUN used for item 106.
                                                                        strLay = RecordConverter.ConvertToString(5, 3, decKiroku);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                                if (Denko.DenkoNo.Equals(20))
                                                {
                                                    // For board 20 the rank goes to Column03. With
                                                    // SYUBETUNO 32, 36 or 33 and alignment 0, a
                                                    // four-character value is left-padded to five (abcd
                                                    // becomes " abcd") and other lengths are copied
                                                    // unformatted; any other alignment, and other types,
                                                    // go through ChangeFormatStrings.
                                                    if (SYUBETUNO == 32 ||
                                                        SYUBETUNO == 36 ||
                                                        SYUBETUNO == 33)
                                                    {
                                                        if (intMeisaiNo < 8)
                                                        {
                                                            if (lyo.KOMOKU_ALIGN == 0)
                                                            {
                                                                if (strLay.Length == 4)
                                                                {
                                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = strLay.PadLeft(5, ANSI_SPACE1);
                                                                }
                                                                else
                                                                {
                                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = strLay;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                            }
                                                        }
                                                    }
                                                    else if (intMeisaiNo < 8)
                                                    {
                                                        mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                    }
                                                }
                                                break;
                                            case 308:       // 風力
                                                // The wind is the second line of column 5, read only
                                                // when the round has IsWindHavingEvent; RemoveCR is
                                                // not applied here.
                                                strLay = string.Empty;

                                                //風が計測されないとき切り捨てる
                                                if (SelectedRound.IsWindHavingEvent)
                                                {
                                                    strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                    RetStr1 = strLay.Split('\n');
                                                    // A cell without a second line gives an empty wind.
                                                    strLay = RetStr1.Length > 1 ? RetStr1[1] : string.Empty;
                                                }
                                                if (strLay == string.Empty)
                                                {
                                                    // An empty wind empties the format, so no decoration
                                                    // is printed for events or rows without wind.
                                                    lyo.KOMOKU_FMT = string.Empty;
                                                }

                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8 && !string.IsNullOrEmpty(strLay))
                                                {
                                                    // For board 20 the wind, padded to 5, is appended to
                                                    // whatever Column03 holds. 307 sets that slot's
                                                    // Column03, so a rank-and-wind pair is formed only
                                                    // when 307 precedes 308 in tblLayout; otherwise the
                                                    // 10-space placeholder is extended instead.
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 += strLay.PadLeft(5, ANSI_SPACE1);
                                                }
                                                break;
                                            case 309:
                                                if (SYUBETUNO == 3 ||
                                                    SYUBETUNO == 29)
                                                {
                                                    // 309 reads column 7 for SYUBETUNO 3 and 29 and
                                                    // column 6 for the others.
                                                    strLay = dgvParamOutputInf[7, intCurrentRow].Value.ToString();
                                                }
                                                else
                                                {
                                                    strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                }
                                                break;
                                            case 310:
                                                strLay = dgvParamOutputInf[7, intCurrentRow].Value.ToString();
                                                // Column 7 reaches Column03 only when non-empty.
                                                if (Denko.DenkoNo.Equals(20) && !string.IsNullOrEmpty(strLay) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 606:     // 得点
                                                // Points come from Layout.ExecuteSQL_SELb781 for the
                                                // round's competition and event and the athlete
                                                // number in column 10.
                                                SQL_SELb781Parameters sql_select_parameters = new SQL_SELb781Parameters();
                                                sql_select_parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                sql_select_parameters.KYOGINO = SelectedRound.KYOGINO;
                                                sql_select_parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                SQL_SELb781 SQL_SEL781 = Layout.ExecuteSQL_SELb781(sql_select_parameters);
                                                int intTokuten = 0;
                                                if (0 < SQL_SEL781.ResultSet.Tables[0].Rows.Count)
                                                {
                                                    intTokuten = Convert.ToInt32(SQL_SEL781.ResultSet.Tables[0].Rows[0]["TOKUTEN"]);
                                                    // Only a positive TOKUTEN replaces strLay. Zero, a
                                                    // negative value or no row keeps the earlier value,
                                                    // which is empty unless the live gate above filled
                                                    // it.
                                                    if (0 < intTokuten)
                                                    {
                                                        strLay = intTokuten.ToString();
                                                    }
                                                }
                                                break;
                                            case 311:       // 備考
                                                // The remark is column 8, and in live mode it
                                                // depends on LIVE_RESULT_COMMENT_FLG.
                                                if (LIVE_RESULT_FLG && !LIVE_TO_OFFICIAL_FLAG)
                                                {
                                                    if (LIVE_RESULT_COMMENT_FLG)
                                                    {
                                                        strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();
                                                    }
                                                    else
                                                    {
                                                        strLay = string.Empty;
                                                    }

                                                }
                                                else if (SYUBETUNO == 1 ||
                                                         SYUBETUNO == 5 ||
                                                         SYUBETUNO == 7 ||
                                                         SYUBETUNO == 11 ||
                                                         SYUBETUNO == 27 ||
                                                         SYUBETUNO == 31 ||
                                                         SYUBETUNO == 35)
                                                {
                                                    strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();

                                                    // For SYUBETUNO 1, 5, 7, 11, 27, 31 and 35 outside
                                                    // live mode, a remark without "DNS" is replaced by
                                                    // column 6 when column 6 is exactly "OP"; other
                                                    // types show column 8 as it is.
                                                    if (!strLay.Contains("DNS"))
                                                    {
                                                        string strKizyun = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                        if (strKizyun.CompareTo("OP") == 0)
                                                        {
                                                            strLay = strKizyun;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    strLay = dgvParamOutputInf[8, intCurrentRow].Value.ToString();
                                                }

                                                if (Denko.DenkoNo.Equals(20))
                                                {
                                                    // The same slot rebasing as in 304, using the number
                                                    // in column 1.
                                                    if (intMeisaiNo == 0)
                                                    {
                                                        if (SYUBETUNO == 1 ||
                                                            SYUBETUNO == 27 ||
                                                            SYUBETUNO == 5)
                                                        {
                                                            int intRankOrder = Convert.ToInt32(dgvParamOutputInf[1, intCurrentRow].Value);
                                                            if (intRankOrder < 8)
                                                            {
                                                                //記録位置を明細番号に変換する。
                                                                intMeisaiNo = intRankOrder - 1;
                                                            }
                                                        }
                                                    }

                                                    // A remark derived by GetIwakuniComment goes into
                                                    // Column03 only when the row's rank, the first line
                                                    // of column 5, is empty, so a ranked row keeps the
                                                    // value 307 wrote.
                                                    string strErrCheck = string.Empty;
                                                    if (!string.IsNullOrEmpty(strLay))
                                                    {
                                                        strErrCheck = GetIwakuniComment(strLay);
                                                    }

                                                    if (!string.IsNullOrEmpty(strErrCheck) && intMeisaiNo < 8)
                                                    {
                                                        //順位が空白の場合のみ出力する
                                                        string strRank = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                        RetStr1 = strRank.Split('\n');
                                                        strRank = RemoveCR(RetStr1[0]);
                                                        if (string.IsNullOrEmpty(strRank))
                                                        {
                                                            mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strErrCheck, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                        }
                                                    }
                                                }
                                                break;
                                            case 312:
                                                // For types other than 3 and 29, column 9 is shown
                                                // only when it is empty or exactly "Q"; any other
                                                // non-empty value breaks out and leaves strLay as it
                                                // was after the reset. For 3 and 29 column 9 is
                                                // shown unconditionally, so "Q" is shown for every
                                                // type while "q" is not for most.
                                                if (SYUBETUNO != 3 &&
                                                    SYUBETUNO != 29)
                                                {
                                                    string strFlag = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                    if (!string.IsNullOrEmpty(strFlag) && !strFlag.Equals("Q"))
                                                    {
                                                        break;
                                                    }
                                                }
                                                strLay = dgvParamOutputInf[9, intCurrentRow].Value.ToString();
                                                break;
                                            case 313:       // 組番号
                                                // The group name is shown only for SYUBETUNO 3 and
                                                // 29, built by GetKumiMei for the selected round
                                                // with column 11 as the group number and replacing
                                                // the column-6 value read first; other types show
                                                // blank.
                                                if (SYUBETUNO == 3 ||
                                                    SYUBETUNO == 29)
                                                {
                                                    strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                    bool blnK = false;
                                                    strLay = ClientUtilities.CommonFunctions.GetKumiMei(SelectedRound.TAIKAINO,
                                                                                                                    SelectedRound.KYOGINO,
                                                                                                                    SelectedRound.SUBNO,
                                                                                                                    SelectedRound.ROUNDNO,
                                                                                                                    Convert.ToInt32(dgvParamOutputInf[11, intCurrentRow].Value),
                                                                                                                    out blnK);
                                                    // The out flag empties the format, as in the other
                                                    // group-name cases.
                                                    if (blnK)
                                                    {                 // 書式のクリア
                                                        lyo.KOMOKU_FMT = string.Empty;
                                                    }
                                                }
                                                else
                                                {
                                                    strLay = string.Empty;
                                                }
                                                break;
                                            case 314:
                                                // 314 and 315 split column 3 into its second and
                                                // first lines, the same cell 304 uses.
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                break;
                                            case 315:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 316:       //所属名ｶﾅ
                                                try
                                                {
                                                    // Same lookups as in the SYUBETUNO 18 branch, but
                                                    // with the selected round's competition number and
                                                    // the athlete number in column 10.
                                                    SQL_SEL1125 SQL_SEL1125 = new SQL_SEL1125(new SQL_SEL1125Parameters());
                                                    SQL_SEL1125.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                    SQL_SEL1125.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1125);
                                                    strLay = SQL_SEL1125.Items.Length > 0 ? SQL_SEL1125[0].SYOZOKUKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属名カナ取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 317:       //所属地名称
                                                try
                                                {
                                                    SQL_SEL1126 SQL_SEL1126 = new SQL_SEL1126(new SQL_SEL1126Parameters());
                                                    SQL_SEL1126.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                                                    SQL_SEL1126.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[10, intCurrentRow].Value);
                                                    DataAccessClient.Evaluate(SQL_SEL1126);
                                                    strLay = SQL_SEL1126.Items.Length > 0 ? SQL_SEL1126[0].SYOZOKUTIKANA : string.Empty;
                                                }
                                                catch (Exception exc)
                                                {
                                                    LogSender.SendTraceLog(TraceType.Error, "所属地名取得時にエラーが発生しました。" + "\r\n" + exc.Message);
                                                }
                                                break;
                                            case 318:       // ラップ名
                                                // Lap items read the lap table by column name at
                                                // intCurrentRow; they line up with SYUBETUNO 19,
                                                // whose row count came from that table.
                                                strLay = tblKyougiLap.Tables[0].Rows[intCurrentRow]["LapName"].ToString();
                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column02 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 319:       // ラップ名カナ
                                                SQL_SEL112a SQL_SEL112a = new SQL_SEL112a(new SQL_SEL112aParameters());
                                                // The kana lap name comes from SQL_SEL112a keyed by
                                                // LapNo; this call is not inside a try/catch.
                                                SQL_SEL112a.Parameters.LAPNO = Convert.ToInt32(tblKyougiLap.Tables[0].Rows[intCurrentRow]["LapNo"]);
                                                DataAccessClient.Evaluate(SQL_SEL112a);
                                                strLay = SQL_SEL112a.Items.Length > 0 ? SQL_SEL112a[0].LAPKANA : string.Empty;
                                                break;
                                            case 320:       // 並び番号
                                                strLay = tblKyougiLap.Tables[0].Rows[intCurrentRow]["Number"].ToString();
                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    // The number, padded to 6, is appended to the
                                                    // Column02 that 318 sets for the same slot; if 318
                                                    // came later in tblLayout it would replace this
                                                    // text.
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column02 += strLay.PadLeft(6, ANSI_SPACE1);
                                                }
                                                break;
                                            case 321:       // ラップ
                                                // The lap record becomes Column03 for board 20.
                                                strLay = tblKyougiLap.Tables[0].Rows[intCurrentRow]["Record"].ToString();
                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if (SYUBETUNO == 4 ||
                                             SYUBETUNO == 26 ||
                                             SYUBETUNO == 30)
                                    {
                                        // Order-grid types 4, 26 and 30; strLay is emptied so
                                        // unlisted items show blank.
                                        RetStr1 = new string[3];
                                        for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                        {
                                            //初期化
                                            RetStr1[intIdx] = string.Empty;
                                        }
                                        strLay = string.Empty;
                                        switch (KOMOKU_NO)
                                        {
                                            case 303:
                                                // 303 is column 1 and 314 column 0 of the order
                                                // grid; column 2 holds two lines, the second used by
                                                // 304 and the first by 315.
                                                strLay = tblKyougiOrder[1, intCurrentRow].Value.ToString();
                                                break;
                                            case 304:
                                                strLay = tblKyougiOrder[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column02 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 314:
                                                strLay = tblKyougiOrder[0, intCurrentRow].Value.ToString();
                                                break;
                                            case 315:
                                                strLay = tblKyougiOrder[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                    else if (SYUBETUNO == 13)
                                    {
                                        // SYUBETUNO 13 reads the output grid with its own item
                                        // numbers 601 to 610.
                                        RetStr1 = new string[3];
                                        for (int intIdx = 0; intIdx < RetStr1.Length; intIdx++)
                                        {
                                            //初期化
                                            RetStr1[intIdx] = string.Empty;
                                        }
                                        strLay = string.Empty;
                                        switch (KOMOKU_NO)
                                        {
                                            case 601:
                                                // 601 and 602 are the first lines of columns 1 and
                                                // 2, 603 and 608 split column 3 into its second and
                                                // first lines, and 604 and 605 split column 4.
                                                strLay = dgvParamOutputInf[1, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 602:
                                                strLay = dgvParamOutputInf[2, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 603:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                if (Denko.DenkoNo.Equals(20) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column02 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 604:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 605:
                                                strLay = dgvParamOutputInf[4, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[1]);
                                                break;
                                            case 606:
                                                // Here 606 is the value in column 5, not the points
                                                // lookup that 606 runs in the shared branch.
                                                strLay = dgvParamOutputInf[5, intCurrentRow].Value.ToString();
                                                if (Denko.DenkoNo.Equals(20) && !string.IsNullOrEmpty(strLay) && intMeisaiNo < 8)
                                                {
                                                    mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strLay, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                }
                                                break;
                                            case 607:
                                                // 607 is column 6; for board 20 it becomes a remark
                                                // through GetIwakuniComment and is copied only when
                                                // that gives text.
                                                strLay = dgvParamOutputInf[6, intCurrentRow].Value.ToString();
                                                if (Denko.DenkoNo.Equals(20))
                                                {
                                                    string strIwakuni = string.Empty;
                                                    if (!string.IsNullOrEmpty(strLay))
                                                    {
                                                        strIwakuni = GetIwakuniComment(strLay);
                                                    }

                                                    if (!string.IsNullOrEmpty(strIwakuni) && intMeisaiNo < 8)
                                                    {
                                                        mDenko20_DispInfo.MeisaiList[intMeisaiNo].Column03 = ChangeFormatStrings(strIwakuni, lyo.KOMOKU_FMT, lyo.KOMOKU_ALIGN, lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                                    }
                                                }
                                                break;
                                            case 608:
                                                strLay = dgvParamOutputInf[3, intCurrentRow].Value.ToString();
                                                RetStr1 = strLay.Split('\n');
                                                strLay = RemoveCR(RetStr1[0]);
                                                break;
                                            case 609:       //所属名ｶﾅ
                                                // 609 and 610 run the same SQL_SEL112c lookup for
                                                // the athlete in column 0 and take the kana
                                                // affiliation name and the kana place name
                                                // respectively; neither call is inside a try/catch.
                                                SQL_SEL112c SQL_SEL112c = new SQL_SEL112c(new SQL_SEL112cParameters());
                                                SQL_SEL112c.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                                                SQL_SEL112c.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                DataAccessClient.Evaluate(SQL_SEL112c);
                                                strLay = SQL_SEL112c.Items.Length > 0 ? SQL_SEL112c[0].SYOZOKUKANA : string.Empty;
                                                break;
                                            case 610:       //所属地名称
                                                SQL_SEL112c SQL_SEL112cTi = new SQL_SEL112c(new SQL_SEL112cParameters());
                                                SQL_SEL112cTi.Parameters.TAIKAINO = CompetitionBundler.Current.Number;
                                                SQL_SEL112cTi.Parameters.KYOGISYANO = Convert.ToInt32(dgvParamOutputInf[0, intCurrentRow].Value);
                                                DataAccessClient.Evaluate(SQL_SEL112cTi);
                                                strLay = SQL_SEL112cTi.Items.Length > 0 ? SQL_SEL112cTi[0].SYOZOKUTIKANA : string.Empty;
                                                break;
                                        }
                                    }

                                    // Every detail value, from any branch, is formatted here with
                                    // the item's KOMOKU_FMT; cases above that emptied KOMOKU_FMT
                                    // pass an empty format.
                                    strLay = FormatStr(lyo.KOMOKU_FMT, strLay);
                                    if (SYUBETUNO == 13)
                                    {
                                        // For SYUBETUNO 13 a result consisting only of 点 or ﾃﾝ is
                                        // cleared, so the field is blank.
                                        if (strLay.Equals("点") || strLay.Equals("ﾃﾝ"))
                                        {
                                            strLay = string.Empty;
                                        }
                                    }

                                    // Same padding and truncation as in the record section:
                                    // alignment 0 pads right and uses StrLeft, any other value
                                    // pads left and uses StrRight.
                                    if (lyo.KOMOKU_ALIGN == 0)
                                    {
                                        strLay = strLay.PadRight(lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                        strLay = StrLeft(strLay, lyo.KOMOKU_WIDTH);
                                    }
                                    else
                                    {
                                        strLay = strLay.PadLeft(lyo.KOMOKU_WIDTH, ANSI_SPACE1);
                                        strLay = StrRight(strLay, lyo.KOMOKU_WIDTH);
                                    }
                                    // As in the record section, a trailing comma is removed after
                                    // padding, leaving the field one character short.
                                    if (strLay.EndsWith(","))
                                    {
                                        strLay = strLay.Remove(strLay.Length - 1);
                                    }
                                    // intShowTate is the character offset of a sub-column:
                                    // DenkoCol / 2 or DenkoCol / 3 with integer division. DenkoCol
                                    // 40 puts the right half 20 columns over, and DenkoCol 32 puts
                                    // the thirds 10 and 20 columns over.
                                    int intShowTate = 0;
                                    switch (MULTILINE)
                                    {
                                        case (int)TDataUnit.MULTILINE_TYPE.NORMAL:
                                            // 通常
                                            if (intCnt == 0)
                                            {
                                                // NORMAL writes one record to line i2; intCnt is 0
                                                // here because MULTILINECNT is 1.
                                                ReplaceRichText(ref arrDenko, i2, lyo.KOMOKU_COL, strLay);
                                            }
                                            break;
                                        case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_2_TYPE1:
                                            // 段組２
                                            if (layRecPageCnt >= RECCNT)
                                            {
                                                layRecPageCnt = 0;
                                                layLinePageCnt += 1;
                                            }
                                            // The half-width offset is applied when layLinePageCnt
                                            // is 1.
                                            if (layLinePageCnt == 1)
                                            {
                                                intShowTate = this.Denko.DenkoCol / 2;
                                            }
                                            ReplaceRichText(ref arrDenko, HEADCNT + layRecPageCnt + 1, lyo.KOMOKU_COL + intShowTate, strLay);
                                            layRecPageCnt += 1;
                                            break;
                                        case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_2_TYPE2:
                                            // 段組２
                                            intShowTate = this.Denko.DenkoCol / 2;
                                            // MULTILINE_2_TYPE2 fills row by row: record intCnt 0
                                            // goes to the left of line i2 and intCnt 1 to the same
                                            // line shifted by half the width.
                                            if (intCnt == 0)
                                            {
                                                ReplaceRichText(ref arrDenko, i2, lyo.KOMOKU_COL, strLay);
                                            }
                                            if (intCnt == 1)
                                            {
                                                ReplaceRichText(ref arrDenko, i2, lyo.KOMOKU_COL + intShowTate, strLay);
                                            }
                                            break;

                                        case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_3_TYPE1:
                                        case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_3_TYPE2:
                                            // 段組３
                                            intShowTate = this.Denko.DenkoCol / 3;
                                            // Both three-column modes share this code and fill row
                                            // by row at offsets 0, one third and two thirds of
                                            // DenkoCol.
                                            if (intCnt == 0)
                                            {
                                                ReplaceRichText(ref arrDenko, i2, lyo.KOMOKU_COL, strLay);
                                            }
                                            if (intCnt == 1)
                                            {
                                                ReplaceRichText(ref arrDenko, i2, lyo.KOMOKU_COL + intShowTate, strLay);
                                            }
                                            if (intCnt == 2)
                                            {
                                                ReplaceRichText(ref arrDenko, i2, lyo.KOMOKU_COL + (intShowTate * 2), strLay);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // 表示文字数カウント
            LastMeisaiRowCount = 1;
            // Lines are appended with '\n' between them and none after the last, one per array
            // entry, so the positions read next match the layout lines.
            for (i = 0; i < Denko.DenkoRow; i++)
            {
                richDenko.AppendText(arrDenko[i]);
                if (i < Denko.DenkoRow - 1)
                {
                    richDenko.AppendText("\n");
                }
            }

            // 全行の座標取得
            ArrayList lstPos = GetRichEditAllRowPos(richDenko);
            // The position helpers fill RowPos and LINToptPos with the start and the length later
            // passed to richDenko.Select.
            int RowPos = 0;
            int LINToptPos = 0;
            // The base font for board 48 is created here; for every other board it is disposed in
            // the finally block without being used.
            Font fontBase = new Font("ＭＳ ゴシック", 8);
            try
            {
                // For board 48 the whole text gets this font before the per-item fonts; the
                // finally block runs whether or not this assignment throws.
                if (this.Denko.DenkoNo.Equals(48))
                {
                    richDenko.SelectAll();
                    richDenko.Font = fontBase;
                    // Assigning SelectionFont over the full selection gives every character the
                    // new font, so item ranges not styled below keep it.
                    richDenko.SelectionFont = richDenko.Font;
                }
            }
            finally
            {
                // Mono's RichTextBox keeps the Font object itself (not a copy as the native control
                // does), so board 48's font stays alive with the box instead of being disposed here.
                if (!this.Denko.DenkoNo.Equals(48)) fontBase.Dispose();
            }
            
            // Second pass over tblLayout, in the same order and with the same section ranges as
            // the first, applying each item's KOMOKU_COLOR and font to the characters written
            // there. It has to follow the append loop, because positions are taken from the box's
            // text.
            for (i = 0; i < tblLayout.Count; i++)
            {
                // レイアウト情報取得
                lyo = tblLayout.Get(i);
                // 項目情報有無確認
                if (lyo.KOMOKU_FLG != 0)
                {
                    // 読取レイアウト情報の項目番号毎
                    int KOMOKU_NO = lyo.KOMOKUNO;

                    // 書体模様変え
                    // 選手内容
                    if ((KOMOKU_NO >= 100 && KOMOKU_NO <= 199) ||
                        (KOMOKU_NO >= 400 && KOMOKU_NO <= 499) ||
                        (KOMOKU_NO >= 700 && KOMOKU_NO <= 799) ||
                        (KOMOKU_NO >= 900 && KOMOKU_NO <= 999) ||
                        (KOMOKU_NO >= 1000 && KOMOKU_NO <= 1099) ||
                        (KOMOKU_NO >= 1200 && KOMOKU_NO <= 1299))
                    {
                        // 書き出し位置取出
                        if (lyo.KOMOKU_ROW > 0 && lyo.KOMOKU_ROW <= HEADCNT)
                        {
                            // DenkoRowSelect 1 styles the whole line of a header item; any other
                            // value styles only KOMOKU_WIDTH characters starting at KOMOKU_COL.
                            if(this.Denko.DenkoRowSelect == 1)
                            {
                                GetRichEditRowPos(lstPos, lyo.KOMOKU_ROW, ref RowPos, ref LINToptPos);
                            }
                            else
                            {
                                GetRichEditStrPos(richDenko, lstPos, lyo.KOMOKU_ROW, lyo.KOMOKU_COL, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                            }
                            // Select takes a start and a length, so LINToptPos serves as the
                            // length of the range.
                            richDenko.Select(RowPos, LINToptPos);
                            richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                            // GetLayoutFont builds the font from the item's size, style and face;
                            // ToColor converts KOMOKU_COLOR on the line above.
                            richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                        }
                    }
                    // 記録内容
                    if ((KOMOKU_NO >= 200 && KOMOKU_NO <= 299) ||
                        (KOMOKU_NO >= 500 && KOMOKU_NO <= 599) ||
                        (KOMOKU_NO >= 1300 && KOMOKU_NO <= 1399))
                    {
                        if (this.Denko.DenkoNo.Equals(48))
                        {
                            for (i2 = 4; i2 <= HEADCNT; i2++)
                            {
                                if (this.Denko.DenkoRowSelect == 1)
                                {
                                    GetRichEditRowPos(lstPos, i2, ref RowPos, ref LINToptPos);
                                }
                                else
                                {
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                }
                                richDenko.Select(RowPos, LINToptPos);
                                richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);

                            }
                        }
                        else
                        {
                            // Lines without a visible grid row are styled too, since the loop
                            // covers all header lines.
                            for (i2 = 1; i2 <= HEADCNT; i2++)
                            {
                                if (this.Denko.DenkoRowSelect == 1)
                                {
                                    GetRichEditRowPos(lstPos, i2, ref RowPos, ref LINToptPos);
                                }
                                else
                                {
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                }
                                richDenko.Select(RowPos, LINToptPos);
                                richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                            }
                        }
                    }
                    // 明細内容
                    if ((KOMOKU_NO >= 300 && KOMOKU_NO <= 399) ||
                       (KOMOKU_NO >= 600 && KOMOKU_NO <= 699) ||
                       (KOMOKU_NO >= 800 && KOMOKU_NO <= 899) ||
                       (KOMOKU_NO >= 1100 && KOMOKU_NO <= 1199) ||
                       (KOMOKU_NO >= 1400 && KOMOKU_NO <= 1499))
                    {
                        // On the IsHakataNoMoriProc path the header block at column 1 of each
                        // detail line takes the width, color and font of layout item 0 held in
                        // lyo2.
                        if (IsHakataNoMoriProc())
                        {
                            for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                            {
                                GetRichEditStrPos(richDenko,lstPos, i2, 1, lyo2.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                richDenko.Select(RowPos, LINToptPos);
                                richDenko.SelectionColor = ToColor(lyo2.KOMOKU_COLOR);
                                richDenko.SelectionFont = GetLayoutFont(lyo2.KOMOKU_FONTSIZE, lyo2.KOMOKU_FONTSTYLE, lyo2.KOMOKU_FONT);
                            }

                        }
                        // Detail items are styled by column span on every line, whatever
                        // DenkoRowSelect says.
                        int intShowTate = 0;
                        switch(MULTILINE)
                        {
                            case (int)TDataUnit.MULTILINE_TYPE.NORMAL:
                                // 通常
                                for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                                {
                                    // Every line from HEADCNT+1 to HEADCNT+RECCNT is styled,
                                    // including lines left blank by hidden or missing rows.
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                    richDenko.Select(RowPos, LINToptPos);
                                    richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                    richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                                }
                                break;
                            case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_2_TYPE1:
                            case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_2_TYPE2:
                                // 段組２
                                intShowTate = this.Denko.DenkoCol / 2;
                                // In the two-column modes the same span is styled twice per line,
                                // at the item column and half the width to the right, which covers
                                // the placements of both TYPE1 and TYPE2.
                                for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                                {
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                    richDenko.Select(RowPos, LINToptPos);
                                    richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                    richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                                }
                                for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                                {
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL + intShowTate, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                    richDenko.Select(RowPos, LINToptPos);
                                    richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                    richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                                }
                                break;
                            case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_3_TYPE1:
                            case (int)TDataUnit.MULTILINE_TYPE.MULTILINE_3_TYPE2:
                                // 段組３
                                intShowTate = this.Denko.DenkoCol / 3;
                                // The three-column modes style the span at offsets 0, DenkoCol / 3
                                // and twice that, matching the first-pass placement.
                                for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                                {
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                    richDenko.Select(RowPos, LINToptPos);
                                    richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                    richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                                }
                                for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                                {
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL + intShowTate, lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                    richDenko.Select(RowPos, LINToptPos);
                                    richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                    richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                                }
                                for (i2 = HEADCNT + 1; i2 <= HEADCNT + RECCNT; i2++)
                                {
                                    GetRichEditStrPos(richDenko, lstPos, i2, lyo.KOMOKU_COL + (intShowTate * 2), lyo.KOMOKU_WIDTH, ref RowPos, ref LINToptPos);
                                    richDenko.Select(RowPos, LINToptPos);
                                    richDenko.SelectionColor = ToColor(lyo.KOMOKU_COLOR);
                                    richDenko.SelectionFont = GetLayoutFont(lyo.KOMOKU_FONTSIZE, lyo.KOMOKU_FONTSTYLE, lyo.KOMOKU_FONT);
                                }
                                break;
                        }
                    }
                }
            }
            // 選択解除
            if (this.Denko.DenkoNo.Equals(48))
            {
                // For board 48 the whole text is then set to black, replacing the item colors
                // applied above while fonts stay as set, and Select(0, 0) leaves the caret at the
                // start with nothing selected.
                richDenko.SelectAll();
                richDenko.SelectionColor = Color.Black;
                richDenko.Select(0, 0);
            }

        }
    }
}
