/*
 * Opens the CM05000 number search the way CM01700 does and checks which athlete or team comes back
 * in CM01700's DATA, with the heat and lane. It also checks when the dialog refuses to close. Open
 * shows CM01700 and fills CM05000's store with heat 1, lane 5, an empty LIST and the event number.
 * Each test drives the dialog's controls inside Rounds.Dialog and reads DATA from the same store
 * after it returns. Search runs a number search and hands back the grid's name column for
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>ナンバー検索 CM05000, opened by CM01700 (ShowDialog with DATA, LIST, KYOGINO) to put an athlete in a heat and lane.</summary>
    [Collection("database")]
    public class CM05000Tests
    {
        private static SharedData Open(int syumokukubun, int kyogino = Rounds.Kyogi100m)
        {
            Rounds.Host();
            PrimaryGears.ShowPage("CM01700");
            SharedData mine = PrimaryGears.GetSharedData("CM05000");
            // KUMI and LANE are prefilled. The dialog shows KUMI in inputKumi, and both come back
            // unchanged when OK is accepted (1 and 5 in the first test).
            mine.Volatilly.SetValue("DATA", new CM01700AndCM05000Data { KUMI = 1, LANE = 5, SYUMOKUKUBUN = syumokukubun });
            mine.Volatilly.SetValue("LIST", new List<CM01700DataUnit>());
            mine.Volatilly.SetValue("KYOGINO", kyogino);
            mine.Volatilly.SetValue("FROM_YOBIDASHI_FLAG", false);
            mine.Volatilly.SetValue("ADD_CONTROL_DISP_FLAG", false);
            // while the dialog is open the host joins CM01700's store to CM05000's: the selection
            // CM05000 writes to GetSharedData("CM01700") is read back from CM05000's shared data
            return mine;
        }

        private static List<string> Search(Form form, string number)
        {
            Rounds.Find<RadioButton>(form, "rdoSearchByNumber").Checked = true;
            Rounds.Find<TextBox>(form, "inputNumber").Text = number;
            Rounds.Find<Button>(form, "buttonSearch").PerformClick();
            return Rounds.Find<DataGridView>(form, "dataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[1].Value).Replace("\r\n", " ")).ToList();
        }

        [Fact]
        public void AnAthleteFoundByNumberGoesBackToCM01700WithTheHeatAndLane()
        {
            SharedData caller = Open(1);

            DialogResult result = Rounds.Dialog<CM05000.CM05000>("CM05000", form =>
            {
                Assert.Equal("1", Rounds.Find<TextBox>(form, "inputKumi").Text);
                Assert.Equal(new[] { "ヤマダタロウ 山田太郎" }, Search(form, "101"));
                // Row 0 is the only hit. OK sends it back together with the prefilled heat and
                // lane.
                Rounds.Find<DataGridView>(form, "dataGridView").Rows[0].Selected = true;
                Rounds.Find<Button>(form, "buttonOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            var data = caller.Volatilly["DATA"] as CM01700AndCM05000Data;
            Assert.Equal(12001, data.KYOGISYANO);
            Assert.Equal("山田太郎", data.KYOGISYAMEI);
            Assert.Equal(1, data.KUMI);
            Assert.Equal(5, data.LANE);
            Assert.Equal(101, data.NUMBER2);
            Assert.Equal("試験クラブ", data.SYOZOKUMEI);
        }

        [Fact]
        public void ARelayTeamFoundByNameGoesBackToCM01700()
        {
            // With SYUMOKUKUBUN 4 and the relay, the name search is captioned チーム名, as asserted
            // below.
            SharedData caller = Open(4, Rounds.KyogiRelay);
            // a team (KYOGISYAFLG 1) entered in the relay
            if (!ProgramOrganization.ExecuteSQL_SEL031f(new SQL_SEL031fParameters { TAIKAINO = Rounds.Taikai, KYOGISYANO = 9310, KYOGINO = Rounds.KyogiRelay }).Any())
            {
                Rounds.Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Rounds.Taikai, KYOGISYANO = 9310, SYOZOKUNO1 = 12001, NUMBER1 = "", NUMBER2 = 0, KYOGISYAMEI = "試験リレーB", KYOGISYAKANA = "シケンリレーB", SEIBETU = 1, KYOGISYAFLG = 1 }));
                Rounds.Insert(new SQL_INSf10d(new SQL_INSf10dParameters { TAIKAINO = Rounds.Taikai, KYOGINO = Rounds.KyogiRelay, KYOGISYANO = 9310, OPENFLG = 0 }));
            }

            DialogResult result = Rounds.Dialog<CM05000.CM05000>("CM05000", form =>
            {
                Assert.Equal("チーム名", Rounds.Find<RadioButton>(form, "rdoSearchByName").Text);
                Rounds.Find<RadioButton>(form, "rdoSearchByName").Checked = true;
                Rounds.Find<TextBox>(form, "inputNumber").Text = "リレー";
                Rounds.Find<Button>(form, "buttonSearch").PerformClick();
                var grid = Rounds.Find<DataGridView>(form, "dataGridView");
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Selected = true;
                Rounds.Find<Button>(form, "buttonOK").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(9310, ((CM01700AndCM05000Data)caller.Volatilly["DATA"]).KYOGISYANO);
        }

        [Fact]
        public void ALaneBelowOneOrANumberNotFoundKeepsTheDialogOpen()
        {
            SharedData caller = Open(1);
            Rounds.Messages.Clear();
            Rounds.Dialog<CM05000.CM05000>("CM05000", form =>
            {
                // 999 finds nobody: the grid is empty, CM05000_MSG12 is shown, and the dialog
                // stays open for the next search.
                Assert.Empty(Search(form, "999"));
                Rounds.Shown("CM05000_MSG12");
                Search(form, "102");
                Rounds.Find<DataGridView>(form, "dataGridView").Rows[0].Selected = true;
                // Lane 0 is below one, so OK is refused with CM05000_MSG09 and DialogResult stays
                // None.
                Rounds.Find<TextBox>(form, "inputLane").Text = "0";
                Rounds.Find<Button>(form, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.None, form.DialogResult);
                Rounds.Shown("CM05000_MSG09");
                Rounds.Find<Button>(form, "buttonCancel").PerformClick();
            });
            // After Cancel, DATA keeps the KYOGISYANO it had from Open, the default 0, so no
            // athlete went back.
            Assert.Equal(0, ((CM01700AndCM05000Data)caller.Volatilly["DATA"]).KYOGISYANO);
        }
    }
}
