/*
 * Drives the CM08000 dialog the way MN01300 opens it for a new group, against a competition built
 * once per database. Open selects competition 15001, clears the dialog's group keys and MN01300's
 * shared data, and returns MN01300's data so each test can read what the dialog handed back. Load
 * runs the insert evaluators once; Event adds one event with a two-heat final for each call, and
 * the two calls differ only in number, name and SYUMOKUKUBUN (1 and 2). Row finds an event's row
 * in the dialog's grid by its number, and cell 0 is the tick box.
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
    /// 任意タイムレース設定 CM08000, opened as MN01300 opens it for a new group (SyukeiNo empty).
    /// Competition 15001: two men's track finals (風有 15001 and 風無 15002), both fully grouped
    /// (KUMIWAKEFLG 2) with two heats each, made through the program's own insert evaluators.
    /// </summary>
    [Collection("database")]
    public class CM08000Tests
    {
        private const int Taikai = 15001;
        private static bool loaded;

        /// <summary>
        /// The static flag keeps Load to once per process. The database check inside Load also
        /// skips it when an earlier run already filled the same database. The competition selection
        /// and the clearing below run on every call.
        /// </summary>
        private static SharedData Open()
        {
            Masters.Host();
            if (!loaded)
            {
                loaded = true;
                Load();
            }
            CompetitionBundler.Current.Update("試験タイムレース", Taikai, 0, "20270601", "20270601");
            SharedData dialog = PrimaryGears.GetSharedData("CM08000");
            // An empty SyukeiNo is how the dialog is opened for a new group. Setting it on each
            // call keeps one test's values out of the next.
            dialog.Volatilly.SetValue("SyukeiNo", string.Empty);
            dialog.Volatilly.SetValue("StatusCode", string.Empty);
            SharedData caller = PrimaryGears.GetSharedData("MN01300");
            // Cleared so that a SyukeiDataList left by an earlier test cannot satisfy, or break,
            // the null check in the refusal test.
            caller.Volatilly.Clear();
            return caller;
        }

        private static void Load()
        {
            // once per database (the stand-in is started --fresh for a run)
            if (CompetitionBundler.GetCompetitionOf(Taikai).IsValid)
            {
                return;
            }
            Insert(new SQL_INS0701(new SQL_INS0701Parameters { TAIKAINO = Taikai, TAIKAIMEI = "試験タイムレース", KAISI = "20270601", SYURYO = "20270601", TAIKAIFLG = 0 }));
            Insert(new SQL_INS0202(new SQL_INS0202Parameters { TAIKAINO = Taikai, SYOZOKUNO = 15001, SYOZOKUMEI = "試験クラブ", SYOZOKUKANA = "シケンクラブ" }));
            Insert(new SQL_INS0203(new SQL_INS0203Parameters { TAIKAINO = Taikai, KYOGISYANO = 15001, SYOZOKUNO1 = 15001, NUMBER1 = "", NUMBER2 = 1, KYOGISYAMEI = "山田太郎", KYOGISYAKANA = "ヤマダタロウ", SEIBETU = 1, KYOGISYAFLG = 0 }));
            Insert(new SQL_INS0104(new SQL_INS0104Parameters { SYUBETUNO = 15001, SYUBETUMEI = "試験一般", SYUBETUKANA = "シケンイッパン", PRINTNO = 15001 }));
            Event(15001, "試験100m", 1);
            Event(15002, "試験1500m", 2);
        }

        /// <summary>
        /// Inserts the event, its men's category entry (SEIBETUNO 1), an entry for athlete 15001,
        /// and one round. KYOGIMEI is "男子" plus the name, which is the text the dialog returns as
        /// SyukeiMei.
        /// </summary>
        private static void Event(int no, string name, int syumokuKubun)
        {
            Insert(new SQL_INS0101(new SQL_INS0101Parameters { SYUMOKUNO = no, SYUMOKUMEI = name, SYUMOKUKANA = name, KONSEIFLG = 0, KONSEISYUMOKUSUU = 0, KIROKUKUBUN = 1, SYUMOKUKUBUN = syumokuKubun, PRINTNO = no }));
            Insert(new SQL_INS0201(new SQL_INS0201Parameters { TAIKAINO = Taikai, KYOGINO = no, SYUMOKUNO = no, SYUBETUNO = 15001, SEIBETUNO = 1, KYOGIMEI = "男子" + name, KYOGIKANA = name, KYOGISEISIKI = "男子" + name }));
            Insert(new SQL_UPDf107(new SQL_UPDf107Parameters { TAIKAINO = Taikai, KYOGINO = no, SYUMOKUNO = no, SYUBETUNO = 15001, SEIBETUNO = 1, KYOGIMEI = "男子" + name, KYOGIKANA = name, KYOGISEISIKI = "男子" + name, GATTAIFLG = 0 }));
            Insert(new SQL_INS0205(new SQL_INS0205Parameters { TAIKAINO = Taikai, KYOGINO = no, KYOGISYANO = 15001, OPENFLG = 0, KIROKUFLG = 0 }));
            // ROUNDNO 6 with KUMISUU 2 is what the first test reads back as one.ROUNDNO and
            // one.KUMISUU.
            Insert(new SQL_INS0302(new SQL_INS0302Parameters { TAIKAINO = Taikai, KYOGINO = no, SUBNO = 0, ROUNDNO = 6, ROUNDMEI = "決勝", KUMISUU = 2, KUMINONINZUU = 8, HIDUKE = "20270601", KAISI = "1000", SYOSYU = "0945", TYAKUDORI = 0, PLUS = 0, BASYO = "1", KUMIWAKEFLG = 2, ROLLCALLFLG = 0, KYOGIFLG = 6 }));
        }

        private static void Insert(QueryEvaluator insert)
        {
            DataAccessClient.Evaluate(insert);
        }

        /// <summary>
        /// Column 2 holds the event number. Single throws when the grid has no such row or has it
        /// twice, so a missing event fails here and not at the tick.
        /// </summary>
        private static DataGridViewRow Row(Form form, int kyogiNo)
        {
            return Masters.Find<DataGridView>(form, "DgvManKyogiList").Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToInt32(r.Cells[2].Value) == kyogiNo);
        }

        [Fact]
        public void ATickedFinalGoesBackToMN01300AsTheGroupUnderItsEventName()
        {
            SharedData caller = Open();

            DialogResult result = Masters.Dialog<CM08000.CM08000>("CM08000", form =>
            {
                Assert.Equal(2, Masters.Find<DataGridView>(form, "DgvManKyogiList").Rows.Count);
                // Only 15001 is ticked, so the returned list must hold that single event.
                Row(form, 15001).Cells[0].Value = true;
                Masters.Find<Button>(form, "buttonOk").PerformClick();
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("男子試験100m", caller.Volatilly["SyukeiMei"]);
            List<MN01300AndCM08000Data> chosen = (List<MN01300AndCM08000Data>)caller.Volatilly["SyukeiDataList"];
            MN01300AndCM08000Data one = Assert.Single(chosen);
            Assert.Equal(15001, one.KYOGINO);
            Assert.Equal(6, one.ROUNDNO);
            Assert.Equal(2, one.KUMISUU);
        }

        [Fact]
        public void FinalsOfDifferentEventKindsAreRefused()
        {
            SharedData caller = Open();
            string warning = null;

            DialogResult result = Masters.Dialog<CM08000.CM08000>("CM08000", form =>
            {
                Row(form, 15001).Cells[0].Value = true;
                Row(form, 15002).Cells[0].Value = true;
                // Registered before the click because the warning box is modal. PerformClick does
                // not return until the queued call, which runs inside the box's own message loop,
                // has read its caption and closed it.
                Masters.CloseNextMessage(form, text => warning = text);
                Masters.Find<Button>(form, "buttonOk").PerformClick();
                // The refused OK leaves the dialog open, so it is closed here to end ShowDialog
                // without an OK result.
                form.Close();
            });

            // the caption names the message: 選択した競技の記録区分/種目区分が一致していません。
            Assert.Equal("警告 (CM08000_MSG05)", warning);
            Assert.NotEqual(DialogResult.OK, result);
            // Nothing was handed back, so the key cleared in Open is still empty.
            Assert.Null(caller.Volatilly["SyukeiDataList"]);
        }
    }
}
