/*
 * Seeds competition 9602 with one athlete, two men's 100m finals (9602 and 9603) and an existing
 * time-race total group 1 that holds only 9602, then opens CM08000 modally with the edit values
 * set in its shared data. A callback posted to the host form's message loop waits until the dialog
 * is visible. It then records each event row's tick and the group name field, ticks 9603 and
 * presses OK. After the dialog returns, the test checks what was shown, the OK result and what the
 * dialog wrote back into MN01300's shared data. Load runs before the competition is made current
 * so that the dialog reads the fresh rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// 任意タイムレース設定 CM08000 opened as MN01300's 修正 opens it, for group 1 of competition 9602
    /// (keys 9600-9699), which already holds the men's final 9602; 9603 is another men's final.
    /// </summary>
    [Collection("database")]
    public class CM08000EditTests
    {
        /// <summary>
        /// Used as the competition number and also as the key of the club, athlete, category and
        /// event-master rows, so every cleanup delete can be bound to this one value.
        /// </summary>
        private const int Taikai = 9602;

        /// <summary>
        /// Runs one of the program's own insert query evaluators through DataAccessClient, so the
        /// rows are written the way the application writes them.
        /// </summary>
        private static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        private static void Load()
        {
            // The deletes go over a direct SqlConnection before any insert, so Load can be rerun
            // and still leave exactly one copy of each seeded row.
            using (var connection = new System.Data.SqlClient.SqlConnection("Server=" + StandInDatabase.Server + ";Database=SYVORIA;User ID=sa;Password=stand-in"))
            {
                connection.Open();
                // Competition-keyed tables are matched on TAIKAINO. The two master tables are
                // appended with their own key columns, and the same @NO value binds every
                // statement.
                foreach (string sql in new[] { "TBL_ANY_TIMERACE_KYOGI", "TBL_ANY_TIMERACE", "TBL_ROUND", "TBL_SANKAKYOGI", "TBL_KYOGI", "TBL_KYOGISYA", "TBL_SYOZOKU", "TBL_TAIKAI" }.Select(t => "DELETE FROM " + t + " WHERE TAIKAINO = @NO")
                    .Concat(new[] { "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = @NO", "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = @NO" }))
                {
                    using (var command = new System.Data.SqlClient.SqlCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@NO", Taikai);
                        command.ExecuteNonQuery();
                    }
                }
            }
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験任意集計96", KAISI = "20270802", SYURYO = "20270802", TAIKAIFLG = 0 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = Taikai, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ" }));
            Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = Taikai, SYOZOKUNO1 = Taikai, NUMBER1 = "", NUMBER2 = 1, KYOGISYAMEI = "山田太郎", KYOGISYAKANA = "ヤマダタロウ", SEIBETU = 1, KYOGISYAFLG = 0 }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = Taikai, SYUBETUMEI = "試験一般96", SYUBETUKANA = "シケンイッパン", PRINTNO = Taikai }));
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = Taikai, SYUMOKUMEI = "試験100m", SYUMOKUKANA = "100m", KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = 1, PRINTNO = Taikai }));
            // Both finals are built identically and differ only in their event number, so the
            // dialog lists two rows of which only one is already in the group.
            foreach (int no in new[] { 9602, 9603 })
            {
                string name = "男子100m" + no;
                Insert(new SQL_INS0201(new SQL_INS0201Parameters { TAIKAINO = Taikai, KYOGINO = no, SYUMOKUNO = Taikai, SYUBETUNO = Taikai, SEIBETUNO = 1, KYOGIMEI = name, KYOGIKANA = name, KYOGISEISIKI = name }));
                // Rewrites the event row just inserted with the same values plus GATTAIFLG = 0.
                Insert(new SQL_UPDf107(new SQL_UPDf107Parameters { TAIKAINO = Taikai, KYOGINO = no, SYUMOKUNO = Taikai, SYUBETUNO = Taikai, SEIBETUNO = 1, KYOGIMEI = name, KYOGIKANA = name, KYOGISEISIKI = name, GATTAIFLG = 0 }));
                Insert(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGINO = no, KYOGISYANO = Taikai, OPENFLG = 0, KIROKUFLG = 0 }));
                // Round 6 with SUBNO 0 is the same round key that the group item below points at.
                Insert(new SQL_INS0302(new SQL_INS0302Parameters { TAIKAINO = Taikai, KYOGINO = no, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 2, KUMINONINZUU = 8, HIDUKE = "20270802", KAISI = "1000", SYOSYU = "0945", TYAKUDORI = 0, PLUS = 0, BASYO = "1", KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6 }));
            }
            // Group 1 gets one item, ID 1, for 9602 round 6. That makes 9602 the only event ticked
            // when the dialog opens, and it is the state the first assertion expects.
            TimeraceTotal.ExecuteSQL_INS0e02(new SQL_INS0e02Parameters { TAIKAINO = Taikai, SYUKEINO = 1, SYUKEIMEI = "既存集計", SYUKEIMEI_E = "" });
            TimeraceTotal.ExecuteSQL_INS0e03(new SQL_INS0e03Parameters { TAIKAINO = Taikai, SYUKEINO = 1, ID = 1, KYOGINO = 9602, SUBNO = 0, ROUNDNO = 6 });
        }

        [Fact]
        public void EditingAGroupShowsItsEventsTickedAndHandsBackTheNewChoice()
        {
            // The host form has to exist first, because drive is posted through its BeginInvoke.
            Form host = Mn01700Tests.HostForTests();
            Load();
            // Makes 9602 the current competition, so the dialog reads the rows seeded by Load.
            CompetitionBundler.Current.Update("試験任意集計96", Taikai, 0, "20270802", "20270802");
            SharedData dialog = PrimaryGears.GetSharedData("CM08000");
            // Group number, status code and the two names are the values the dialog reads for the
            // group being edited; the English name is left empty to match the seeded row.
            dialog.Volatilly.SetValue("SyukeiNo", "1");
            dialog.Volatilly.SetValue("StatusCode", "0");
            dialog.Volatilly.SetValue("SyukeiMei", "既存集計");
            dialog.Volatilly.SetValue("SyukeiMeiEng", "");
            var shown = new List<string>();
            // Declared as null first so that the lambda can post itself again.
            MethodInvoker drive = null;
            drive = () =>
            {
                var form = Application.OpenForms.OfType<CM08000.CM08000>().LastOrDefault();
                // ShowDialog blocks this thread, but the posted call runs inside the modal message
                // loop. Until the dialog exists and is visible, drive re-posts itself, so it polls
                // rather than running once too early.
                if (form == null || !form.Visible) { host.BeginInvoke(drive); return; }
                var rows = ((DataGridView)form.Controls.Find("DgvManKyogiList", true)[0]).Rows.Cast<DataGridViewRow>();
                // Each row becomes "event number=ticked", from cell 2 and the checkbox in cell 0,
                // giving "9602=True" and "9603=False" for the seeded group.
                shown.AddRange(rows.Select(r => r.Cells[2].Value + "=" + Convert.ToBoolean(r.Cells[0].Value)));
                shown.Add(form.Controls.Find("txtSyukeiMei", true)[0].Text + " auto=" + ((CheckBox)form.Controls.Find("cbxAutoSyukeiMei", true)[0]).Checked);
                // Single throws if 9603 is missing or listed twice, so a wrong grid fails here
                // rather than at the final check.
                rows.Single(r => Convert.ToInt32(r.Cells[2].Value) == 9603).Cells[0].Value = true;
                ((Button)form.Controls.Find("buttonOk", true)[0]).PerformClick();
                // If OK left the dialog open, closing it lets ShowDialog return so the assertions
                // run instead of the test blocking.
                if (form.Visible) { form.Close(); }
            };
            // Paused stays true only while the modal dialog runs, and the finally block resets it
            // even if ShowDialog throws.
            Mn01700Tests.Paused = true;
            DialogResult result;
            try
            {
                host.BeginInvoke(drive);
                result = PrimaryGears.ShowDialog("CM08000");
            }
            finally
            {
                Mn01700Tests.Paused = false;
            }

            Assert.Equal(new[] { "9602=True", "9603=False", "既存集計 auto=False" }, shown);
            Assert.Equal(DialogResult.OK, result);
            // The dialog hands its result back through MN01300's shared data. The name is
            // unchanged, and the event list now holds 9602 and 9603 in that order.
            SharedData caller = PrimaryGears.GetSharedData("MN01300");
            Assert.Equal("既存集計", caller.Volatilly["SyukeiMei"]);
            Assert.Equal(new[] { 9602, 9603 }, ((List<MN01300AndCM08000Data>)caller.Volatilly["SyukeiDataList"]).Select(d => d.KYOGINO));
        }
    }
}
