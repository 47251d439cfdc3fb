/*
 * Imports competition data from Shift-JIS CSV files into the database: team rows with their
 * members and entries, plus lap and combined-event records under successive record codes. The team
 * import runs in two phases. First it reads every line, checks it against athlete, competition and
 * affiliation data loaded once at the start, and gathers accepted rows in an AthleteTeamMap. Then
 * it writes each team in its own transaction scope. The two record imports instead check and write
 * each line as it is read, all inside one transaction scope for the whole file. Every rejected
 * line is reported through CSVDataAccess.ReportNotice with its physical line number, and the
 * import continues with the next line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    //-------------------------------------------------------------------------
    //
    //  競技管理の入力
    //
    //-------------------------------------------------------------------------
    internal static partial class CompetitionManagement
    {
        /// <summary>
        /// Reads the team CSV named by the context data, checks each line against the competition's
        /// master data, then inserts or updates one team at a time. Nothing is written until the
        /// whole file has been read, so a rejected row only produces a notice and never leaves
        /// partial data.
        /// </summary>
        internal static void InputTeam(ContextData ctdParamInsTargetData)
        {
            // Used only for the titles in notices; the rows themselves are parsed with the English
            // team kinds chosen further down.
            DataKind enmInputDataKind = ctdParamInsTargetData.Kind;
            // Tells whether the affiliation lookup found a match; it is reset to false before each
            // row's lookup.
            bool blnFlgChkOK = false;
            int intTaikaiNo = ctdParamInsTargetData.CompetitionNo;
            // Only the first path is read by this method.
            string strInputPath = ctdParamInsTargetData.Paths[0];
            // Receives the name of the column that failed a record-flag check, so the notice can
            // name it.
            string strValueName = string.Empty;
            AssertCompetition(intTaikaiNo);

            // The athlete snapshot is loaded once, before any line is read, and is never reloaded.
            // It backs both the per-row 競技者NO check and the later MatchAthletes call.
            SQL_SELf113 obj_SQL_SELf113 = new SQL_SELf113(new SQL_SELf113Parameters());
            obj_SQL_SELf113.Parameters.TAIKAINO = intTaikaiNo;  //　入力する競技者がすでに登録されているか判別するために競技者を全て取得する
            DataAccessClient.Evaluate(obj_SQL_SELf113);

            // Competitions of this tournament; each row's 参加競技-競技コード must match one of their
            // KYOGINO values.
            SQL_SELf109 obj_SQL_SELf109 = new SQL_SELf109(new SQL_SELf109Parameters());
            obj_SQL_SELf109.Parameters.TAIKAINO = intTaikaiNo;
            DataAccessClient.Evaluate(obj_SQL_SELf109);

            // Opened read-only with FileShare.Read, so other readers can open the file but writers
            // cannot while it is open.
            using (StreamReader srMasters = new StreamReader(File.Open(strInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), System.Text.Encoding.GetEncoding("shift-jis")))
            {
                // The progress total starts as the file's byte length. Each data line adds its
                // UTF-8 byte count, and after reading the total is replaced by the team count.
                CSVDataAccess.TotalProgress = ((int)srMasters.BaseStream.Length);

                // PB/SB columns are used only when section PbSb has key UsePbSb and that key's
                // value converts to 1; if the section or key is missing, the flag stays false.
                bool blnPbSbFlg = false;
                if (MissionSettings.ContainsSection("PbSb") == true)	// PbSb設定Section
                {
                    if (MissionSettings["PbSb"].ContainsKey("UsePbSb") == true) // PbSb設定KEY
                    {
                        if (Convert.ToInt32(MissionSettings["PbSb"]["UsePbSb"].Value) == 1) //　存在したらそのキーの値を参照
                        {
                            blnPbSbFlg = true;
                        }
                    }

                }
                // The first line is the title row. It decides both whether PB/SB columns apply and
                // whether the file is accepted at all.
                string strInputData = srMasters.ReadLine();
                // A header without the PB column title turns PB/SB off even when the setting is 1.
                // For example, setting 1 with an older header leads to parsing with Team_English.
                if (strInputData.Contains("参加競技-PB記録") == false)
                {
                    blnPbSbFlg = false;
                }

                // The header must equal the chosen definition's Format string exactly. Any edited,
                // added or reordered title makes blnStandardFormat false, and the file is rejected
                // with the notice at the end of this method.
                string strTitle = DataFormatter.GetDataDefinitionOf(DataKind.Team_English).Format;
                if (blnPbSbFlg == true)
                {
                    strTitle = DataFormatter.GetDataDefinitionOf(DataKind.TeamForPBSB_English).Format;
                }
                bool blnStandardFormat = strTitle.Equals(strInputData);
                // Reloaded once, before any row is read.
                RecordAdapter.ReloadMasterData();
                // Accepted rows build up here, each with its line counter, so later notices can
                // point back to the source line.
                AthleteTeamMap obj_AthleteTeamMap = new AthleteTeamMap();
                // Affiliations of this tournament, used to check 所属コード and to supply 個人所属地.
                SQL_SEL0261 obj_SQL_SEL0261 = new SQL_SEL0261(new SQL_SEL0261Parameters());
                obj_SQL_SEL0261.Parameters.TAIKAINO = intTaikaiNo;
                DataAccessClient.Evaluate(obj_SQL_SEL0261);

                if (blnStandardFormat == true)
                {
                    if (blnPbSbFlg == true)
                    {
                        LogSender.SendTraceLog(TraceType.UI_USER_OPERATION, "チーム情報PBSB使用する CSV入力処理開始（英字対応フォーマット）");
                    }
                    else
                    {
                        LogSender.SendTraceLog(TraceType.UI_USER_OPERATION, "チーム情報PBSB使用しない CSV入力処理開始（英字対応フォーマット）");
                    }
                    int intMagicNo = 1;
                    while (srMasters.EndOfStream == false)
                    {
                        string strInputMasterData = srMasters.ReadLine();
                        // Blank lines and lines starting with # are skipped without a notice, but
                        // the increment at the end of the loop still counts them, so later line
                        // numbers stay right.
                        if (!string.IsNullOrEmpty(strInputMasterData) && !strInputMasterData.StartsWith("#"))
                        {
                            CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(strInputMasterData));
                            Dictionary<string, string> dcyCellValues = null;
                            if (blnPbSbFlg == true)
                            {
                                // The PB/SB definition is used only when both the setting and the
                                // header allow it.
                                dcyCellValues = DataFormatter.Parse(DataKind.TeamForPBSB_English, strInputMasterData);
                            }
                            else
                            {
                                dcyCellValues = DataFormatter.Parse(DataKind.Team_English, strInputMasterData);
                            }

                            // Each rejection below increments the counter itself before continue,
                            // because continue skips the increment at the end of the loop.
                            if (dcyCellValues.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // The row is rejected when CommonFunctions.IsValidHankakuEisu returns
                            // true for a non-empty English team name; an empty name is not
                            // checked.
                            string strTeamMei_E = dcyCellValues[CS_CSV_TITLE_TEAMMEI_E];
                            if (!String.IsNullOrEmpty(strTeamMei_E) && CommonFunctions.IsValidHankakuEisu(strTeamMei_E))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目のチーム名英字に半角英数以外が使用されています。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;

                            }

                            // The same test applies to a non-empty country. A country longer than
                            // 6 characters is also rejected, and an empty one falls back to
                            // CS_KOKUSEKI_JAPAN.
                            string strCountry = dcyCellValues["国籍"];
                            if (!String.IsNullOrEmpty(strCountry))
                            {
                                //半角英数
                                if (CommonFunctions.IsValidHankakuEisu(strCountry) == true)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の国籍に半角英数以外が使用されています。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                    intMagicNo++;
                                    continue;
                                }
                                // For example, "JPN" (3 characters) passes this test, while
                                // "ABCDEFG" (7 characters) is rejected.
                                if (strCountry.Length > 6)
                                {
                                    CSVDataAccess.ReportNotice("{0}： {1}行目の国籍が3文字以上使用されています。。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, intMagicNo + 1);
                                    intMagicNo++;
                                    continue;
                                }
                            }
                            else
                            {
                                strCountry = CS_KOKUSEKI_JAPAN;
                            }

                            //競技者NO領域がNULLもしくは登録されていないかどうかのチェックを行う
                            SQL_SELf113Unit obj_CurSQL_SELf113Unit = Array.Find(obj_SQL_SELf113.Items, delegate(SQL_SELf113Unit self113UnitData)
                                {
                                    // When 競技者NO is empty, the predicate is true for every
                                    // element, so the first loaded athlete is returned. A
                                    // non-empty value must equal some KYOGISYANO under
                                    // Utility.EqualValues.
                                    return String.IsNullOrEmpty(dcyCellValues["競技者NO"]) || Utility.EqualValues(self113UnitData.KYOGISYANO, dcyCellValues["競技者NO"]);
                                });

                            // A row is rejected here when no snapshot entry matches, which
                            // includes the case where the tournament has no athletes at all, even
                            // if 競技者NO is empty.
                            if (obj_CurSQL_SELf113Unit == null)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // The team number's existing data is deleted later, inside the
                            // per-team transaction, so a rejected row deletes nothing.
                            int intTeamNo;
                            // チームNO must parse as an Int32. Values such as "12a", an empty cell,
                            // or anything above Int32.MaxValue are rejected.
                            if (!Int32.TryParse(dcyCellValues["チームNO"], out intTeamNo))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の「チームNO」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            //所属コードチェック

                            if (!IsNumeric(dcyCellValues["所属コード"].ToString(), true))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;

                            }
                            // Reset for each row, so a match from the previous row cannot carry
                            // over.
                            blnFlgChkOK = false;
                            foreach (SQL_SEL0261Unit item in obj_SQL_SEL0261.Items)
                            {
                                // This is a plain string comparison with SYOZOKUNO.ToString(). For
                                // example, "7" matches affiliation 7, but "007" or " 7" do not.
                                if (dcyCellValues["所属コード"] == item.SYOZOKUNO.ToString())
                                {
                                    // The place name is added to the row's own dictionary, so it
                                    // goes along with the row into AddTeamDefinition.
                                    dcyCellValues.Add("個人所属地", item.SYOZOKUTIMEI);
                                    blnFlgChkOK = true;
                                    break;
                                }
                            }
                            if (blnFlgChkOK == false)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            //競技コードチェック

                            if (!IsNumeric(dcyCellValues["参加競技-競技コード"].ToString(), false))
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の「参加競技-競技コード」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;

                            }
                            // The row is accepted only if 参加競技-競技コード equals a KYOGINO of this
                            // tournament's competitions under Utility.EqualValues.
                            SQL_SELf109Unit objCompetitionSummary = Array.Find(obj_SQL_SELf109.Items, delegate(SQL_SELf109Unit unit)
                             {
                                 return Utility.EqualValues(unit.KYOGINO, dcyCellValues["参加競技-競技コード"]);
                             });
                            if (objCompetitionSummary == null)
                            {
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「参加競技-競技コード」は未登録のコード値が使用されています。",
                                    DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // Cleared before each row, so a column name left over from an earlier
                            // row cannot appear in this row's notice.
                            strValueName = string.Empty; //CSVのチーム記録フラグの値が不正な場合に、値や項目名を保存する変数

                            //記録区分を求める
                            SetDefaultValueKirokuFlagForTeam(intTaikaiNo, dcyCellValues);

                            //チーム記録フラグ(記録区分)が不正な場合にエラーメッセージを表示する
                            if (!IsValidKirokuFlagForTeam(dcyCellValues, out strValueName))
                            {
                                // Unlike the other checks, this one does not continue. The row is
                                // left out because AddTeamDefinition sits in the else branch, and
                                // the increment at the end of the loop counts the line.
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目の「" + strValueName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。",
                                    DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intMagicNo + 1);
                            }
                            else
                            {
                                // With PB/SB on, both the PB and the SB record flags must also
                                // pass; the first one that fails rejects the row.
                                if (blnPbSbFlg == true)
                                {
                                    if (!IsValidPBKirokuFlagForTeam(dcyCellValues, out strValueName))
                                    {
                                        CSVDataAccess.ReportNotice(
                                       "{0}： {1}行目の「" + strValueName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。",
                                       DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intMagicNo + 1);
                                        intMagicNo++;
                                        continue;
                                    }
                                    if (!IsValidSBKirokuFlagForTeam(dcyCellValues, out strValueName))
                                    {
                                        CSVDataAccess.ReportNotice(
                                       "{0}： {1}行目の「" + strValueName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。",
                                       DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title, intMagicNo + 1);
                                        intMagicNo++;
                                        continue;
                                    }
                                }
                                // This is the only place a row enters the map; every failed check
                                // above bypasses it.
                                obj_AthleteTeamMap.AddTeamDefinition(dcyCellValues, intMagicNo);
                            }
                        }
                        // This single increment covers skipped lines, accepted rows and rows with
                        // an invalid record flag.
                        intMagicNo++;
                    }

                    CSVDataAccess.TotalProgress = obj_AthleteTeamMap.Count;//投入する人数分のプログレス値を更新する
                    CSVDataAccess.ReportProgressValue(0); //プログレスバーをリセットする

                    // Each team gets its own scope and Commit. When one team fails, the exception
                    // is reported and the loop moves on, so teams already committed stay written.
                    foreach (AthleteTeam team in obj_AthleteTeamMap)
                    {
                        CSVDataAccess.ReportProgress(1);	// １つずつ
                        // Commit is called only at the end of the try. An exception thrown before
                        // it leaves this scope to be disposed without Commit.
                        using (TransactionScopeHolder scope = TransactionHelper.Scope)
                        {
                            AthleteDataMatchingResult chkResult;

                            try
                            {
                                // The delete runs first in the scope, so the writes below replace
                                // what was stored for this team number in this tournament.
                                DataAccessClient.Evaluate(new SQL_DEL0205(new SQL_DEL0205Parameters()
                                {
                                    Parameters = { TEAMNO = team.TeamNo, TAIKAINO = intTaikaiNo }
                                }));
                                // MatchAthletes uses the snapshot taken before the row loop, so
                                // it sees numbers as they were before this import.
                                chkResult = MatchAthletes(obj_SQL_SELf113, team.TeamNo);
                                // There are three outcomes. An existing team record is
                                // overwritten, a number already used by an athlete stops this
                                // team, and anything else inserts a new record.
                                if (chkResult == AthleteDataMatchingResult.DataAsTeam)
                                {
                                    // The values match the insert branch field for field, so a
                                    // team row ends up the same whether it was updated or newly
                                    // created.
                                    DataAccessClient.Evaluate(new SQL_UPDf10b(new SQL_UPDf10bParameters() //競技者テーブル更新
                                    {
                                        Parameters =
                                        {
                                            TAIKAINO = intTaikaiNo,
                                            KYOGISYANO = team.TeamNo,
                                            SYOZOKUNO1 = team.Belonging1st,
                                            SYOZOKUNO2 = null,
                                            NUMBER1 = string.Empty,
                                            NUMBER2 = null,
                                            KYOGISYAMEI = team.Name,
                                            KYOGISYAKANA = team.NameRuby,
                                            KYOGISYARYAKU = team.ShortName,
                                            KYOGISYASEISIKI = team.OfficialName,
                                            SEIBETU = null,
                                            GAKUNEN = string.Empty, //学年は空文字をセット
                                            SEINEN = string.Empty, //生年も空文字をセット
                                            GAPPI = string.Empty, //月日も空文字をセット
                                            KOJINSYOZOKUTIMEI = team.IndividualBelongingGround,
                                            RIKUREN = string.Empty,
                                            KYOGISYAFLG = 1
                                        }
                                    }));
                                }
                                else if (chkResult == AthleteDataMatchingResult.DataAsAthlete)
                                {
                                    string strMessage = string.Format("競技者NO【{0}】は、既にチームではなく競技者として登録されています。", team.TeamNo);
                                    // The outer catch of this scope reports this message against
                                    // the team's first source line, and Commit is skipped for this
                                    // team.
                                    throw new Exception(strMessage);
                                }
                                else
                                {
                                    // A new record for the team number, built with the same fields
                                    // as the update branch.
                                    SQL_INSf10c obj_insSQL_INSf10c = new SQL_INSf10c(new SQL_INSf10cParameters());
                                    obj_insSQL_INSf10c.Parameters.TAIKAINO = intTaikaiNo;
                                    {
                                        obj_insSQL_INSf10c.Parameters.KYOGISYANO = team.TeamNo;
                                        obj_insSQL_INSf10c.Parameters.SYOZOKUNO1 = team.Belonging1st;
                                        obj_insSQL_INSf10c.Parameters.SYOZOKUNO2 = null;
                                        obj_insSQL_INSf10c.Parameters.NUMBER1 = string.Empty;
                                        obj_insSQL_INSf10c.Parameters.NUMBER2 = null;
                                        obj_insSQL_INSf10c.Parameters.KYOGISYAMEI = team.Name;
                                        obj_insSQL_INSf10c.Parameters.KYOGISYAKANA = team.NameRuby;
                                        obj_insSQL_INSf10c.Parameters.KYOGISYARYAKU = team.ShortName;
                                        obj_insSQL_INSf10c.Parameters.KYOGISYASEISIKI = team.OfficialName;
                                        obj_insSQL_INSf10c.Parameters.SEIBETU = null;
                                        obj_insSQL_INSf10c.Parameters.GAKUNEN = string.Empty;
                                        obj_insSQL_INSf10c.Parameters.SEINEN = string.Empty;
                                        obj_insSQL_INSf10c.Parameters.GAPPI = string.Empty;
                                        obj_insSQL_INSf10c.Parameters.KOJINSYOZOKUTIMEI = team.IndividualBelongingGround;
                                        obj_insSQL_INSf10c.Parameters.RIKUREN = string.Empty;
                                        obj_insSQL_INSf10c.Parameters.KYOGISYAFLG = 1;
                                    }
                                    DataAccessClient.Evaluate(obj_insSQL_INSf10c);  //競技者テーブル作成
                                }
                                // Entries are written before the members; an exception here falls
                                // to the outer catch, and the team is not committed.
                                InputEntryEventForTeam(intTaikaiNo, team);  //参加競技者テーブル作成
                                foreach (var item in team)
                                {
                                    // Members without an athlete number are skipped. Each member
                                    // insert has its own catch, so one bad member is reported with
                                    // its own line and does not stop the rest of the team.
                                    if (item.AthleteNo != null)
                                    {
                                        try
                                        {
                                            DataAccessClient.Evaluate(new SQL_INSf110(new SQL_INSf110Parameters() //チームメンバーテーブル作成
                                            {
                                                Parameters =
                                                {
                                                    TAIKAINO = intTaikaiNo,
                                                    TEAMNO = team.TeamNo,
                                                    ID = item.Id.Value,
                                                    KYOGISYANO = item.AthleteNo.Value
                                                }
                                            }));
                                        }
                                        catch (Exception ex)
                                        {
                                            CSVDataAccess.ReportNotice(
                                                "{0}： {1}行目が不正です。{2}",
                                                DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, item.MagicNo + 1, ex.Message);
                                        }
                                    }

                                }

                                // Outer quotes are removed only when the name contains a comma.
                                // For example, "\"Tokyo, A\"" becomes "Tokyo, A", while
                                // "\"TeamA\"" keeps its quotes.
                                string strTeamName = team.TeamMei_English;
                                if (strTeamName.Contains(","))
                                {
                                    if (strTeamName[0].ToString().Equals("\""))
                                    {
                                        strTeamName = strTeamName.Remove(0, 1);
                                    }

                                    if (strTeamName[strTeamName.Length - 1].ToString().Equals("\""))
                                    {
                                        strTeamName = strTeamName.Remove(strTeamName.Length - 1, 1);
                                    }
                                }
                                try
                                {
                                    // Tries the insert first; any failure falls through to the
                                    // update in the catch.
                                    DataAccessClient.Evaluate(new SQL_INS020d(new SQL_INS020dParameters() //チーム情報インサート
                                    {
                                        Parameters =
                                        {
                                            TAIKAINO = intTaikaiNo,
                                            KYOGISYANO = team.TeamNo,
                                            KYOGISYAMEI_E = strTeamName,
                                            COUNTRY = team.Team_Country,
                                            KOJINSYOZOKUTIMEI_E = string.Empty,
                                            EXTEND1 = 0,
                                            EXTEND2 = 0,
                                            EXTEND3 = 0,
                                            EXTEND4 = 0,
                                            EXTEND5 = 0,
                                            EXTEND6 = 0,
                                            EXTEND7 = string.Empty,
                                            EXTEND8 = string.Empty,
                                            EXTEND9 = string.Empty
                                        }
                                    }));
                                }
                                catch
                                {
                                    //同一チームの同じ競技者が２人以上いる場合は、INSERTでエラーが発生するので、
                                    //その場合のみ、UPDATEを行う(パフォーマンスの観点から、いきなりUPDATE文をかける方法はとらない）
                                    try
                                    {
                                        DataAccessClient.Evaluate(new SQL_UPD020b(new SQL_UPD020bParameters() //チーム情報更新
                                        {
                                            Parameters =
                                            {
                                                TAIKAINO = intTaikaiNo,
                                                KYOGISYANO = team.TeamNo,
                                                KYOGISYAMEI_E = strTeamName,
                                                COUNTRY = team.Team_Country,
                                                KOJINSYOZOKUTIMEI_E = string.Empty
                                            }
                                        }));
                                    }
                                    catch (Exception ex)
                                    {
                                        // When the update also fails, the error is reported
                                        // against the team's first line, but the team's other
                                        // writes are still committed below.
                                        CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, team[0].MagicNo + 1, ex.Message);
                                    }
                                }
                                // Reached only when the delete, the match, the team record write
                                // and the entries all succeeded; failures in members or English
                                // team info do not block it.
                                DataAccessClient.Commit();
                            }
                            catch (Exception ex)
                            {
                                // The notice names the team's first source line, since a team can
                                // come from several lines.
                                CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, team[0].MagicNo + 1, ex.Message);
                            }
                        }
                    }
                    // Returns after the write phase; the notice below is shown only when the
                    // header was not the exact expected title.
                    return;
                }
                else
                {
                    // The whole file is refused here and no row is processed.
                    CSVDataAccess.ReportNotice("入力に選択したCSVファイルは、旧フォーマット（英字列無し）または不正なフォーマットのため\r\n取り込むことができませんでした。\r\nまた、タイトル行(1行目)を編集した場合も取り込めませんのでご注意ください。\r\nなお、新フォーマットは、CSV出力ボタンを押下することで入手可能です。");
                }
            }
        }

        /// <summary>
        /// Loads lap record lines for the successive record codes listed in
        /// lstParamSuccessiveRecordNos and writes each one by inserting it, or by updating it when
        /// the insert fails. All lines run inside one transaction scope with a single Commit after
        /// the last line.
        /// </summary>
        private static void InputSuccessiveLapRecord(
           string strParamInputPath,
           List<int> lstParamSuccessiveRecordNos,
           int intParamTaikaiNo)
        {
            // Fixes both the parse definition and the title used in notices.
            DataKind enmInputDataKind = DataKind.SuccessiveLapRecord;

            // The lap master is loaded once, with no tournament filter, before the file is opened.
            SQL_SELf107 objSELf107 = new SQL_SELf107();
            DataAccessClient.Evaluate(objSELf107);

            using (StreamReader srMasters = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // A single scope covers the whole file. Row errors are caught and reported, so
                // Commit still runs for the rows that succeeded; an exception that escapes the
                // loop leaves the scope without Commit.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    // The title line is read and thrown away without being compared to any
                    // expected header.
                    string strInputMasterData = srMasters.ReadLine();

                    int intMagicNo = 1;
                    while (srMasters.EndOfStream == false)
                    {
                        strInputMasterData = srMasters.ReadLine();

                        // Blank lines and # comments are skipped but still counted by the
                        // increment at the end of the loop.
                        if (!string.IsNullOrEmpty(strInputMasterData) && !strInputMasterData.StartsWith("#"))
                        {
                            Dictionary<string, string> dcyCellValues = DataFormatter.Parse(enmInputDataKind, strInputMasterData);

                            if (dcyCellValues.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // The measurement division is converted once here and checked below.
                            int intSokutei = Utility.ConvertToInt32(dcyCellValues["測定区分"]);

                            // 0 is accepted even when the MeasurementDivision group does not
                            // define it; any other value must be defined there.
                            if (!GenericCodeMap.GroupOf("MeasurementDivision").IsDefined(intSokutei) && intSokutei != 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の測定区分は正しくありません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // The lap code must equal some LAPNO in the lap master under
                            // Utility.EqualValues.
                            SQL_SELf107Unit objQueryResult = Array.Find(objSELf107.Items, delegate(SQL_SELf107Unit unit)
                            {
                                return Utility.EqualValues(unit.LAPNO, dcyCellValues["ラップコード"]);
                            });
                            if (objQueryResult == null)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の歴代記録コード、あるいはラップコードはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // Rows whose record code is not in the requested list are skipped
                            // silently, with no notice.
                            if (lstParamSuccessiveRecordNos.Contains(Utility.ConvertToInt32(dcyCellValues["歴代記録コード"])))
                            {
                                /* 
                                 * 本来は标準マスタメンテナンスの呪縛により"0:00.00"の等の入力チェックが必要だが
                                 * 使用するのは主催者のみとの話なので入力の不手際が許される前提でここまで実装自体を省略。
                                 */
                            }
                            else
                            {
                                intMagicNo++;
                                continue;
                            }

                            decimal? decKiroku;
                            try
                            {
                                // The text record becomes a decimal according to the legacy record
                                // code and the measurement division; a conversion error is
                                // reported with its message, and the row is dropped.
                                decKiroku = RecordAdapter.ConvertToDecimal(
                                    dcyCellValues["記録"],
                                    CodeCategory.LegacyCode,
                                    dcyCellValues["歴代記録コード"],
                                    dcyCellValues["測定区分"]);
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice(
                                "{0}： {1}行目。{2}",
                                DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1, ex.Message);
                                intMagicNo++;
                                continue;
                            }

                            try
                            {
                                // Tries the insert first, and falls back to the update only when
                                // the insert throws.
                                DataAccessClient.Evaluate(new SQL_INSf10b(new SQL_INSf10bParameters()
                                {
                                    Parameters =
                                    {
                                        TAIKAINO = intParamTaikaiNo,
                                        REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]),
                                        LAPNO = Utility.ConvertToInt32(dcyCellValues["ラップコード"]),
                                        ID = Utility.ConvertToInt32(dcyCellValues["ID"]),
                                        KIROKU = decKiroku,
                                        SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"])
                                    }
                                }));
                            }
                            catch
                            {
                                try
                                {
                                    DataAccessClient.Evaluate(new SQL_UPDf10a(new SQL_UPDf10aParameters()
                                    {
                                        Parameters =
                                    {
                                        TAIKAINO = intParamTaikaiNo,
                                        REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]),
                                        LAPNO = Utility.ConvertToInt32(dcyCellValues["ラップコード"]),
                                        ID = Utility.ConvertToInt32(dcyCellValues["ID"]),
                                        KIROKU = decKiroku,
                                        SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"])
                                    }
                                    }));
                                }
                                catch (Exception ex)
                                {
                                    // Only a failure of both the insert and the update reaches the
                                    // notice; the row is then dropped, and the file goes on inside
                                    // the same scope.
                                    CSVDataAccess.ReportNotice(
                                        "{0}： {1}行目が不正です。{2}",
                                        DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1, ex.Message);
                                }
                            }
                        }

                        // Counts every line after the title, including skipped ones, so notices
                        // keep the physical line numbers.
                        intMagicNo++;
                    }

                    // A single Commit for every row written from this file.
                    DataAccessClient.Commit();
                }
            }
        }

        /// <summary>
        /// Works like the lap import, but for combined-event records. Rows are checked against the
        /// event master and written through the combined-event insert and update queries.
        /// </summary>
        private static void InputSuccessiveMixedRecord(
           string strParamInputPath,
           List<int> lstParamSuccessiveRecordNos,
           int intParamTaikaiNo)
        {
            // Sets both the parse definition and the title shown in notices.
            DataKind enmInputDataKind = DataKind.SuccessiveMixedRecord;

            // The event master is loaded once, with no tournament filter, and is used to check
            // 混成種目コード.
            SQL_SELf101 objSELf101 = new SQL_SELf101();
            DataAccessClient.Evaluate(objSELf101);

            using (StreamReader srMasters = new StreamReader(File.Open(strParamInputPath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
            {
                // One scope for the whole file, with Commit only after the last line, as in the
                // lap import.
                using (TransactionScopeHolder scope = TransactionHelper.Scope)
                {
                    // 項目タイトル行をここで読む
                    string strInputMasterData = srMasters.ReadLine();

                    int intMagicNo = 1;
                    while (srMasters.EndOfStream == false)
                    {
                        strInputMasterData = srMasters.ReadLine();

                        // Blank lines and # comments get no notice but are still counted by the
                        // increment at the end of the loop.
                        if (!string.IsNullOrEmpty(strInputMasterData) && !strInputMasterData.StartsWith("#"))
                        {
                            Dictionary<string, string> dcyCellValues = DataFormatter.Parse(enmInputDataKind, strInputMasterData);

                            if (dcyCellValues.Count == 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // Converted once and reused for the check below.
                            int intSokutei = Utility.ConvertToInt32(dcyCellValues["測定区分"]);

                            // 0 passes even when it is not defined in MeasurementDivision; any
                            // other undefined value rejects the row.
                            if (!GenericCodeMap.GroupOf("MeasurementDivision").IsDefined(intSokutei) && intSokutei != 0)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の測定区分は正しくありません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            // 混成種目コード must equal some SYUMOKUNO in the event master under
                            // Utility.EqualValues.
                            SQL_SELf101Unit objQueryResult = Array.Find(objSELf101.Items, delegate(SQL_SELf101Unit unit)
                            {
                                return Utility.EqualValues(unit.SYUMOKUNO, dcyCellValues["混成種目コード"]);
                            });
                            if (objQueryResult == null)
                            {
                                CSVDataAccess.ReportNotice("{0}： {1}行目の歴代記録コード、あるいは種目コードはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1);
                                intMagicNo++;
                                continue;
                            }

                            //今回の取り込み対象の歴代記録コードを保存するかどうかの判断をする
                            if (lstParamSuccessiveRecordNos.Contains(Utility.ConvertToInt32(dcyCellValues["歴代記録コード"])))
                            {
                                /* 
                                 * 本来は标準マスタメンテナンスの呪縛により"0:00.00"の等の入力チェックが必要だが
                                 * 使用するのは主催者のみとの話なので入力の不手際が許される前提でここまで実装自体を省略。
                                 */
                            }
                            else
                            {
                                // A record code outside the requested list drops the row without
                                // any notice.
                                intMagicNo++;
                                continue;
                            }

                            decimal? decKiroku;
                            try
                            {
                                // The conversion is keyed by the combined-event code instead of
                                // the record code, along with the measurement division; a failure
                                // is reported with the exception message.
                                decKiroku = RecordAdapter.ConvertToDecimal(
                                    dcyCellValues["記録"],
                                    CodeCategory.MixedEventCode,
                                    dcyCellValues["混成種目コード"],
                                    dcyCellValues["測定区分"]);
                            }
                            catch (Exception ex)
                            {
                                CSVDataAccess.ReportNotice(
                                    "{0}： {1}行目。{2}",
                                    DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1, ex.Message);
                                intMagicNo++;
                                continue;
                            }

                            // データを保管する場所が無かったら、insert.有ったらUpdate
                            try
                            {
                                // Every key column is converted again from the row's text, in the
                                // same way as in the update below.
                                DataAccessClient.Evaluate(new SQL_INSf119(new SQL_INSf119Parameters()
                                {
                                    Parameters =
                                    {
                                        TAIKAINO = intParamTaikaiNo,
                                        REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]),
                                        SYUMOKUNO = Utility.ConvertToInt32(dcyCellValues["混成種目コード"]),
                                        ID = Utility.ConvertToInt32(dcyCellValues["ID"]),
                                        KIROKU = decKiroku,
                                        SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"])
                                    }
                                }));
                            }
                            catch
                            {
                                // This runs only after the insert threw; if the update also
                                // throws, the row is reported and skipped.
                                try
                                {
                                    DataAccessClient.Evaluate(new SQL_UPDf115(new SQL_UPDf115Parameters()
                                    {
                                        Parameters =
                                        {
                                            TAIKAINO = intParamTaikaiNo,
                                            REKIDAINO = Utility.ConvertToInt32(dcyCellValues["歴代記録コード"]),
                                            SYUMOKUNO = Utility.ConvertToInt32(dcyCellValues["混成種目コード"]),
                                            ID = Utility.ConvertToInt32(dcyCellValues["ID"]),
                                            KIROKU = decKiroku,
                                            SOKUTEI = Utility.ConvertToInt32(dcyCellValues["測定区分"]) }
                                    }));
                                }
                                catch (Exception ex)
                                {
                                    // The notice keeps the current line number; the row's data is
                                    // dropped, and the rest of the file goes on inside the same
                                    // scope.
                                    CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(enmInputDataKind).Title, intMagicNo + 1, ex.Message);
                                }
                            }
                        }

                        // Keeps the counter in step with physical lines for every line read,
                        // written or skipped.
                        intMagicNo++;
                    }

                    // Commits every row written from this file together.
                    DataAccessClient.Commit();
                }
            }
        }
    }
}
