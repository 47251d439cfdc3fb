/*
 * Builds the CSV text for record-certification data from result rows and writes it to a file.
 * Format_RikuMaga reads the sub-event category code, fetches the matching extra row from the NANS
 * database, and hands both rows to a per-category formatter such as TrackFormat_maga.
 * CommonFormat_maga and CommonFormatKonsei_maga build the shared competition header; the Konsei
 * variant also adds the athlete, points and remark columns. Most fields end with the "*," marker.
 * The methods read shared settings from DataUnit (connection values, SYUBETU_TAIKAI_FLG,
 * TOUROKUTI, KAISAI) and the form's lookup lists m_TaikaiInfoList, m_AnyTimeRaceInfoList and
 * m_AdvancingCommentList, which must be filled before any formatter runs. OutputCSV writes the
 * finished text and appends each written path to DataUnit.LOGTEXT.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace 記録公認申請用CSVデータ作成ソフト
{
    public partial class Timetable : Form
    {
		/// <summary>
		/// ＣＳＶ出力
		/// </summary>
		/// <param name="strParamCSVText">ＣＳＶ文字列</param>
		/// <param name="strParamFilePath">ファイルパス</param>
		/// <param name="strTargetRowCount">内容があるか（出力判定に使われる）</param>
		private void OutputCSV(string strParamCSVText, string strParamFilePath, int strTargetRowCount)
        {
            // The file is written only when the count is above one. A count of 0 or 1 writes
            // nothing and adds nothing to DataUnit.LOGTEXT.
            if (strTargetRowCount > 1)
            {
                //CSVの書き出し
                CSV_Connecter objCSVConnect = new CSV_Connecter();
            
                // CSV出力
                objCSVConnect.Output(strParamCSVText, strParamFilePath);

				//出力したファイルパスをログ出力
				DataUnit.LOGTEXT += strParamFilePath + "\r\n";
            }
        }

		/// <summary>
		/// 陸上形式に編集
		/// </summary>
		/// <param name="dtrParamResultRow">Resultテーブルの一行</param>
		private string Format_RikuMaga(DataRow dtrParamResultRow, bool blnParamIsTimeraceTotal, bool blnParamIsAnyTimeraceTotal)
        {
        	// 文字列
            string strReturner = string.Empty;
            
            // 記録クラス
            RecordConverter recordConverter = new RecordConverter();

            // データベース接続クラスを宣言
            NansDB_Connecter NansDBCollect = new NansDB_Connecter();

            // NANSデータベースに接続する。
            NansDBCollect.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);

            // データセットの用意
            DataSet objDS;
           
            // 小種目区分で判断
            switch ((int)dtrParamResultRow["ko_syumokukubun"])
            {


                // 小種目区分=＞トラック、ハードル、ＲＷ、障害の場合
                case 1:
                // Category codes 1, 2, 3 and 12 all use the track query and the track layout. Each
                // case passes the tournament number from DataUnit plus the result row's KYOGINO,
                // SUBNO, ROUNDNO, KUMINO and LANE keys, and formats only Rows[0] of the first
                // table. An empty result table makes Rows[0] throw.
                case 2:
                case 3:
                case 12:
                    
                    // SPEC放送コード変換取得
                    objDS = NansDBCollect.GetTrack_maga(DataUnit.TAIKAINO, (int)dtrParamResultRow["KYOGINO"], (int)dtrParamResultRow["SUBNO"], (int)dtrParamResultRow["ROUNDNO"], (int)dtrParamResultRow["KUMINO"], (int)dtrParamResultRow["LANE"]);

					// トラック形式に編集
                    strReturner += TrackFormat_maga(objDS.Tables[0].Rows[0], dtrParamResultRow, blnParamIsTimeraceTotal, blnParamIsAnyTimeraceTotal);

					// The break keeps a track row from also being appended in another layout. The
					// cases below follow the same query-then-format pattern.
					break;


                // 小種目区分=＞Ｌ／Ｊ、ＴＪ
                case 6:
                // Codes 6 and 7 share the horizontal-jump query. The whole table is passed along
                // with its first row, so the formatter can read every row the query returned.
                case 7:

                    // SPEC放送コード変換取得
                    objDS = NansDBCollect.GetLJ_maga(DataUnit.TAIKAINO, (int)dtrParamResultRow["KYOGINO"], (int)dtrParamResultRow["SUBNO"], (int)dtrParamResultRow["ROUNDNO"], (int)dtrParamResultRow["KUMINO"], (int)dtrParamResultRow["LANE"]);

					// Ｌ＆Ｊ形式に編集
                    strReturner += LjFormat_maga(objDS.Tables[0].Rows[0], objDS.Tables[0], dtrParamResultRow);

                    break;

                // 小種目区分=＞ＨＪ、ＰＶ
                case 5:

                    // SPEC放送コード変換取得
                    objDS = NansDBCollect.GetHJ_maga(DataUnit.TAIKAINO, (int)dtrParamResultRow["KYOGINO"], (int)dtrParamResultRow["SUBNO"], (int)dtrParamResultRow["ROUNDNO"], (int)dtrParamResultRow["KUMINO"], (int)dtrParamResultRow["LANE"]);

					// 高跳形式に編集
                    strReturner += HjFormat_maga(objDS.Tables[0].Rows[0], objDS.Tables[0], dtrParamResultRow);

                    // Code 5 uses the high-jump layout. Like the jump case, it receives both the
                    // first row and the full table.
                    break;


                // 小種目区分＝＞リレー
                case 4:

                    // SPEC放送コード変換取得
                    objDS = NansDBCollect.GetRely_maga(DataUnit.TAIKAINO, (int)dtrParamResultRow["KYOGINO"], (int)dtrParamResultRow["SUBNO"], (int)dtrParamResultRow["ROUNDNO"], (int)dtrParamResultRow["KUMINO"], (int)dtrParamResultRow["LANE"]);
                    // リレー形式に編集
                    strReturner += RelyFormat_maga(dtrParamResultRow, objDS.Tables[0].Rows[0], objDS.Tables[0], blnParamIsTimeraceTotal, blnParamIsAnyTimeraceTotal);

                    // Relay formatting receives the result row first and the query row second,
                    // which is the reverse of the track call. It also takes both time-race flags.
                    break;

                // 小種目区分=Road
                case 9:
				// Codes 9 and 10 share the road layout. Only the single-total time-race flag is
				// passed on.
				case 10:

                    // SPEC放送コード変換取得
                    objDS = NansDBCollect.GetRoad_maga(DataUnit.TAIKAINO, (int)dtrParamResultRow["KYOGINO"], (int)dtrParamResultRow["SUBNO"], (int)dtrParamResultRow["ROUNDNO"], (int)dtrParamResultRow["KUMINO"], (int)dtrParamResultRow["LANE"]);

					// Road形式に編集
                    strReturner += RoadFormat_maga(objDS.Tables[0].Rows[0], objDS.Tables[0], dtrParamResultRow, blnParamIsTimeraceTotal);

                    break;

                // 小種目区分＝＞駅伝
                case 11:
                    // SPEC放送コード変換取得
                    objDS = NansDBCollect.GetEkiden_maga(DataUnit.TAIKAINO, (int)dtrParamResultRow["KYOGINO"], (int)dtrParamResultRow["SUBNO"], (int)dtrParamResultRow["ROUNDNO"], (int)dtrParamResultRow["KUMINO"], (int)dtrParamResultRow["LANE"]);

					// 駅伝形式に編集
                    strReturner += EkidenFormat_maga(objDS.Tables[0].Rows[0], objDS.Tables[0], dtrParamResultRow);

                    // Code 11 has no time-race flags. Codes not listed, such as 8, match no case.
                    break;
            }

            // When the category code matches no case, the method returns an empty string.
            return strReturner;
        }

		/// <summary>
		/// 競技会の基本形式に編集
		/// </summary>
		/// <param name="dtrParamTargetRow">放送システムから取得したテーブルの一行</param>
		private string CommonFormat_maga(DataRow dtrParamTargetRow)
        {
            // 文字列加工用クラス
            RecordConverter convertClass = new RecordConverter();

            // データベース接続クラスを宣言
            NansDB_Connecter NansDBCollect = new NansDB_Connecter();

            // NANSデータベースに接続する。
            NansDBCollect.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);

            //ローカル変数に各値を収納
            string strTaikaiName = string.Empty; // 競技会名
            // -1 and the empty strings mark "no tournament info found". The checks below use these
            // values to fall back to blank or row-based values.
            int Taikai_code = -1;               // 競技会コード
            string strTaikai_namae = string.Empty; // 英語表記の競技会名

            // 種別番号から競技会情報を取得
            int intSyubetuNo = (int)dtrParamTargetRow["syubetuno"];
            // FindIndex returns the first entry whose SYUBETU_NO equals the row's syubetuno, or -1
            // if none does.
            int i = m_TaikaiInfoList.FindIndex(info => info.SYUBETU_NO == intSyubetuNo);

            // When no entry matches, the three variables keep their -1 and empty values.
            if (0 <= i)
            {
                strTaikaiName = m_TaikaiInfoList[i].TAIKAI_MEI;
                Taikai_code = m_TaikaiInfoList[i].TAIKAI_CODE;
                strTaikai_namae = m_TaikaiInfoList[i].TAIKAI_MEI_ENG;
            }

            string strReturner = string.Empty;

            // 種別対応
            if (DataUnit.SYUBETU_TAIKAI_FLG == true)
            {
                // 競技会名
                if (string.IsNullOrEmpty(strTaikaiName) == true)
                {
                    // With per-type tournaments enabled but no name found for this type, the row's
                    // クラス value is written in the name column instead.
                    strReturner += RowValueToString(dtrParamTargetRow["クラス"]) + "*,";
                }
                else
                {
                    strReturner += strTaikaiName + "*,";
                }
                // 競技会コード
                if (Taikai_code < 0)
                {
                    // A negative code means no lookup match, so the code column is left empty.
                    strReturner += "*,";
                }
                else
                {
                    strReturner += Taikai_code + "*,";
                }

                // 英語
                if (string.IsNullOrEmpty(strTaikai_namae) == true)
                {
                    strReturner += "*,";
                }
                else
                {
                    // The English name is wrapped in double quotes, so commas inside it do not
                    // split the column.
                    strReturner += "\"" + strTaikai_namae + "\",";
                }
            }
            else
            {
                // 競技会名
                strReturner = strReturner + RowValueToString(dtrParamTargetRow["競技会名"]) + "*,";
                // 競技会コード
                strReturner = (dtrParamTargetRow["競技会コード"] is DBNull)
                    ? strReturner + "*,"
                    : strReturner + Convert.ToString((decimal)dtrParamTargetRow["競技会コード"]) + "*,";

                // 英語
                strTaikai_namae = RowValueToString(dtrParamTargetRow["Name of Competition"]);
                // The English competition name is quoted only when present. A null or empty value
                // becomes an empty field.
                strReturner = string.IsNullOrEmpty(strTaikai_namae)
                    ? strReturner + "*,"
                    : strReturner + "\"" + strTaikai_namae + "\"" + "*,";
            }

            // 競技場
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["競技場"]) + "*,";
            // 競技場コード
            strReturner = (dtrParamTargetRow["競技場コード"] is DBNull)
                    ? strReturner + "*,"
                    : strReturner + Convert.ToString((decimal)dtrParamTargetRow["競技場コード"]) + "*,";

            // 英語
            strTaikai_namae = RowValueToString(dtrParamTargetRow["Venue"]);
            // The venue's English name follows the same rule: quoted when present, empty
            // otherwise.
            strReturner = string.IsNullOrEmpty(strTaikai_namae)
                    ? strReturner + "*,"
                    : strReturner + "\"" + strTaikai_namae + "\"" + "*,";

            //　回数
            strReturner = strReturner + DataUnit.KAISAI + "*,";

            // 開催年
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["開催年"]) + "*,";

            // 期間
            string strTaikaiDate;
            // Equal start and end strings mean a one-day meet, so a single month.day is written
            // instead of a range. Both casts throw if either column is DBNull.
            if ((string)dtrParamTargetRow["taikai_kaisi"] == (string)dtrParamTargetRow["taikai_syuryo"])
            {
                // For an eight-character "YYYYMMDD" value, Remove(0,4) leaves "MMDD". Remove(2,2)
                // on that keeps "MM", and Remove(0,2) keeps "DD", which gives "MM.DD". Strings
                // shorter than six characters make Remove throw.
                strReturner += ((string)dtrParamTargetRow["taikai_kaisi"]).Remove(0, 4).Remove(2, 2) + '.' + ((string)dtrParamTargetRow["taikai_kaisi"]).Remove(0, 4).Remove(0, 2) + "*,";
            }
            else
            {
                // A multi-day meet becomes "MM.DD-MM.DD", built from taikai_kaisi and
                // taikai_syuryo with the same slicing.
                strReturner += ((string)dtrParamTargetRow["taikai_kaisi"]).Remove(0, 4).Remove(2, 2) + '.' + ((string)dtrParamTargetRow["taikai_kaisi"]).Remove(0, 4).Remove(0, 2) + "-" + ((string)dtrParamTargetRow["taikai_syuryo"]).Remove(0, 4).Remove(2, 2) + '.' + ((string)dtrParamTargetRow["taikai_syuryo"]).Remove(0, 4).Remove(0, 2) + "*,";
            }

            // 実施年月日
            strTaikaiDate = RowValueToString(dtrParamTargetRow["競技実施月日"]);
            // Every "/" becomes ".", so a value like "MM/DD" is written as "MM.DD" to match the
            // period column.
            strTaikaiDate = strTaikaiDate.Replace("/", ".");
            strReturner = strReturner + strTaikaiDate + "*,";

            // 競技開始時間
            strReturner = strReturner + ZeroSuppress(RowValueToString(dtrParamTargetRow["競技開始時間"])) + "*,";

            // 競技名(大種目名)
			if ((int)dtrParamTargetRow["syumokukubun"] == 8)
			{
                // For syumokukubun 8, the event name is joined to the discipline name with no
                // separator. The English column below joins them with a space.
                strReturner += RowValueToString(dtrParamTargetRow["競技名"]) + RowValueToString(dtrParamTargetRow["種目"]) + "*,";
			}
			else
			{
                // Every other syumokukubun writes only 競技名.
                strReturner += RowValueToString(dtrParamTargetRow["競技名"]) + "*,";
			}

            // 競技名英語
			if ((int)dtrParamTargetRow["syumokukubun"] == 8)
			{
                strReturner = strReturner + RowValueToString(dtrParamTargetRow["Event"]) + " " + RowValueToString(dtrParamTargetRow["Discipline"]) + "*,";
			}
			else
			{
                strReturner += RowValueToString(dtrParamTargetRow["Event"]) + "*,";
			}

            // クラス
            string strClass = RowValueToString(dtrParamTargetRow["クラス"]);

            // クラスの文字列がブランクの場合は、空文字をセットする。
            if (strClass.CompareTo(" ") == 0)
            {
                // Only a value that is exactly one space is cleared. Longer runs of spaces are
                // written as they are.
                strClass = string.Empty;
            }

            strReturner = strReturner + strClass + "*,";

            // 部別(男子、女子)
            string strGender = string.Empty;
            // kyogi_seibetu 1, 2 and 3 map to the three division labels. Any other value leaves
            // the field empty, but its marker is still written.
            switch ((int)dtrParamTargetRow["kyogi_seibetu"])
            {
                case 1:
                    strGender = "男子";
                    break;
                case 2:
                    strGender = "女子";
                    break;
                case 3:
                    strGender = "男女";
                    break;
            }
            strReturner += strGender + "*,";

            // 種目名
            string strEventName = RowValueToString(dtrParamTargetRow["種目"]);
            if (strEventName.Contains("(") == true && strEventName.Contains(")") == true)
            {
                // When both parentheses are present, everything from the first "(" onward is
                // dropped, so "ABC(x)" becomes "ABC". Where the ")" sits is not checked.
                strEventName = strEventName.Remove(strEventName.IndexOf("("));
            }
            strReturner += strEventName + "*,";

            // 種目名英訳
            string strEventNameEng = RowValueToString(dtrParamTargetRow["Discipline"]);
            // The English discipline name is truncated the same way, at its first "(".
            if (strEventNameEng.Contains("(") == true && strEventNameEng.Contains(")") == true)
            {
                strEventNameEng = strEventNameEng.Remove(strEventNameEng.IndexOf("("));
            }
            strReturner += strEventNameEng + "*,";

            // The result ends with a trailing "*,", so the caller can append further fields
            // directly after it.
            return strReturner;
        }

		/// <summary>
		/// 部分競技会結果短縮用形式に編集
		/// </summary>
		/// <param name="dtrParamTargetRow">放送システムから取得したテーブルの一行</param>
		/// <param name="strParamStartDate">競技実施月日</param>
		/// <param name="strParamStartTime">競技会場開始時刻</param>
		private string CommonFormatKonsei_maga(DataRow dtrParamTargetRow, string strParamStartDate, string strParamStartTime)
        {
            // 文字列加工用クラス
            RecordConverter convertClass = new RecordConverter();

            // データベース接続クラスを宣言
            NansDB_Connecter NansDBCollect = new NansDB_Connecter();

            // NANSデータベースに接続する。
            NansDBCollect.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);

            //コメント一覧取得
            DataSet objDS = NansDBCollect.GetCommentList();

            // Same sentinel setup as in CommonFormat_maga: -1 and the empty strings mean the type
            // was not found in m_TaikaiInfoList.
            string strTaikaiName = string.Empty; // 競技会名
            int Taikai_code = -1;               // 競技会コード
            string strTaikai_namae = string.Empty; // 英語表記の競技会名

            // 種別番号から競技会情報を取得
            int intShubetsuNo = (int)dtrParamTargetRow["syubetuno"];
            // First match on syubetuno, or -1 when the type has no entry.
            int i = m_TaikaiInfoList.FindIndex(info => info.SYUBETU_NO == intShubetsuNo);

            // On a miss, the header falls back to the blank and row-based values below.
            if (0 <= i)
            {
                strTaikaiName = m_TaikaiInfoList[i].TAIKAI_MEI;
                Taikai_code = m_TaikaiInfoList[i].TAIKAI_CODE;
                strTaikai_namae = m_TaikaiInfoList[i].TAIKAI_MEI_ENG;
            }

            // 戻り値
            string strReturner = string.Empty;

            // 種別対応
            if (DataUnit.SYUBETU_TAIKAI_FLG == true)
            {
                // 競技会名
                if (string.IsNullOrEmpty(strTaikaiName) == true)
                {
                    // With no tournament name found, クラス is written in the name column, as in the
                    // common header.
                    strReturner += RowValueToString(dtrParamTargetRow["クラス"]) + "*,";
                }
                else
                {
                    // The looked-up tournament name takes priority over any value in the row.
                    strReturner += strTaikaiName + "*,";
                }
                // 競技会コード
                if (Taikai_code < 0)
                {
                    // A negative code, meaning no lookup match, leaves the code column empty.
                    strReturner += "*,";
                }
                else
                {
                    // The integer code is written as decimal digits.
                    strReturner += Taikai_code + "*,";
                }

                // 英語
                if (string.IsNullOrEmpty(strTaikai_namae) == true)
                {
                    // With no English name, the column is left empty.
                    strReturner += "*,";
                }
                else
                {
                    // The English name is wrapped in double quotes when present.
                    strReturner += "\"" + strTaikai_namae + "\"" + ",";
                }
            }
            else
            {
                // 競技会名
                strReturner = strReturner + RowValueToString(dtrParamTargetRow["競技会名"]) + ",";
                // 競技会コード
                strReturner = (dtrParamTargetRow["競技会コード"] is DBNull)
                    ? strReturner + "*,"
                    : strReturner + Convert.ToString((decimal)dtrParamTargetRow["競技会コード"]) + "*,";

                // 英語
                strTaikai_namae = RowValueToString(dtrParamTargetRow["Name of Competition"]);
                // When the English name from the row is empty, only the marker is written.
                // Otherwise the name is quoted.
                strReturner = string.IsNullOrEmpty(strTaikai_namae)
                    ? strReturner + "*,"
                    : strReturner + "\"" + strTaikai_namae + "\"" + "*,";
            }

            // 競技場
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["競技場"]) + "*,";
            // 競技場コード
            strReturner = (dtrParamTargetRow["競技場コード"] is DBNull)
                    ? strReturner + "*,"
                    : strReturner + Convert.ToString((decimal)dtrParamTargetRow["競技場コード"]) + "*,";

            // 英語
            strTaikai_namae = RowValueToString(dtrParamTargetRow["Venue"]);
            // The venue's English name is quoted when present, empty otherwise.
            strReturner = string.IsNullOrEmpty(strTaikai_namae)
                    ? strReturner + "*,"
                    : strReturner + "\"" + strTaikai_namae + "\"" + "*,";

            // 回数
            strReturner = strReturner + DataUnit.KAISAI + "*,";

            // 開催年
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["開催年"]) + "*,";

            // 期間
            strReturner = strReturner + "*,";

            // 競技実施月日
            strReturner = strReturner + strParamStartDate + "*,";

            // 競技開始時間
            strReturner = strReturner + ZeroSuppress(strParamStartTime) + "*,";

            // 競技名
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["競技名"]) + "*,";

            // 競技名英語
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["Event"]) + "*,";

            // クラス
            string strClass = RowValueToString(dtrParamTargetRow["クラス"]);

            // クラスの文字列がブランクの場合は、空文字をセットする。
            if (strClass.CompareTo(" ") == 0)
            {
                // A class of exactly one space is written as an empty field.
                strClass = string.Empty;
            }

            strReturner = strReturner + strClass + "*,";

            // 部別(男子、女子)
            string strGender = string.Empty;
            // The gender code maps as in CommonFormat_maga. Codes outside 1 to 3 give an empty
            // field.
            switch ((int)dtrParamTargetRow["kyogi_seibetu"])
            {
                case 1:
                    strGender = "男子";
                    break;
                case 2:
                    strGender = "女子";
                    break;
                case 3:
                    strGender = "男女";
                    break;
            }
            // The gender field and its marker are always written, even when empty.
            strReturner += strGender + "*,";

            // 種目名
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["種目"]) + "*,";

            // 種目名英訳
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["Discipline"]) + "*,";

            // 順位または＊
            if (!(dtrParamTargetRow["OPENFLG"] is DBNull) && dtrParamTargetRow["OPENFLG"].ToString().Equals("1"))
            {
                // OPENFLG is compared as the string "1" here, so any column type whose ToString
                // gives "1" marks the entry as open, shown as "OP" instead of a rank.
                strReturner += "OP" + "*,";
            }
            else if (dtrParamTargetRow["順位"] is DBNull || (int)dtrParamTargetRow["順位"] <= 0 || (int)dtrParamTargetRow["順位"] > 2147483642) // int.MaxValue - 5 = 2147483647 - 5 = 2147483642
            {
                // A null rank, zero or a negative rank, or a value above int.MaxValue - 5 all
                // leave the rank field blank.
                strReturner += "*,";
            }
            else
            {
                // Any rank from 1 to 2147483642 is written as plain digits.
                strReturner = strReturner + Convert.ToString((int)dtrParamTargetRow["順位"]) + "*,";
            }

            // 失格記号
            strReturner += "*,";

            // ナンバー
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["ナンバー"]) + "*,";

            // 選手名／団体名漢字
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["選手名／チーム名"]) + "*,";

            // 選手名／団体名カナ
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["フリガナ"]) + "*,";

            // 選手名／団体名アルファベット
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["氏名アルファベット"]) + "*,";

            // 学年
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["学年"]) + "*,";

            // 生年月日
            string strBirthYear = RowValueToString(dtrParamTargetRow["seinen"]);
            // seinen holds the birth year and gappi holds a four-character month-day value that is
            // sliced below.
            string strBirthDate = RowValueToString(dtrParamTargetRow["gappi"]);
            
            // The date is written only when both parts are present and neither the month half nor
            // the day half of gappi is "00". For "MMDD", Remove(2,2) gives "MM" and Remove(0,2)
            // gives "DD". A gappi of "0900" yields day "00", so the field is left empty. A gappi
            // shorter than two characters makes Remove throw.
            if (!string.IsNullOrEmpty(strBirthYear) && !string.IsNullOrEmpty(strBirthDate) && strBirthDate.Remove(2, 2) != "00" && strBirthDate.Remove(0, 2) != "00")
            {
                strReturner += strBirthYear + "." + strBirthDate.Remove(2, 2) + "." + strBirthDate.Remove(0, 2);
            }
            // The marker is appended whether or not a date was written, so the column count stays
            // fixed.
            strReturner += "*,";

            // JAAFID
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["JAAFID"]) + "*,";

            // 登録都道府県
            // ユーザ設定により出力内容を切り替える
            if (DataUnit.TOUROKUTI == 1)
            {
                // TOUROKUTI 1 writes the row's registered prefecture.
                strReturner = strReturner + RowValueToString(dtrParamTargetRow["登録都道府県"]) + "*,";
            }
            else if (DataUnit.TOUROKUTI == 2)
            {
                // TOUROKUTI 2 writes DataUnit.KAISAI in this column instead.
                strReturner = strReturner + DataUnit.KAISAI + "*,";
            }
            else if (DataUnit.TOUROKUTI == 9)
            {
                // TOUROKUTI 9 writes an empty field. Any value other than 1, 2 or 9 writes nothing
                // here, so the row has one column fewer.
                strReturner += "*,";
            }

            // 国籍
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["国籍"]) + "*,";

            // 団体ID
            strReturner = strReturner + Convert.ToString((int)dtrParamTargetRow["団体ID"]) + "*,";

            // 所属（団体名）
            strReturner = strReturner + RowValueToString(dtrParamTargetRow["所属"]) + "*,";

            // 特点
            if (!(dtrParamTargetRow["OPENFLG"] is DBNull) && dtrParamTargetRow["OPENFLG"].ToString().Equals("1"))
            {
                // Open entries show their points whenever the points value is zero or more,
                // whatever their rank. A null or negative value gives an empty field.
                if (dtrParamTargetRow["tokuten"] is DBNull || (int)dtrParamTargetRow["tokuten"] < 0)
                {
                    strReturner += "*,";
                }
                else
                {
                    strReturner += Convert.ToString((int)dtrParamTargetRow["tokuten"]) + "*,";
                }
            }
            else if (dtrParamTargetRow["tokuten"] is DBNull || (int)dtrParamTargetRow["tokuten"] < 0 || dtrParamTargetRow["順位"] is DBNull || (int)dtrParamTargetRow["順位"] <= 0 || (int)dtrParamTargetRow["順位"] > 2147483642) // int.MaxValue - 5 = 2147483647 - 5 = 2147483642
            {
                // Entries that are not open need valid points and also a rank between 1 and
                // 2147483642. Otherwise the points field is blank.
                strReturner += "*,";
            }
            else
            {
                // Both checks passed, so the points value is written as digits.
                strReturner += Convert.ToString((int)dtrParamTargetRow["tokuten"]) + "*,";
            }

            // 備考
            if (dtrParamTargetRow["備考"] is DBNull)
            {
                // A null remark leaves the first display column empty. covCommentDispText is then
                // not called.
                strReturner += "*,";
            }
            else
            {
                // The remark code and the syukketu value are turned into display text using the
                // comment list fetched above. This column passes true and the next one passes
                // false.
                strReturner += convertClass.covCommentDispText(objDS, (string)dtrParamTargetRow["備考"], (int)dtrParamTargetRow["syukketu"], true) + "*,";
            }

            // 表示文字列(2)
            if (dtrParamTargetRow["備考"] is DBNull)
            {
                // The second display column is also left empty for a null remark.
                strReturner += "*,";
            }
            else
            {
                // Same conversion as the first display column, but with false.
                strReturner += convertClass.covCommentDispText(objDS, (string)dtrParamTargetRow["備考"], (int)dtrParamTargetRow["syukketu"], false) + "*,";
            }

            // 所属(寄附団体)
            if (dtrParamTargetRow["備考"] is DBNull)
            {
                // With no remark, the affiliation column is just the marker.
                strReturner += "*,";
            }
            else
            {
                // Both variants of the comment text are fetched, one with true and one with false,
                // and combined below.
                string strComent = convertClass.covCommentText(objDS, (string)dtrParamTargetRow["備考"], (int)dtrParamTargetRow["syukketu"], true);
                string strComent2 = convertClass.covCommentText(objDS, (string)dtrParamTargetRow["備考"], (int)dtrParamTargetRow["syukketu"], false);

                // strOut collects the two comment texts and starts empty.
                string strOut;
                strOut = string.Empty;

                // The first text is taken only when it is non-empty.
                if (!string.IsNullOrEmpty(strComent)) strOut = strComent;
                if (!string.IsNullOrEmpty(strComent2))
                {
                    // When both texts exist they are joined with a comma: "A" and "B" become
                    // "A,B". Only the second one present gives "B".
                    if (!string.IsNullOrEmpty(strComent))
                    {
                        strOut += "," + strComent2;
                    }
                    else
                    {
                        strOut += strComent2;
                    }
                }

                // An empty combined result adds nothing, so the field holds only its marker.
                if (!string.IsNullOrEmpty(strOut)) strReturner += strOut;
                strReturner += "*,";
            }

            // Like the common header, the result ends with "*,".
            return strReturner;
        }

		/// <summary>
		/// トラック形式に編集
		/// </summary>
		/// <param name="dtrParamTargetRow">放送Systemから取得したRowR1テーブルの一行</param>
		/// <param name="dtrParamResultRow">Resultテーブルの一行</param>
		/// <param name="blnParamIsTimeraceTotal">Timerace決勝総合フラグ</param>
		private string TrackFormat_maga(DataRow dtrParamTargetRow, DataRow dtrParamResultRow, bool blnParamIsTimeraceTotal, bool blnParamIsAnyTimeraceTotal)
        {
            // 戻り値
            string strReturner = string.Empty;

            // 文字列加工用クラス
            RecordConverter convertClass = new RecordConverter();

			// 種目変換
            string strEvent = (string)dtrParamResultRow["種目"];

            // intIndex1 and intIndex2 hold the positions of the first "(" and the first ")" in the
            // event name.
            int intIndex1;
            int intIndex2;

            // The track sub-label is taken from the text inside the parentheses of 種目. Without
            // both brackets it is empty.
            if (strEvent.Contains("(") == true && strEvent.Contains(")") == true)
            {
                intIndex1 = strEvent.IndexOf("(");
                intIndex2 = strEvent.IndexOf(")");

                // The text is sliced only when "(" comes before ")". A name like "X)(Y" gives an
                // empty label.
                if (intIndex1 < intIndex2)
                {
                    // Cutting from ")" to the end first keeps intIndex1 valid for the second
                    // Remove. For "ABC(DEF)", this step gives "ABC(DEF".
                    strEvent = strEvent.Remove(intIndex2, strEvent.Length - intIndex2);
                    // Removing through the "(" leaves only the inner text, so "ABC(DEF" becomes
                    // "DEF".
                    strEvent = strEvent.Remove(0, intIndex1 + 1);
                }
                else
                {
                    strEvent = string.Empty;
                }
            }
            else
            {
                // With no bracket pair, the sub-label field is empty.
                strEvent = string.Empty;
            }

			strReturner += strEvent + "*,";

            // syumokukubun 8 takes the combined-event name and Round instead of the round columns.
            // This check runs before either time-race flag is looked at.
            if (System.Convert.ToInt32(dtrParamResultRow["syumokukubun"]) == 8)
			{
                // 混成区分
                strReturner += RowValueToString(dtrParamResultRow["混成種目"]) + "*,";
                // Round
                strReturner += RowValueToString(dtrParamTargetRow["Round"]) + "*,";
			}
            else if (blnParamIsTimeraceTotal == true)
            {
                // The single time-race total uses a fixed label and appends " Summary" to the
                // English round name.
                strReturner += "ﾀｲﾑﾚｰｽ決勝総合結果" + "*,";
                // Round
                strReturner += RowValueToString(dtrParamTargetRow["Round"]) + " Summary" + "*,";
            }
            else if (blnParamIsAnyTimeraceTotal == true)
            {
                // Timerace 決勝総合結果
                strReturner += "ﾀｲﾑﾚｰｽ決勝総合結果" + "*,";

                // SYUKEINO is looked up in m_AnyTimeRaceInfoList to decide which English summary
                // label to write.
                int intSyukeiNo = Convert.ToInt32(dtrParamResultRow["SYUKEINO"]);
                int intListIndex = m_AnyTimeRaceInfoList.FindIndex(info => info.SYUKEINO == intSyukeiNo);
                // With no match, only the Japanese label is written and the English round column
                // is left out.
                if (0 <= intListIndex)
                {
                    // 集計競技込みの決勝のTimerace総合結果
                    if (m_AnyTimeRaceInfoList[intListIndex].MULTIPLE_FLG == true)
                    {
                        // 複数回のタイムレース
                        strReturner += "TimeRace Summary" + "*,";
                    }
                    else
                    {
                        // 「単一回の決勝のTimerace」は組数で対応
                        int intKumisuu = Convert.ToInt32(dtrParamResultRow["kumisuu"]);
                        // A single final run as timed heats names its heat count. With kumisuu 3,
                        // the text is "Finals (3 Heats by Time) Summary".
                        strReturner += string.Format("Finals ({0} Heats by Time) Summary", intKumisuu) + "*,";
                    }
                }
            }
            else
            {
                // ラウンド
                strReturner = strReturner + RowValueToString(dtrParamTargetRow["ラウンド"]) + "*,";
                // Round
                strReturner = strReturner + RowValueToString(dtrParamTargetRow["Round"]) + "*,";
			}

            // ●組数＆着順
			if ((int)dtrParamTargetRow["tyakudori"] == 0 && (int)dtrParamTargetRow["plus"] == 0)
			{
				// When tyakudori and plus are both zero, the qualification-rule field is blank.
				strReturner += "*,";
			}
			else
			{
                // With kumisuu 3, tyakudori 2 and plus 2, the field reads "3組 2着+2".
                strReturner += Convert.ToString((int)dtrParamResultRow["kumisuu"]) + "組 " + Convert.ToString((int)dtrParamTargetRow["tyakudori"]) + "着+" + Convert.ToString((int)dtrParamTargetRow["plus"]) + "*,";
			}

            // ●組
            strReturner += Convert.ToString((int)dtrParamTargetRow["組"]) + "*,";
            // ●組名
            strReturner += RowValueToString(dtrParamTargetRow["組名"]) + "*,";
            // ●レーン／試技順
            strReturner += Convert.ToString((int)dtrParamTargetRow["レーン／試技順"]) + "*,";
            // 順位
            if (!(dtrParamResultRow["OPENFLG"] is DBNull) && (int)dtrParamResultRow["OPENFLG"] == 1)
            {
                // OPENFLG is cast to int here, unlike the string comparison in
                // CommonFormatKonsei_maga. Open entries show "OP".
                strReturner += "OP" + "*,";
            }
            else if (dtrParamResultRow["順位"] is DBNull || (int)dtrParamResultRow["順位"] == 0)
            {
                // Only a null rank or a rank of zero is blanked. No upper limit is checked, unlike
                // the Konsei format.
                strReturner += "*,";
            }
            else
            {
                // Any other rank, including a negative one, is written as digits.
                strReturner += Convert.ToString((int)dtrParamResultRow["順位"]) + "*,";
            }
            // 失格記号
            strReturner += "*,";
            // ナンバー
            strReturner += RowValueToString(dtrParamTargetRow["ナンバー"]) + "*,";

            // 選手名／団体名漢字
            strReturner += RowValueToString(dtrParamResultRow["選手名／チーム名"]) + "*,";
            // 選手名／団体名カナ
            strReturner += RowValueToString(dtrParamResultRow["フリガナ"]) + "*,";
            // 選手名／団体名アルファベット
            strReturner += RowValueToString(dtrParamResultRow["氏名アルファベット"]) + "*,";

            // 学年
            strReturner += RowValueToString(dtrParamTargetRow["学年"]) + "*,";

            // 生年月日
            string strBirthYear = RowValueToString(dtrParamTargetRow["seinen"]);
            string strBirthDate = RowValueToString(dtrParamTargetRow["gappi"]);
            
            // Same birth-date rule as in the Konsei format: both parts must be present, with
            // neither month nor day equal to "00", written as "YYYY.MM.DD".
            if (!string.IsNullOrEmpty(strBirthYear) && !string.IsNullOrEmpty(strBirthDate) && strBirthDate.Remove(2, 2) != "00" && strBirthDate.Remove(0, 2) != "00")
            {
                strReturner += strBirthYear + "." + strBirthDate.Remove(2, 2) + "." + strBirthDate.Remove(0, 2);
            }
            // The marker is always written, so columns stay aligned when the date is omitted.
            strReturner += "*,";

            // JAAFID
            strReturner += RowValueToString(dtrParamResultRow["JAAFID"]) + "*,";

            // 登録都道府県
            // ユーザ設定により出力内容を切り替える
            if (DataUnit.TOUROKUTI == 1)
            {
                // TOUROKUTI 1 writes the registered prefecture from the result row. Here it comes
                // from the result row rather than the query row.
                strReturner += RowValueToString(dtrParamResultRow["登録都道府県"]) + "*,";
            }
            else if (DataUnit.TOUROKUTI == 2)
            {
                // TOUROKUTI 2 writes DataUnit.KAISAI instead.
                strReturner += DataUnit.KAISAI + "*,";
            }
            else if (DataUnit.TOUROKUTI == 9)
            {
                // TOUROKUTI 9 writes an empty field. Any other setting writes nothing for this
                // column.
                strReturner += "*,";
            }
            
            // 国籍
            strReturner += RowValueToString(dtrParamResultRow["国籍"]) + "*,";
            // 団体ID
            strReturner += Convert.ToString((int)dtrParamTargetRow["団体ID"]) + "*,";

            // 所属（団体名）
            strReturner += RowValueToString(dtrParamTargetRow["所属"]) + "*,";

            // 記録
            string strMeasurementMethod;
            // A null measurement method becomes an empty string before it is passed to
            // covSokuteiKubun.
            if (dtrParamResultRow["keisokuhouhou"] is DBNull)
            {
                // The empty method string is what covSokuteiKubun receives when the column is
                // null.
                strMeasurementMethod = string.Empty;
            }
            else
            {
                // The cast assumes keisokuhouhou is a string column.
                strMeasurementMethod = (string)dtrParamResultRow["keisokuhouhou"];
            }

            // A missing or zero record blanks both record columns, keeping the column count the
            // same.
            if (dtrParamResultRow["kiroku"] is DBNull || (decimal)dtrParamResultRow["kiroku"] == 0)
            {
                // The first of the two blank record fields.
                strReturner += "*,";
                strReturner += "*,";
            }
            else
            {
                // The first record column uses the measurement kind that covSokuteiKubun derives
                // from the category code and the method.
                strReturner = strReturner + convertClass.covResultRecord(convertClass.covSokuteiKubun((int)dtrParamResultRow["ko_syumokukubun"], strMeasurementMethod), (decimal)dtrParamResultRow["kiroku"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
                // The second column formats the same record with the fixed kind "4".
                strReturner = strReturner + convertClass.covResultRecord("4", (decimal)dtrParamResultRow["kiroku"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
            }

            // リアクションタイム
            if (dtrParamTargetRow["リアクションタイム"] is DBNull)
            {
                // A null reaction time gives an empty field.
                strReturner += "*,";
            }
            else
            {
                // A non-null reaction time is written in its default ToString form, with no
                // formatting.
                strReturner += dtrParamTargetRow["リアクションタイム"].ToString() + "*,";
            }

            // 風速
            if (dtrParamTargetRow["風速"] is DBNull || (string)dtrParamTargetRow["風速"] == string.Empty || dtrParamResultRow["kiroku"] is DBNull || (decimal)dtrParamResultRow["kiroku"] == 0)
            {
                // Wind is blanked when it is missing or empty, and also when there is no valid
                // record, so an empty result never shows a wind reading.
                strReturner += "*,";
            }
            else
            {
                // The wind string is written exactly as stored.
                strReturner += (string)dtrParamTargetRow["風速"] + "*,";
            }

            // 通過
			if (dtrParamTargetRow["通過"] is DBNull)
			{
				// A null 通過 value leaves the advancement field empty.
				strReturner += "*,";
			}
			else
			{
				string strPassComment = string.Empty;
                // The advancement code is turned into a short comment through
                // m_AdvancingCommentList.
                int intPlus = Convert.ToInt32(dtrParamTargetRow["通過"]);
				// Codes of zero or less skip the lookup and give an empty field.
				if (0 < intPlus)
				{
                    // The first entry whose COMMENT_NO equals the code supplies COMMENT_RYAKU.
                    int indexToComment = m_AdvancingCommentList.FindIndex(info => info.COMMENT_NO == intPlus);
                    if (0 <= indexToComment)
					{
                        // A positive code with no matching entry leaves the field empty.
                        strPassComment = m_AdvancingCommentList[indexToComment].COMMENT_RYAKU;
					}
				}
                strReturner += strPassComment + "*,";
			}

            // データベース接続クラスを宣言
            NansDB_Connecter NansDBCollect = new NansDB_Connecter();

            // NANSデータベースに接続する。
            NansDBCollect.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);

            //コメント一覧取得
            DataSet objDS = NansDBCollect.GetCommentList();

            //表示文字列(1)
            string strComent;
            // A null remark gives an empty first display column.
            if (dtrParamResultRow["備考"] is DBNull)
            {
                strReturner += "*,";
            }
            else
            {
                // The first display column calls covCommentDispText with true.
                strReturner += convertClass.covCommentDispText(objDS, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true) + "*,";
            }

            //表示文字列(2)
            strComent = string.Empty;
			// Unlike the first column, the second display column is always converted. A null
			// remark is passed as an empty string.
			if (!(dtrParamResultRow["備考"] is DBNull))
			{
                strComent = (string)dtrParamResultRow["備考"];
			}
            // The empty string, or the remark, goes to covCommentDispText with false.
            strReturner += convertClass.covCommentDispText(objDS, strComent, (int)dtrParamResultRow["syukketu"], false) + "*,";

            //所属(寄附団体)
            if (dtrParamResultRow["備考"] is DBNull)
            {
                // With no remark, the affiliation column holds only its marker.
                strReturner += "*,";
            }
            else
            {
                // Both comment-text variants are fetched and merged below.
                string strComent1 = convertClass.covCommentText(objDS, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true);
                string strComent2 = convertClass.covCommentText(objDS, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], false);
                string strOut;
                strOut = string.Empty;

                // The first text is kept when it is non-empty.
                if (!string.IsNullOrEmpty(strComent1)) strOut = strComent1;
                if (!string.IsNullOrEmpty(strComent2))
                {
                    // Two non-empty texts are joined with a comma; otherwise the one present is
                    // used alone.
                    if (!string.IsNullOrEmpty(strComent1))
                    {
                        strOut += "," + strComent2;
                    }
                    else
                    {
                        strOut += strComent2;
                    }
                }
                // An empty merge adds nothing, so the field holds just its marker.
                if (!string.IsNullOrEmpty(strOut)) strReturner += strOut;
                strReturner += "*,";
            }

            // j runs from 0 to 28 inclusive, adding 29 empty fields to fill out the fixed column
            // layout.
            for (int j = 0; j <= 28; j++)
            {
                strReturner += "*,";
            }

            // Only the last character, the final ",", is dropped, so the row ends with "*".
            strReturner = strReturner.Remove(strReturner.Length - 1);

            return strReturner;
        }
    }
}
