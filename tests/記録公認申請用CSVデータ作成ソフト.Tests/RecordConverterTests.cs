/*
 * Pins down the exact strings that RecordConverter must return for stored marks, measurement codes
 * and comments. It also checks the file that CSV_Connecter.Output writes. Each theory row or
 * assertion pairs one input with its required output. The comment tests share the small in-memory
 * DataSet built by Comments. The CSV fact writes a real temp file and reads its bytes back.
 */
using System.Data;
using System.IO;
using System.Text;
using Xunit;

namespace 記録公認申請用CSVデータ作成ソフト.Tests
{
    /// <summary>
    /// 記録・コメントの変換と CSV の書き出しの規則
    /// </summary>
    public class RecordConverterTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so this converter is never
        /// shared between test cases.
        /// </summary>
        private readonly RecordConverter convert = new RecordConverter();

        /// <summary>
        /// Race walking (10) is the kind where the timing method changes the code: hand timing
        /// gives 3 instead of 1. Field kinds 5 to 7 give 5 whatever the timing.
        /// </summary>
        [Theory]
        [InlineData(1, "2", "2")]   // トラック 電気
        [InlineData(1, "1", "1")]   // トラック 手動
        [InlineData(4, "", "2")]    // リレー 計測方法なし → 電気
        [InlineData(12, "1", "1")]
        [InlineData(9, "2", "3")]   // ロード → 1秒
        [InlineData(11, "", "3")]   // 駅伝
        [InlineData(10, "2", "2")]  // 競歩 電気
        [InlineData(10, "1", "3")]  // 競歩 手動
        [InlineData(5, "", "5")]    // 高さ
        [InlineData(6, "2", "5")]   // 長さ
        [InlineData(7, "", "5")]    // 投てき
        [InlineData(8, "", "6")]    // 混成 得点
        public void SokuteiKubun_follows_event_kind_and_timing(int syumokukubun, string keisoku, string expected)
        {
            Assert.Equal(expected, convert.covSokuteiKubun(syumokukubun, keisoku));
        }

        /// <summary>
        /// Marks round up to the unit of the code before they are formatted. For example, 59.999
        /// electronic becomes 60.00 and carries into 1:00.00. On the road, 7822.2 rounds up to 7823
        /// s, which is 2 h 10 min 23 s. Zero and negative marks give an empty string.
        /// </summary>
        [Theory]
        [InlineData("2", "10.234", 1, "10.24")]      // 電気：1/100秒に切り上げ
        [InlineData("2", "10.230", 1, "10.23")]
        [InlineData("1", "10.01", 1, "10.1")]        // 手動：1/10秒に切り上げ
        [InlineData("1", "10.9", 1, "10.9")]
        [InlineData("2", "112.341", 3, "1:52.35")]   // 分
        [InlineData("2", "59.999", 1, "1:00.00")]    // 繰り上がり
        [InlineData("2", "3725.5", 3, "1:02:05.50")] // 時間
        [InlineData("3", "7822.2", 9, "2:10:23")]    // ロード：1秒に切り上げ
        [InlineData("3", "900", 0, "15:00")]
        [InlineData("4", "10.2345", 1, "10.234")]    // 1/1000秒
        [InlineData("4", "10.9", 1, "10.900")]
        [InlineData("5", "745", 6, "7m45")]          // センチメートル → m
        [InlineData("5", "805", 6, "8m05")]
        [InlineData("5", "2010", 7, "20m10")]
        [InlineData("6", "7850.2", 8, "7851")]       // 得点
        [InlineData("2", "0", 1, "")]                // 記録なし
        [InlineData("5", "-1", 6, "")]
        public void ResultRecord_formats_the_stored_mark(string sokutei, string kiroku, int syumokukubun, string expected)
        {
            // InvariantCulture keeps the decimal point parsing the same whatever the machine's
            // culture is.
            Assert.Equal(expected, convert.covResultRecord(sokutei, decimal.Parse(kiroku, System.Globalization.CultureInfo.InvariantCulture), syumokukubun));
        }

        [Theory]
        [InlineData("712", "7m12")]
        [InlineData("-1", "×")]
        [InlineData("-2", "-")]
        [InlineData("-3", "r")]
        [InlineData("0", "")]
        public void LongJump_attempt(string kiroku, string expected)
        {
            // These inputs have no decimal point, so the culture-dependent Parse reads them the
            // same everywhere.
            Assert.Equal(expected, convert.covResultSigi_LongJump(decimal.Parse(kiroku), 0));
        }

