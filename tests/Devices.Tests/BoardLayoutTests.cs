/*
 * Drives the board page MN01900 for board 3 through its host functions and checks what a board
 * process receives. The received RTF is decoded through a RichTextBox so that lines can be
 * compared as text. Show adds a condition row, opens the page in a working folder of its own
 * through MN01900BoardTests.Show and selects that row. Send starts board.py over TCP, calls SEND
 * and waits for the frame's closing mark. Each test uses its own TAIKAINO and, where it ends
 * normally, sets the current directory back to the binaries' folder, because Show changes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// MN01900's data tabs on board 3 with the layouts that ship in the schema (TBL_LAYOUT), and
    /// Japanese text on the board (the RTF it gets). The page is shown by MN01900BoardTests.Show, whose
    /// class loads the INI and user32 stand-ins. Keys: TAIKAINO 9330-9339.
    /// </summary>
    [Collection("database")]
    public class BoardLayoutTests
    {
        /// <summary>
        /// INI text that names board 3 and the host:port of the socket server; the port must match
        /// the --tcp argument in Send.
        /// </summary>
        private const string Board3 = "[Denko]\r\nDenkoNo=3\r\nSockServer=127.0.0.1:18405\r\n";

        /// <summary>A competition with a condition row entered as コンディション一覧 enters it; MN01900 shown with that row chosen.</summary>
        private static MN01900.MN01900 Show(int taikaino)
        {
            // Every call inserts ID 1, each time under the caller's own TAIKAINO; the values are
            // strings in the form the list shows them.
            Condition.ExecuteSQL_INS0801(new SQL_INS0801Parameters { ID = 1, TAIKAINO = taikaino, HIDUKE = "2027/05/01", JIKOKU = "10:00", TENKI = "曇", KION = "18.5", SITUDO = "62.0", FUSOKU = "2.3", FUKO = "南" });
            var page = MN01900BoardTests.Show(taikaino, Board3);
            page.tabControl1.SelectedIndex = 1;  // コンディション情報
            var grid = TestHost.Find<DataGridView>("ConditionDGV");
            // Makes the inserted row the current row, which is the row the condition tab sends and
            // previews.
            grid.CurrentCell = grid.Rows[0].Cells[0];
            return page;
        }

        /// <summary>送信 to the board stand-in: the board's rows as a reader of its RTF gets them.</summary>
        private static string[] Send(MN01900.MN01900 page)
        {
            // board.py writes the bytes it receives into this file.
            string received = Path.GetTempFileName();
            using (new DeviceStandIn("board.py", "--out", received, "--tcp", "18405"))
            {
                page.HostFunctions.Call(page.HostFunctions["SEND"]);
                // WaitFor polls for about five seconds, pumping messages, until the file ends with
                // the RTF paragraph mark and closing brace, which is the end of a full frame.
                Assert.True(DeviceStandIn.WaitFor(() => File.ReadAllText(received).EndsWith("\\par\n}\n")));
                byte[] frame = File.ReadAllBytes(received);
                // Skips the first five bytes and decodes the rest as code page 932 (Shift_JIS);
                // setting Rtf makes the box parse it, and trailing spaces are trimmed from each
                // line.
                return new RichTextBox { Rtf = Encoding.GetEncoding(932).GetString(frame, 5, frame.Length - 5) }.Lines.Select(l => l.TrimEnd()).ToArray();
            }
        }

        [Fact]
        public void ConditionRowReachesTheBoardInTheShippedLayout()
        {
            string[] board = Send(Show(9331));

            Assert.Equal(new[] { "コンディション", "時刻　10:00", "天候　曇", "気温　18.5℃", "湿度　62.0％", "風向　南", "風速　2.3m/s", "" }, board.Take(8));
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void PreviewOfAConditionRowShowsItsTextInTheBoardColours()
        {
            RichTextBox shown = MN01900BoardTests.Preview(Show(9332));

            // Index 2 is the weather line, following the order checked in the previous test:
            // heading, time, weather.
            Assert.Equal("天候　曇", shown.Lines[2].TrimEnd());
            Assert.Equal(System.Drawing.Color.White, shown.ForeColor);   // board 3's text on its black background
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void FreeLayoutWithJapaneseTextIsStoredAndReachesTheBoardAsThatText()
        {
            // Mixes full-width digits, the × sign and kanji, so both storage and the code page 932
            // encoding in Send are exercised.
            const string text = "本日の競技は９時開始 4×100mR 鹿児島";
            var page = Show(9333);
            page.tabControl1.SelectedIndex = 0;  // フリーレイアウト
            // PageBoard rewrites Denko.ini with only the board number, so the editor reads board
            // 3; this drops the SockServer line, which is written back before Send.
            MN01900BoardTests.PageBoard(page);
            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            var editor = TestHost.Find<MN02000.MN02000>("MN02000");
            TestHost.Find<TextBox>("txtName").Text = "開門案内";
            TestHost.Find<RichTextBox>("richBody").Text = text;
            // NEW stores the layout and BACK returns to MN01900, whose free layout box must then
            // hold the stored text.
            editor.HostFunctions.Call(editor.HostFunctions["NEW"]);
            editor.HostFunctions.Call(editor.HostFunctions["BACK"]);
            Assert.Equal(text, TestHost.Find<RichTextBox>("richTextFreeLayout").Text.TrimEnd());

            // Restores the socket server line so that SEND reaches board.py.
            File.WriteAllText(Path.Combine("Settings", "Denko.ini"), Board3);
            page.tabControl1.SelectedIndex = 0;  // back on the free layout tab
            Assert.Equal(text, Send(page)[0]);

            // The layout is deleted again, so board 3 keeps no free layout named by this test in
            // the shared database.
            MN01900BoardTests.PageBoard(page);
            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            editor.HostFunctions.Call(editor.HostFunctions["DELETE"]);
            editor.HostFunctions.Call(editor.HostFunctions["BACK"]);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void AHeatWithResultsOffersItsResultLayoutAndShowsNameAndMark()
        {
            FieldData.Masters();
            var page = MN01900BoardTests.Show(9335, Board3);
            // Club 1 of the competition; its short name 試験ク is what the result line shows.
            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters { TAIKAINO = 9335, SYOZOKUNO = 1, SYOZOKUTINO = FieldData.Prefecture, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験ク", SYOZOKUSEISIKI = "試験クラブ" }));
            FieldData.Event(9335, 1, FieldData.Sprint, "男子100m", 0);
            FieldData.Athlete(9335, 1, 101, "短距一郎", false);
            FieldData.Lane(9335, 1, 4, 1, 1);
            // Lane 4, place 1 and mark 10.52 in heat 1 of the final, matching the lane entry made
            // by FieldData.Lane just above.
            ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters { TAIKAINO = 9335, KYOGINO = 1, SUBNO = 0, ROUNDNO = FieldData.Final, KUMINO = 1, LANE = 4, JYUNI = 1, KIROKU = 10.52m, RCOMMENT = "", SANKOKIROKU = "", PLUS = 0, RANK = 0, EXTEND1 = "+1.2", EXTEND2 = "", EXTEND3 = "", EXTEND4 = "", EXTEND5 = "" });

            // 競技情報 given the heat as スケジュール hands it back: it opens in リザルト
            page.tabControl1.SelectedIndex = 2;
            // The round reaches the page through its shared volatile DATA value before ShowPage,
            // in the way the schedule page hands it over.
            PrimaryGears.GetSharedData("MN01900").Volatilly.SetValue("DATA", new ViewRoundData { TAIKAINO = 9335, KYOGINO = 1, ROUNDNO = FieldData.Final, KUMINO = 1, KUMISUU = 1, ROUNDMEI = "決勝", KYOGIMEI = "男子100m", HIDUKE = "20270501", SYUMOKUKUBUN = 1, KIROKUKUBUN = 1 });
            PrimaryGears.ShowPage("MN01900");

            // Single() requires exactly one preview button parameter, and its key must name the
            // track result layout.
            Assert.Equal("トラックリザルト", MN01900.MN01900.previewButtonParameters.Values.Single().Key);
            // The second preview line carries place 1, lane 4, the athlete's name, the club short
            // name and the mark 10.52, separated by spaces.
            Assert.Matches(@"^ 1  4 .+ 短距一郎 +試験ク +10\.52$", MN01900BoardTests.Preview(page).Lines[1].TrimEnd());
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void ComingBackFromLayoutEditReloadsAConditionListThatHasNoCurrentRow()
        {
            var page = Show(9334);
            var grid = TestHost.Find<DataGridView>("ConditionDGV");
            grid.CurrentCell = null;   // as the list loaded while its tab was hidden
            // This row is inserted after the page loaded, so the grid shows it only if returning
            // from the editor reloads the list.
            Condition.ExecuteSQL_INS0801(new SQL_INS0801Parameters { ID = 2, TAIKAINO = 9334, HIDUKE = "2027/05/01", JIKOKU = "11:00", TENKI = "晴", FUKO = "北" });

            page.HostFunctions.Call(page.HostFunctions["LAYOUTEDIT"]);
            var editor = TestHost.Find<MN02000.MN02000>("MN02000");
            editor.HostFunctions.Call(editor.HostFunctions["BACK"]);

            // Two rows: ID 1 inserted by Show and ID 2 inserted here.
            Assert.Equal(2, grid.RowCount);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
