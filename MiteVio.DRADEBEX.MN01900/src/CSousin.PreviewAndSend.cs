/*
 * Builds the preview and send path for the display devices. It turns layout items and round and
 * event data into text, and edits that text in the preview RichTextBox by Shift-JIS byte columns.
 * MakePreview picks a builder by SYUBETUNO and then moves the matching grid's current row forward
 * one page, so the next call shows the next page. Send and Clear pick a device routine by
 * Denko.DenkoNo. For the default devices they loop over every IP/port entry and then put the first
 * entry back. A 17-entry colour table maps colour numbers to colours and names.
 */
using System.Text;
using System.IO.Ports;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Schema;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.UM00100;

#region 資料印刷表示装置クラス

namespace MiteVio.DRADEBEX.MN01900
{
	public partial class CSousin
	{
		// 項目名を取得する処理
		private static string GetKoumokumei(char chrParamPadStr, UM00100.TLayout tltParamLayoutInf)
		{
			// Runs the item name through FormatStr with KOMOKU_FMT, pads it with chrParamPadStr to
			// KOMOKU_WIDTH and hands it to StrLeft or StrRight with that width. With align 0,
			// width 5 and a space pad, "ABC" becomes "ABC  ". Any other align gives "  ABC".
			string strReturn = string.Empty;
			strReturn = tltParamLayoutInf.KOMOKUMEI;
			strReturn = FormatStr(tltParamLayoutInf.KOMOKU_FMT, strReturn);
			if (tltParamLayoutInf.KOMOKU_ALIGN == 0)
			{
				strReturn = strReturn.PadRight(tltParamLayoutInf.KOMOKU_WIDTH, chrParamPadStr);
				strReturn = StrLeft(strReturn, tltParamLayoutInf.KOMOKU_WIDTH);
			}
			else
			{
				strReturn = strReturn.PadLeft(tltParamLayoutInf.KOMOKU_WIDTH, chrParamPadStr);
				strReturn = StrRight(strReturn, tltParamLayoutInf.KOMOKU_WIDTH);
			}
			// One trailing comma is dropped after padding, so the result can be one character
			// shorter than KOMOKU_WIDTH.
			if (strReturn.EndsWith(","))
			{
				strReturn = strReturn.Remove(strReturn.Length - 1);
			}
			return strReturn;
		}
		// ラウンドのカナ名を取得する処理
		private static string GetRoundKanaName(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo)
		{
			string strReturn = string.Empty;
			try
			{
				// A time race round takes its name straight from the "T" entry of RoundTitleKana,
				// with no database query.
				if (intParamRoundNo == GenericCodeMap.GroupOf("RoundCode").GetValue("TimeRace").Code)
				{
					PrivateProfileValueMap mapTimeRace = MissionSettings.GetSection("RoundTitleKana");
					return mapTimeRace.GetValue("T").Value;
				}
				// SEL1129 returns COUNT for the tournament, event and sub number. Its value is
				// used as the key of a comma-separated list of round names in RoundTitleKana.
				SQL_SEL1129 sqlSEL1129 = new SQL_SEL1129(new SQL_SEL1129Parameters());
				sqlSEL1129.Parameters.TAIKAINO = intParamTaikaiNo;
				sqlSEL1129.Parameters.KYOGINO = intParamKyougiNo;
				sqlSEL1129.Parameters.SUBNO = intParamSubNo;
				DataAccessClient.Evaluate(sqlSEL1129);

				// If there is no row or COUNT is 0, nothing is set and the method returns an empty
				// string.
				if (sqlSEL1129.Items.Length > 0 && sqlSEL1129[0].COUNT > 0)
				{
					string strCount = sqlSEL1129[0].COUNT.ToString();
					PrivateProfileValueMap mapRoundKana = MissionSettings.GetSection("RoundTitleKana");
					if (mapRoundKana.ContainsKey(strCount))
					{
						// A round number above COUNT is shifted by (6 - COUNT) before indexing.
						// With COUNT 4 and round 6, the index is 6 - 2 - 1 = 3, the fourth name.
						// With round 2 the index is 1.
						if (sqlSEL1129[0].COUNT < intParamRoundNo)
						{
							strReturn = mapRoundKana.GetValue(strCount).Value.Split(new char[] { ',' })[intParamRoundNo - (6 - sqlSEL1129[0].COUNT) - 1];
						}
						else
						{
							strReturn = mapRoundKana.GetValue(strCount).Value.Split(new char[] { ',' })[intParamRoundNo - 1];
						}
					}
					else
					{
						// A COUNT with no key of its own in the section falls back to the "T"
						// name.
						strReturn = mapRoundKana.GetValue("T").Value;
					}
				}
			}
			catch (Exception exception)
			{
				// Any failure, including an index past the end of the list, is logged, and
				// whatever strReturn holds is returned.
				LogSender.SendTraceLog(TraceType.Error, "ラウンドカナ名取得時にエラーが発生しました。\r\n" + exception.Message);
			}
			return strReturn;
		}
		// 競技状況済文字列取得処理
		private string GetEventStatus(bool blnParamUseKanaHalf)
		{

            // Row 0 holds the full-width texts and row 1 the half-width katakana texts. Column 0
            // means completed and column 1 means under judgement. Each cell can be replaced by its
            // own DenkoDispSetup key.
            string[,] JoukyouDisp = {
                                        {"確定", "判定中"},
                                        {"ｶｸﾃｲ", "ﾊﾝﾃｲﾁｭｳ"}
                                    };
            if (MissionSettings.GetSection("DenkoDispSetup").ContainsKey("JoukyouDispKb_Kakutei")) JoukyouDisp[0, 0] = MissionSettings.GetValue("DenkoDispSetup", "JoukyouDispKb_Kakutei");
            if (MissionSettings.GetSection("DenkoDispSetup").ContainsKey("JoukyouDispKb_Hanteichuu")) JoukyouDisp[0, 1] = MissionSettings.GetValue("DenkoDispSetup", "JoukyouDispKb_Hanteichuu");

            if (MissionSettings.GetSection("DenkoDispSetup").ContainsKey("JoukyouDispKb_Kakutei_Hankana")) JoukyouDisp[1, 0] = MissionSettings.GetValue("DenkoDispSetup", "JoukyouDispKb_Kakutei_Hankana");
            if (MissionSettings.GetSection("DenkoDispSetup").ContainsKey("JoukyouDispKb_Hanteichuu_Hankana")) JoukyouDisp[1, 1] = MissionSettings.GetValue("DenkoDispSetup", "JoukyouDispKb_Hanteichuu_Hankana");

            // Converts the flag to a row index: false gives 0 (full-width) and true gives 1
            // (half-width).
            int nInx1 = System.Convert.ToInt32(blnParamUseKanaHalf);

            string strReturn = string.Empty;
            try
            {
                // Reads the event state of the currently selected round and heat from SEL112d.
                SQL_SEL112d sqlSEL112d = new SQL_SEL112d(new SQL_SEL112dParameters());
                sqlSEL112d.Parameters.TAIKAINO = SelectedRound.TAIKAINO;
                sqlSEL112d.Parameters.KYOGINO = SelectedRound.KYOGINO;
                sqlSEL112d.Parameters.SUBNO = SelectedRound.SUBNO;
                sqlSEL112d.Parameters.ROUNDNO = SelectedRound.ROUNDNO;
                sqlSEL112d.Parameters.KUMINO = SelectedRound.KUMINO;
                DataAccessClient.Evaluate(sqlSEL112d);

                GenericCodeGroup colCode = GenericCodeMap.GroupOf("EventState");

                // Completed gives the "completed" text. Under discussion and being modified both
                // give the "judging" text.
                if (sqlSEL112d[0].KYOGIFLG == colCode.GetValue("Completed").Code)
                {
                    strReturn = JoukyouDisp[nInx1, 0];
                }
                else if (sqlSEL112d[0].KYOGIFLG == colCode.GetValue("UnderDiscussion").Code ||
                    sqlSEL112d[0].KYOGIFLG == colCode.GetValue("NowModifing").Code)
                {
                    strReturn = JoukyouDisp[nInx1, 1];
                }
                else
                {
                    // Any other state gives the "judging" text only in live-result mode; otherwise
                    // the result stays empty.
                    if (LIVE_RESULT_FLG)
                    {
                        strReturn = JoukyouDisp[nInx1, 1];
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and an empty string is returned.
                LogSender.SendTraceLog(TraceType.Error, "競技状況取得時にエラーが発生しました。\r\n" + exception.Message);
            }
            return strReturn;
		}
		// 数字を全角に変換する処理
		private string ConvertNumberToZennkaku(string strParamTarget)
		{
			string strReturn = string.Empty;

			// Only an exact one-character string "0" to "9" is converted. Longer strings such as
			// "12" come back unchanged.
			switch(strParamTarget)
			{
				case "0":
					strReturn = "０";
					break;
				case "1":
					strReturn = "１";
					break;
				case "2":
					strReturn = "２";
					break;
				case "3":
					strReturn = "３";
					break;
				case "4":
					strReturn = "４";
					break;
				case "5":
					strReturn = "５";
					break;
				case "6":
					strReturn = "６";
					break;
				case "7":
					strReturn = "７";
					break;
				case "8":
					strReturn = "８";
					break;
				case "9":
					strReturn = "９";
					break;
				default:
					strReturn = strParamTarget;
					break;
			}
			return strReturn;
		}
		// リッチテキストボックスの初期化
		private void InitializeRichTextBox()
		{
			// The colour table has to be filled before the DenkoBGColor and DenkoFGColor numbers
			// are looked up in it. Numbers past the table end fall back to black background and
			// white text.
			setColorImages();
			//画像をセットしていない場合は黒と白をセット
			richDenko.BackColor = Denko.DenkoBGColor < colimgs.Length ? colimgs[Denko.DenkoBGColor].col : Color.Black;
			richDenko.ForeColor = Denko.DenkoFGColor < colimgs.Length ? colimgs[Denko.DenkoFGColor].col : Color.White;
			richDenko.Font = new Font("ＭＳ ゴシック", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
		}
		// リッチテキストボックスの縦方向のスクロール量を指定する処理
		private void SetVScroll(ref RichTextBox richDenko, int pos)
		{
			// Sends the scroll message with the target position in the high 16 bits and 4 in the
			// low bits of the wParam.
			SendMessage(richDenko.Handle, 0x115, (pos << 16) | 4, IntPtr.Zero);
		}
		// リッチテキストボックスの横方向のスクロール量を指定する処理
		private void SetHScroll(ref RichTextBox richDenko, int pos)
		{
			// The horizontal counterpart of SetVScroll, with the same wParam layout: the position
			// in the high word and 4 in the low word.
			SendMessage(richDenko.Handle, 0x114, (pos << 16) | 4, IntPtr.Zero);
		}
		// リッチテキストボックスの行を書き換える処理
		private void ReplaceRichText(ref string[] lineData, int nRow, int nCol, string s)
		{
			// nRow is 1-based and rows outside 1..lineData.Length are ignored. nCol is a 1-based
			// Shift-JIS byte column, passed to StrReplace as a 0-based offset.
			if(nRow > 0 && nRow <= lineData.Length)
			{
				string strCurrentLine = lineData[nRow - 1];
				string strResult = StrReplace(strCurrentLine, s, nCol - 1);
				lineData[nRow - 1] = strResult;
			}
		}
		// リッチテキストボックスの行を書き換える処理(縦書き専用)
		private void ReplaceRichTextTate(ref string[] lineData, int nRow, int nCol, string s, int LineCount)
		{
			// Uses the same row check and byte-column overwrite as ReplaceRichText. LineCount does
			// not change the result.
			if(nRow > 0 && nRow <= lineData.Length){
				
				string strCurrentLine = lineData[nRow - 1];
				string strResult = StrReplace(strCurrentLine, s, nCol - 1);
				lineData[nRow - 1] = strResult;
			}
		}
		// リッチテキストボックスの開始位置と長さを取得する処理
		// アレイリストに保持した値を使わないとS不正バグ対応
		private void GetRichEditStrPos(RichTextBox richDenko, ArrayList alNumbers, int nRow, int nCol, int nLen, ref int _nStart, ref int _nLen)
		{
			try
			{
				int i = 0;
				int j = 0;
				int n = 0;
				int len = 0;
				// alNumbers comes from GetRichEditAllRowPos: entry nRow-1 is the start of the
				// wanted row, and entry nRow is the start of the next row or the sentinel after
				// the last row.
				n = (int)alNumbers[nRow - 1];
				len = (int)alNumbers[nRow] - 1;
				richDenko.Select(n, len);
				string SelectedText = richDenko.SelectedText;
				// Works in Shift-JIS bytes because layout columns count a full-width character as
				// two bytes, while the RichTextBox counts characters.
				byte[] bSelect = System.Text.Encoding.GetEncoding("shift-jis").GetBytes(SelectedText);
				byte[] bRange = new byte[nLen];
				// Copies nLen bytes starting at byte column nCol. Decoding them gives the
				// character length of the range.
				for (i = 0, j = 0; i < bSelect.Length; i++)
				{
					if (i + 1 >= nCol)
					{
						bRange[j++] = bSelect[i];
						if (j >= bRange.Length)
							break;
					}
				}
				string sRange = System.Text.Encoding.GetEncoding("shift-jis").GetString(bRange, 0, bRange.Length);
				_nLen = sRange.Length;
				// Decodes the bytes before the column to turn the byte offset into a character
				// offset. For row "ＡＢc" with nCol 3 and nLen 2, the range bytes decode to "Ｂ", so
				// _nLen is 1. The prefix decodes to "Ａ", so _nStart is n + 1.
				int len2 = nCol - 1;
				if (len2 > 0)
				{
					byte[] bT = new byte[len2];
					for (i = 0; i < len2; i++)
						bT[i] = bSelect[i];
					string sT = System.Text.Encoding.GetEncoding("shift-jis").GetString(bT, 0, bT.Length);
					_nStart = n + sT.Length;
				}
				else
				{
					_nStart = n;
				}
			}
			catch (Exception ex)
			{
				// On failure the error is logged and _nStart and _nLen keep the values the caller
				// passed in.
				LogSender.SendTraceLog(TraceType.Error, ex.Message);
			}
		}
		// リッチテキストボックスのすべての行の開始位置を取得する処理
		private ArrayList GetRichEditAllRowPos(RichTextBox richDenko)
		{
			ArrayList alNumbers = new ArrayList();
			int nLastRow = -1;
			int nCurrentLine = 0;
			// Moves a zero-length selection over every character and records the first index of
			// each new line from GetLineFromCharIndex. Lines wrapped by the control therefore get
			// entries too.
			for (int i = 0; i < richDenko.TextLength; i++)
			{
				richDenko.Select(i, 0);
				nCurrentLine = richDenko.GetLineFromCharIndex(richDenko.SelectionStart);
				if (nLastRow < nCurrentLine)
				{
					nLastRow = nCurrentLine;
					alNumbers.Add(i);
				}
			}
			// The sentinel TextLength + 1 lets callers read entry nRow for the last row. For empty
			// text the list holds only this sentinel, 1.
			alNumbers.Add(richDenko.TextLength + 1);
			return alNumbers;
		}
		// フォント名・サイズ・スタイルからフォントを取得する処理
		private Font GetLayoutFont(int FONTSIZE, int FONTSTYLE, int FONTNAME)
		{
			FontStyle fontStyle = FontStyle.Regular;
			// BOLDITALIC sets both flags. Any other style value stays Regular.
			if (FONTSTYLE == (int)EnumStyle.BOLD || FONTSTYLE == (int)EnumStyle.BOLDITALIC)
				fontStyle = fontStyle | FontStyle.Bold;
			if (FONTSTYLE == (int)EnumStyle.ITALIC || FONTSTYLE == (int)EnumStyle.BOLDITALIC)
				fontStyle = fontStyle | FontStyle.Italic;
			string strFontName = string.Empty;
			// Font numbers 0 to 4 map to fixed face names. Any other number leaves the name empty.
			switch (FONTNAME)
			{
				case 0:
					strFontName = "ＭＳ 明朝";
					break;
				case 1:
					strFontName = "ＭＳ ゴシック";
					break;
				case 2:
					strFontName = "HG正楷書体-PRO";
					break;
				case 3:
					strFontName = "HG行書体";
					break;
				case 4:
					strFontName = "HG創英角ﾎﾟｯﾌﾟ体";
					break;
			}
			return new Font(strFontName, FONTSIZE, fontStyle);
		}
		// 最終桁の\r(0x0D)を削除する関数
		private static string RemoveCR(string s)
		{
			// Removes at most one trailing carriage return, so "ab\r\r" becomes "ab\r".
			if (s.Length > 0 && s[s.Length - 1] == '\r')
			{
				s = s.Remove(s.Length - 1);
			}
			return s;
		}
		// 文字列の置換を行う処理
		private string StrReplace(string s1, string s2, int pos)
		{
			// Overwrites s1 in place from byte offset pos with the bytes of s2. The result is
			// never longer than s1 and s2 is cut at the end of s1. For s1 "ABCDE", s2 "xy" and pos
			// 1 the result is "AxyDE". A pos at or past the end returns s1 unchanged.
			if (pos < 0)
			{
				return s1;
			}
			byte[] bT = System.Text.Encoding.GetEncoding("shift-jis").GetBytes(s1);
			byte[] s = System.Text.Encoding.GetEncoding("shift-jis").GetBytes(s2);
			int i = 0;
			int j = 0;
			for (i = 0; i < bT.Length; i++)
			{
				if (i >= pos)
				{
					// s2 must be non-empty whenever pos falls inside s1, because the first copy
					// reads s[0] before the length check.
					bT[i] = s[j++];
					if (j >= s.Length)
						break;
				}
			}
			return System.Text.Encoding.GetEncoding("shift-jis").GetString(bT, 0, bT.Length);
		}
		// プレビューを作成する処理
		private void MakePreview()
        {
            richDenko.Clear();

			// Device 8 has both a full-width and a half-width geometry. Full-width is used for
			// condition output (16) or for free text (0) when the full/half choice is 1.
			if (Denko.DenkoNo == 8)
			{
                if ((this.SYUBETUNO == 16) || (this.SYUBETUNO == 0 && CBZenHan_ItemIndex == 1))
				{
					Denko.DenkoRow = Denko.DenkoZenRow;
					Denko.DenkoCol = Denko.DenkoZenCol;
					Denko.DenkoCharset = Denko.DenkoZenCharset;
				}
				else
				{
					Denko.DenkoRow = Denko.DenkoHanRow;
					Denko.DenkoCol = Denko.DenkoHanCol;
					Denko.DenkoCharset = Denko.DenkoHanCharset;
				}
			}
            if (this.SYUBETUNO != 0)
            {
                // A negative kind stops here, so the preview stays empty after the Clear call.
                if (SYUBETUNO < 0) return;
                
                // フォーマット取得処理
                tblLayout.Clear();
                tblLayout.DENKONO	= Denko.DenkoNo;
                tblLayout.SYUBETUNO = SYUBETUNO;
                tblLayout.LAYOUTNO	= LAYOUTNO;
                tblLayout.GetLayout();

                // タイトル取得処理
                tblLayoutName.GetLayoutName();
				// 縦書きの場合、名称欄の数を取得
				for (int i = 0; i < tblLayout.Count; i++)
				{
					UM00100.TLayout row = tblLayout.Get(i);
					Int32 KOMOKUNO = row.KOMOKUNO;
					if ((300 <= KOMOKUNO & KOMOKUNO <= 399) ||
						(600 <= KOMOKUNO & KOMOKUNO <= 699) ||
						(800 <= KOMOKUNO & KOMOKUNO <= 899) ||
						(1100 <= KOMOKUNO & KOMOKUNO <= 1199) ||
                        //【1400リアルタイムリザルト】
						(1400 <= KOMOKUNO & KOMOKUNO <= 1499))
					{
						if (LastMeisaiRowCount < row.KOMOKU_ROW) LastMeisaiRowCount = row.KOMOKU_ROW;
					}
				}
                tblLayoutName.DENKONO = Denko.DenkoNo;
                tblLayoutName.GetLayoutName();
                for (int i = 0; i < tblLayoutName.Items.Count; i++)
                {
                    // 種別・レイアウト番号取得
                    UM00100.TLayoutName layoutName = tblLayoutName.Get(i);
                    if ((layoutName.SYUBETUNO == SYUBETUNO) && (layoutName.LAYOUTNO == LAYOUTNO))
                    {
                        HEADCNT = layoutName.HEADCNT;
                        // Detail rows are capped by the rows left under the header. For DenkoRow
                        // 8, HEADCNT 2 and a layout RECCNT of 10, RECCNT becomes 6. The underline
                        // starts on the first row after the header.
                        RECCNT = layoutName.RECCNT > Denko.DenkoRow - HEADCNT ? Denko.DenkoRow - HEADCNT : layoutName.RECCNT;
                        MULTILINE = layoutName.MULTILINE;
                        ULFlag = layoutName.ULFLG;
                        ULLine = HEADCNT;
                        ULColor = layoutName.ULCOLOR;
                        richDenko.BackColor = ToColor(layoutName.BGCOLOR);
                        break;
                    }
                }
            }
			else
			{
                // Free text (kind 0) has no header and uses every device row as a record row.
                HEADCNT = 0;
                RECCNT = Denko.DenkoRow;
                MULTILINE = 0;
			}

			switch (this.SYUBETUNO)
			{
                // Devices 2 and 15 get their text padded to at least 6 and 7 lines, with lines of
                // 32 spaces, before the text is copied as RTF.
                case 0: if (Denko.DenkoNo == 2 || Denko.DenkoNo == 15)
					{
						string[] sLines = ParentDenko.Lines;
						int nLine = sLines.Length;
						if (Denko.DenkoNo == 2 && nLine < 6)
						{
							for (; nLine < 6; nLine++)
							{
								ParentDenko.Text += "\r\n                                ";
							}
						}
						else if (Denko.DenkoNo == 15 && nLine < 7)
						{
							for (; nLine < 7; nLine++)
							{
								ParentDenko.Text += "\r\n                                ";
							}
						}
					}
                    ParentDenko.SelectAll();
                    richDenko.SelectedRtf = TDenko.ToRtf(ParentDenko);
                    richDenko.BackColor = ParentDenko.BackColor;
                    // Free text never carries an underline, so the underline settings are zeroed.
                    ULFlag = 0;
                    ULLine = 0;
                    ULColor = 0;
                    break;

				case 1:
				case 2:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
                case 12:
				case 21:
                case 24:
                case 27:
                case 28:
                case 31:
                case 32:
                case 33:
                case 35:		//引抜リザルト
                case 36:        //判定リザルト
                    // Every builder is followed by a step that moves the matching grid to the next
                    // page. The next MakePreview call then shows the following rows.
                    MakeKyogiPreview();
					ReplaceCurrentRow(tblKyougiResult);
					break;
				case 20:
                    // Kinds 20 and 23 use the checkpoint or section results only when a location
                    // is selected; otherwise they fall back to the event results.
                    if (SelectedRound.IsSelectedLocale)
					{
						MakeKanmonKukanResultPreview();
						ReplaceCurrentRow(tblKanmonResult);
					}
					else
					{
						MakeKyogiPreview();
						ReplaceCurrentRow(tblKyougiResult);
					}
					break;
				case 23:
                    if (SelectedRound.IsSelectedLocale)
					{
						MakeKanmonKukanResultPreview();
						ReplaceCurrentRow(tblKukanResult);
					}
					else
					{
						MakeKyogiPreview();
						ReplaceCurrentRow(tblKyougiResult);
					}
					break;
				case 22:
					MakeKanmonKukanResultPreview();
					ReplaceCurrentRow(tblKanmonResult);
					break;
				case 25:
					MakeKanmonKukanResultPreview();
					ReplaceCurrentRow(tblKukanResult);
					break;
				case 3:
				case 29:
					MakeKyogiPlusPreview();
					ReplaceCurrentRow(tblKyougiPlus);
					break;
				case 4:
                case 26:
                case 30:
					MakeKyogiPreview();
					// Order-based lists page through the order grid and step the main result grid
					// through ReplaceCurrentRowOfOrder.
					ReplaceCurrentRowOfOrder(tblKyougiOrder, tblKyougiResult);
					break;
				case 19:
					MakeKyogiPreview();
					ReplaceCurrentRowOfLap();
					break;
				case 13:
					MakeKonseiPreview();
					ReplaceCurrentRow(tblKonsei);
					break;
				case 14:
				case 15:
					MakeTaikoPreview();
					ReplaceCurrentRow(tblTaiko);
					break;
				case 16:
					// Condition output has no paging, so the grid is not moved.
					MakeConditionPreview();
					// ここでは、プレビュー表示のカーソル機能は、ありえないので何もしません。
					break;
				case 17:
					MakeTimeTablePreview();
					ReplaceCurrentRow(tblTimeTable);
					break;
				case 18:
					MakeTimeRacePreview();
					ReplaceCurrentRow(tblTimeRace);
					break;
			}
		}
		// プレビュー用の一覧表の行を書き換える処理
		private void ReplaceCurrentRow(DataGridView grid)
		{
			if (LIVE_RESULT_FLG)
			{
                // In live-result mode the display index moves only when a row past the first page
                // is sent. For RECCNT 6 with MULTILINE set, the page holds 12 rows. Sending row
                // index 12 (the 13th row) moves the display index forward by one.
                if (liveResultSendedRowIndex < liveResultSendRowIndex)
				{
					liveResultSendedRowIndex = liveResultSendRowIndex;
					if (liveResultSendRowIndex + 1 > RECCNT * ((this.MULTILINE > 0) ? 2 : 1))
					{
						liveResultDispBeforRowIndex = liveResultDispRowIndex;
						liveResultDispRowIndex = liveResultDispRowIndex + 1;
						ThreadDgvCurrentSet(grid, liveResultDispRowIndex);
					}
				}
			}
			else if (grid.CurrentRow != null)
			{
				int nRowIndex = grid.CurrentRow.Index;
				int nCountLines = 0;
				int nBottom = 0;
				// Counts visible rows down from the current row until a full page (RECCNT, doubled
				// for MULTILINE) is reached. nBottom ends on the last row of that page.
				for (nBottom = 0; grid.CurrentRow.Index + nBottom < grid.Rows.Count; nBottom++)
				{
					if (grid.Rows[grid.CurrentRow.Index + nBottom].Visible)
					{
						nCountLines++;
						if (nCountLines >= RECCNT * ((this.MULTILINE > 0) ? 2 : 1))
							break;
					}
				}
				// The row after the page becomes the next start, wrapping to 0 at the end. For
				// current row 0, RECCNT 3 and all rows visible, the next start is 3.
				nRowIndex = grid.CurrentRow.Index + nBottom + 1;
				if (nRowIndex >= grid.Rows.Count)
					nRowIndex = 0;
				// Skips hidden rows, wrapping to the top. The loop is bounded by the row count, so
				// a grid with no visible rows ends on whatever index the loop reached.
				for (int j = 0; j <= grid.Rows.Count; j++)
				{
					if (nRowIndex >= grid.Rows.Count)
					{
						nRowIndex = 0;
						continue;
					}
					if (grid.Rows[nRowIndex].Visible)
					{
						break;
					}
					nRowIndex++;
				}
				if (AUTO_SEND_FLG)
				{
					// During automatic sending the change is made through Invoke, so the grid is
					// changed on its own UI thread.
					ThreadDgvCurrentSet(grid, nRowIndex);
				}
				else
				{
					grid.CurrentCell = grid.Rows[nRowIndex].Cells[grid.CurrentCell.ColumnIndex];
				}
			}
		}
        private delegate void DgvCurrentSetDelegate(DataGridView grid, int nextRowIndex);
        private void DgvCurrentSet(DataGridView grid, int nextRowIndex)
        {
            // Moves to the given row but keeps the current column.
            grid.CurrentCell = grid.Rows[nextRowIndex].Cells[grid.CurrentCell.ColumnIndex];
        }
        private void ThreadDgvCurrentSet(DataGridView grid, int nextRowIndex)
        {
            grid.Invoke(new DgvCurrentSetDelegate(DgvCurrentSet), new Object[] { grid, nextRowIndex });
        }


		// 着順付流しのカレント探索調整
		private void ReplaceCurrentRowOfOrder(DataGridView grid, DataGridView Maingrid)
		{
			// Pages through the order grid with the same visible-row counting as
			// ReplaceCurrentRow, but always sets the cell directly.
			int nRowIndex = grid.CurrentRow.Index;
			int nCountLines = 0;
			int nBottom = 0;
			for (nBottom = 0; grid.CurrentRow.Index + nBottom < grid.Rows.Count; nBottom++)
			{
				if (grid.Rows[grid.CurrentRow.Index + nBottom].Visible)
				{
					nCountLines++;
					if (nCountLines >= RECCNT * ((MULTILINE > 0) ? 2 : 1))
						break;
				}
			}
			nRowIndex = grid.CurrentRow.Index + nBottom + 1;
			if (nRowIndex >= grid.Rows.Count)
				nRowIndex = 0;
			for (int j = 0; j <= grid.Rows.Count; j++)
			{
				if (nRowIndex >= grid.Rows.Count)
				{
					nRowIndex = 0;
					continue;
				}
				if (grid.Rows[nRowIndex].Visible)
					break;
				nRowIndex++;
			}
			grid.CurrentCell = grid.Rows[nRowIndex].Cells[grid.CurrentCell.ColumnIndex];

			// When the order grid wraps back to row 0, the main grid moves one row down. It wraps
			// to row 0 when already on its last row: with 5 rows at index 4, 5 < 6 holds.
			if (grid.CurrentRow.Index == 0)
			{
				if (Maingrid.Rows.Count < Maingrid.CurrentRow.Index + 2)
				{
					Maingrid.CurrentCell = Maingrid.Rows[0].Cells[Maingrid.CurrentCell.ColumnIndex];
				}
				else
				{
					Maingrid.CurrentCell = Maingrid.Rows[Maingrid.CurrentRow.Index + 1].Cells[Maingrid.CurrentCell.ColumnIndex];
				}
			}
			// DNSを飛ばす
			int dgvCnt = Maingrid.Rows.Count;
			// Keeps moving the main grid while column 8 of its current row contains "DNS". The
			// loop is bounded by the row count.
			for (int i = 0; i < dgvCnt; i++)
			{
                string RECCLS = Maingrid.Rows[Maingrid.CurrentRow.Index].Cells[8].Value.ToString();

                if (string.IsNullOrEmpty(RECCLS) || !RECCLS.Contains("DNS"))
				{
					break;
				}
				if (Maingrid.Rows.Count < Maingrid.CurrentRow.Index + 2)
				{
					Maingrid.CurrentCell = Maingrid.Rows[0].Cells[Maingrid.CurrentCell.ColumnIndex];
				}
				else
				{
					Maingrid.CurrentCell = Maingrid.Rows[Maingrid.CurrentRow.Index + 1].Cells[Maingrid.CurrentCell.ColumnIndex];
				}
			}
		}
		// 周回別結果流しのカレント探索調整
		private void ReplaceCurrentRowOfLap()
		{
			int c = 0;
			int i;
			for (i = tblKyougiLapBody.CurrentRow.Index; i < tblKyougiLapBody.Rows.Count; i++)
			{
				// Counts only rows whose check cell in column 0 is true, up to the rows left under
				// the header. With a limit of 2 and rows checked, unchecked, checked, checked from
				// row 0, the loop stops at i = 3.
				if (c >= Denko.DenkoRow - HEADCNT)
					break;
				if (System.Convert.ToBoolean(tblKyougiLapBody.Rows[i].Cells[0].Value))
				{
					c++;
				}
			}
			// Running off the end of the lap grid restarts paging at row 0.
			if (i >= tblKyougiLapBody.Rows.Count)
			{
				tblKyougiLapBody.CurrentCell = tblKyougiLapBody.Rows[0].Cells[tblKyougiLapBody.CurrentCell.ColumnIndex];
			}
			else
			{
				tblKyougiLapBody.CurrentCell = tblKyougiLapBody.Rows[i].Cells[tblKyougiLapBody.CurrentCell.ColumnIndex];
			}
		}
		// 送信先へ資料表示装置情報を送信する処理
		private void Send()
		{
            // Each device number family has its own send routine. Devices 2, 15, 10, 13 and 14
            // also receive the underline settings found by MakePreview.
            switch (this.Denko.DenkoNo)
			{
				case 1:
				case 5:
				case 6:
				case 7:
                    this.SendDenko1(richDenko);
					break;
                case 2:
				case 15:
                    this.SendDenko2(richDenko, ULFlag, ULLine, ULColor);
					break;
                case 8:
					this.SendDenko4(richDenko);
					break;
				case 9:
					this.SendDenko5(richDenko);
					break;
                case 10:
                    this.SendDenko6(richDenko, ULFlag, ULLine, ULColor);
                    break;
                case 11:
				case 12:
                    this.SendDenko7(richDenko);
					break;
                case 16:
					this.SendDenko16(richDenko);
					break;
				case 17:
					this.SendDenko17(richDenko);
					break;
				case 18:
					this.SendDenko18(richDenko);
					break;
				case 13:
				case 14:
                    this.SendDenko8(richDenko, ULFlag, ULLine, ULColor);
					break;
				case 48:
					this.SendDenko48(m_strTaikaiMeiForRTF, m_strFileNameForRTF, richDenko);
					break;
                case 20:
                    // With the preview flag set, device 20 first shows an edit dialog for the
                    // display info. Cancelling returns without sending anything.
                    if (mDenko20_PreviewFlg)
                    {
                        MN01909 frm20 = new MN01909();
                        frm20.mDispInfo = mDenko20_DispInfo;
                        if (frm20.ShowDialog() != DialogResult.OK) return;
                        mDenko20_DispInfo = frm20.mDispInfo;
                        frm20.Dispose();
                    }
                    this.SendDenko20();
                    break;
               default:
                    // 送信先ごとに送信し、先頭の送信先に戻す
                    foreach (string[] ipInfo in this.Denko.DenkoIpList)
                    {
                        this.Denko.DenkoSockServer = ipInfo[0];
                        this.Denko.DenkoSockPortFree = System.Convert.ToInt32(ipInfo[1]);
                        if (this.Denko.DenkoNo == 100)
                            this.SendDenko100(this.richDenko, this.ULFlag, this.ULLine, this.ULColor);
                        else
                            this.SendDenko3(this.richDenko, this.ULFlag, this.ULLine, this.ULColor);
                    }
                    // Puts back the first destination so later code sees the first entry. With an
                    // empty list nothing is sent and both values stay as they were.
                    if (this.Denko.DenkoIpList.Count > 0)
                    {
                        this.Denko.DenkoSockServer = this.Denko.DenkoIpList[0][0];
                        this.Denko.DenkoSockPortFree = System.Convert.ToInt32(this.Denko.DenkoIpList[0][1]);
                    }
					break;
			}
		}
		// 表示装置をクリアする処理
		public void Clear()
        {
			switch (this.Denko.DenkoNo)
			{
				case 1:
				case 5:
				case 6:
				case 7:
                    this.SendDenko1();
					break;
                case 2:
                case 15:
                    this.SendDenko2();
                    break;
                case 3:
				case 4:
                    // Devices 3 and 4 are cleared with a single SendDenko3 call here, whereas Send
                    // passes them through the per-destination loop.
                    this.SendDenko3();
					break;
				case 8:
					this.SendDenko4();
					break;
				case 9:
					this.SendDenko5();
					break;
                case 10:
                    this.SendDenko6();
                    break;
                case 11:
				case 12:
					this.SendDenko7();
					break;
				case 16:
					this.SendDenko16();
					break;
				case 17:
					this.SendDenko17();
					break;
				case 18:
					this.SendDenko18();
					break;
				case 13:
				case 14:
					this.SendDenko8();
					break;
				case 20:
					// Device 20 is cleared by sending blank titles and eight blank detail rows,
					// with fields of 2, 12 and 10 spaces.
					mDenko20_DispInfo.Title01 = "            ";
					mDenko20_DispInfo.Title02 = "          ";
                    if (mDenko20_DispInfo.MeisaiList == null)
                    {
                        mDenko20_DispInfo.MeisaiList = new List<TDataUnit.DENKO20_MEISAI_INFO>();
                    }
					mDenko20_DispInfo.MeisaiList.Clear();
					for (int i = 0; i < 8; i++)
					{
						TDataUnit.DENKO20_MEISAI_INFO mMeisai = new TDataUnit.DENKO20_MEISAI_INFO();
						mMeisai.Column01 = "  ";
						mMeisai.Column02 = "            ";
						mMeisai.Column03 = "          ";
						mDenko20_DispInfo.MeisaiList.Add(mMeisai);
					}
					this.SendDenko20();
					break;
                default:
                    // 送信先ごとにクリアし、先頭の送信先に戻す
                    foreach (string[] ipInfo in this.Denko.DenkoIpList)
                    {
                        this.Denko.DenkoSockServer = ipInfo[0];
                        this.Denko.DenkoSockPortFree = System.Convert.ToInt32(ipInfo[1]);
                        if (this.Denko.DenkoNo == 100)
                            this.SendDenko100();
                        else
                            this.SendDenko3();
                    }
                    if (this.Denko.DenkoIpList.Count > 0)
                    {
                        this.Denko.DenkoSockServer = this.Denko.DenkoIpList[0][0];
                        this.Denko.DenkoSockPortFree = System.Convert.ToInt32(this.Denko.DenkoIpList[0][1]);
                    }
                    break;
			}
		}
		// シリアルポートからデータを受信した時に呼び出されるイベント
		public void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				// Each read overwrites rcvBuff from index 0, and rcvSize holds only the latest
				// byte count. This event runs on a thread of the serial port, not the UI thread.
				rcvSize = serialPort.Read(rcvBuff, 0, rcvBuff.Length);
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}
#region rtf作成用ドット色テーブル
        private void setColorImages()
        {
            // Fills indexes 0 to 16. ToColor and ColorNoToStr assume exactly this range, so
            // colimgs must have at least 17 slots.
            colimgs[0] = new COLTOIMG("黒色", Color.Black);
            colimgs[1] = new COLTOIMG("深紅色", Color.Maroon);
            colimgs[2] = new COLTOIMG("深緑色", Color.Green);
            colimgs[3] = new COLTOIMG("青豆色", Color.Olive);

            colimgs[4] = new COLTOIMG("深青色", Color.Navy);
            colimgs[5] = new COLTOIMG("深紫色", Color.Purple);
            colimgs[6] = new COLTOIMG("青灰色", Color.Teal);
            colimgs[7] = new COLTOIMG("薄灰色", Color.Silver);

            colimgs[8] = new COLTOIMG("深灰色", Color.Gray);
            colimgs[9] = new COLTOIMG("赤色", Color.Red);
            colimgs[10] = new COLTOIMG("緑色", Color.Lime);
            colimgs[11] = new COLTOIMG("黄色", Color.Yellow);

            colimgs[12] = new COLTOIMG("青色", Color.Blue);
            colimgs[13] = new COLTOIMG("紫色", Color.Fuchsia);
            colimgs[14] = new COLTOIMG("水色", Color.Aqua);
            colimgs[15] = new COLTOIMG("白色", Color.White);

            colimgs[16] = new COLTOIMG("橙色", Color.Orange);
        }

        // ドット色の番号を取得
        private int ToColorNo(Color c)
        {
            // A linear search using Color equality, so a colour must match the stored entry
            // exactly. An unmatched colour returns 0, the same result as black.
            int retColNum = 0;
            foreach (COLTOIMG t in colimgs)
            {
                if (t.col == c)
                    return retColNum;
                retColNum++;
            }
            return 0;
        }
        private Color NoToColor(int c)
        {
            // Returns the colour at index c by walking the table. Any index outside the table
            // gives black.
            int i = 0;
            foreach (COLTOIMG t in colimgs)
            {
                if (i == c)
                    return t.col;
                i++;
            }
            return Color.Black;

        }

        /// <summary>
        /// Color取得
        /// </summary>
        private Color ToColor(int n)
        {
            // Numbers outside 0 to 16 give black instead of reading past the table.
            return n >= 0 && n <= 16 ? colimgs[n].col : Color.Black;
        }

        /// <summary>
        /// カラーNo→名前
        /// </summary>
        private string ColorNoToStr(int n)
        {
            // Numbers outside 0 to 16 give an empty name.
            return n >= 0 && n <= 16 ? colimgs[n].nam : string.Empty;
        }

        // ドットの色の番号を返す
        private int ToColorNo(string col)
        {
            // Matches by the Japanese colour name as stored in the table. An unknown name returns
            // 0, the number for black.
            int retColNum = 0;
            foreach (COLTOIMG t in colimgs)
            {
                if (t.nam == col)
                    return retColNum;
                retColNum++;
            }
            return 0;
        }

#endregion

    }
}
#endregion
