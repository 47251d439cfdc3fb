/*
 * Tests the CSV import and export in CSVDataAccess for categories, lap and gateway masters and
 * free layouts, plus the CommonFunctions helpers. Input files are written in Shift-JIS with CRLF
 * line ends into one temp folder shared by the class. ScreenUser.Run drives each import or export
 * with the given file path and collects the messages it shows in Notices. Category rows are read
 * back through SQL_SELf104, limited to codes from 9400 up so that other rows in the shared
 * database do not count. The rows these tests insert are not removed afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>074: the CSV import and export (Shift-JIS files) and the CommonFunctions checks.</summary>
    [Collection("database")]
    public class ClientUtilitiesTests
    {
        private static readonly Encoding SJIS = Encoding.GetEncoding("shift_jis");
        /// <summary>
        /// Named once per class load with a random GUID; every test writes into the same folder.
        /// </summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "dradebex-csv-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Joins the lines with CRLF and adds a final CRLF. It creates the folder on each call,
        /// because any test may be the first to write. Returns the full path.
        /// </summary>
        private static string Write(string name, params string[] lines)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", SJIS);
            return path;
        }

        /// <summary>
        /// Returns one "code|name|print order" string per category, such as "9401|一般男子|1", sorted
        /// as strings.
        /// </summary>
        private static string[] Categories()
        {
            var sel = new SQL_SELf104();
            DataAccessClient.Evaluate(sel);
            return sel.ResultSet.Tables[0].Rows.Cast<System.Data.DataRow>()
                .Where(r => Convert.ToInt32(r["SYUBETUNO"]) >= 9400)
                .Select(r => r["SYUBETUNO"] + "|" + r["SYUBETUMEI"] + "|" + r["PRINTNO"]).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void CategoriesAreImportedFromShiftJisSkippingCommentsReportingBadCodesAndExportedBack()
        {
            // Loads the code maps from the Configurations folder beside the test assembly.
            GenericCodeMap.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configurations"));
            // File lines: 1 header, 2 code 9401, 3 blank, 4 comment, 5 code 9402, 6 code "X3", 7
            // empty code. Blank and comment lines are skipped with no message.
            string input = Write("syubetu_in.csv", "種別コード,種別名,種別名カナ,出力順", "9401,一般男子,イッパンダンシ,1", "", "#コメント", "9402,高校女子,コウコウジョシ,2", "X3,不正,フセイ,3", ",無し,ナシ,4");
            ScreenUser.Run(() => CSVDataAccess.Input(DataKind.Category, 0), input);
            Assert.Equal(new[] { "9401|一般男子|1", "9402|高校女子|2" }, Categories());
            Assert.Equal(new[] { "種別： 6行目の「種別コード」は半角数字を指定してください。", "種別： 7行目の「種別コード」が未入力です。" }, ScreenUser.Notices);

            // "09401" is read as 9401 and updates the existing row in place; 9402 is left
            // unchanged.
            ScreenUser.Run(() => CSVDataAccess.Input(DataKind.Category, 0), Write("syubetu_in2.csv", "種別コード,種別名,種別名カナ,出力順", "09401,一般男子（改）,イッパンダンシ,5"));
            Assert.Equal(new[] { "9401|一般男子（改）|5", "9402|高校女子|2" }, Categories());

            string output = Path.Combine(Folder, "syubetu_out.csv");
            // The export writes the header row first, then the data rows.
            ScreenUser.Run(() => CSVDataAccess.Output(DataKind.Category, 0), output);
            string[] lines = File.ReadAllLines(output, SJIS);
            Assert.Equal("種別コード,種別名,種別名カナ,出力順", lines[0]);
            Assert.Contains("9401,一般男子（改）,イッパンダンシ,5", lines);
        }

        [Fact]
        public void TheLapKindChosenDecidesTheFlagAndTheExportListsOnlyThatKind()
        {
            // The lap row carries flag 0. The gateway row leaves the flag empty, so the kind
            // chosen at import must supply it.
            ScreenUser.Run(() => CSVDataAccess.Input(DataKind.LapOnLapMaster, 0), Write("lap_in.csv", "ラップコード,ラップ名,ラップ名カナ,区分FLG,備考,出力順", "9411,1000m,センメートル,0,,1"));
            ScreenUser.Run(() => CSVDataAccess.Input(DataKind.GatewayOnLapMaster, 0), Write("kanmon_in.csv", "関門コード,関門名,関門名カナ,区分FLG,備考,出力順", "9421,第1関門,ダイイチカンモン,,15km地点,1"));

            string output = Path.Combine(Folder, "kanmon_out.csv");
            ScreenUser.Run(() => CSVDataAccess.Output(DataKind.GatewayOnLapMaster, 0), output);
            string[] lines = File.ReadAllLines(output, SJIS);
            // The gateway row comes back with flag 2, and the export for gateways leaves out lap
            // 9411.
            Assert.Contains("9421,第1関門,ダイイチカンモン,2,15km地点,1", lines);
            Assert.DoesNotContain(lines, l => l.StartsWith("9411,"));
        }

        [Fact]
        public void AFreeLayoutWithCommasAndQuotesComesBackFromItsExport()
        {
            // In a verbatim string "" is a single quote character, so the body holds both a comma
            // and quotes.
            const string body = @"{\rtf1 9:00 開門, 10:00 ""開始""}";
            // The name also holds a comma; the row is inserted directly, not through CSV.
            Display.ExecuteSQL_INS1102(new SQL_INS1102Parameters { DENKONO = 3, LAYOUTNO = 9431, LAYOUTMEI = "開門案内, 正門", BGCOLOR = 0, BODY_ = body });
            string output = Path.Combine(Directory.CreateDirectory(Folder).FullName, "freeLayout_out.csv");
            // Exporting and then importing the same file needs the commas and quotes to be escaped
            // and unescaped correctly.
            ScreenUser.Run(() => CSVDataAccess.Output(DataKind.FreeLayout, 0), output);
            ScreenUser.Run(() => CSVDataAccess.Input(DataKind.FreeLayout, 0), output);

            var sel = new SQL_SELb769();
            DataAccessClient.Evaluate(sel);
            // Single also fails if the import added a second row for 9431.
            var row = sel.ResultSet.Tables[0].Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt32(r["LAYOUTNO"]) == 9431);
            Assert.Equal("開門案内, 正門", row["LAYOUTMEI"]);
            Assert.Equal(body, row["BODY_"]);
            Assert.Empty(ScreenUser.Notices);
        }

        [Fact]
        public void EventKindsAndByteCountsFollowTheCodeMapsAndShiftJis()
        {
            GenericCodeMap.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configurations"));
            // The event kinds are taken by name from the loaded map, not as literal codes.
            int relay = AthleticEventMap.GetValue("Relay").Code;
            int throwing = AthleticEventMap.GetValue("Throwing").Code;
            Assert.True(CommonFunctions.IsTrack(relay));
            Assert.False(CommonFunctions.IsTrackSS(relay));
            Assert.False(CommonFunctions.IsTrack(throwing));
            Assert.True(CommonFunctions.IsField(throwing));
            // 陸 takes 2 bytes in Shift-JIS, half-width ｱ takes 1 and A takes 1, so the total is 4.
            Assert.Equal(4, CommonFunctions.GetByteCountEncodingSJIS("陸ｱA"));
            // Group 0 gives "A", while 27 comes back as the digits "27".
            Assert.Equal("A", CommonFunctions.ToKumiAlpha(0));
            Assert.Equal("27", CommonFunctions.ToKumiAlpha(27));
        }
    }
}