        [Fact]
        public void HighJump_height_and_marks()
        {
            Assert.Equal("1m75", convert.covRecordSigi_HighJump(175));
            Assert.Equal("", convert.covRecordSigi_HighJump(0));
            // Half-width X and O, a full-width dash and comma lists of codes must all normalise to
            // ×, ○, - and r. In the lists, -1 gives ×, -3 gives r and -4 gives ○.
            Assert.Equal("×○", convert.covResultSigi_HighJump_2("×○"));
            Assert.Equal("××○", convert.covResultSigi_HighJump_2("XXO"));
            Assert.Equal("-", convert.covResultSigi_HighJump_2("－"));
            Assert.Equal("-", convert.covResultSigi_HighJump_2("-"));
            Assert.Equal("××○", convert.covResultSigi_HighJump_2("-1,-1,-4"));
            Assert.Equal("×r", convert.covResultSigi_HighJump_2("-1,-3"));
            Assert.Equal("", convert.covResultSigi_HighJump_2(""));
        }

        /// <summary>
        /// Builds an in-memory comment table with the same four columns that GetCommentList
        /// selects. Rows with BUNRUI 1 are records, the BUNRUI 2 row is a disqualification rule,
        /// and row 4 has a NULL BUNRUI and an empty name.
        /// </summary>
        private static DataSet Comments()
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add();
            table.Columns.Add("COMMENTNO", typeof(int));
            table.Columns.Add("COMMENTRYAKU", typeof(string));
            table.Columns.Add("BUNRUI", typeof(string));
            table.Columns.Add("COMMENTMEI", typeof(string));
            table.Rows.Add(1, "大会新", "1", "大会新記録");
            table.Rows.Add(2, "県新", "1", "県新記録");
            table.Rows.Add(3, "TR16.8", "2", "不正スタート");
            table.Rows.Add(4, "J", DBNull(), "");
            return ds;
        }

        private static object DBNull()
        {
            return System.DBNull.Value;
        }

        [Fact]
        public void Comment_display_text_splits_records_from_attendance_and_disqualification()
        {
            DataSet ds = Comments();

            // 新記録の欄：失格以外のコメントの略称（備考の順）
            Assert.Equal("大会新 県新", convert.covCommentDispText(ds, "1,2", 1, true));
            // Comment 3 has BUNRUI 2, so it stays out of the record column even though the
            // attendance is 5.
            Assert.Equal("県新", convert.covCommentDispText(ds, "2,3", 5, true));
            // 備考の欄：出欠と失格のコメント
            Assert.Equal("DQ TR16.8", convert.covCommentDispText(ds, "2,3", 5, false));
            Assert.Equal("DNS", convert.covCommentDispText(ds, "", 2, false));
            Assert.Equal("DNF", convert.covCommentDispText(ds, "", 4, false));
            Assert.Equal("NM", convert.covCommentDispText(ds, "", 3, false));
            Assert.Equal("", convert.covCommentDispText(ds, "1", 1, false));
            // 番号のないもの・空の番号は飛ばす
            Assert.Equal("大会新", convert.covCommentDispText(ds, ",1,,99", 1, true));
        }

        [Fact]
        public void Comment_text_uses_names_and_falls_back_to_the_short_name()
        {
            DataSet ds = Comments();

            Assert.Equal("大会新記録", convert.covCommentText(ds, "1", 1, true));
            Assert.Equal("失格 不正スタート", convert.covCommentText(ds, "1,3", 5, false));
            // Comment 4 has an empty COMMENTMEI, so its short name J is used instead.
            Assert.Equal("J", convert.covCommentText(ds, "4", 1, true));
            Assert.Equal("欠場", convert.covCommentText(ds, "", 2, false));
        }

        [Fact]
        public void Csv_output_turns_field_marks_into_commas_and_writes_shift_jis()
        {
            // A GUID in the name keeps parallel runs from writing to the same temp file.
            string path = Path.Combine(Path.GetTempPath(), "076_csv_" + System.Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                // Traced through Output: the trailing CRLF leaves an empty last piece, which is
                // rejoined so the file still ends in CRLF. The second line loses its final * and
                // each *, becomes a comma, giving 山田,"A B",,10.24.
                new CSV_Connecter().Output("見出し,B\r\n山田*,\"A B\"*,*,10.24*\r\n", path);
                byte[] bytes = File.ReadAllBytes(path);
                string text = Encoding.GetEncoding("Shift_JIS").GetString(bytes);
                Assert.Equal("見出し,B\r\n山田,\"A B\",,10.24\r\n", text);
                // Shift_JIS: 「見」は 2 バイト
                Assert.Equal(0x8C, bytes[0]);
            }
            finally
            {
                // Runs even when an assertion fails, so no temp file is left behind.
                File.Delete(path);
            }
        }
    }
}
