/*
 * Helpers for the management page tests: Create builds and shows the test host and writes the
 * settings files it reads, and the other methods insert or read rows for competitions numbered in
 * the 16000s. OneHeat builds a whole competition in dependency order (masters, competition, club,
 * event, round, heat, athletes with lanes), and Results and Kiroku then write and read times under
 * that same fixed key of KYOGINO 1, SUBNO 0, ROUNDNO Final, KUMINO 1. Shown, Page and Call find a
 * page in the host's control tree and run one of its host functions by caption. Answer runs
 * alongside such a call and replies to the message boxes it opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// The host with the management pages of this test project (MN00300, MN00700, MN00900), and small
    /// data written through the program's own 075 insert evaluators. Keys: TAIKAINO 16000-16999.
    /// </summary>
    public static class ManagementHost
    {
        /// <summary>
        /// Set once Main.ini has been written and read, so the database and authority settings are
        /// loaded once per process, while Mission.ini is rewritten on every Create.
        /// </summary>
        private static bool adminSet;

        public static Form Create()
        {
            // The page types the host can show: the three management pages plus CM02900, the page
            // MN00900 opens for a heat, and CM05300.
            Form host = TestHost.Create(typeof(MN00300.MN00300), typeof(MN00700.MN00700), typeof(MN00900.MN00900), typeof(CM02900.CM02900), typeof(CM05300.CM05300));
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dradebex-management");
            System.IO.Directory.CreateDirectory(dir);
            string mission = System.IO.Path.Combine(dir, "Mission.ini");
            // Written and read on every call, so each test starts with Reload=0 whatever an
            // earlier test left in the file.
            System.IO.File.WriteAllText(mission, "[Flag]\r\nReload=0\r\n");
            PrimaryGears.MissionSettings.ReadProfile(mission);
            if (!adminSet)
            {
                // a maintenance terminal ([Authority]admin=101): MN00900 then offers 確定解除 and 記録削除
                string main = System.IO.Path.Combine(dir, "Main.ini");
                System.IO.File.WriteAllText(main, "[Database]\r\nServer=" + StandInDatabase.Server + "\r\nDatabase=SYVORIA\r\nUser=sa\r\nPassword=stand-in\r\n[Authority]\r\nadmin=101\r\n");
                PrimaryGears.MainSettings.ReadProfile(main);
                adminSet = true;
            }
            // Showing only a hidden host lets every test call Create without showing the form a
            // second time.
            if (!host.Visible)
            {
                host.Show();
            }
            return host;
        }

        public static void Competition(int taikaino, int taikaiflg, decimal? kyogijocode = null)
        {
            // The name is 試験競技会 followed by the number, and the tests find grid rows by that text,
            // so each test uses its own number.
            DataAccessClient.Evaluate(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = taikaino, TAIKAIMEI = "試験競技会" + taikaino, KAISI = "20270501", SYURYO = "20270502", TAIKAIFLG = taikaiflg, KYOGIJOCODE = kyogijocode }));
        }


        /// <summary>
        /// Prefecture, Category and Sprint share one value, but each is a key in a different master
        /// (SYOZOKUTINO, SYUBETUNO, SYUMOKUNO), so they do not clash. Final is the ROUNDNO that
        /// every helper here writes and reads.
        /// </summary>
        public const int Prefecture = 16001;
        public const int Category = 16001;
        public const int Sprint = 16001;        // 100m（風有トラック）
        public const int Final = 6;
        private static bool mastersWritten;

        /// <summary>Competition taikaino with one final (KYOGINO 1) of 男子100m: one heat of three athletes on 2027-05-01.</summary>
        public static void OneHeat(int taikaino, int kumiwakeflg = 2, int kyogiflg = 0)
        {
            // Master rows serve all competitions, so they are inserted only once per process. Each
            // insert swallows its exception so setup goes on either way, and the flag is set even
            // when an insert failed.
            if (!mastersWritten)
            {
                try { DataAccessClient.Evaluate(new SQL_INS0105(new SQL_INS0105Parameters { SYOZOKUTINO = Prefecture, SYOZOKUTIMEI = "試験県", SYOZOKUTIKANA = "シケンケン", PRINTNO = 1 })); } catch (Exception) { }
                try { DataAccessClient.Evaluate(new SQL_INSf102(new SQL_INSf102Parameters { SYUBETUNO = Category, SYUBETUMEI = "一般", SYUBETUKANA = "イッパン", PRINTNO = 1 })); } catch (Exception) { }
                try { DataAccessClient.Evaluate(new SQL_INSf101(new SQL_INSf101Parameters { SYUMOKUNO = Sprint, SYUMOKUMEI = "100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = 1 })); } catch (Exception) { }
                mastersWritten = true;
            }
            // The competition is written with TAIKAIFLG 1. Every row below hangs off its TAIKAINO,
            // with KYOGINO 1, ROUNDNO Final and KUMINO 1, the key that Results, Kiroku and the
            // MN00900 tests use.
            Competition(taikaino, 1);
            DataAccessClient.Evaluate(new SQL_INSf109(new SQL_INSf109Parameters { TAIKAINO = taikaino, SYOZOKUNO = 1, SYOZOKUTINO = Prefecture, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ", SYOZOKURYAKU = "試験ク", SYOZOKUSEISIKI = "試験クラブ" }));
            DataAccessClient.Evaluate(new SQL_INSf108(new SQL_INSf108Parameters { TAIKAINO = taikaino, KYOGINO = 1, SYUMOKUNO = Sprint, SYUBETUNO = Category, SEIBETUNO = 1, KYOGIMEI = "男子100m", KYOGIKANA = "男子100m", KYOGISEISIKI = "男子100m", GATTAIFLG = 0 }));
            // kumiwakeflg and kyogiflg go into both the round row and its single heat row, so one
            // argument sets the same value in both places.
            DataAccessClient.Evaluate(new SQL_INSf111(new SQL_INSf111Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, ROUNDMEI = "決勝", KUMISUU = 1, KUMINONINZUU = 8, HIDUKE = "20270501", KAISI = "1000", SYOSYU = "0930", TYAKUDORI = 0, PLUS = 0, TUKAKIROKU = 0, KUMIWAKEFLG = kumiwakeflg, ROLLCALLFLG = 1, KYOGIFLG = kyogiflg, HOST = string.Empty, LANESUU = 8 }));
            DataAccessClient.Evaluate(new SQL_INSf112(new SQL_INSf112Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, KAISI = "1000", SYOSYU = "0930", ROLLCALLFLG = 1, KYOGIFLG = kyogiflg, HOST = string.Empty, STARTTIME = 0, LAPFLG = 0, KINOUFLG = 0 }));
            for (int i = 1; i <= 3; i++)
            {
                // Athlete i takes the i-th of the three characters, so i = 2 picks 二. NUMBER2
                // becomes 101 to 103.
                string name = "試験" + "一二三".Substring(i - 1, 1) + "郎";
                DataAccessClient.Evaluate(new SQL_INSf10c(new SQL_INSf10cParameters { TAIKAINO = taikaino, KYOGISYANO = i, SYOZOKUNO1 = 1, NUMBER1 = string.Empty, NUMBER2 = 100 + i, KYOGISYAMEI = name, KYOGISYAKANA = name, KYOGISYARYAKU = name, KYOGISYASEISIKI = name, SEIBETU = 1, GAKUNEN = string.Empty, KOJINSYOZOKUTIMEI = string.Empty, KYOGISYAFLG = 0 }));
                DataAccessClient.Evaluate(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = taikaino, KYOGINO = 1, KYOGISYANO = i, KIROKU = 0, OPENFLG = 0, KIROKUFLG = 0 }));
                // Athlete i is placed in lane i, which is what lets Results and Kiroku address
                // athletes by lane.
                DataAccessClient.Evaluate(new SQL_INSf114(new SQL_INSf114Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, LANE = i, SYUKKETU = 1, KYOGISYANO = i }));
            }
        }

        /// <summary>Times of the three athletes (lanes 1-3: 10.52, 10.31, 10.77), as result entry writes them.</summary>
        public static void Results(int taikaino)
        {
            // Indexed by lane - 1, so lane 2 gets 10.31, the time the decided-heat test expects to
            // survive a delete.
            decimal[] times = { 10.52m, 10.31m, 10.77m };
            for (int lane = 1; lane <= 3; lane++)
            {
                ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, LANE = lane, JYUNI = 0, KIROKU = times[lane - 1], RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty });
            }
        }

        public static decimal Kiroku(int taikaino, int lane)
        {
            // Reads all athletes of the heat and picks the one in the lane. Single throws if that
            // lane has no row or more than one.
            return ResultRegistration.ExecuteSQL_SEL0601(new SQL_SEL0601Parameters { TAIKAINO = taikaino, KYOGINO = 1, SUBNO = 0, ROUNDNO = Final, KUMINO = 1, KYOGISYAFLG = 0 }).Items.Single(u => u.LANE == lane).KIROKU;
        }

        public static SQL_SEL0701Unit Read(int taikaino)
        {
            // Returns null when no competition has this number, which the delete test relies on.
            return CompetitionRegistration.ExecuteSQL_SEL0701().FirstOrDefault(u => u.TAIKAINO == taikaino);
        }

        /// <summary>The page shown now in the host (the visible IPage control).</summary>
        public static Control Shown(Form host)
        {
            // All walks the tree depth first, so the first visible IPage in that order is
            // returned, or null if none is visible.
            return All(host).FirstOrDefault(c => c is IPage && c.Visible);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Each control is yielded before its children, recursing to any depth.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>The page shown now (the control that holds the given control).</summary>
        public static IHostFunctionClient Page(Control inside)
        {
            Control c = inside;
            // The control must lie inside an IPage. Otherwise c reaches null and reading c.Parent
            // throws.
            while (!(c is IPage))
            {
                c = c.Parent;
            }
            return (IHostFunctionClient)c;
        }

        public static void Call(Control inside, string caption)
        {
            var page = Page(inside);
            // Single throws when no host function, or more than one, has this caption. A modal
            // message box opened by the function blocks this call until Answer's timer closes it.
            page.HostFunctions.Call(page.HostFunctions.Functions.Single(f => f.Caption == caption));
        }

        /// <summary>Answers every message box that opens until the timer stops with the given button.</summary>
        public static Timer Answer(DialogResult answer, System.Collections.Generic.List<string> seen)
        {
            // A Windows Forms timer ticks on the UI thread only while messages are pumped, which a
            // modal box's loop does during Call. The caller must Stop it afterwards.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Matches any open modal form whose type name contains MessageBox. With none open,
                // the tick does nothing and the next tick tries again.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.GetType().Name.Contains("MessageBox"));
                if (form == null) return;
                // Stores the title and every string field read through reflection, one entry per
                // box answered, so tests can count the boxes and search their text.
                seen.Add(form.Text + "|" + string.Join("|", form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(form))));
                // Setting DialogResult on a modal form closes it and makes its ShowDialog return
                // this answer.
                form.DialogResult = answer;
            };
            timer.Start();
            return timer;
        }
    }
}
