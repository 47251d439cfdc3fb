/*
 * Builds content for a display panel and delivers it over a serial port, over TCP, or as an RTF
 * file. For the serial path, text rows are read from a RichTextBox, fitted to the panel's column
 * and row counts, framed as STX, payload, ETX and an XOR check byte, and written through the
 * shared serialPort field. Each serial sender depends on SetSerialPortByDenko succeeding first,
 * because it closes the port and renames it; the sender then sets 9600 baud, 8 data bits, even
 * parity and one stop bit, opens the port and closes it again in finally. The byte-width helpers
 * SubStringB, PadRgihtB and ToStringList measure text in code page 932 bytes, so rows that mix
 * half-width and full-width characters line up, and HeaderToStringArray uses them to build header
 * rows. DumpLog writes a hex dump of each sent buffer when DenkoDebug is 1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.UM00100;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Collections;


namespace MiteVio.DRADEBEX.MN01900
{
	/// <summary>
	/// 電光表示機関連のクラスです。
	/// </summary>
	public partial class CSousin
	{
		/// <summary>
		/// GetIwakuniComment
		/// コメントプルダウンの文言を、電光の文言に変換する
		/// </summary>
		/// <param name="comment"></param>
		/// <returns></returns>
        private String GetIwakuniComment(string comment)
		{
			String result = string.Empty;

			// Each comma-separated piece is kept only if it exactly matches a COMMENTRYAKU value,
			// and kept pieces stay in input order with duplicates. For example, with the values
			// {A, B}, the input "A,X,B,A" gives "A,B,A".
			String[] commentList = comment.Split(new char[] { ',' });

			List<string> dengoList = new List<string>();
			// The lookup list is read from the database again on every call.
			SQL_SEL1135 quer = Display.ExecuteSQL_SEL1135();
			foreach (SQL_SEL1135Unit unit in quer)
			{
				dengoList.Add(unit.COMMENTRYAKU);
			}

			for (int idx = 0; idx < commentList.Length; idx++)
			{
				// FindIndex compares with ordinal string equality, so a difference in case or a
				// trailing space drops the piece.
				int findIdx = dengoList.FindIndex(delegate(string dlg) { return dlg == commentList[idx]; });
				if (0 <= findIdx)
				{
					result += dengoList[findIdx] + ",";
				}
			}


			// Removes the trailing comma; when no piece matched, result stays empty and is
			// returned as is.
			if (!String.IsNullOrEmpty(result))
			{
				result = result.Remove(result.Length - 1);
			}

			return result;
		}

		/// <summary>
		/// IsHakataNoMoriProc()
		/// 電光表示用　ヘッダー処理判定
		/// 電光番号が48でヘッダー件数が0なら、trueを返す
		/// </summary>
		/// <returns></returns>
		private Boolean IsHakataNoMoriProc()
		{
			Boolean result = false;	//ヘッダー処理ではない

			// True only when both conditions hold at once: panel number 48 and a HEADCNT of 0.
			if (Denko.DenkoNo.Equals(48) && HEADCNT.Equals(0))
			{
				result = true;	//ヘッダー処理
			}

			return result;
		}

		/// <summary>
		/// HeaderToStringArray()
		/// ヘッダーになる項目を配列にして返す
		/// </summary>
		/// <param name="strParamSource"></param>
		/// <param name="strParamRoundName"></param>
		/// <param name="strParamKumiName"></param>
		/// <param name="strParamKaze"></param>
		/// <param name="strParamDispName"></param>
		/// <param name="intParamSplitByteSize"></param>
		/// <param name="strParamRet"></param>
		private void HeaderToStringArray(
			string strParamSource, string strParamRoundName,
			string strParamKumiName, string strParamKaze,
			string strParamDispName, int intParamSplitByteSize,
			ref string[] strParamRet)
		{
			string strSplitString = string.Empty;
			
			// Each header field is padded to intParamSplitByteSize code page 932 bytes, and a
			// field that is already longer is left uncut.
			string strRoundName = PadRgihtB(strParamRoundName, intParamSplitByteSize, ' ');
			string strKumiName = PadRgihtB(strParamKumiName, intParamSplitByteSize, ' ');
			string strKazeInfo = PadRgihtB(strParamKaze, intParamSplitByteSize, ' ');
			string strDispName = PadRgihtB(strParamDispName, intParamSplitByteSize, ' ');

			List<string> lstResult = new List<string>(0);

			try
			{
				// 規格情報削除
				strSplitString = DeleteKikakuInf(strParamSource);

				// 先頭の0抜き
				strSplitString = strSplitString.TrimStart(' ');

				// Splitting on single spaces turns each run of two spaces into an empty word, and
				// ToStringList turns an empty word into one fully blank row.
				string[] strWkKensaku = strSplitString.Split(' ');

				foreach (string strWk in strWkKensaku)
				{
					List<string> lstSplitRow = new List<string>(0);
					// 日本語単位で分割し、半角空白でパディングする
					try
					{
						// A word longer than one row is cut into at most 4 rows, each padded to
						// the row's byte size.
						ToStringList(strWk, intParamSplitByteSize, true, 4, ref lstSplitRow);

						foreach(string strWk2 in lstSplitRow)
						{
							lstResult.Add(strWk2);
						}

						// The loop stops only when the count is exactly 6 after a word is added,
						// for example after three words of 2 rows each.
						if (lstResult.Count.Equals(6))
						{
							break;
						}

					}
					finally
					{
						lstSplitRow = null;
					}
				}

				// 1行目(4行)に詰め込まれるもの
				// ラウンド名
				// 組名
				// 風情報（あれば）
				// 対戦チーム名
				if (lstResult != null)
				{
					// The round name, group name, wind text (only when it isn't blank after
					// trimming) and display name follow the word rows in that order.
					lstResult.Add(strRoundName);
					lstResult.Add(strKumiName);

					if (!strKazeInfo.Trim().Equals(string.Empty))
					{
						lstResult.Add(strKazeInfo);
					}

					lstResult.Add(strDispName);

					// strParamRet is replaced only on this path, so if an exception escapes, the
					// caller's array is left unchanged.
					strParamRet = lstResult.ToArray();
				}
			}
			finally
			{
				lstResult = null;
			}
		}

		/// <summary>
		/// ToStringList()
		/// 半角、全角が混在する可能性のある文字列を
		/// 日本語単位で切り出す
		/// </summary>
		/// <param name="strParamSource"></param>
		/// <param name="intParamSplitByteSize"></param>
		/// <param name="blnParamIsPadRight"></param>
		/// <param name="intParamMaxRowCount"></param>
		/// <param name="lstParamRet"></param>
		private void ToStringList(string strParamSource, int intParamSplitByteSize, bool blnParamIsPadRight, int intParamMaxRowCount, ref List<string> lstParamRet)
		{
			byte[] bteUni = null;

			string strWk = string.Empty;

			// 切り出し位置
			int intPos = 0;

			// The working list starts as a copy of lstParamRet and is appended back to it at the
			// end. HeaderToStringArray passes a new empty list each time, so the list ends up
			// holding only the new rows.
			List<string> lstResult = new List<string>(lstParamRet);


			// A byte size of zero or less returns no rows and sets the caller's list reference to
			// null.
			if (intParamSplitByteSize <= 0)
			{
				lstResult = null;
				lstParamRet = null;
			}
			else
			{
				// 指定サイズで切り出す
				bteUni = Encoding.GetEncoding(932).GetBytes(strParamSource);

				// 指定文字列数が1行分の長さ以下か？
				if (bteUni.Length <= intParamSplitByteSize)
				{
					// The text fits on one row, so it is kept whole and padded if requested.
					strWk = strParamSource;

					if (blnParamIsPadRight)
					{
						strWk = PadRgihtB(strWk, intParamSplitByteSize, ' ');
					}

					lstResult.Add(strWk);
				}
				else
				{
					// 1行分の長さ切り出す
					while (strParamSource.Length > intPos)
					{
						// SubStringB takes as many whole characters from intPos as fit in the byte
						// size.
						strWk = SubStringB(strParamSource, intPos, intParamSplitByteSize);

						// The position advances by characters, not bytes. For example, with a size
						// of 4, "あいう" gives "あい" and then "う  ", since each character is 2 bytes
						// in code page 932.
						intPos += strWk.Length;

						if (blnParamIsPadRight)
						{
							strWk = PadRgihtB(strWk, intParamSplitByteSize, ' ');
						}

						lstResult.Add(strWk);

						// マックスの行数超えたか存在した場合は抜ける
						if (intParamMaxRowCount.Equals(lstResult.Count))
						{
							// The row limit counts every entry in the working list, copied entries
							// included. If a single character is wider than the byte size,
							// SubStringB returns "" and intPos never moves, so only this limit
							// ends the loop.
							break;
						}
					}
				}
			}

			if (lstResult != null)
			{
				foreach(string strWk3 in lstResult)
				{
					lstParamRet.Add(strWk3);
				}
			}
		}
		
		/// <summary>
		/// PadRgihtB()
		/// バイト数カウントで半角スペースパディング
		/// </summary>
		/// <param name="strParamSource"></param>
		/// <param name="intParamByteCount"></param>
		/// <returns></returns>
		private string PadRgihtB(string strParamSource, int intParamByteCount, char chrPaddingChar)
		{
			byte[] bteSource = null;
			
			int intPaddingCount = 0;

			string strResult = string.Empty;

			strResult = strParamSource;

			// The gap is measured in code page 932 bytes, and each padding character is counted as
			// one byte. For example, "あ" padded to 4 gets two spaces. Input that is already at or
			// over the size comes back unchanged.
			bteSource = Encoding.GetEncoding(932).GetBytes(strParamSource);

			if (bteSource.Length < intParamByteCount)
			{
				intPaddingCount = intParamByteCount - bteSource.Length;

				for (int intCount = 0; intCount < intPaddingCount; intCount++)
				{
					strResult += chrPaddingChar;
				}
			}

			return strResult;
		}
		
		/// <summary>
		/// SubStringB()
		/// バイト数カウントでのSubStringメソッド
		/// </summary>
		/// <param name="strParamSource"></param>
		/// <param name="intPramaStartIndex"></param>
		/// <param name="intParamByteCount"></param>
		/// <returns></returns>
		private string SubStringB(string strParamSource, int intPramaStartIndex, int intParamByteCount)
		{
			// 指定サイズで切り出す
			byte[] bteNextSingle = null;
			byte[] bteResult = null;

			string strResult = string.Empty;

			// The accumulated text is re-encoded on each pass, and the loop stops at the first
			// character that would overflow, so a two-byte character is never split. For example,
			// "aあb" with a size of 2 gives "a". A start index at or past the end gives "".
			for (int intPos = intPramaStartIndex; intPos < strParamSource.Length; intPos++)
			{
				string strWk = strParamSource.Substring(intPos, 1);

				bteNextSingle = Encoding.GetEncoding(932).GetBytes(strWk);
				bteResult = Encoding.GetEncoding(932).GetBytes(strResult);

				if (bteResult.Length + bteNextSingle.Length > intParamByteCount)
				{
					break;
				}
				else
				{
					strResult += strWk;
				}
			}

			return strResult;
		}
		
		/// <summary>
		/// DeleteKikakuInf()
		/// 規格情報削除
		/// 28(2401)
		///　↓
		/// 28
		/// </summary>
		/// <param name="strParamSource"></param>
		/// <returns></returns>
		private string DeleteKikakuInf(string strParamSource)
		{
			string strResult = strParamSource;

			string strBeforeIndex = string.Empty;
			string strAfterIndex = string.Empty;
			
			int intStartIndex = -1;
			int intEndIndex = -1;
			
			// Removes the span from the first '(' through the first ')', so "28(2401)" becomes
			// "28". A '(' with no ')' leaves the text unchanged, and only the first bracketed part
			// is removed.
			intStartIndex = strParamSource.IndexOf('(');

			if (intStartIndex >= 0)
			{
				intEndIndex = strParamSource.IndexOf(')');

				if (intEndIndex >= 0)
				{
					strBeforeIndex = strParamSource.Substring(0, intStartIndex);
					strAfterIndex = strParamSource.Substring(intEndIndex + 1);

					strResult = strBeforeIndex + strAfterIndex;
				}
			}

			return strResult;
		}

		/// <summary>
		/// GetDisplayString()
		/// 表示内容文字変換
		/// </summary>
		/// <param name="intParamDispKbn"></param>
		/// <returns></returns>
		private string GetDisplayString(int intParamDispKbn)
		{
			string strDispName = string.Empty;

			// Only 1 and 2 map to fixed labels; any other value gives an empty string.
			if (intParamDispKbn.Equals(1))
			{
                strDispName = "出場者";
			}
			else if (intParamDispKbn.Equals(2))
			{
				strDispName = "結　果";
			}

			return strDispName;
		}

		/// <summary>
		/// OutputRekidaiKiroku()
		/// 歴代記録を取得判定、取得した場合は、表示文字列に格納する
		/// </summary>
		/// <param name="intParamKOMOKUNO">電光情報管理.項目番号を渡す</param>
		/// <param name="chrParamDefaltString"></param>
		/// <param name="tlyParamLayOutData1Row"></param>
		/// <param name="dtvParamRekidaiInf"></param>
		/// <param name="aryParmOutputData"></param>
        private string OutputRekidaiKiroku(int intParamKOMOKUNO, char chrParamDefaltString, TLayout tlyParamLayOutData1Row, DataGridView dtvParamRekidaiInf, ref string[] aryParmOutputData)
		{
			int intRow = dtvParamRekidaiInf.RowCount - 1;
			
			string result = string.Empty;

			//ヘッダー行の文字を 1行目から入れる、 stkデータを、 最終行から取得する・・・
			for (int intLoopCount = HEADCNT; intLoopCount >= 0; )
			{
				// 超過しているときはループから抜ける
				if (intRow < 0)
				{
					break;
				}

				// ループ回数.
				// ≠ 行
				if (intLoopCount < intRow)
				{
					// ループ回数を+1する
					intLoopCount++;

				}
				else if (!dtvParamRekidaiInf.Rows[intRow].Visible)
				{
					// 行が可視化されていないときは
					// 表示しない

					//ループ回数を+1する
					intLoopCount++;
				}
				else
				{
					// SYUBETUNO picks the set of item numbers, and the item number picks grid
					// column 0, 1 or 2. If nothing matches, result keeps the previous row's
					// formatted text (empty on the first row), which is then formatted again.
					if (SYUBETUNO.Equals(18))
					{
						switch (intParamKOMOKUNO)
						{
							case 1301:
								result = dtvParamRekidaiInf[0, intRow].Value.ToString();
								break;
							case 1302:
								result = dtvParamRekidaiInf[1, intRow].Value.ToString();
								break;
							case 1303:
								result = dtvParamRekidaiInf[2, intRow].Value.ToString();
								break;
							default:
								break;
						}

					}
					else if (SYUBETUNO.Equals(1) || SYUBETUNO.Equals(2) || SYUBETUNO.Equals(3) || SYUBETUNO.Equals(4) ||
						SYUBETUNO.Equals(5) || SYUBETUNO.Equals(6) || SYUBETUNO.Equals(7) || SYUBETUNO.Equals(8) ||
						SYUBETUNO.Equals(9) || SYUBETUNO.Equals(10) || SYUBETUNO.Equals(11) || SYUBETUNO.Equals(12) ||
						SYUBETUNO.Equals(20) || SYUBETUNO.Equals(21) || SYUBETUNO.Equals(22) || SYUBETUNO.Equals(23) ||
						SYUBETUNO.Equals(24) || SYUBETUNO.Equals(25) || SYUBETUNO.Equals(26) || SYUBETUNO.Equals(27) ||
						SYUBETUNO.Equals(28) || SYUBETUNO.Equals(29) || SYUBETUNO.Equals(30) || SYUBETUNO.Equals(31) ||
						SYUBETUNO.Equals(32) || SYUBETUNO.Equals(33) || SYUBETUNO.Equals(35) || SYUBETUNO.Equals(36))
					{
						switch (intParamKOMOKUNO)
						{
							case 201:
								result = dtvParamRekidaiInf[0, intRow].Value.ToString();
								break;
							case 202:
								result = dtvParamRekidaiInf[1, intRow].Value.ToString();
								break;
							case 203:
								result = dtvParamRekidaiInf[2, intRow].Value.ToString();
								break;
							default:
								break;
						}
					}
					else if (SYUBETUNO.Equals(13))
					{
						switch (intParamKOMOKUNO)
						{
							case 501:
								result = dtvParamRekidaiInf[0, intRow].Value.ToString();
								break;
							case 502:
								result = dtvParamRekidaiInf[1, intRow].Value.ToString();
								break;
							case 503:
								result = dtvParamRekidaiInf[2, intRow].Value.ToString();
								break;
							default:
								break;
						}
					}

					// 表示項目のフォーマット設定
					result = FormatStr(tlyParamLayOutData1Row.KOMOKU_FMT, result);

					// 左寄せ
					if (tlyParamLayOutData1Row.KOMOKU_ALIGN == 0)
					{
						// Left alignment pads on the right with the default character, and StrLeft
						// then cuts the text to KOMOKU_WIDTH. The right-aligned branch mirrors
						// this with PadLeft and StrRight.
						result = result.PadRight(tlyParamLayOutData1Row.KOMOKU_WIDTH, chrParamDefaltString);

						result = StrLeft(result, tlyParamLayOutData1Row.KOMOKU_WIDTH);
					}
					else
					{
						// 右寄せ
						result = result.PadLeft(tlyParamLayOutData1Row.KOMOKU_WIDTH, chrParamDefaltString);
						result = StrRight(result, tlyParamLayOutData1Row.KOMOKU_WIDTH);
					}

					// 末尾の「,」を削除する
					if (result.EndsWith(","))
					{
						// The trailing comma is removed after the width is fixed, so such a value
						// ends up one character short of KOMOKU_WIDTH.
						result = result.Remove(result.Length - 1);
					}

					// 取得値を表示用配列に取得
					ReplaceRichText(ref aryParmOutputData, intLoopCount, tlyParamLayOutData1Row.KOMOKU_COL, result);
				}

				// 表示対象行のために
				intLoopCount--;

				// 表示行をデクリメント
				intRow--;
			}


            // Returns the text of the last row written, or an empty string when no row was
            // written.
            return result;
		}

		/// <summary>
		/// 連携用RTFファイルを出力する
		/// </summary>
        private void SendDenko48(String strParamTaikaiName, String strParamFileName,RichTextBox rtxParamDenko)
		{
			Boolean blnIsExistDir = false;

			String strDefaultDir = string.Empty;

            // A missing key, an empty value or a folder that doesn't exist all fall back to
            // CreateDirDefault. Only a configured folder that exists gets a per-event subfolder
            // made inside it.
            blnIsExistDir = PrimaryGears.MissionSettings.GetSection("DenkoDispSetup").ContainsKey("RTFOutputDir");

            //"RTFOutputDir"の key が無い
			if (blnIsExistDir == false)
			{
				strDefaultDir = CreateDirDefault(strParamTaikaiName);
			}
			else
			{
                strDefaultDir = PrimaryGears.MissionSettings["DenkoDispSetup"]["RTFOutputDir"].Value;

				//"RTFOutputDir"は 未設定だったら
				if (strDefaultDir.Equals(String.Empty))
				{
					strDefaultDir = CreateDirDefault(strParamTaikaiName);
				}
				else
				{
					//"RTfFOutputDir"の存在確認
					blnIsExistDir = System.IO.Directory.Exists(strDefaultDir);

					//在ディレクトリが無い
					if (blnIsExistDir == false)
					{
						strDefaultDir = CreateDirDefault(strParamTaikaiName);
					}
					else
					{
						strDefaultDir = CreateDirConfig(strParamTaikaiName, strDefaultDir);
					}
				}
			}

            //出力ファイルのパス
            strDefaultDir = strDefaultDir + System.IO.Path.DirectorySeparatorChar + strParamFileName + ".rtf";
			// Writes the RichTextBox content, as converted by TDenko.ToRtf, in Shift-JIS, and
			// replaces any existing file with the same name.
			System.IO.File.WriteAllText(strDefaultDir, TDenko.ToRtf(rtxParamDenko), Encoding.GetEncoding("shift-jis"));
		}

		/// <summary>
		/// デフォルトのディレクトリ作成
		/// </summary>
		/// <param name="strParamTaikaiName"></param>
		/// <returns>完成ディレクトリ</returns>
		private String CreateDirDefault(String strParamTaikaiName)
		{
			Boolean blnIsExistDir = false;

			// "RTFOutputDir"は 無い場合
			String DenkoDefDir = "Denko";//デフォルトに定義しているディレクトリ

			// A relative path, so it resolves against the process's current working directory.
			String strCompleteDir = DenkoDefDir + System.IO.Path.DirectorySeparatorChar + strParamTaikaiName;

			//存在確認
			blnIsExistDir = System.IO.Directory.Exists(strCompleteDir);

			//デフォルトディレクトリ作成
			if (blnIsExistDir == false)
			{
				// Directory.CreateDirectory also creates the parent "Denko" folder when it is
				// missing.
				System.IO.Directory.CreateDirectory(strCompleteDir);
			}

			return strCompleteDir;	//完成したディレクトリ
		}

		/// <summary>
		/// メニューの「連携RTF出力ディレクトリ」で指定したディレクトリの確認、作成
		/// </summary>
		/// <param name="strParamTaikaiName"></param>
		/// <param name="strParamTargetDir"></param>
		/// <returns></returns>
		private String CreateDirConfig(String strParamTaikaiName, String strParamTargetDir)
		{
			Boolean blnIsExistDir = false;

			String strWorkKaisai = string.Empty;

			// The caller has already checked that strParamTargetDir exists; only the per-event
			// subfolder may be created here.
			strWorkKaisai = strParamTargetDir + System.IO.Path.DirectorySeparatorChar + strParamTaikaiName;

			//存在確認
			blnIsExistDir = System.IO.Directory.Exists(strWorkKaisai);

			//デフォルトディレクトリ作成
			if (blnIsExistDir == false)
			{
				System.IO.Directory.CreateDirectory(strWorkKaisai);
			}

			return strWorkKaisai;	//完成したディレクトリ
		}

		/// <summary>
		/// SetBGColorForRTFFile()
		/// RTFファイルに対し 背景色を指定する
		/// </summary>
		/// <param name="strParamFileName"></param>
		/// <param name="clrParamTarget"></param>
		private void SetBGColorForRTFFile(string strParamFileName, System.Drawing.Color clrParamTarget)
		{
            // Holds the file's lines keyed by their zero-based index, so they can be written back
            // in the same order.
            System.Collections.Hashtable htTexts = new System.Collections.Hashtable();

			int lineCount = 0;
			int R = clrParamTarget.R;
			int G = clrParamTarget.G;
			int B = clrParamTarget.B;
			int Idx = -1;
			string line = string.Empty;
			string unCell1 = string.Empty;
			string unCell2 = string.Empty;
			String unCell3 = String.Empty;

			// Each channel is zero-padded to three digits, for example R=255, G=0, B=10 gives
			// "255", "000" and "010".
			String color3R = R.ToString().PadLeft(3, '0');
			String color3G = G.ToString().PadLeft(3, '0');
			String color3B = B.ToString().PadLeft(3, '0');

			String strFormatter = "{\\rtf1\\ansi\\ansicpg932\\deff0\\deflang1033\\deflangfe1041";
			// fillColor packs the channels as R + G*256 + B*65536. For example, R=255, G=0, B=10
			// gives 255 + 0 + 655360 = 655615.
			String outformat = "\\viewkind5\\uc1{\\*\\background{\\shp{\\*\\shpinst{\\sp{\\sn fillType}{\\sv 0}}{\\sp{\\sn fillColor}{\\sv " + (R + (G << 8) + (B << 16)).ToString() + "}}{\\sp{\\sn fillBackColor}{\\sv 0}}{\\sp{\\sn fillFocus}{\\sv 0}}{\\sp{\\sn fillBlip}{\\sv {\\pict\\wmetafile0}}}}}}";

			try
			{
				// The whole file is read and closed before the writer below truncates the same
				// path, because opening the writer with append set to false empties the file.
				using (System.IO.StreamReader targetRtfFile = new System.IO.StreamReader(strParamFileName, System.Text.Encoding.GetEncoding("shift_jis")))
				{
					while ((line = targetRtfFile.ReadLine()) != null)
					{
						htTexts.Add(lineCount, line);
						lineCount++;
					}
				}

				using (System.IO.StreamWriter targetRtfFile = new System.IO.StreamWriter(strParamFileName, false, System.Text.Encoding.GetEncoding("shift_jis")))
				{
					// ReadLine drops the line endings and WriteLine adds the platform newline, so
					// the file is rewritten with uniform line endings.
					for (int TextsIdx = 0; TextsIdx < htTexts.Count; TextsIdx++)
					{
						line = htTexts[TextsIdx].ToString();

						// The split point is the prefix's length counted from the start of the
						// line. When a line begins with the prefix, the background group therefore
						// lands right after it. Every line containing the prefix is changed.
						Idx = line.IndexOf(strFormatter);
						if (0 <= Idx)
						{
							unCell1 = line.Substring(0, strFormatter.Length);
							unCell2 = line.Substring(strFormatter.Length);

							line = unCell1 + outformat + unCell2;
						}

						targetRtfFile.WriteLine(line);
					}
				}
			}
			finally
			{
				htTexts = null;
			}
		}

        /// <summary>
        /// 日立 BCC算出
        /// </summary>
        /// <param name="buff"></param>
        /// <returns></returns>
        private byte Bcc(byte[] buff)
        {
            byte bcc = 0x00;
            for (int i = 0; i < buff.Length; i++)
            {
                // XOR of every byte in the buffer. For example, "AB" followed by ETX gives 0x41 ^
                // 0x42 ^ 0x03 = 0x00. The serial senders pass data plus ETX, so STX is not
                // included.
                bcc = (byte)(bcc ^ buff[i]);
            }
            return bcc;
        }

        /// <summary>
        /// 東芝 BCC算出
        /// </summary>
        /// <param name="buff"></param>
        /// <returns></returns>
        private byte[] Bcc2(byte[] buff)
        {
            int result = 0;

            for (int i = 0; i < buff.Length; i++)
            {
                result = result ^ buff[i];
            }

            // The XOR is written as five decimal digits and returned as five text bytes. For
            // example, a XOR of 65 gives "00065".
            String strBcc = String.Format("{0:D5}", result);

            return Encoding.GetEncoding("shift-jis").GetBytes(strBcc);
        }

        /// <summary>
        /// 送信ポートを電光の通信ポートに設定
        /// </summary>
        private bool SetSerialPortByDenko()
        {
            // When the port name isn't found, CheckPort has already shown the error, and the port
            // is left as it was.
            if (!CheckPort(this.Denko.DenkoComPort))
            {
                return false;
            }

            // SerialPort does not allow PortName to be changed while the port is open, so the port
            // is closed first.
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }

            // 送信ポートを電光の通信ポートに設定
            serialPort.PortName = this.Denko.DenkoComPort;

            return true;
        }

        /// <summary>
        /// 指定したシリアルポート名が存在するかチェック
        /// </summary>
        /// <param name="ComPort"></param>
        /// <returns></returns>
        private bool CheckPort(string ComPort)
        {
            bool BlnRet = false;

            // Uses an exact, case-sensitive comparison against the names the system reports.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (port == ComPort)
                {
                    BlnRet = true;
                    break;
                }
            }

            if (!BlnRet)
            {
                PrimaryGears.ShowError("", "指定したシリアルポート名 (" + ComPort + ") は存在しません。");
            }

            return BlnRet;
        }

        /// <summary>
        /// 送信データをログ出力
        /// </summary>
        /// <param name="buff"></param>
        private void DumpLog(ref byte[] buff)
        {
            // Dumps the whole buffer.
            DumpLog(ref buff, buff.Length);
        }

        private void DumpLog(ref byte[] buff, int nSize)
        {
            // Logging happens only when DenkoDebug is exactly 1.
            if (Denko.DenkoDebug == 1)
            {
                string dumpString = CreateBinaryMap(buff);
                LogSender.SendTraceLog(TraceType.Information, dumpString);
            }
        }

        /// <summary>
        /// バイナリデータをダンプします。
        /// </summary>
        /// <param name="data">バイナリデータ</param>
        /// <returns>ダンプ結果</returns>
        private static string CreateBinaryMap(byte[] data)
        {
            StringBuilder buffer = new StringBuilder();
            List<byte> rowData = new List<byte>(16);

            buffer.AppendLine(" address   00 01 02 03 04 05 06 07 08 09 0A 0B 0C 0D 0E 0F");// 01
            buffer.AppendLine(" ---------------------------------------------------------");// 02

            // A full row of 16 bytes is flushed when the 17th byte arrives, with address (i/16 -
            // 1)*16. For example, i=16 gives 0 and i=32 gives 16.
            for (int i = 0; i < data.Length; i++)
            {
                if (rowData.Count >= 16)
                {
                    buffer.Append(MakeBinaryStringLine((i / 16 - 1) * 16, rowData));
                }
                rowData.Add(data[i]);
            }
            if (rowData.Count > 0)
            {
                // Flushes the last 1 to 16 bytes. The address ((Length - 1)/16)*16 gives 16 for 20
                // bytes and 0 for 16 bytes. Empty data produces only the two header lines.
                buffer.Append(MakeBinaryStringLine(((data.Length - 1) / 16) * 16, rowData));
            }

            return buffer.ToString().TrimEnd('\r', '\n');
        }

        /// <summary>
        /// バッファの１行分の文字列を作成し、バッファをクリアする。
        /// </summary>
        /// <param name="index">先頭のアドレス</param>
        /// <param name="buffer">1 行目のデータ</param>
        /// <returns>整形後の文字列</returns>
        private static string MakeBinaryStringLine(int index, IList<byte> buffer)
        {
            // Each line is an 8-digit hex address followed by two hex digits and a space for each
            // byte.
            StringBuilder sb = new StringBuilder(string.Format(" {0:X8} ", index));

            foreach (byte chr in buffer)
            {
                sb.Append(string.Format("{0:X2} ", chr));

            }

            sb.AppendLine();

            // Clearing the caller's list here is what lets CreateBinaryMap reuse rowData for the
            // next row.
            buffer.Clear();

            return sb.ToString();
        }

		/// <summary>
		/// 日立
		/// </summary>
		/// <param name="richDenko"></param>
        private void SendDenko1(RichTextBox richDenko)
		{
            if (!SetSerialPortByDenko())
            {
                return;
            }

			try
			{
				// ボーレート 9600(bps固定)
				serialPort.BaudRate = 9600;
				// データビット長 8bit
				serialPort.DataBits = 8;
				// パリティ 偶数
				serialPort.Parity = Parity.Even;
				// ストップビット 1ビット
				serialPort.StopBits = StopBits.One;

				// シリアルポートをオープン
				serialPort.Open();

				char strChar = ' ';

				int intSPos = 0;			// 1行の開始位置
				int intLen = 0;				// 文字列長
				int intRP = 0;				// 行数
				String strSText = "";		// シリアル送信データ
				String strSColor = "";		// 文字色・背景色情報

				int intDispTopPos = 0;	//表示開始行
				int intDisplayLineCount = 0;	//表示行数
				// Gets the first shown line and the number of shown lines, so only what is visible
				// in the box is sent.
				GetRichEditDispTopCount(richDenko, ref intDispTopPos, ref intDisplayLineCount);
				for (int i = intDispTopPos; i < (intDispTopPos + intDisplayLineCount); i++)
				{
					// A line is used only when GetRichEditRowPos returns true, and intRP counts
					// only those lines.
					if (GetRichEditRowPos(richDenko, i, ref intSPos, ref intLen))
					{
						richDenko.Select(intSPos, intLen);

						//文字列
						String strWorkSTr = richDenko.SelectedText;

						// The width is in characters, not bytes: each row is padded and then cut
						// to DenkoCol characters.
						strWorkSTr = strWorkSTr.PadRight(Denko.DenkoCol, strChar);

						strWorkSTr = StrLeft(strWorkSTr, Denko.DenkoCol);

						strSText = strSText + strWorkSTr;

						//文字色
						richDenko.Select(intSPos, 1);
						strSColor = strSColor + HitachiColors[ToColorNo(richDenko.SelectionColor)];
						intRP++;
					}
				}

				// 行数の満たない文字列・文字色を埋める
				if (intRP <= Denko.DenkoRow)
				{
					// Missing rows are filled with blanks and colour code "4". For example,
					// DenkoRow 3 with 2 shown rows adds one blank row and one "4".
					for (int i = intRP; i < Denko.DenkoRow; i++)
					{
						strSText = strSText + new string(strChar, Denko.DenkoCol);
						strSColor = strSColor + "4";
					}
				}
				else
				{
					// Rows beyond DenkoRow are cut from both the text and the colour part, so
					// each holds DenkoRow entries.
					strSText = strSText.Substring(0, Denko.DenkoCol * Denko.DenkoRow);
					strSColor = strSColor.Substring(0, Denko.DenkoRow);
				}

				// The payload is the fixed command text, the character set, one colour character
				// per row and then the row text, in that order.
				byte[] byteData = Encoding.GetEncoding("shift-jis").GetBytes("C1F " + Denko.DenkoCharset + strSColor + strSText);

				// 送信データ　 「先頭+ コントロールコード(ディスプレイモードコード) + データ + 末尾 ＋ Bcc」のバイト列を作る

				// byteData + ETX
				byte[] byteSendBuff = new byte[byteData.Length + 1];
				byteData.CopyTo(byteSendBuff, 0);
				// The frame ends up as STX, payload, ETX and check byte, so a payload of n bytes
				// becomes n+3 bytes on the wire.
				byteSendBuff[byteSendBuff.Length - 1] = (byte)ETX;

				// STX + byteSendBuff
				byte[] byteSendBuff2 = new byte[byteSendBuff.Length + 2];
				byteSendBuff2[0] = (byte)STX;
				byteSendBuff.CopyTo(byteSendBuff2, 1);

				// byteSendBuff2 + BCC 末尾１バイトに値を加算
				byteSendBuff2[byteSendBuff2.Length - 1] = Bcc(byteSendBuff);

				serialPort.Write(byteSendBuff2, 0, byteSendBuff2.Length);

				// Logged after the write, so a failed write leaves no dump.
				DumpLog(ref byteSendBuff2);
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ErrorException, ex);
			}
			finally
			{
				// Each send opens and closes the port, so no connection stays open between calls.
				if (serialPort.IsOpen)
				{
					serialPort.Close();
				}
			}
		}

        /// <summary>
        /// 日立
        /// </summary>
        private void SendDenko1()
		{
            if (!SetSerialPortByDenko())
            {
                return;
            }

			try
			{
				// ボーレート 9600(bps固定)
				serialPort.BaudRate = 9600;
				// データビット長 8bit
				serialPort.DataBits = 8;
				// パリティ 偶数
				serialPort.Parity = Parity.Even;
				// ストップビット 1ビット
				serialPort.StopBits = StopBits.One;

				// シリアルポートをオープン
				serialPort.Open();

				// Sends a fixed command instead of panel text, with the same framing as
				// SendDenko1(RichTextBox).
				byte[] byteData = Encoding.GetEncoding("shift-jis").GetBytes("C1F 3");

				// 送信データ　 「先頭+ コントロールコード(ディスプレイモードコード) + データ + 末尾 ＋ Bcc」のバイト列を作る

				// byteData + ETX
				byte[] byteSendBuff = new byte[byteData.Length + 1];
				byteData.CopyTo(byteSendBuff, 0);
				byteSendBuff[byteSendBuff.Length - 1] = (byte) ETX;

				// STX + byteSendBuff
				byte[] byteSendBuff2 = new byte[byteSendBuff.Length + 2];
				byteSendBuff2[0] = (byte) STX;
				byteSendBuff.CopyTo(byteSendBuff2, 1);

				// byteSendBuff2 + BCC 末尾１バイトに値を加算
				byteSendBuff2[byteSendBuff2.Length - 1] = Bcc(byteSendBuff);

				serialPort.Write(byteSendBuff2, 0, byteSendBuff2.Length);

				// Blocks the calling thread for 3 seconds after the write, before the port is
				// closed in finally.
				System.Threading.Thread.Sleep(3000);
				DumpLog(ref byteSendBuff2);
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ErrorException, ex);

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
		/// 東芝
		/// </summary>
		/// <param name="richDenko"></param>
		/// <param name="ULFlag"></param>
		/// <param name="ULLine"></param>
		/// <param name="ULColor"></param>
        private void SendDenko2(RichTextBox richDenko, int ULFlag, int ULLine, int ULColor)
		{

            if (!SetSerialPortByDenko())
            {
                return;
            }

			try
			{
				// ボーレート 9600(bps固定)
				serialPort.BaudRate = 9600;
				// データビット長 8bit
				serialPort.DataBits = 8;
				// パリティ 偶数
				serialPort.Parity = Parity.Even;
				// ストップビット 1ビット
				serialPort.StopBits = StopBits.One;

				// シリアルポートをオープン
				serialPort.Open();

				char strChar = ' ';
				int intSPos = 0;			// 1行の開始位置
				int intLen = 0;				// 文字列長
				int intRP = 0;				// 行数

				int intDispTopPos = 0;	//TOP表示位置
				int intDispCnt = 0;		//表示行数
				GetRichEditDispTopCount(richDenko, ref intDispTopPos, ref intDispCnt);

				// The box's background colour is mapped once and used as the default background
				// for every row.
				int intBackCol = ToColorNo(richDenko.BackColor);
				// The header is "MC", the character set and the background colour code; the trim
				// below counts it as 4 characters.
				String strSText = "MC" + Denko.DenkoCharset + ToshibaColors[intBackCol];
				for (int i = intDispTopPos; i < (intDispTopPos + intDispCnt); i++)
				{
					if (GetRichEditRowPos(richDenko, i, ref intSPos, ref intLen))
					{
						richDenko.Select(intSPos, intLen);
                        String strWorkSText = richDenko.SelectedText;

                        strWorkSText = strWorkSText.PadRight(Denko.DenkoCol, strChar);

                        strWorkSText = StrLeft(strWorkSText, Denko.DenkoCol);

                        richDenko.Select(intSPos, 1);

                        String strForeColor = ToshibaColors[ToColorNo(richDenko.SelectionColor)];
                        // An italic first character makes the row's background the same as its
                        // text colour.
                        String strBackColor = richDenko.SelectionFont.Italic ? strForeColor : ToshibaColors[intBackCol];
						
						// ULLine is compared with the loop index plus 1, and the loop index starts
						// at intDispTopPos. For example, ULLine 3 matches i == 2. The matching
						// row's background is replaced by the colour at index ULColor.
						if (ULFlag == 1 && i == (ULLine - 1))
                        {
							strBackColor = ToshibaColors[ULColor];
                        }

						// Each row adds its text colour code, its background code and DenkoCol
						// characters of text.
						strSText = strSText + strForeColor + strBackColor + strWorkSText;
						intRP++;
					}
				}

				// 行数の満たない文字列・文字色を埋める
				if (intRP <= Denko.DenkoRow)
				{
					for (int i = intRP; i < Denko.DenkoRow; i++)
					{
						// Filler rows use "00" as their pair of colour codes.
						strSText = strSText + "00" + new string(strChar, Denko.DenkoCol);
					}
				}
				else
				{
					// The cut assumes a 4-character header and two colour characters per row. For
					// example, DenkoCol 10 and DenkoRow 2 keep 4 + 12*2 = 28 characters.
					strSText = strSText.Substring(0, 4 + (2 + Denko.DenkoCol) * Denko.DenkoRow);
				}

				byte[] byteData = Encoding.GetEncoding("shift-jis").GetBytes(strSText);

				// 送信データ　 「先頭+ データ+末尾　」のバイト列を作る

				// byteData + ETX
				byte[] byteSendBuff = new byte[byteData.Length + 1];
				byteData.CopyTo(byteSendBuff, 0);
				byteSendBuff[byteSendBuff.Length - 1] = (byte)ETX;

				// STX + byteSendBuff
				byte[] byteSendBuff2 = new byte[byteSendBuff.Length + 2];
				byteSendBuff2[0] = (byte)STX;
				byteSendBuff.CopyTo(byteSendBuff2, 1);

				// byteSendBuff2 + BCC 末尾１バイトに値を加算
				byteSendBuff2[byteSendBuff2.Length - 1] = Bcc(byteSendBuff);

				// Uses the same STX, payload, ETX and check byte frame as SendDenko1.
				serialPort.Write(byteSendBuff2, 0, byteSendBuff2.Length);
				DumpLog(ref byteSendBuff2);

			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ErrorException, ex);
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
		/// 東芝
		/// </summary>
        private void SendDenko2()
		{
            if (!SetSerialPortByDenko())
            {
                return;
            }

			try
			{
				// ボーレート 9600(bps固定)
				serialPort.BaudRate = 9600;
				// データビット長 8bit
				serialPort.DataBits = 8;
				// パリティ 偶数
				serialPort.Parity = Parity.Even;
				// ストップビット 1ビット
				serialPort.StopBits = StopBits.One;

				// シリアルポートをオープン
				serialPort.Open();

				// Sends the fixed command "DG8" with the same framing as the other serial senders.
				byte[] byteData = Encoding.GetEncoding("shift-jis").GetBytes("DG8");

				// 送信データ　 「先頭+ データ+末尾　」のバイト列を作る

				// byteData + ETX
				byte[] byteSendBuff = new byte[byteData.Length + 1];
				byteData.CopyTo(byteSendBuff, 0);
				byteSendBuff[byteSendBuff.Length - 1] = (byte)ETX;

				// STX + byteSendBuff(BCC)
				byte[] byteSendBuff2 = new byte[byteSendBuff.Length + 2];
				byteSendBuff2[0] = (byte)STX;
				byteSendBuff.CopyTo(byteSendBuff2, 1);

				// 末尾１バイトにBCC
				byteSendBuff2[byteSendBuff2.Length - 1] = Bcc(byteSendBuff);

				serialPort.Write(byteSendBuff2, 0, byteSendBuff2.Length);

				DumpLog(ref byteSendBuff2);
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ErrorException, ex);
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
		/// 日立 VGAサーバー連携
		/// </summary>
		/// <param name="richDenko"></param>
		/// <param name="ULFlag"></param>
		/// <param name="ULLine"></param>
		/// <param name="ULColor"></param>
        private void SendDenko3(RichTextBox richDenko, int ULFlag, int ULLine, int ULColor)
		{
			try
			{
				// A new TCP connection is opened for each send and disposed once the data is
				// written.
				using (TcpClient tcpClient = new TcpClient(Denko.DenkoSockServer, Denko.DenkoSockPort))
				{

					using (NetworkStream stream = tcpClient.GetStream())
					{
						List<Byte> sendData = new List<Byte>();
						// Five header bytes come first: the background colour number, ULFlag,
						// ULLine, ULColor and the top line plus one. Each is cast to a byte, so
						// values above 255 keep only their low 8 bits.
						sendData.Add( (Byte) ToColorNo(richDenko.BackColor));
						sendData.Add((Byte) ULFlag);
						sendData.Add((Byte) ULLine);
						sendData.Add((Byte) ULColor);
						sendData.Add((Byte) (GetTopLine(richDenko) + 1));
						// The panel's RTF follows in Shift-JIS with no length field, so the
						// message is the header plus all the text bytes.
						sendData.AddRange(Encoding.GetEncoding("shift-jis").GetBytes(TDenko.ToRtf(richDenko)));

						byte[] buf = sendData.ToArray();
						// 送信
						stream.Write(buf, 0, buf.Length);
						DumpLog(ref buf);
					}
				}

			}
			catch (SocketException ex)
			{
				LogSender.SendTraceLog(TraceType.ErrorException, ex);
				// The two socket error constants select specific messages; any other socket error
				// gets the general failure message.
				if (ex.ErrorCode == SOCKET_ERROR_10060)
				{
					//VGAサーバからの応答がありません。
					PrimaryGears.ShowError(String.Empty, "VGAサーバからの応答がありません。");
				}
				else if (ex.ErrorCode == SOCKET_ERROR_10061)
				{
					//VGAサーバ名が指定していません。
					PrimaryGears.ShowError(String.Empty, "VGAサーバホスト名が設定されていません。\r\niniファイルを確認してください。");				
				}
				else
				{
					//VGAサーバとの通信に失敗しました。
					PrimaryGears.ShowError(String.Empty, "VGAサーバとの通信に失敗しました。");
				}

			}
			catch (Exception ex)
			{
				// Any other exception is logged and reported with the general failure message, and
				// nothing is rethrown.
				LogSender.SendTraceLog(TraceType.ErrorException, ex);

				//VGAサーバとの通信に失敗しました。
				PrimaryGears.ShowError(String.Empty, "VGAサーバとの通信に失敗しました。");
			}
		}


		/// <summary>
		/// 日立 VGAサーバー連携
		/// </summary>
        private void SendDenko3()
		{
			try
			{
				// Connects to fixed port 7777 rather than DenkoSockPort.
				using (TcpClient tcpClient = new TcpClient(Denko.DenkoSockServer, 7777))
				{

					using (NetworkStream stream = tcpClient.GetStream())
					{

						// The command is encoded as UTF-8 text with no header bytes, unlike the
						// Shift-JIS payload of the other overload.
						byte[] buf = Encoding.UTF8.GetBytes("clear");

						// 送信
						stream.Write(buf, 0, buf.Length);
						DumpLog(ref buf);
					}
				}

			}
			catch (SocketException ex)
			{
				LogSender.SendTraceLog(TraceType.ErrorException, ex);
				// Errors are handled the same way as in SendDenko3 with arguments: specific
				// messages for the two constants and a general one otherwise.
				if (ex.ErrorCode == SOCKET_ERROR_10060)
				{
					//VGAサーバからの応答がありません。
					PrimaryGears.ShowError(String.Empty, "VGAサーバからの応答がありません。");
				}
				else if (ex.ErrorCode == SOCKET_ERROR_10061)
				{
					//VGAサーバ名が指定していません。
					PrimaryGears.ShowError(String.Empty, "VGAサーバホスト名が設定されていません。\r\niniファイルを確認してください。");				
				}
				else
				{
					//VGAサーバとの通信に失敗しました。
					PrimaryGears.ShowError(String.Empty, "VGAサーバとの通信に失敗しました。");
				}

			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.ErrorException, ex);

				//VGAサーバとの通信に失敗しました。
				PrimaryGears.ShowError(String.Empty, "VGAサーバとの通信に失敗しました。");
			}
		}
	}
}
