// CRC classes that the NMS803 telegrams use (CRC16, Crc32). The part called them from a library
// that is not in the repo; written from the calls: CRC-CCITT (polynomial 0x1021) with the given
// initial value, and xmodem_Calc_CRC = CRC-CCITT/XMODEM (initial value 0) as an int.
namespace MiteVio.DRADEBEX.NMS803
{
    /// <summary>
    /// CRC-CCITT (多項式 0x1021)
    /// </summary>
    public class CRC16
    {
        public enum InitialCrcValue { Zeros, NonZero1 = 0xffff, NonZero2 = 0x1D0F }

        private const ushort poly = 0x1021;
        private readonly ushort initialValue;

        public CRC16(InitialCrcValue initialValue)
        {
            this.initialValue = (ushort)initialValue;
        }

        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = initialValue;
            foreach (byte b in bytes)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ poly) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// CRC を BitConverter の順（下位バイトが先）で返す
        /// </summary>
        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            return System.BitConverter.GetBytes(ComputeChecksum(bytes));
        }
    }

    /// <summary>
    /// CRC-CCITT(XMODEM) 初期値 0
    /// </summary>
    public class Crc32
    {
        public int xmodem_Calc_CRC(byte[] data)
        {
            return new CRC16(CRC16.InitialCrcValue.Zeros).ComputeChecksum(data);
        }
    }
}
