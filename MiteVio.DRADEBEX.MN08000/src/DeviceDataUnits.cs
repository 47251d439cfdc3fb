// DeviceDataUnits.cs: written for this build. The part calls DeviceTotekiDataUnit, DeviceTyoyakuDataUnit
// and DeviceFalseStartDataUnit but holds none of them. The throw and jump distance meters are serial
// devices opened and read exactly as the wind gauge (DeviceSyahanDataUnit beside this file: type,
// port, ENABLE, IsOpend, OpenDevice, CloseDevice, Receive); the other parts' copies (DeviceDataUnit in
// 005/006/024/033/037/049/050) are internal to their assemblies.
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN08000
{
    /// <summary>
    /// 投擲距離測定装置
    /// </summary>
    internal class DeviceTotekiDataUnit : DeviceSyahanDataUnit
    {
        internal DeviceTotekiDataUnit(string type, string port) : base(type, port) { }
    }

    /// <summary>
    /// 跳躍距離測定装置
    /// </summary>
    internal class DeviceTyoyakuDataUnit : DeviceSyahanDataUnit
    {
        internal DeviceTyoyakuDataUnit(string type, string port) : base(type, port) { }
    }

    /// <summary>
    /// ﾌﾗｲﾝｸﾞ判定装置から受信した反応時間 (MN08000.dataAnalysis が設定し、DeviecFalseStartConfirm が表示)
    /// </summary>
    internal class DeviceFalseStartDataUnit
    {
        internal static DATA mReactionData;

        internal class DATA
        {
            internal int TAIKAIINO;
            internal int KYOGINO;
            internal int SUBNO;
            internal int ROUNDNO;
            internal int KUMINO;
            /// <summary>"レーン,反応時間" の並び</summary>
            internal List<string> REACTION_DATA_LIST;
        }
    }
}
