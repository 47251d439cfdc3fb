/*
 * Fills the finish-certificate template and checks the printed and shown output. The heat data
 * comes from TimeRaceCtrl on the MN01700 seed heat, and the competition row comes from
 * SituationMonitor. The athlete data is built by hand. WordManager opens the template and lists
 * its $…$ keys. The keys are filled from the competition and athlete replace sets of CM08400's
 * WordTemplates, called by reflection. The document is then shown and printed. Two environment
 * variables send the printed and shown files to a fresh temporary folder, which the test then
 * reads back with NPOI.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.MN01600.TimeRace;
using MiteVio.DRADEBEX.MN01600.Util;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Word output of the MN01600 fragment (065) with the CM08400 replacement sets (072), on the
    /// finish-certificate template of the report library (081), through the Office stand-in.
    /// </summary>
    [Collection("database")]
    public class WordOutputTests
    {
        private static IEnumerable<KeyValuePair<string, string>> ReplaceSet(string method, object data)
        {
            // WordTemplates is found by name in the CM08400 assembly. Each method must be a public
            // static taking one argument.
            Type templates = typeof(CM08400.Util.ViewResultData).Assembly.GetType("MiteVio.DRADEBEX.CM08400.Util.WordTemplates");
            return (IEnumerable<KeyValuePair<string, string>>)templates.GetMethod(method).Invoke(null, new[] { data });
        }

        [Fact]
        public void TheFinishCertificateIsFilledFromTheHeatAndPrinted()
        {
            Mn01700Tests.HostForTests();
            var control = new TimeRaceCtrl();
            control.Initialized();
            ViewRoundData round = control.GetWordRoundData(new ViewResultData { KYOGINO = 18001, SUBNO = 0, ROUNDNO = 6, KUMINO = 1 });
            SQL_SEL0f05Unit competition = SituationMonitor.ExecuteSQL_SEL0f05(new SQL_SEL0f05Parameters { TAIKAINO = Mn01700Tests.Taikai }).Single();
            var athlete = new CM08400.Util.ViewResultData { HIDUKE = round.HIDUKE, CATEGORYMEI = round.KYOGIMEI, KYOGISYAMEI = "選手1", SYOZOKUMEI = "試験クラブ", JYUNI = 1 };
            // A new GUID folder per run, so the Single assertions never see files from an earlier
            // run.
            string printDir = Path.Combine(Path.GetTempPath(), "Mn015Word" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_PRINT_DIR", Path.Combine(printDir, "print"));
            Environment.SetEnvironmentVariable("OFFICE_STANDIN_SHOW_DIR", Path.Combine(printDir, "shown"));

            using (var manager = new WordManager())
            {
                List<string> keys = manager.NewOpen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "完走証.docx"), "$*$");
                Assert.Contains("$氏名$", keys);
                // as the report library fills it (F010101EXECUTE): a key with no data prints blank
                Dictionary<string, string> values = keys.ToDictionary(k => k, k => string.Empty);
                // Only keys the template contains are kept. Athlete pairs come after competition
                // pairs, so they win on a shared key.
                foreach (var pair in ReplaceSet("GetCompetitionReplaceSet", competition).Concat(ReplaceSet("GetAthleteReplaceSet", athlete)).Where(p => keys.Contains(p.Key)))
                {
                    values[pair.Key] = pair.Value;
                }
                foreach (var pair in values)
                {
                    // Find and Replace repeat until no occurrence is left, so a key used several
                    // times is filled everywhere.
                    while (manager.Find(pair.Key)) { manager.Replace(pair.Value, pair.Key); }
                }
                // shown to the user: the stand-in writes the filled document to the shown folder
                manager.Visible = true;
                manager.PrintOut();
                manager.Quit();
            }

            // Exactly one PDF must come from PrintOut.
            Assert.Single(Directory.GetFiles(Path.Combine(printDir, "print"), "*.pdf"));
            string text;
            using (var stream = File.OpenRead(Directory.GetFiles(Path.Combine(printDir, "shown"), "*.docx").Single()))
            {
                text = string.Concat(new NPOI.XWPF.UserModel.XWPFDocument(stream).Paragraphs.Select(p => p.Text));
            }
            Assert.Contains("試験記録会18", text);
            Assert.Contains("男子100m1", text);
            Assert.Contains("選手1", text);
            // No '$' left means every key was replaced, including keys with no data, which become
            // blank.
            Assert.DoesNotContain("$", text);
        }
    }
}
