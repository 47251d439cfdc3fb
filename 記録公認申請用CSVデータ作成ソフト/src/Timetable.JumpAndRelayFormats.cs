/*
 * Builds one CSV line per competitor for long jump, high jump and relay results, ending every
 * field with "*,". Each formatter reads a round/heat row (dtrParamTargetRow), a result row and a
 * table of attempt or leg rows, appends the fields in a fixed order and formats marks through
 * RecordConverter. Each call opens a NansDB_Connecter with the DataUnit settings and fetches the
 * comment list used for the remark columns; the relay formatter also uses that connection to fetch
 * extra team members. Missing attempts, legs and extra members are filled with empty fields, so
 * those sections keep the same number of slots whatever was recorded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace 記録公認申請用CSVデータ作成ソフト
{
    public partial class Timetable : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the long jump line from the heat row, the per-attempt table (looked up by sigino)
        /// and the competitor's result row. The result is a run of "*,"-terminated fields: event
        /// text, round, qualifying standard, heat and order, rank, personal data, registration,
        /// club, mark, wind, advancement, three remark fields, then six attempts of two fields
        /// each.
        /// </summary>
        private string LjFormat_maga(DataRow dtrParamTargetRow, DataTable dtbParamTargetTable, DataRow dtrParamResultRow)
        {
            string s = string.Empty;
            RecordConverter recordConverter = new RecordConverter();
            string str1 = (string)dtrParamResultRow["種目"];
            int length1;
            int length2;
            // Keeps only the text between the first "(" and the first ")" of 種目. For "AB(CD)EF",
            // Remove cuts from ")" to the end ("AB(CD"), then cuts up to and including "(" ("CD").
            // If either bracket is missing, or ")" comes before "(", the field is left empty.
            if (str1.Contains("(") && str1.Contains(")"))
            {
                length1 = str1.IndexOf("(");
                length2 = str1.IndexOf(")");
                if (length1 < length2)
                {
                    str1 = str1.Remove(length2, str1.Length - length2).Remove(0, length1 + 1);
                }
                else
                {
                    str1 = string.Empty;
                }
            }
            else
            {
                str1 = string.Empty;
            }
            string str2 = s + str1 + "*,";
            // When syumokukubun is 8, the round field takes 混成種目 from the result row instead of
            // ラウンド from the heat row. Convert.ToInt32 is used here, so the column need not be
            // boxed as int.
            string str3 = Convert.ToInt32(dtrParamResultRow["syumokukubun"]) != 8 ? str2 + Timetable.RowValueToString(dtrParamTargetRow["ラウンド"]) + "*," : str2 + Timetable.RowValueToString(dtrParamResultRow["混成種目"]) + "*,";
            string str4 = str3 + Timetable.RowValueToString(dtrParamTargetRow["Round"]) + "*,";
            string param2;
            // A DBNull keisokuhouhou becomes an empty string, so covSokuteiKubun always gets a
            // string. The same value is used below to format both the qualifying standard and the
            // mark.
            if (dtrParamResultRow["keisokuhouhou"] is DBNull)
            {
                param2 = string.Empty;
            }
            else
            {
                param2 = (string)dtrParamResultRow["keisokuhouhou"];
            }
            // A DBNull or zero 通過基準 gives an empty field. Otherwise the value is formatted by
            // covResultRecord with the measurement code that covSokuteiKubun derives from
            // ko_syumokukubun and keisokuhouhou.
            string str5 = dtrParamTargetRow["通過基準"] is DBNull || (Decimal)dtrParamTargetRow["通過基準"] == 0M ? str4 + "*," : str4 + recordConverter.covResultRecord(recordConverter.covSokuteiKubun((int)dtrParamResultRow["ko_syumokukubun"], param2), (Decimal)dtrParamTargetRow["通過基準"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
            string str6 = str5 + Convert.ToString((int)dtrParamTargetRow["組"]) + "*,";
            string str7 = str6 + Timetable.RowValueToString(dtrParamTargetRow["組名"]) + "*,";
            string str8 = str7 + Convert.ToString((int)dtrParamTargetRow["レーン／試技順"]) + "*,";
            // OPENFLG equal to 1 writes "OP" and ignores the rank. Otherwise a DBNull or zero 順位
            // gives an empty field, and any other value is written as a number.
            string str9 = !(dtrParamResultRow["OPENFLG"] is DBNull) && (int)dtrParamResultRow["OPENFLG"] == 1 ? str8 + "OP*," : (dtrParamResultRow["順位"] is DBNull || (int)dtrParamResultRow["順位"] == 0 ? str8 + "*," : str8 + Convert.ToString((int)dtrParamResultRow["順位"]) + "*,");
            // An extra empty field always follows the rank.
            string str10 = str9 + "*,";
            string str11 = (str10 + Timetable.RowValueToString(dtrParamTargetRow["ナンバー"]) + "*,") + Timetable.RowValueToString(dtrParamResultRow["選手名／チーム名"]) + "*,";
            string str12 = str11 + Timetable.RowValueToString(dtrParamResultRow["フリガナ"]) + "*,";
            string str13 = str12 + Timetable.RowValueToString(dtrParamResultRow["氏名アルファベット"]) + "*,";
            string str14 = str13 + Timetable.RowValueToString(dtrParamTargetRow["学年"]) + "*,";
            string seinen = Timetable.RowValueToString(dtrParamTargetRow["seinen"]);
            string gappi = Timetable.RowValueToString(dtrParamTargetRow["gappi"]);
            string str15;
            // gappi needs at least four characters, or Remove throws. Its first two characters and
            // the rest are written as two dot-separated parts after seinen: seinen "2005" and
            // gappi "0415" give "2005.04.15". If either part is "00", or either value is empty, no
            // date is written, but the field is still closed on the next line.
            if (!string.IsNullOrEmpty(seinen) && !string.IsNullOrEmpty(gappi) && (gappi.Remove(2, 2) != "00" && gappi.Remove(0, 2) != "00"))
            {
                string str16 = str14;
                str15 = str16 + seinen + "." + gappi.Remove(2, 2) + "." + gappi.Remove(0, 2);
            }
            else
            {
                str15 = str14;
            }
            string str17 = str15 + "*,";
            string str18 = str17 + Timetable.RowValueToString(dtrParamResultRow["JAAFID"]) + "*,";
            int tourokuti = DataUnit.TOUROKUTI;
            // TOUROKUTI picks the registration field: 1 writes 登録都道府県 from the result row, 2
            // writes DataUnit.KAISAI, and 9 writes an empty field. Any other value adds no field,
            // so every later field moves one position left.
            string str19 = tourokuti != 1 ? (tourokuti != 2 ? (tourokuti != 9 ? str18 : str18 + "*,") : str18 + DataUnit.KAISAI + "*,") : str18 + Timetable.RowValueToString(dtrParamResultRow["登録都道府県"]) + "*,";
            str19 = str19 + Timetable.RowValueToString(dtrParamResultRow["国籍"]) + "*,";
            string str20 = str19 + Convert.ToString((int)dtrParamTargetRow["団体ID"]) + "*,";
            string str21 = str20 + Timetable.RowValueToString(dtrParamTargetRow["所属"]) + "*,";
            // The mark uses the same DBNull-or-zero rule and the same conversion as the qualifying
            // standard above.
            string str22 = dtrParamResultRow["kiroku"] is DBNull || (Decimal)dtrParamResultRow["kiroku"] == 0M ? str21 + "*," : str21 + recordConverter.covResultRecord(recordConverter.covSokuteiKubun((int)dtrParamResultRow["ko_syumokukubun"], param2), (Decimal)dtrParamResultRow["kiroku"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
            // Wind is written only when 風速 is a non-empty string and the mark is present and
            // non-zero. A blank or zero mark therefore also blanks the wind.
            string str23 = dtrParamTargetRow["風速"] is DBNull || (string)dtrParamTargetRow["風速"] == string.Empty || dtrParamResultRow["kiroku"] is DBNull || (Decimal)dtrParamResultRow["kiroku"] == 0M ? str22 + "*," : str22 + (string)dtrParamTargetRow["風速"] + "*,";
            string str24;
            if (dtrParamTargetRow["通過"] is DBNull)
            {
                str24 = str23 + "*,";
            }
            else
            {
                string commentRyaku = string.Empty;
                // A positive 通過 number is matched against COMMENT_NO in m_AdvancingCommentList,
                // and its COMMENT_RYAKU is written. Zero, a negative number or an unmatched number
                // writes an empty field, just as DBNull does.
                int intPlus = Convert.ToInt32(dtrParamTargetRow["通過"]);
                if (0 < intPlus)
                {
                    int index = this.m_AdvancingCommentList.FindIndex(info => info.COMMENT_NO == intPlus);
                    if (0 <= index)
                    {
                        commentRyaku = this.m_AdvancingCommentList[index].COMMENT_RYAKU;
                    }
                }
                str24 = str23 + commentRyaku + "*,";
            }
            // DBConnect must run before GetCommentList. A new connection is made on every call, so
            // formatting each row fetches the comment list again.
            NansDB_Connecter nansDbConnecter = new NansDB_Connecter();
            nansDbConnecter.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
            DataSet commentList = nansDbConnecter.GetCommentList();
            // First remark field: display text for 備考 with the flag set to true. It is left empty
            // when 備考 is DBNull.
            string str25 = dtrParamResultRow["備考"] is DBNull ? str24 + "*," : str24 + recordConverter.covCommentDispText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true) + "*,";
            string param2_1 = string.Empty;
            if (!(dtrParamResultRow["備考"] is DBNull))
                param2_1 = (string)dtrParamResultRow["備考"];
            // Second remark field: covCommentDispText is always called, with the flag false. It
            // gets an empty string when 備考 is DBNull.
            string str26 = str25 + recordConverter.covCommentDispText(commentList, param2_1, (int)dtrParamResultRow["syukketu"], false) + "*,";
            string str27;
            if (dtrParamResultRow["備考"] is DBNull)
            {
                str27 = str26 + "*,";
            }
            else
            {
                // Third remark field: the comment texts for the true and false flags are joined
                // with a plain comma when both are non-empty. For "A" and "B" the field is
                // "A,B*,"; if only one exists it is written alone.
                string str16 = recordConverter.covCommentText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true);
                string str28 = recordConverter.covCommentText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], false);
                string str29 = string.Empty;
                if (!string.IsNullOrEmpty(str16))
                    str29 = str16;
                if (!string.IsNullOrEmpty(str28))
                    str29 = !string.IsNullOrEmpty(str16) ? str29 + "," + str28 : str29 + str28;
                string str30 = !string.IsNullOrEmpty(str29) ? str26 + str29 : str26;
                str27 = str30 + "*,";
            }
            string str31 = string.Empty;
            // Writes attempts 1 to 6, always 12 fields in all. An attempt number with no row in
            // dtbParamTargetTable gives two empty fields. Only the first matching row is used if
            // sigino repeats.
            for (int index = 1; index < 7; ++index)
            {
                DataRow[] dataRowArray = dtbParamTargetTable.Select("sigino =" + (object)index);
                if (dataRowArray.Length == 0)
                {
                    str31 += "*,*,";
                }
                else
                {
                    // The attempt's kiroku is cast to Decimal without a DBNull check and formatted
                    // by covResultSigi_LongJump with 0 as its second argument. A DBNull or empty
                    // sigi_wind gives an empty wind field.
                    string str16 = str31 + recordConverter.covResultSigi_LongJump((Decimal)dataRowArray[0]["kiroku"], 0) + "*,";
                    if (dataRowArray[0]["sigi_wind"] is DBNull)
                        str31 = str16 + "*,";
                    else if ((string)dataRowArray[0]["sigi_wind"] == string.Empty)
                    {
                        str31 = str16 + "*,";
                    }
                    else
                    {
                        string str28 = (string)dataRowArray[0]["sigi_wind"];
                        str31 = str16 + str28 + "*,";
                    }
                }
            }
            return str27 + str31;
        }

        /// <summary>
        /// Builds the high jump line. It follows the long jump layout, but has no bracketed
        /// event-text field and no wind fields. It writes up to 30 attempts taken by row position
        /// rather than by attempt number.
        /// </summary>
        private string HjFormat_maga(DataRow dtrParamTargetRow, DataTable dtbParamTargetTable, DataRow dtrParamResultRow)
        {
            string s = string.Empty;
            RecordConverter recordConverter = new RecordConverter();
            string str1 = Convert.ToInt32(dtrParamResultRow["syumokukubun"]) != 8 ? s + Timetable.RowValueToString(dtrParamTargetRow["ラウンド"]) + "*," : s + Timetable.RowValueToString(dtrParamResultRow["混成種目"]) + "*,";
            // If the heat row's table has a Round column, that value is written. Otherwise, if it
            // has JumpOffId, the English jump-off title is written. If it has neither, no field is
            // added.
            string str2 = dtrParamTargetRow.Table.Columns.Contains("Round") ? str1 + Timetable.RowValueToString(dtrParamTargetRow["Round"]) + "*," : (dtrParamTargetRow.Table.Columns.Contains("JumpOffId") ? str1 + this.toEnglishKetteisenMei(Timetable.RowValueToString(dtrParamTargetRow["JumpOffId"])) + "*," : str1);
            string param2 = string.Empty;
            if (!(dtrParamResultRow["keisokuhouhou"] is DBNull))
                param2 = (string)dtrParamResultRow["keisokuhouhou"];
            string str3 = dtrParamTargetRow["通過基準"] is DBNull || (Decimal)dtrParamTargetRow["通過基準"] == 0M ? str2 + "*," : str2 + recordConverter.covResultRecord(recordConverter.covSokuteiKubun((int)dtrParamResultRow["ko_syumokukubun"], param2), (Decimal)dtrParamTargetRow["通過基準"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
            string str4 = str3 + Convert.ToString((int)dtrParamTargetRow["組"]) + "*,";
            // Jump-off rows (table has a JumpOffId column) leave 組名 empty.
            string str5 = !dtrParamTargetRow.Table.Columns.Contains("JumpOffId") ? str4 + Timetable.RowValueToString(dtrParamTargetRow["組名"]) + "*," : str4 + "*,";
            string str6 = str5 + Convert.ToString((int)dtrParamTargetRow["レーン／試技順"]) + "*,";
            string str7 = !(dtrParamResultRow["OPENFLG"] is DBNull) && (int)dtrParamResultRow["OPENFLG"] == 1 ? str6 + "OP*," : (dtrParamResultRow["順位"] is DBNull || (int)dtrParamResultRow["順位"] == 0 ? str6 + "*," : str6 + Convert.ToString((int)dtrParamResultRow["順位"]) + "*,");
            string str8 = str7 + "*,";
            string str9 = (str8 + Timetable.RowValueToString(dtrParamTargetRow["ナンバー"]) + "*,") + Timetable.RowValueToString(dtrParamResultRow["選手名／チーム名"]) + "*,";
            string str10 = str9 + Timetable.RowValueToString(dtrParamResultRow["フリガナ"]) + "*,";
            string str11 = str10 + Timetable.RowValueToString(dtrParamResultRow["氏名アルファベット"]) + "*,";
            string str12 = str11 + Timetable.RowValueToString(dtrParamTargetRow["学年"]) + "*,";
            string seinen = Timetable.RowValueToString(dtrParamTargetRow["seinen"]);
            string gappi = Timetable.RowValueToString(dtrParamTargetRow["gappi"]);
            string str13;
            if (!string.IsNullOrEmpty(seinen) && !string.IsNullOrEmpty(gappi) && (gappi.Remove(2, 2) != "00" && gappi.Remove(0, 2) != "00"))
            {
                string str14 = str12;
                str13 = str14 + seinen + "." + gappi.Remove(2, 2) + "." + gappi.Remove(0, 2);
            }
            else
            {
                str13 = str12;
            }
            string str15 = str13 + "*,";
            string str16 = str15 + Timetable.RowValueToString(dtrParamResultRow["JAAFID"]) + "*,";
            int tourokuti = DataUnit.TOUROKUTI;
            str16 = tourokuti != 1 ? (tourokuti != 2 ? (tourokuti != 9 ? str16 : str16 + "*,") : str16 + DataUnit.KAISAI + "*,") : str16 + Timetable.RowValueToString(dtrParamResultRow["登録都道府県"]) + "*,";
            string str17 = str16 + Timetable.RowValueToString(dtrParamResultRow["国籍"]) + "*,";
            string str18 = str17 + Convert.ToString((int)dtrParamTargetRow["団体ID"]) + "*,";
            string str19 = str18 + Timetable.RowValueToString(dtrParamTargetRow["所属"]) + "*,";
            // Unlike the long jump line, no wind field follows the mark. The next field is
            // advancement.
            string str20 = dtrParamResultRow["kiroku"] is DBNull || (Decimal)dtrParamResultRow["kiroku"] == 0M ? str19 + "*," : str19 + recordConverter.covResultRecord(recordConverter.covSokuteiKubun((int)dtrParamResultRow["ko_syumokukubun"], param2), (Decimal)dtrParamResultRow["kiroku"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
            string str21;
            if (dtrParamTargetRow["通過"] is DBNull)
            {
                str21 = str20 + "*,";
            }
            else
            {
                string commentRyaku = string.Empty;
                int intPlus = Convert.ToInt32(dtrParamTargetRow["通過"]);
                if (0 < intPlus)
                {
                    int index = this.m_AdvancingCommentList.FindIndex(info => info.COMMENT_NO == intPlus);
                    if (0 <= index)
                    {
                        commentRyaku = this.m_AdvancingCommentList[index].COMMENT_RYAKU;
                    }
                }
                str21 = str20 + commentRyaku + "*,";
            }
            NansDB_Connecter nansDbConnecter = new NansDB_Connecter();
            nansDbConnecter.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
            DataSet commentList = nansDbConnecter.GetCommentList();
            string str22 = dtrParamResultRow["備考"] is DBNull ? str21 + "*," : str21 + recordConverter.covCommentDispText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true) + "*,";
            string param2_1 = string.Empty;
            if (!(dtrParamResultRow["備考"] is DBNull))
                param2_1 = (string)dtrParamResultRow["備考"];
            string str23 = str22 + recordConverter.covCommentDispText(commentList, param2_1, (int)dtrParamResultRow["syukketu"], false) + "*,";
            string str24;
            if (dtrParamResultRow["備考"] is DBNull)
            {
                str24 = str23 + "*,";
            }
            else
            {
                string str14 = recordConverter.covCommentText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true);
                string str25 = recordConverter.covCommentText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], false);
                string str26 = string.Empty;
                if (!string.IsNullOrEmpty(str14))
                    str26 = str14;
                if (!string.IsNullOrEmpty(str25))
                    str26 = !string.IsNullOrEmpty(str14) ? str26 + "," + str25 : str26 + str25;
                string str27 = !string.IsNullOrEmpty(str26) ? str23 + str26 : str23;
                str24 = str27 + "*,";
            }
            string str28 = string.Empty;
            // Fills 30 attempt slots of two fields each (60 fields). Slot n uses Rows[n-1] in the
            // table's current order; missing slots give "*,*," and rows beyond the 30th are
            // ignored.
            for (int index = 1; index < 31; ++index)
            {
                if (dtbParamTargetTable.Rows.Count >= index)
                {
                    DataRow row = dtbParamTargetTable.Rows[index - 1];
                    // The height comes from kiroku through covRecordSigi_HighJump, and the attempt
                    // outcome string comes from sigi_kekka through covResultSigi_HighJump_2. Both
                    // columns are cast without a DBNull check.
                    string strSigi = str28 + recordConverter.covRecordSigi_HighJump((Decimal)row["kiroku"]) + "*,";
                    str28 = strSigi + recordConverter.covResultSigi_HighJump_2((string)row["sigi_kekka"]) + "*,";
                }
                else
                    str28 += "*,*,";
            }
            return str24 + str28;
        }

        /// <summary>
        /// Turns a jump-off place number held as text into an English title. A null or empty input
        /// returns an empty string, and non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        private string toEnglishKetteisenMei(string strParamPlace)
        {
            string empty = string.Empty;
            if (string.IsNullOrEmpty(strParamPlace))
                return empty;
            int num = Convert.ToInt32(strParamPlace);
            switch (num)
            {
                case 1:
                    empty = "Jump-off in a Tie for the 1st Place";
                    break;
                case 2:
                    empty = "Jump-off in a Tie for the 2nd Place";
                    break;
                case 3:
                    empty = "Jump-off in a Tie for the 3rd Place";
                    break;
                // Only 1, 2 and 3 get their own suffixes. Every other value, zero and negatives
                // included, uses "th": 4 gives "Jump-off in a Tie for the 4th Place".
                default:
                    empty = string.Format("Jump-off in a Tie for the {0}th Place", (object)num.ToString());
                    break;
            }
            return empty;
        }

        /// <summary>
        /// Builds a relay team line. The result row comes first here, unlike the jump formatters.
        /// After the team fields it writes four legs ordered by soujun, then two more members read
        /// from the database, for six member slots of 14 fields each.
        /// </summary>
        private string RelyFormat_maga(DataRow dtrParamResultRow, DataRow dtrParamTargetRow, DataTable dtbParamTargetTable, bool blnParamIsTimeraceTotal, bool blnParamIsAnyTimeraceTotal)
        {
            string s = string.Empty;
            RecordConverter recordConverter = new RecordConverter();
            string str1;
            // blnParamIsTimeraceTotal is checked first, so it wins when both flags are true. Both
            // summary branches start with the same fixed label field.
            if (blnParamIsTimeraceTotal)
            {
                string str2 = s + "ﾀｲﾑﾚｰｽ決勝総合結果*,";
                str1 = str2 + Timetable.RowValueToString(dtrParamTargetRow["Round"]) + " Summary*,";
            }
            else if (blnParamIsAnyTimeraceTotal)
            {
                string str2 = s + "ﾀｲﾑﾚｰｽ決勝総合結果*,";
                int intSyukeiNo = Convert.ToInt32(dtrParamResultRow["SYUKEINO"]);
                str1 = str2;
                // Looks up the summary by SYUKEINO in m_AnyTimeRaceInfoList. If nothing matches,
                // only the label field is written, so the header has one field instead of two.
                int index = this.m_AnyTimeRaceInfoList.FindIndex(info => info.SYUKEINO == intSyukeiNo);
                if (0 <= index)
                {
                    if (this.m_AnyTimeRaceInfoList[index].MULTIPLE_FLG)
                    {
                        str1 = str1 + "TimeRace Summary*,";
                    }
                    else
                    {
                        // With MULTIPLE_FLG unset, the second field names the number of heats from
                        // kumisuu: 3 gives "Finals (3 Heats by Time) Summary".
                        int num = Convert.ToInt32(dtrParamResultRow["kumisuu"]);
                        string str16 = str1 + string.Format("Finals ({0} Heats by Time) Summary", (object)num);
                        str1 = str16 + "*,";
                    }
                }
            }
            else
            {
                string str2 = s + Timetable.RowValueToString(dtrParamTargetRow["ラウンド"]) + "*,";
                str1 = str2 + Timetable.RowValueToString(dtrParamTargetRow["Round"]) + "*,";
            }
            // When tyakudori or plus is non-zero, a qualifying rule is written from kumisuu,
            // tyakudori and plus: 3, 2 and 2 give "3組 2着+2". Otherwise the field is empty. The 組
            // field follows.
            string str3 = ((int)dtrParamTargetRow["tyakudori"] != 0 || (int)dtrParamTargetRow["plus"] != 0 ? str1 + Convert.ToString((int)dtrParamResultRow["kumisuu"]) + "組 " + Convert.ToString((int)dtrParamTargetRow["tyakudori"]) + "着+" + Convert.ToString((int)dtrParamTargetRow["plus"]) + "*," : str1 + "*,") + Convert.ToString((int)dtrParamTargetRow["組"]) + "*,";
            string str4 = str3 + Timetable.RowValueToString(dtrParamTargetRow["組名"]) + "*,";
            string str5 = str4 + Convert.ToString((int)dtrParamTargetRow["レーン／試技順"]) + "*,";
            string str6 = !(dtrParamResultRow["OPENFLG"] is DBNull) && (int)dtrParamResultRow["OPENFLG"] == 1 ? str5 + "OP*," : (dtrParamResultRow["順位"] is DBNull || (int)dtrParamResultRow["順位"] == 0 ? str5 + "*," : str5 + Convert.ToString((int)dtrParamResultRow["順位"]) + "*,");
            string str7 = str6 + "*,";
            string str8 = str7 + Timetable.RowValueToString(dtrParamResultRow["選手名／チーム名"]) + "*,";
            string str9 = str8 + Timetable.RowValueToString(dtrParamResultRow["フリガナ"]) + "*,";
            string str10 = str9 + Timetable.RowValueToString(dtrParamResultRow["氏名アルファベット"]) + "*,";
            int tourokuti = DataUnit.TOUROKUTI;
            string str11 = tourokuti != 1 ? (tourokuti != 2 ? (tourokuti != 9 ? str10 : str10 + "*,") : str10 + DataUnit.KAISAI + "*,") : str10 + Timetable.RowValueToString(dtrParamResultRow["登録都道府県"]) + "*,";
            string str12 = str11 + Timetable.RowValueToString(dtrParamResultRow["国籍"]) + "*,";
            string param2;
            if (dtrParamResultRow["keisokuhouhou"] is DBNull)
            {
                param2 = string.Empty;
            }
            else
            {
                param2 = (string)dtrParamResultRow["keisokuhouhou"];
            }
            string str13;
            // A DBNull or zero mark empties both mark fields. Otherwise the mark is formatted
            // twice: once with the code from covSokuteiKubun, and once with the fixed code "4".
            if (dtrParamResultRow["kiroku"] is DBNull || (Decimal)dtrParamResultRow["kiroku"] == 0M)
            {
                str13 = str12 + "*,";
                str13 += "*,";
            }
            else
            {
                string str16 = str12 + recordConverter.covResultRecord(recordConverter.covSokuteiKubun((int)dtrParamResultRow["ko_syumokukubun"], param2), (Decimal)dtrParamResultRow["kiroku"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
                str13 = str16 + recordConverter.covResultRecord("4", (Decimal)dtrParamResultRow["kiroku"], (int)dtrParamResultRow["ko_syumokukubun"]) + "*,";
            }
            // The reaction time is written with ToString of whatever the column holds.
            string strReaction = dtrParamTargetRow["リアクションタイム"] is DBNull ? str13 + "*," : str13 + dtrParamTargetRow["リアクションタイム"].ToString() + "*,";
            string str18;
            if (dtrParamTargetRow["通過"] is DBNull)
            {
                str18 = strReaction + "*,";
            }
            else
            {
                string commentRyaku = string.Empty;
                int intPlus = Convert.ToInt32(dtrParamTargetRow["通過"]);
                if (0 < intPlus)
                {
                    int index = this.m_AdvancingCommentList.FindIndex(info => info.COMMENT_NO == intPlus);
                    if (0 <= index)
                    {
                        commentRyaku = this.m_AdvancingCommentList[index].COMMENT_RYAKU;
                    }
                }
                str18 = strReaction + commentRyaku + "*,";
            }
            NansDB_Connecter nansDbConnecter = new NansDB_Connecter();
            nansDbConnecter.DBConnect(DataUnit.NANSSRVIP, DataUnit.NANSUSER, DataUnit.NANSPASS, DataUnit.NANSDB);
            DataSet commentList = nansDbConnecter.GetCommentList();
            string str19 = dtrParamResultRow["備考"] is DBNull ? str18 + "*," : str18 + recordConverter.covCommentDispText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true) + "*,";
            string param2_1 = string.Empty;
            if (!(dtrParamResultRow["備考"] is DBNull))
                param2_1 = (string)dtrParamResultRow["備考"];
            string str20 = str19 + recordConverter.covCommentDispText(commentList, param2_1, (int)dtrParamResultRow["syukketu"], false) + "*,";
            string str21;
            if (dtrParamResultRow["備考"] is DBNull)
            {
                str21 = str20 + "*,";
            }
            else
            {
                string str14 = recordConverter.covCommentText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], true);
                string str22 = recordConverter.covCommentText(commentList, (string)dtrParamResultRow["備考"], (int)dtrParamResultRow["syukketu"], false);
                string str23 = string.Empty;
                if (!string.IsNullOrEmpty(str14))
                    str23 = str14;
                if (!string.IsNullOrEmpty(str22))
                    str23 = !string.IsNullOrEmpty(str14) ? str23 + "," + str22 : str23 + str22;
                string str24 = !string.IsNullOrEmpty(str23) ? str20 + str23 : str20;
                str21 = str24 + "*,";
            }
            List<int> intList = new List<int>();
            string str25 = string.Empty;
            // Writes legs 1 to 4 by soujun. A missing leg gives 14 empty fields. Each found leg
            // writes 14 fields when TOUROKUTI is 1, 2 or 9, with empty fields after 性別 and after
            // the registration field. kyogisyano is recorded so those runners are not listed again
            // below.
            for (int index = 1; index < 5; ++index)
            {
                DataRow[] dataRowArray = dtbParamTargetTable.Select("soujun =" + (object)index);
                if (dataRowArray.Length == 0)
                {
                    str25 += "*,*,*,*,*,*,*,*,*,*,*,*,*,*,";
                }
                else
                {
                    int num = Convert.ToInt32(dataRowArray[0]["kyogisyano"]);
                    intList.Add(num);
                    string str14 = str25 + Timetable.RowValueToString(dataRowArray[0]["number"]) + "*,";
                    str25 = str14 + Timetable.RowValueToString(dataRowArray[0]["性別"]) + "*,";
                    string str22 = str25 + "*,";
                    str25 = str22 + Timetable.RowValueToString(dataRowArray[0]["選手"]) + "*,";
                    str25 = str25 + Timetable.RowValueToString(dataRowArray[0]["フリガナ"]) + "*,";
                    str25 = str25 + Timetable.RowValueToString(dataRowArray[0]["選手名アルファベット"]) + "*,";
                    str25 = str25 + Timetable.RowValueToString(dataRowArray[0]["JAAFID"]) + "*,";
                    str25 = str25 + Convert.ToString((int)dataRowArray[0]["団体ID"]) + "*,";
                    str25 = str25 + Timetable.RowValueToString(dataRowArray[0]["所属"]) + "*,";
                    string str23 = tourokuti != 1 ? (tourokuti != 2 ? (tourokuti != 9 ? str25 : str25 + "*,") : str25 + DataUnit.KAISAI + "*,") : str25 + Timetable.RowValueToString(dataRowArray[0]["登録都道府県"]) + "*,";
                    string str24 = str23 + "*,";
                    str25 = str24 + Timetable.RowValueToString(dataRowArray[0]["国籍"]) + "*,";
                    str25 = str25 + Timetable.RowValueToString(dataRowArray[0]["学年"]) + "*,";
                    string seinen = Timetable.RowValueToString(dataRowArray[0]["seinen"]);
                    string gappi = Timetable.RowValueToString(dataRowArray[0]["gappi"]);
                    // Same birthdate rule as in the jump lines: gappi needs at least four
                    // characters, and a "00" part or an empty value leaves the field blank.
                    if (!string.IsNullOrEmpty(seinen) && !string.IsNullOrEmpty(gappi) && (gappi.Remove(2, 2) != "00" && gappi.Remove(0, 2) != "00"))
                    {
                        str25 = str25 + seinen + "." + gappi.Remove(2, 2) + "." + gappi.Remove(0, 2);
                    }
                    str25 += "*,";
                }
            }
            string str26 = str21 + str25;
            int num1 = 0;
            string str27 = string.Empty;
            // Only if at least one leg was found does the code query GetRelayMember_2, using the
            // meet number and the result row's event, sub, round, heat and lane keys. It reuses
            // the connection opened above.
            if (0 < intList.Count)
            {
                DataSet relayMember2 = nansDbConnecter.GetRelayMember_2(DataUnit.TAIKAINO, (int)dtrParamResultRow["KYOGINO"], (int)dtrParamResultRow["SUBNO"], (int)dtrParamResultRow["ROUNDNO"], (int)dtrParamResultRow["KUMINO"], (int)dtrParamResultRow["LANE"]);
                if (relayMember2.Tables[0].Rows != null)
                {
                    foreach (DataRow dataRow in relayMember2.Tables[0].Rows)
                    {
                        // A DBNull 競技者No ends the scan. Runners already written as legs are
                        // skipped, and the scan stops once two extra members have been added.
                        if (dataRow["競技者No"] == (object)DBNull.Value)
                            break;
                        int intKyougishaNo = Convert.ToInt32(dataRow["競技者No"]);
                        if (intList.FindIndex(no => no == intKyougishaNo) < 0)
                        {
                            // The bib is number1 followed directly by the text of number2, with no
                            // separator.
                            string strNumber = Timetable.RowValueToString(dataRow["number1"]);
                            strNumber += dataRow["number2"].ToString();
                            str27 = str27 + strNumber + "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["性別"]) + "*,";
                            str27 += "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["競技者名"]) + "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["競技者カナ"]) + "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["競技者名英字"]) + "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["JAAFID"]) + "*,";
                            // The layout matches a leg slot, but the values come from the member
                            // query's own columns: 所属No, 所属, 個人所属地 and 競技者名.
                            str27 = str27 + Convert.ToString((int)dataRow["所属No"]) + "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["所属"]) + "*,";
                            str27 = tourokuti != 1 ? (tourokuti != 2 ? (tourokuti != 9 ? str27 : str27 + "*,") : str27 + DataUnit.KAISAI + "*,") : str27 + Timetable.RowValueToString(dataRow["個人所属地"]) + "*,";
                            str27 += "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["国籍"]) + "*,";
                            str27 = str27 + Timetable.RowValueToString(dataRow["学年"]) + "*,";
                            string seinen = Timetable.RowValueToString(dataRow["seinen"]);
                            string gappi = Timetable.RowValueToString(dataRow["gappi"]);
                            if (!string.IsNullOrEmpty(seinen) && !string.IsNullOrEmpty(gappi) && (gappi.Remove(2, 2) != "00" && gappi.Remove(0, 2) != "00"))
                            {
                                str27 = str27 + seinen + "." + gappi.Remove(2, 2) + "." + gappi.Remove(0, 2);
                            }
                            str27 += "*,";
                            ++num1;
                        }
                        if (num1 == 2)
                            break;
                    }
                }
            }

            {
                // Pads the two extra member slots to 14 fields each. No extras (or no legs at all,
                // so no query) gives 28 empty fields, one extra gives its fields plus 14 empty
                // ones, and two extras are written as they are.
                string str14 = "*,*,*,*,*,*,*,*,*,*,*,*,*,*,";
                string str22;
                if (num1 == 0)
                    str22 = str26 + str14 + str14;
                else if (num1 == 1)
                    str22 = str26 + str27 + str14;
                else
                    str22 = str26 + str27;
                return str22;
            }
        }
    }
}
