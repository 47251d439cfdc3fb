/*
 * Runs the query evaluator classes through DataAccessClient against the test database. Most tests
 * work under their own TAIKAINO, SYUMOKUNO or LAPNO between 9101 and 9113, so tests sharing the
 * database do not read each other's rows. For modifying queries Evaluate returns the number of
 * affected rows; for selects it fills Items or ResultSet. Fixtures are inserted either through the
 * evaluators or as raw SQL batches through Load. Some tests check specific column behaviour: NULL
 * read as int.MinValue or as an empty string, decimal fractions kept, unnamed counts, XML
 * serialization of result units, transaction rollback, and SqlException passed through to the
 * caller.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 075's own evaluators through DataAccessClient against the stand-in.
    /// </summary>
    [Collection("database")]
    public class DataAccessTests
    {
        /// <summary>
        /// Builds a log row under category 3 and operation 2; only the competition and the text
        /// vary. EXTEND4 12.345 checks that the decimal fraction survives.
        /// </summary>
        private static SQL_INSf12bParameters OperateLog(int taikaino, string naiyou)
        {
            return new SQL_INSf12bParameters
            {
                KINOU_CATEGORY_KB = 3, SOUSA_KB = 2, MACHINE_NAME = "端末01", LOG_NAIYOU = naiyou, TAIKAINO = taikaino,
                KYOGINO = 0, EXTEND4 = 12.345m, EXTEND7 = "ログ", EXTEND8 = string.Empty, EXTEND9 = string.Empty
            };
        }

        /// <summary>
        /// Reads competition 9101's log across 0 to 99999999999999, which covers every 14-digit
        /// yyyyMMddHHmmss value; COUNTMAX caps the number of rows returned.
        /// </summary>
        private static SQL_SELb784 ReadOperateLog(int countmax)
        {
            var sel = new SQL_SELb784(new SQL_SELb784Parameters
            {
                COUNTMAX = countmax, LOG_DATETIME_FROM = 0, LOG_DATETIME_TO = 99999999999999, TAIKAINO = 9101,
                KINOU_CATEGORY_KB = 3, SOUSA_KB = 2, KYOGINO = 0, LOG_NAIYOU = string.Empty
            });
            DataAccessClient.Evaluate(sel);
            return sel;
        }

        [Fact]
        public void OperateLogIsWrittenWithTheServerClockReadWithTopAndDeletedWithItsCount()
        {
            // Each insert reports one affected row.
            Assert.Equal(1, DataAccessClient.Evaluate(new SQL_INSf12b(OperateLog(9101, "組分登録"))));
            Assert.Equal(1, DataAccessClient.Evaluate(new SQL_INSf12b(OperateLog(9101, "記録入力"))));

            var all = ReadOperateLog(10);
            Assert.Equal(2, all.Items.Length);
            // With COUNTMAX 1 only one of the two rows comes back.
            Assert.Single(ReadOperateLog(1).Items);
            // The assertions on first hold for either row, since both share the machine name and
            // EXTEND4; the text is checked with Contains.
            var first = all.Items[0];
            // yyyyMMddHHmmss from GETDATE through CONVERT(varchar, ..., 120) and REPLACE
            Assert.InRange(first.LOG_DATETIME, 20200101000000, 21000101000000);
            Assert.Equal("端末01", first.MACHINE_NAME);
            Assert.Contains(all.Items, u => u.LOG_NAIYOU == "記録入力");
            Assert.Equal(12.345m, first.EXTEND4);
            Assert.Equal(string.Empty, first.TAIKAIMEI);     // CASE over a missing competition

            // Deletes with the same filters as the reads, so the count covers exactly the two rows
            // inserted above.
            int deleted = DataAccessClient.Evaluate(new SQL_DELf110(new SQL_DELf110Parameters
            {
                LOG_DATETIME_FROM = 0, LOG_DATETIME_TO = 99999999999999, TAIKAINO = 9101, KINOU_CATEGORY_KB = 3, SOUSA_KB = 2, KYOGINO = 0
            }));
            Assert.Equal(2, deleted);
            Assert.Empty(ReadOperateLog(10).Items);
        }

        [Fact]
        public void PrintQueueTakesOneRequestAtATimeForACompetitionBeingHeld()
        {
            // TAIKAIFLG 1 marks the competition as being held. KYOGIKAICODE has a .5 fraction,
            // which is checked at the end.
            Assert.Equal(1, DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters
            {
                TAIKAINO = 9102, TAIKAIMEI = "第1回記録会", KYOGIKAICODE = 1234567.5m, KYOGIJOUMEI = "陸上競技場", TAIKAIFLG = 1
            })));
            // Includes bytes 250 and 255 to check that the binary column comes back unchanged.
            var image = new byte[] { 0, 1, 2, 250, 255 };
            for (int no = 1; no <= 2; no++)
            {
                // Two pending requests, PRINTNO 910201 and 910202, both with TYPENO 4.
                DataAccessClient.Evaluate(new SQL_INSf001(new SQL_INSf001Parameters
                {
                    PRINTNO = 910200 + no, TYPENO = 4, KINOUNO = 7, IMAGE = image, TAIKAINO = 9102, KYOGINO = 1, PRESS_FILENAME = "速報.txt"
                }));
            }

            // Two requests are waiting, yet the update reports one row, so each call takes a
            // single request.
            int taken = DataAccessClient.Evaluate(new SQL_UPDf001(new SQL_UPDf001Parameters { STATUS = 1, STATUS_CND = 0, TYPENO = 6 }));
            Assert.Equal(1, taken);

            // Single needs exactly one request of 9102 to remain at STATUS 0 and TYPENO 4: the one
            // not taken.
            var pending = new SQL_SELf003(new SQL_SELf003Parameters { STATUS = 0, TYPENO = 4 });
            DataAccessClient.Evaluate(pending);
            var row = pending.Items.Single(u => u.TAIKAINO == 9102);
            Assert.Equal(image, row.IMAGE);
            Assert.Equal(int.MinValue, row.SUBNO);   // NULL column
            Assert.Equal("速報.txt", row.PRESS_FILENAME);

            var competitions = new SQL_SEL0701();
            DataAccessClient.Evaluate(competitions);
            var taikai = competitions.Items.Single(u => u.TAIKAINO == 9102);
            Assert.Equal("第1回記録会", taikai.TAIKAIMEI);
            // The .5 fraction of the competition code is kept on the way back.
            Assert.Equal(1234567.5m, taikai.KYOGIKAICODE);
        }

        [Fact]
        public void ObserverRowsAreReadFromADateOn()
        {
            // A minute's margin on each side of the range check below.
            DateTime before = DateTime.Now.AddMinutes(-1);
            DataAccessClient.Evaluate(new SQL_INS2000(new SQL_INS2000Parameters
            {
                SYUKEINO = 9103, TYPENNO = 2, TAIKAINO = 9103, KYOGINO = 5, LANE = 3, JYUSHINJIKOKU = 3723.45m, EXTEND1 = "区間"
            }));
            var sel = new SQL_SEL2001(new SQL_SEL2001Parameters { CREATE_DATE = before });
            DataAccessClient.Evaluate(sel);
            var row = sel.Items.Single(u => u.TAIKAINO == 9103);
            Assert.Equal(3723.45m, row.JYUSHINJIKOKU);
            Assert.Equal("区間", row.EXTEND1);
            // EXTEND2 was never set and comes back as an empty string.
            Assert.Equal(string.Empty, row.EXTEND2);
            Assert.InRange(row.CREATE_DATE, before, DateTime.Now.AddMinutes(1));

            // A date one day ahead leaves the row out, so CREATE_DATE acts as a lower bound.
            var later = new SQL_SEL2001(new SQL_SEL2001Parameters { CREATE_DATE = DateTime.Now.AddDays(1) });
            DataAccessClient.Evaluate(later);
            Assert.DoesNotContain(later.Items, u => u.TAIKAINO == 9103);
        }

        [Fact]
        public void IsNullGivesAnEmptyEnglishNameWithoutAnExtensionRow()
        {
            // A master row is inserted with no English-name row alongside it.
            DataAccessClient.Evaluate(new SQL_INS0101(new SQL_INS0101Parameters
            {
                SYUMOKUNO = 9104, SYUMOKUMEI = "十種競技", SYUMOKUKANA = "ジッシュ", KONSEIFLG = 1, KONSEISYUMOKUSUU = 10, KIROKUKUBUN = 1, SYUMOKUKUBUN = 8, PRINTNO = 1
            }));
            var sel = new SQL_SEL0103();
            DataAccessClient.Evaluate(sel);
            var row = sel.Items.Single(u => u.SYUMOKUNO == 9104);
            Assert.Equal("十種競技", row.SYUMOKUMEI);
            // The missing English name arrives as an empty string.
            Assert.Equal(string.Empty, row.SYUMOKUMEI_E);
        }

        [Fact]
        public void LoadedValuesAreKeptWhenTheUnitsAreXmlSerialized()
        {
            // An affiliation extension row with EXTEND1 7 and EXTEND4 1.5, whose values must
            // appear in the XML.
            CompetitionManagement.ExecuteSQL_INS020e(new SQL_INS020eParameters { TAIKAINO = 9109, SYOZOKUNO = 1, SYOZOKUMEI_E = "Club", EXTEND1 = 7, EXTEND4 = 1.5m });
            var xml = new StringWriter();
            // Serializes the whole Items array, so a value the unit failed to load would be
            // missing from its element.
            new XmlSerializer(typeof(SQL_SEL0268Unit[])).Serialize(xml, CompetitionManagement.ExecuteSQL_SEL0268(new SQL_SEL0268Parameters { TAIKAINO = 9109 }).Items);
            Assert.Contains("<EXTEND1>7</EXTEND1>", xml.ToString());
            Assert.Contains("<EXTEND4>1.5", xml.ToString());

            // The master row's KONSEIFLG 0, SYUMOKUKUBUN 3 and KIROKUKUBUN 2 are the values looked
            // for below.
            Load(@"INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, KONSEIFLG, SYUMOKUKUBUN, KIROKUKUBUN) VALUES (9109, '走幅跳', 0, 3, 2);
INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (9109, 1, 9109, '男子走幅跳');");
            xml = new StringWriter();
            // Both arrays are serialized into the same writer, so each Contains passes if either
            // result carries the value.
            new XmlSerializer(typeof(SQL_SELb724Unit[])).Serialize(xml, ResultRegistration.ExecuteSQL_SELb724(new SQL_SELb724Parameters { TAIKAINO = 9109, KYOGINO = 1 }).Items);
            new XmlSerializer(typeof(SQL_SELb744Unit[])).Serialize(xml, PrintForTimeraceTotal.ExecuteSQL_SELb744(new SQL_SELb744Parameters { TAIKAINO = 9109, KYOGINO = 1 }).Items);
            Assert.Contains("<KONSEIFLG>0</KONSEIFLG>", xml.ToString());
            Assert.Contains("<SYUMOKUKUBUN>3</SYUMOKUKUBUN>", xml.ToString());
            Assert.Contains("<KIROKUKUBUN>2</KIROKUKUBUN>", xml.ToString());
        }

        /// <summary>
        /// Reads every competition and counts the rows with the given number: 1 if it exists, 0 if
        /// not.
        /// </summary>
        private static int CountCompetition(int taikaino)
        {
            var sel = new SQL_SEL0701();
            DataAccessClient.Evaluate(sel);
            return sel.Items.Count(u => u.TAIKAINO == taikaino);
        }

        [Fact]
        public void ScopeRollsBackWithoutCommitAndKeepsWhatIsCommitted()
        {
            // The scope ends without Commit, so competition 9105 is rolled back.
            using (TransactionHelper.Scope)
            {
                DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = 9105, TAIKAIMEI = "取消", TAIKAIFLG = 0 }));
                Assert.Equal(1, CountCompetition(9105));   // seen inside the transaction
            }
            // Once the scope is disposed, the uncommitted row is gone.
            Assert.Equal(0, CountCompetition(9105));

            using (TransactionHelper.Scope)
            {
                DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = 9106, TAIKAIMEI = "確定", TAIKAIFLG = 0 }));
                // Commit inside the scope keeps 9106 after disposal.
                DataAccessClient.Commit();
            }
            Assert.Equal(1, CountCompetition(9106));
        }

        [Fact]
        public void TableCreationAndTheDatabaseNamedInsert()
        {
            // Drops the table so that SQL_CRT0108 creates it from nothing; the insert that follows
            // shows the new table takes a row.
            DataAccessClient.ExecuteRawQueryForModification(new SqlCommand("DROP TABLE TBL_JPN_TO_ENG"));
            DataAccessClient.Evaluate(new SQL_CRT0108());
            Assert.Equal(1, DataAccessClient.Evaluate(new SQL_INS0400(new SQL_INS0400Parameters { NO = 1, NAME = "予選", VALUE = "Heat" })));
        }

        [Fact]
        public void AnUnnamedCountIsReadAsColumn1()
        {
            // Lap 9108 has no rows, so the count is 0, read through Column1 because the count
            // column has no name.
            var sel = new SQL_SEL0116(new SQL_SEL0116Parameters { LAPNO = 9108 });
            DataAccessClient.Evaluate(sel);
            Assert.Equal(0, sel.Items.Single().Column1);
        }

        /// <summary>
        /// Runs one raw SQL batch, which may hold several statements.
        /// </summary>
        private static void Load(string sql)
        {
            DataAccessClient.ExecuteRawQueryForModification(new SqlCommand(sql));
        }

        [Fact]
        public void LaneRowsOfAHeatTakeTheResultsOfThatHeatOnly()
        {
            // Heats 1 and 2 of event 1 each use lane 1: athlete 1 runs 10.52 in heat 1, athlete 2
            // runs 10.81 in heat 2.
            Load(@"INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI) VALUES (9110, '福岡');
INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (9110, 1, 9110, 'A大学');
INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, KYOGISYAMEI, KOJINSYOZOKUTIMEI) VALUES (9110, 1, 1, '山田 太郎', '福岡'), (9110, 2, 1, '佐藤 次郎', '福岡');
INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SYUKKETU, KYOGISYANO) VALUES (9110, 1, 0, 1, 1, 1, 1, 1), (9110, 1, 0, 1, 2, 1, 1, 2);
INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI) VALUES (9110, 1, 0, 1, 1, 1, 10.52, 1), (9110, 1, 0, 1, 2, 1, 10.81, 1);");

            // Because both heats use lane 1, Single fails if heat 1's result is joined in as well.
            var heat2 = Press.ExecuteSQL_SEL1611(new SQL_SEL1611Parameters { TAIKAINO = 9110, KYOGINO = 1, SUBNO = 0, ROUNDNO = 1, KUMINO = 2 });
            var row = heat2.Items.Single();
            Assert.Equal(2, row.KYOGISYANO);
            Assert.Equal(10.81m, row.KIROKU);
        }

        [Fact]
        public void RelayResultsForTheProgrammeJoinTheRunnersInTheirOrder()
        {
            // Team entry 1 (KYOGISYAFLG 1, named after its affiliation) runs in lane 4 with PLUS
            // 1; athlete 2 runs first in its order.
            Load(@"INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (9111, 1, 1, 'A大学');
INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAFLG) VALUES (9111, 1, 1, 'A大学', 1), (9111, 2, 1, '山田 太郎', 0);
INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SYUKKETU, KYOGISYANO) VALUES (9111, 1, 0, 1, 1, 4, 1, 1);
INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RANK, PLUS) VALUES (9111, 1, 0, 1, 1, 4, 41.20, 1, 1, 1);
INSERT INTO TBL_ORDER (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SOUJUN, KYOGISYANO) VALUES (9111, 1, 0, 1, 1, 4, 1, 2);");

            // PLUS_1 1 matches the result's PLUS 1; the name comes from the runner in the order
            // row.
            var byPlus = PrintForProgramOrganization.ExecuteSQL_SELa20d(new SQL_SELa20dParameters { TAIKAINO = 9111, KYOGINO = 1, ROUNDNO = 1, SUBNO = 0, PLUS_1 = 1 });
            Assert.Equal("山田 太郎", byPlus.Items.Single().KYOGISYAMEI);
            // Without the PLUS filter, the team name comes from the lane's entry and the runner's
            // name from the order row.
            var all = PrintForProgramOrganization.ExecuteSQL_SELa20e(new SQL_SELa20eParameters { TAIKAINO = 9111, KYOGINO = 1, ROUNDNO = 1, SUBNO = 0 });
            Assert.Equal("A大学", all.Items.Single().TEAMMEI);
            Assert.Equal("山田 太郎", all.Items.Single().KYOGISYAMEI);
        }

        [Fact]
        public void TeamAndAthleteQueriesReadTheirOwnAffiliationRegionAndEntries()
        {
            // Competition 9112: affiliations 5 and 6 in region 9112, athlete 1 in both and in
            // event 1, athlete 2 in affiliation 5 only with no entries, and team 1 with two member
            // rows.
            Load(@"INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI) VALUES (9112, '北海道');
INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI) VALUES (9112, 5, 9112, 'A大学'), (9112, 6, 9112, 'B陸協');
INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, SYOZOKUNO1, SYOZOKUNO2, KYOGISYAMEI, KYOGISYAFLG) VALUES (9112, 1, 5, 6, '山田 太郎', 0), (9112, 2, 5, NULL, '山田 次郎', 0);
INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (9112, 1, 9112, '男子十種競技');
INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGINO, KYOGISYANO) VALUES (9112, 1, 1);
INSERT INTO TBL_KONSEI_MASTER (SYUMOKUNO, KONSEINO, ID) VALUES (9112, 9113, 1);
INSERT INTO TBL_KONSEI_KOBETU (TAIKAINO, KYOGISYANO, KYOGINO, SYUMOKUNO) VALUES (9112, 1, 1, 9113);
INSERT INTO TBL_KONSEI_SYUKEI (TAIKAINO, KYOGINO, KYOGISYANO, JYUNI) VALUES (9112, 1, 1, 1);
INSERT INTO TBL_TEAM (TAIKAINO, TEAMNO, ID, KYOGISYANO) VALUES (9112, 1, 1, 3), (9112, 1, 2, 4);");

            // a combined-event total shows the region of the athlete's affiliation
            var total = new SQL_SELf139(new SQL_SELf139Parameters { TAIKAINO = 9112, KYOGINO = 1 });
            // The region comes from athlete 1's first affiliation, 5, which belongs to region
            // 9112, 北海道.
            DataAccessClient.Evaluate(total);
            Assert.Equal("北海道", total.Items.Single().SYOZOKUTIMEI);
            // an athlete found through the second affiliation carries that affiliation's name
            var bySecond = CompetitionManagement.ExecuteSQL_SEL022c(new SQL_SEL022cParameters { TAIKAINO = 9112, SYOZOKUNO = 6, TEAMNO = 1, KYOGINO = 1 });
            // Affiliation 6 is athlete 1's second affiliation only, so the name must come from
            // that affiliation and not the first.
            Assert.Equal("B陸協", bySecond.Items.Single().SYOZOKUMEI);
            // a team row is updated alone
            Assert.Equal(1, Core.ExecuteSQL_UPDf10f(new SQL_UPDf10fParameters { TAIKAINO = 9112, TEAMNO = 1, KYOGISYANO = 3, ID = 5 }));
            // an athlete without entries counts none
            var found = ProgramOrganization.ExecuteSQL_SELb749(new SQL_SELb749Parameters { TAIKAINO = 9112, KYOGISYAMEI = "山田", KYOGISYAFLG = 0 });
            // "山田" matches both 山田 太郎 and 山田 次郎; only athlete 1 has a TBL_SANKAKYOGI row.
            Assert.Equal(1, found.Items.Single(u => u.KYOGISYANO == 1).COUNT);
            Assert.Equal(0, found.Items.Single(u => u.KYOGISYANO == 2).COUNT);
        }

        [Fact]
        public void ErrorsReachTheCallerAsSqlException()
        {
            // The first insert of 9107 succeeds; the second uses the same key.
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = 9107, TAIKAIMEI = "重複" }));
            // The duplicate key reaches the test as SqlException itself, not wrapped in another
            // exception.
            Assert.Throws<SqlException>(() => DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = 9107, TAIKAIMEI = "重複" })));
        }
    }
}
