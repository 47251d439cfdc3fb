/*
 * Imports athlete rows from a Shift-JIS CSV file into the competition's athlete tables. Three
 * lookups are loaded first (registered event codes, registered affiliations, and the existing
 * entries that MatchAthletes compares against). The header must exactly match the English-capable
 * layout; otherwise nothing is imported. Each data row is validated in a fixed order, and the
 * first failing check reports a notice and skips the row. Valid rows are written with
 * insert-then-update to the athlete table, InputEntryEvent, and the English-name table, all inside
 * one transaction scope that is committed at the end.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
 internal static partial class CompetitionManagement
 {
  /// <summary>
  /// 競技者情報のインポートを行います。
  /// </summary>
  /// <param name="ctdParamInsTargetData"> 対象大会、入出力用ファイルパス,登録対象の名簿の種類を指定します。</param>
  internal static void InputAthletes(ContextData ctdParamInsTargetData)
  {
   string zstr_error;
   string zstr_work = string.Empty;
   string zstr_レコード行;
   int ziTaikaino = ctdParamInsTargetData.CompetitionNo;
   string zstrファイルパス = ctdParamInsTargetData.Paths[0];
   // Fails early if the competition number is not usable, before any query runs or the file is
   // opened.
   AssertCompetition(ziTaikaino);

   // SELf109 results are only read later by IsValidKyougiNo to check event codes, so this query
   // must run before the loop.
   SQL_SELf109 zsqlSQL_SELf109 = new SQL_SELf109(new SQL_SELf109Parameters());
   zsqlSQL_SELf109.Parameters.TAIKAINO = ziTaikaino;
   DataAccessClient.Evaluate(zsqlSQL_SELf109);

   //--- 所属情報取出しの為のSQL発行 ---
   SQL_SELf10a zsqlSQL_SELf10a = new SQL_SELf10a(new SQL_SELf10aParameters());
   zsqlSQL_SELf10a.Parameters.TAIKAINO = ziTaikaino;
   // The affiliation rows from SELf10a are searched with Array.Exists for 所属コード1 and 所属コード2 on
   // every data row.
   DataAccessClient.Evaluate(zsqlSQL_SELf10a);

   //--- 参加競技テーブル取得のSQL ---
   SQL_SELf113 zsqlSQL_SELf113 = new SQL_SELf113(new SQL_SELf113Parameters());
   zsqlSQL_SELf113.Parameters.TAIKAINO = ziTaikaino;
   // SELf113 is the data MatchAthletes checks athlete numbers against, both to reject numbers
   // registered as teams and to detect overwrites.
   DataAccessClient.Evaluate(zsqlSQL_SELf113);


   // The file is opened read-only with FileShare.Read and decoded as Shift-JIS.
   using (StreamReader zsr = new StreamReader(File.Open(zstrファイルパス, FileMode.Open, FileAccess.Read, FileShare.Read)
   , Encoding.GetEncoding("shift-jis")))
   {
    List<InputKyogishaInf> zlstKyogisyaInfs = new List<InputKyogishaInf>();

    // Every insert and update below runs in this scope, and the single Commit at the end makes
    // them all take effect together.
    using (var zscope = TransactionHelper.Scope)
    {
     // The progress total is the file's byte length, and each accepted line adds its UTF-8 byte
     // count through ReportProgress.
     CSVDataAccess.TotalProgress = unchecked((int)zsr.BaseStream.Length);

     // 旧バージョンと新バージョンの判別を行う
     string strHeader = zsr.ReadLine();
     bool blnPBSB = false;

     //競技者PBSB使用有無関連
     if (MissionSettings.ContainsSection("PbSb") &&
      MissionSettings["PbSb"].ContainsKey("UsePbSb") &&
      Convert.ToInt32(MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
     {
      blnPBSB = true;
     }

     if (strHeader.Contains("参加競技-PB記録") == false)
     {
      blnPBSB = false;
     }

     string strHeaderEnglishCol = GetKyougishaEnglishHeaderDef(blnPBSB);

     bool blnEnglishHeader = false;
     // The header has to match the expected English header string exactly, and that string depends
     // on the PB/SB choice. Any edited title row sends the whole file to the rejection notice
     // below.
     blnEnglishHeader = strHeaderEnglishCol.Equals(strHeader);

     // This flag is set when a row's athlete number already has a match in SELf113. It only
     // triggers the overwrite notice after the loop.
     bool blnErrorExist = false;

     if (blnEnglishHeader == true)
     {

      if (blnPBSB == true)
      {
       LogSender.SendTraceLog(
       TraceType.Business,
       "競技者情報PBSB使用する CSV入力処理開始（英字対応フォーマット）");
      }
      else
      {
       LogSender.SendTraceLog(
       TraceType.Business,
       "競技者情報PBSB使用しない CSV入力処理開始（英字対応フォーマット）");
      }

      //新フォーマット
      //入力処理
      for (int i = 1; !zsr.EndOfStream; i++)
      {
       Dictionary<string, string> zdcy項目値;
       int zi2;
       string 生年月日;
       string 英字名;
       string 国籍;


       zstr_レコード行 = zsr.ReadLine();

       #region  コメント行・空行対応
       if (string.IsNullOrEmpty(zstr_レコード行) || zstr_レコード行.StartsWith("#"))
       {
        continue;
       }
       #endregion

       CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(zstr_レコード行));


       zdcy項目値 = null;
       if (blnPBSB == true)
       {
        // With PB/SB on, each participating event takes eight repeating columns instead of four.
        zdcy項目値 = DataFormatter.Parse(DataKind.Athletes_English, zstr_レコード行,
        "参加競技-競技コード", "参加競技-自己記録", "参加競技-オープン参加FLG", "参加競技-記録FLG",
        "参加競技-PB記録", "参加競技-記録FLG_PB", "参加競技-SB記録", "参加競技-記録FLG_SB");
       }
       else
       {
        zdcy項目値 = DataFormatter.Parse(DataKind.Athletes_English, zstr_レコード行,
        "参加競技-競技コード", "参加競技-自己記録", "参加競技-オープン参加FLG", "参加競技-記録FLG");

       }



       // ▼ データ値のエラーチェック ▼
       //--- 競技者NOが空白 ---
       if (string.IsNullOrEmpty(zdcy項目値["競技者NO"]))
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」が未入力です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       int i競技者NO = Utility.ConvertToInt32(zdcy項目値["競技者NO"]);
       // The row is recorded here, before the remaining checks, so rows rejected later are still
       // in this list.
       zlstKyogisyaInfs.Add(new InputKyogishaInf(i + 1, i競技者NO));

       //--- 競技者NO登録チーム ---
       if (MatchAthletes(zsqlSQL_SELf113, Utility.ConvertToInt32(zdcy項目値["競技者NO"])) == AthleteDataMatchingResult.DataAsTeam)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」は、既に競技者ではなくチームとして登録されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       // Any match other than none or a team means the athlete already exists. The row is still
       // imported and overwrites that athlete.
       if (MatchAthletes(zsqlSQL_SELf113, Utility.ConvertToInt32(zdcy項目値["競技者NO"])) != AthleteDataMatchingResult.NoMatchingData)
       {
        blnErrorExist = true;
       }

       //--- 競技コード標準
       if (IsNumericKyougiNo(zdcy項目値, true, out zstr_error) == false)
       {
        // The event columns must hold half-width digits before they are looked up among the
        // registered codes in SELf109.
        CSVDataAccess.ReportNotice("{0}： {1}行目の「" + zstr_error + "」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title, (i + 1));
        continue;
       }

       if (IsValidKyougiNo(zsqlSQL_SELf109, zdcy項目値, out zstr_error) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「" + zstr_error + "」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;

       }

       //--- オープン参加フラグ ---
       zstr_work = string.Empty;
       // Defaults are filled in before validation, so a blank flag column can pass the check that
       // follows.
       SetDefaultValueOpenSankaFlag(ziTaikaino, i競技者NO, zdcy項目値);

       if (IsValidOpenSankaFlag(zdcy項目値, out zstr_work) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「" + zstr_work + "」に、無効な値が入力されています。指定可能な値は「0：通常 1：オープン」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       //--- 記録FLG---
       zstr_work = string.Empty;
       SetDefaultValueKirokuFlag(ziTaikaino, i競技者NO, zdcy項目値);

       if (IsValidKirokuFlag(zdcy項目値, out zstr_work) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「" + zstr_work + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }


       //--- PBSB記録使用の場合はエラーチェック
       if (blnPBSB == true)
       {//PB記録FLG
        if (IsValidPBKirokuFlag(zdcy項目値, out zstr_work) == false)
        {
         CSVDataAccess.ReportNotice("{0}： {1}行目の「" + zstr_work + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
         continue;
        }
        //SB記録FLG
        if (IsValidSBKirokuFlag(zdcy項目値, out zstr_work) == false)
        {
         CSVDataAccess.ReportNotice("{0}： {1}行目の「" + zstr_work + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
         continue;
        }
       }





       //--- 性別コード ---
       zi2 = -1;
       // The sex value must first parse as an integer, then be defined in the Sexes code group.
       if (int.TryParse(zdcy項目値["性別"].ToString(), out zi2) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「性別コード」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       if (GenericCodeMap.GroupOf("Sexes").IsDefined(Utility.ConvertToInt32(zdcy項目値["性別"])) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「性別コード」が不正です。指定可能な値は「1：男子 2：女子」です。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }
       //--- 生年月日 ---
       生年月日 = zdcy項目値["月日"];
       // AdjustDate combines the birth year with 月日 and rewrites 生年月日 by ref. That adjusted value
       // is what gets stored as GAPPI.
       if (AdjustDate(zdcy項目値["生年"], ref 生年月日) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「月日」に誤った日時の値が存在します。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       //--- ナンバー ---
       if (zdcy項目値["ナンバー"].Length != Encoding.GetEncoding("shift-jis").GetByteCount(zdcy項目値["ナンバー"]))
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「ナンバー」は半角英数字でなければなりません。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }
       //--- ナンバー２ ---
       zi2 = -1;
       // ナンバー2 may be empty. If it is filled, it must parse as an integer.
       if ((zdcy項目値["ナンバー2"].ToString().Equals(string.Empty) == false) && int.TryParse(zdcy項目値["ナンバー2"].ToString(), out zi2) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「ナンバー２」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       //--- 所属コード１ ---
       zi2 = -1;
       if ((zdcy項目値["所属コード1"].ToString().Equals(string.Empty) == false) && int.TryParse(zdcy項目値["所属コード1"].ToString(), out zi2) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード1」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       // 所属コード1 must equal an affiliation number returned by SELf10a, even after the numeric check
       // passes.
       if (Array.Exists((SQL_SELf10aUnit[])zsqlSQL_SELf10a.Items, unit => Utility.EqualValues<int>(unit.SYOZOKUNO, zdcy項目値["所属コード1"])) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード1」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       //--- 所属コード２ ---
       zi2 = -1;
       if ((zdcy項目値["所属コード2"].ToString().Equals(string.Empty) == false) && int.TryParse(zdcy項目値["所属コード2"].ToString(), out zi2) == false)
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード2」は半角数字を指定してください。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }

       // 所属コード2 is optional and is checked against SELf10a only when it is filled.
       if (string.IsNullOrEmpty(zdcy項目値["所属コード2"]) == false)
       {
        if (Array.Exists((SQL_SELf10aUnit[])zsqlSQL_SELf10a.Items, unit => Utility.EqualValues<int>(unit.SYOZOKUNO, zdcy項目値["所属コード2"])) == false)
        {
         CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード2」は未登録のコード値が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
         continue;
        }
       }

       //--- 競技者名英字 ---
       英字名 = zdcy項目値[CS_CSV_TITLE_KYOUGISHAMEI_E];
       // A non-empty English name is tested with IsValidHankakuEisu, and the row is skipped when
       // that call returns true.
       if (string.IsNullOrEmpty(英字名) == false &&
       CommonFunctions.IsValidHankakuEisu(英字名))
       {
        CSVDataAccess.ReportNotice("{0}： {1}行目の競技者名英字に半角英数以外が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
        continue;
       }


       //--- 国籍 ---
       国籍 = zdcy項目値["国籍"];
       if (!string.IsNullOrEmpty(国籍))
       {
        if (CommonFunctions.IsValidHankakuEisu(国籍))
        {
         CSVDataAccess.ReportNotice("{0}： {1}行目の国籍に半角英数以外が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
         continue;
        }
        // Nationality values longer than six characters are rejected.
        if (6 < 国籍.Length)
        {
         CSVDataAccess.ReportNotice("{0}： {1}行目の国籍が3文字以上使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1));
         continue;
        }
       }
       else
       {
        // An empty nationality is stored as CS_KOKUSEKI_JAPAN.
        国籍 = CS_KOKUSEKI_JAPAN;
       }

       #region メイン処理


       #region 競技者テーブル
       //--- 総合テーブル修正 ---
       try
       {
        // The insert is tried first. Any exception from it, such as an existing athlete, falls
        // through to the update with the same values.
        DataAccessClient.Evaluate(
         new SQL_INSf10c(new SQL_INSf10cParameters())
       {
        Parameters =
        {
         TAIKAINO = ziTaikaino,
         KYOGISYANO = Utility.ConvertToInt32(zdcy項目値["競技者NO"]),
         SYOZOKUNO1 = Utility.ConvertToInt32(zdcy項目値["所属コード1"]),
         SYOZOKUNO2 = Utility.ConvertToNullableInt32(zdcy項目値["所属コード2"]),
         NUMBER1 = zdcy項目値["ナンバー"],
         NUMBER2 = Utility.ConvertToInt32(zdcy項目値["ナンバー2"]),
         KYOGISYAMEI = zdcy項目値["競技者名"],
         KYOGISYAKANA = zdcy項目値["競技者名カナ"],
         KYOGISYARYAKU = zdcy項目値["競技者名略称"],
         SEIBETU = Utility.ConvertToInt32(zdcy項目値["性別"]),
         GAKUNEN = zdcy項目値["学年"],
         SEINEN = zdcy項目値["生年"],
         GAPPI = 生年月日,
         KOJINSYOZOKUTIMEI = zdcy項目値["個人所属地名"],
         RIKUREN = zdcy項目値["陸連コード"],
         KYOGISYAFLG = 0,
        }
       }
       );
       }
       catch
       {
        // If the update also fails, a notice with the exception message is reported. The row is
        // not skipped, so the entry and English-name writes below still run.
        try
        {
         DataAccessClient.Evaluate(
          new SQL_UPDf10b(new SQL_UPDf10bParameters())
         {
          Parameters =
          {
           TAIKAINO = ziTaikaino,
           KYOGISYANO = Utility.ConvertToInt32(zdcy項目値["競技者NO"]),
           SYOZOKUNO1 = Utility.ConvertToInt32(zdcy項目値["所属コード1"]),
           SYOZOKUNO2 = Utility.ConvertToNullableInt32(zdcy項目値["所属コード2"]),
           NUMBER1 = zdcy項目値["ナンバー"],
           NUMBER2 = Utility.ConvertToInt32(zdcy項目値["ナンバー2"]),
           KYOGISYAMEI = zdcy項目値["競技者名"],
           KYOGISYAKANA = zdcy項目値["競技者名カナ"],
           KYOGISYARYAKU = zdcy項目値["競技者名略称"],
           SEIBETU = Utility.ConvertToInt32(zdcy項目値["性別"]),
           GAKUNEN = zdcy項目値["学年"],
           SEINEN = zdcy項目値["生年"],
           GAPPI = 生年月日,
           KOJINSYOZOKUTIMEI = zdcy項目値["個人所属地名"],
           RIKUREN = zdcy項目値["陸連コード"],
           KYOGISYAFLG = 0,
          }
         }
         );
        }
        catch (Exception e)
        {
         CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1), e.Message);
        }
       }
       #endregion

       // The events are written after the athlete row. The loop counter i is passed as is, not i +
       // 1, together with the PB/SB flag.
       InputEntryEvent(ziTaikaino, i, zdcy項目値, blnPBSB);

       #region 競技者英字テーブル
       try
       {
        // A new English-name row gets zero or empty values in all extension columns.
        DataAccessClient.Evaluate(
         new SQL_INS020d(new SQL_INS020dParameters())
       {
        Parameters =
        {
         TAIKAINO = ziTaikaino,
         KYOGISYANO = Utility.ConvertToInt32(zdcy項目値["競技者NO"]),
         KYOGISYAMEI_E = 英字名,
         COUNTRY = 国籍,
         KOJINSYOZOKUTIMEI_E = string.Empty,
         EXTEND1 = 0,
         EXTEND2 = 0,
         EXTEND3 = 0,
         EXTEND4 = 0.0m,
         EXTEND5 = 0.0m,
         EXTEND6 = 0.0m,
         EXTEND7 = string.Empty,
         EXTEND8 = string.Empty,
         EXTEND9 = string.Empty,
        }
       }
       );
       }
       catch
       {
        try
        {
         // The update fallback sets only the name, country and empty English personal affiliation,
         // so the existing extension columns are left unchanged.
         DataAccessClient.Evaluate(
          new SQL_UPD020b(new SQL_UPD020bParameters())
         {
          Parameters =
          {
           TAIKAINO = ziTaikaino,
           KYOGISYANO = Utility.ConvertToInt32(zdcy項目値["競技者NO"]),
           KYOGISYAMEI_E = 英字名,
           COUNTRY = 国籍,
           KOJINSYOZOKUTIMEI_E = string.Empty,
          }
         }
         );
        }
        catch (Exception e)
        {
         CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title, (i + 1), e.Message);
        }

       }
       #endregion
       #endregion
      }

     }
     else
     {
      // This is the only outcome for a header mismatch. No rows are read, but the commit below
      // still runs.
      CSVDataAccess.ReportNotice("入力に選択したCSVファイルは、旧フォーマット（英字列無し）または不正なフォーマットのため\r\n取り込むことができませんでした。\r\nまた、タイトル行(1行目)を編集した場合も取り込めませんのでご注意ください。\r\nなお、新フォーマットは、CSV出力ボタンを押下することで入手可能です。");
     }

     //--- CSV上書き有りの場合はメッセージ ---
     if (blnErrorExist == true)
     {
      CSVDataAccess.ReportNotice("{0}：ファイル内に重複した競技者が存在したため、競技者情報を上書きしました。", DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title);
     }

     // The commit also covers rows whose writes failed with a notice, so the rows that succeeded
     // are kept.
     DataAccessClient.Commit();
    }
   }
  }
 }
}
