using System.Text;
using MiteVio.DRADEBEX.NMS803;
using Xunit;

namespace MiteVio.DRADEBEX.Tests
{
    /// <summary>Frames that the MS138 and NMS803 board modules build, byte for byte.</summary>
    public class FrameTests
    {
        [Fact]
        public void Ms138TurnFrameIsStxTEtx()
        {
            Assert.Equal(new byte[] { 0x02, (byte)'T', 0x03 }, new MS138.MS138().MakeTurnData());
        }

        [Fact]
        public void Ms138DeleteFrameIsTheClearFrame()
        {
            Assert.Equal(new byte[] { 0x02, (byte)'B', 0x03 }, new MS138.MS138().MakeDeleteData());
        }

        [Fact]
        public void Ms138ColourLettersCoverEveryByteOfAFullWidthField()
        {
            // one field of the layout (Table2 of MS138_H.dat): full-width name, 16 bytes, red
            var font = new System.Data.DataTable();
            foreach (string c in new[] { "LAYOUT_ID", "EDIT_X", "EDIT_Y", "EDIT_WIDTH", "EDIT_DRAW" }) font.Columns.Add(c, typeof(int));
            foreach (string c in new[] { "EDIT_NAME", "FONT_COLOR", "DATAFORMAT" }) font.Columns.Add(c, typeof(string));
            font.Rows.Add(0, 1, 1, 16, 0, "競技者名", "-65536", "");
            var record = new System.Data.DataTable();
            record.Columns.Add("競技者名", typeof(string));
            record.Rows.Add("選手");

            // SigiInfo layout, line 1: "colours,text,"; one colour letter per Shift_JIS byte
            string[] parts = Encoding.GetEncoding("shift_jis").GetString(new MS138.MS138DataMaker().MakeF3(1, 1, font, record)).Split(',');
            Assert.Equal(new string('R', 16), parts[0]);
            Assert.Equal(16, Encoding.GetEncoding("shift_jis").GetByteCount(parts[1]));
        }

        [Fact]
        public void Nms803ChecksumIsCrcCcittXmodem()
        {
            // The check value of CRC-16/XMODEM for "123456789" is 0x31C3.
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0x31C3, new Crc32().xmodem_Calc_CRC(data));
            Assert.Equal(new byte[] { 0xC3, 0x31 }, new CRC16(CRC16.InitialCrcValue.Zeros).ComputeChecksumBytes(data));
        }

        [Fact]
        public void Nms803InitialValueChangesTheChecksum()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            // CRC-16/CCITT-FALSE (initial 0xFFFF) of the same text is 0x29B1.
            Assert.Equal(0x29B1, new CRC16(CRC16.InitialCrcValue.NonZero1).ComputeChecksum(data));
        }
    }
}
