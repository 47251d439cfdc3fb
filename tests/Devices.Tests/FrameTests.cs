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
