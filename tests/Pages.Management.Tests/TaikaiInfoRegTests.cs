using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.MN00400;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// TaikaiInfoReg (出力用 競技会情報 設定) as MN00400's 都道府県別リスト and MN01500 open it: one row a class.
    /// A cell the user types into and then clears holds an empty string, not null.
    /// </summary>
    [Collection("database")]
    public class TaikaiInfoRegTests
    {
        /// <summary>Shows the dialog with one row a class, lets fill type into its grid, presses OK; returns what ShowDialog returned.</summary>
        private static DialogResult Ok(TaikaiInfoReg dialog, int classes, System.Action<DataGridView> fill)
        {
            var list = new List<TaikaiInfoReg.TAIKAI_INFO>();
            for (int i = 1; i <= classes; i++)
            {
                list.Add(new TaikaiInfoReg.TAIKAI_INFO { SYUBETU_NO = i, SYUBETU_MEI = "種別" + i });
            }
            dialog.TAIKAI_INFO_LIST = list;
            dialog.Shown += (s, e) =>
            {
                fill((DataGridView)dialog.Controls.Find("DgvTaikaiInfo", true)[0]);
                ScreenUser.Run(() => ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick());
                if (dialog.DialogResult != DialogResult.OK)
                {
                    dialog.Close();
                }
            };
            return dialog.ShowDialog();
        }

        /// <summary>Types text into the cell as the user does, through its editing box.</summary>
        private static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(false);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void ANameTypedAndClearedIsTakenAsNoName()
        {
            var dialog = new TaikaiInfoReg();
            var result = Ok(dialog, 1, grid =>
            {
                Type(grid, 0, 2, "試験大会");
                Type(grid, 0, 2, "");
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Empty(ScreenUser.Messages);
            Assert.Equal("", dialog.TAIKAI_INFO_LIST[0].TAIKAI_MEI);   // the caller then names the list by its class
        }

        [Fact]
        public void ACodeTypedAndClearedIsTakenAsNoCode()
        {
            var dialog = new TaikaiInfoReg();
            var result = Ok(dialog, 2, grid =>
            {
                Type(grid, 0, 2, "試験大会");
                Type(grid, 0, 3, "123");
                Type(grid, 0, 3, "");
                Type(grid, 1, 3, "456");
                Type(grid, 1, 3, "");
            });

            Assert.Equal(DialogResult.OK, result);
            Assert.Empty(ScreenUser.Messages);
            Assert.Equal(new[] { "試験大会", "-1", "-1" }, new[] { dialog.TAIKAI_INFO_LIST[0].TAIKAI_MEI, dialog.TAIKAI_INFO_LIST[0].TAIKAI_CODE.ToString(), dialog.TAIKAI_INFO_LIST[1].TAIKAI_CODE.ToString() });
        }

        [Fact]
        public void ACodeWhoseNameWasClearedIsRefused()
        {
            var dialog = new TaikaiInfoReg();
            var result = Ok(dialog, 1, grid =>
            {
                Type(grid, 0, 2, "試験大会");
                Type(grid, 0, 2, "");
                Type(grid, 0, 3, "123");
            });

            Assert.NotEqual(DialogResult.OK, result);
            Assert.Contains(ScreenUser.Messages, m => m.Contains("競技会ｺｰﾄﾞのみの設定はできません"));
        }
    }
}
