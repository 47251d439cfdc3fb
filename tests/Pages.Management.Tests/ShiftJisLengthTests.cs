using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.MN00400;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>
    /// Name lengths are counted in Shift-JIS bytes (a full-width character is 2), as on the Japanese
    /// Windows the program is made for, not in bytes of the machine's default encoding (UTF-8 under Mono).
    /// </summary>
    [Collection("database")]
    public class ShiftJisLengthTests
    {
        [Fact]
        public void ThirtyTwoFullWidthCharactersFitIn64Bytes()
        {
            Assert.True(CommonFunctions.CheckByteCounts(new string('陸', 32), 64));
            Assert.False(CommonFunctions.CheckByteCounts(new string('陸', 33), 64));
        }

        [Fact]
        public void TaikaiInfoRegTakesACompetitionNameOf64FullWidthCharacters()
        {
            // as MN00400's 都道府県別リスト opens it: one row a class
            var dialog = new TaikaiInfoReg();
            dialog.TAIKAI_INFO_LIST = new List<TaikaiInfoReg.TAIKAI_INFO> { new TaikaiInfoReg.TAIKAI_INFO { SYUBETU_NO = 1, SYUBETU_MEI = "一般" } };
            dialog.Shown += (s, e) =>
            {
                ((DataGridView)dialog.Controls.Find("DgvTaikaiInfo", true)[0]).Rows[0].Cells[2].Value = new string('陸', 64);
                ScreenUser.Run(() => ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick());
                dialog.Close();
            };

            dialog.ShowDialog();

            Assert.Empty(ScreenUser.Messages);
            Assert.Equal(new string('陸', 64), dialog.TAIKAI_INFO_LIST[0].TAIKAI_MEI);
        }
    }
}
