/*
 * Holds one reading as two strings, a connection name and the start time read for it. Both are
 * stored and returned unchanged, with no parsing or validation.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 接続名、発走時刻（読み込み値）の集合
    /// </summary>
    public class CM09200DataUnit_StartTimeSignal
    {
        private string mstrConnectName;
        private string mstrStartTime;

        public string CONNECT_NAME
        {
            get { return mstrConnectName; }
            set { mstrConnectName = value; }
        }
        public string START_TIME
        {
            get { return mstrStartTime; }
            set { mstrStartTime = value; }
        }
    }
}
