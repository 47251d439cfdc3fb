using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with this test project's pages, the competition 8001 made current with its data
    /// (through the program's own insert evaluators), and a way to drive a page opened as a modal
    /// dialog (PrimaryGears.ShowDialog) while it is shown.
    /// </summary>
    public static class Pages
    {
        public const int Taikai = 8001;

        public const string MissionIni =
            "[EventPlace]\r\n1=1,トラック\r\n2=1,フィールド\r\n3=1,ロード\r\n" +
            "[RoundTitle]\r\n1=決勝\r\n2=予選,決勝\r\n3=予選,準決勝,決勝\r\n4=1次予選,2次予選,準決勝,決勝\r\n5=1次予選,2次予選,準々決勝,準決勝,決勝\r\n6=1次予選,2次予選,3次予選,準々決勝,準決勝,決勝\r\nT=タイムレース\r\n" +
            "[RoundTitleETrack]\r\n1=Final\r\n2=Heats,Final\r\n3=Heats,Semi-Final,Final\r\n4=Round 1,Round 2,Semi-Final,Final\r\n5=Round 1,Round 2,Quarter-Final,Semi-Final,Final\r\n6=Round 1,Round 2,Round 3,Quarter-Final,Semi-Final,Final\r\nT=Final ({0} Races)\r\n" +
            "[RoundTitleEField]\r\n1=Final\r\n2=Qualification,Final\r\n3=Qualification,Semi-Final,Final\r\n4=Round 1,Round 2,Semi-Final,Final\r\n5=Round 1,Round 2,Quarter-Final,Semi-Final,Final\r\n6=Round 1,Round 2,Round 3,Quarter-Final,Semi-Final,Final\r\nT=Final\r\n" +
            "[QualifyingStandard]\r\nARecodes=標準記録A\r\nBRecodes=標準記録B\r\n" +
            "[LongDistanceRelay]\r\nDefSectionHoseiFlag=0\r\n";
        private static bool loaded;

        public static Form Host()
        {
            Form host = TestHost.Create(typeof(CM01400.CM01400), typeof(CM00900.CM00900), typeof(CM00300.CM00300),
                typeof(CM01600.CM01600), typeof(CM02100.CM02100), typeof(CM01900.CM01900), typeof(MN00500.MN00500), typeof(CM01700.CM01700));
            IntPtr handle = host.Handle;
            if (!loaded)
            {
                loaded = true;
                // the Mission.ini sections these pages read (the same lines as the program's
                // Settings\Mission.ini), beside the Main.ini that TestHost wrote
                File.WriteAllText(PrimaryGears.MissionSettingsPath, MissionIni, Encoding.UTF8);
                PrimaryGears.MissionSettings.ReadProfile(PrimaryGears.MissionSettingsPath);
                Load();
            }
            CompetitionBundler.Current.Update("試験記録会", Taikai, 0, "20270501", "20270502");
            return host;
        }

        private static void Load()
        {
            // once per database (the stand-in is started --fresh for a run)
            if (CompetitionBundler.GetCompetitionOf(Taikai).IsValid)
            {
                return;
            }
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験記録会", KAISI = "20270501", SYURYO = "20270502", TAIKAIFLG = 0 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 8001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ" }));
            Athlete(8001, "N", 16, "山田太郎", "ヤマダタロウ", 1);
            Athlete(8002, "N", 17, "鈴木花子", "スズキハナコ", 2);
            Athlete(8003, "", 25, "佐藤次郎", "サトウジロウ", 1);
            // masters (keys 8001-8099): an event item, its English name, a class
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8001, SYUMOKUMEI = "試験走", SYUMOKUKANA = "シケンソウ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 8001 }));
            Insert(new SQL_INS0108(new SQL_INS0108Parameters { SYUMOKUNO = 8001, SYUMOKUMEI_E = "Test Run" }));
            Insert(new SQL_INS0106(new SQL_INS0106Parameters { LAPNO = 8001, LAPMEI = "試験1000m", LAPKANA = "シケン1000", KUBUNFLG = 0, BIKOU = "1周目", PRINTNO = 8001 }));
            Insert(new SQL_INS0106(new SQL_INS0106Parameters { LAPNO = 8002, LAPMEI = "試験2000m", LAPKANA = "シケン2000", KUBUNFLG = 0, BIKOU = "2周目", PRINTNO = 8002 }));
            // an event of the competition (試験女子試験走) with two entrants
            Insert(new SQL_INS0201(new SQL_INS0201Parameters { TAIKAINO = Taikai, KYOGINO = 8001, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 2, KYOGIMEI = "試験女子試験走", KYOGIKANA = "シケンジョシシケンソウ", KYOGISEISIKI = "試験女子試験走" }));
            // INS0201 leaves GATTAIFLG NULL (the schema has no default) while SEL0302 lists only
            // GATTAIFLG = 0, so the flag is set as the program's own UPDf107 sets it
            Insert(new SQL_UPDf107(new SQL_UPDf107Parameters { TAIKAINO = Taikai, KYOGINO = 8001, SYUMOKUNO = 8001, SYUBETUNO = 8001, SEIBETUNO = 2, KYOGIMEI = "試験女子試験走", KYOGIKANA = "シケンジョシシケンソウ", KYOGISEISIKI = "試験女子試験走", GATTAIFLG = 0 }));
            Insert(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGINO = 8001, KYOGISYANO = 8002, OPENFLG = 0, KIROKUFLG = 0 }));
            Insert(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGINO = 8001, KYOGISYANO = 8001, OPENFLG = 0, KIROKUFLG = 0 }));
            // the final of event 8001, stored as MN00500 stores a programme
            Insert(new SQL_INS0302(new SQL_INS0302Parameters { TAIKAINO = Taikai, KYOGINO = 8001, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270501", KAISI = "1000", SYOSYU = "0945", TYAKUDORI = 0, PLUS = 0, BASYO = "1", KUMIWAKEFLG = 0, ROLLCALLFLG = 0, KYOGIFLG = 6 }));
            // a combined event (試験混成 = 試験走 + 試験跳) and its event in the competition
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8011, SYUMOKUMEI = "試験跳", SYUMOKUKANA = "シケンチョウ", KONSEIFLG = 1, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 3, SYUMOKUKUBUN = 6, PRINTNO = 8011 }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = 8010, SYUMOKUMEI = "試験混成", SYUMOKUKANA = "シケンコンセイ", KONSEIFLG = 0, KONSEISYUMOKUSUU = 2, KIROKUKUBUN = 4, SYUMOKUKUBUN = 8, PRINTNO = 8010 }));
            Insert(new SQL_INS0102(new SQL_INS0102Parameters { SYUMOKUNO = 8010, ID = 1, KONSEINO = 8001 }));
            Insert(new SQL_INS0102(new SQL_INS0102Parameters { SYUMOKUNO = 8010, ID = 2, KONSEINO = 8011 }));
            Insert(new SQL_INS0201(new SQL_INS0201Parameters { TAIKAINO = Taikai, KYOGINO = 8010, SYUMOKUNO = 8010, SYUBETUNO = 8001, SEIBETUNO = 1, KYOGIMEI = "試験男子試験混成", KYOGIKANA = "シケンダンシシケンコンセイ", KYOGISEISIKI = "試験男子試験混成" }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 8001, SYUBETUMEI = "試験", SYUBETUKANA = "シケン", PRINTNO = 8001 }));
        }

        private static void Athlete(int no, string number1, int number2, string name, string kana, int sex)
        {
            Insert(new SQL_INS0203(new SQL_INS0203Parameters
            {
                TAIKAINO = Taikai, KYOGISYANO = no, SYOZOKUNO1 = 8001, NUMBER1 = number1, NUMBER2 = number2,
                KYOGISYAMEI = name, KYOGISYAKANA = kana, SEIBETU = sex, KYOGISYAFLG = 0
            }));
        }

        private static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        /// <summary>
        /// Opens the page as its caller does (PrimaryGears.ShowDialog) and runs drive on the dialog
        /// once it is shown; drive must close it (a button with a DialogResult, or Close).
        /// </summary>
        public static DialogResult Dialog<T>(string pageId, Action<T> drive) where T : Form
        {
            DialogResult result = DialogResult.None;
            Dialog<T>(() => result = PrimaryGears.ShowDialog(pageId), drive);
            return result;
        }

        /// <summary>Runs open (which shows the dialog T, e.g. a page's function) and drive on the dialog once it is shown.</summary>
        public static void Dialog<T>(Action open, Action<T> drive) where T : Form
        {
            Form host = Host();
            Exception failed = null;
            MethodInvoker run = null;
            run = () =>
            {
                // wait until the dialog is up (its Load has run and it is visible)
                T form = Application.OpenForms.OfType<T>().LastOrDefault();
                if (form == null || !form.Visible)
                {
                    host.BeginInvoke(run);
                    return;
                }
                try
                {
                    drive(form);
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
                finally
                {
                    if (form.Visible)
                    {
                        form.Close();
                    }
                }
            };
            host.BeginInvoke(run);
            open();
            if (failed != null)
            {
                throw new Exception("while the dialog was shown", failed);
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
