// Part of the missing UtilityEfml library: the roll-call report classes under the names the pages
// use. C080101 / C080103 are part 051's (MiteVio.DRADEBEX.Services.PrintUtility.RollCall);
// C080102, which stands nowhere, is written from its caller (052 CM02200.cs) after 051's C080101.
using System;
using System.Data;

using Rc = MiteVio.DRADEBEX.Services.PrintUtility.RollCall;

namespace MiteVio.DRADEBEX.UtilityEfml.RollCall
{
    /// <summary>競技者スタートリスト</summary>
    public class C080101 : Rc.C080101
    {
        private string ValueBikoSortStr;
        /// <summary>備考コメントの並び順</summary>
        public string BIKO_SORT_STR { set { ValueBikoSortStr = value; } }
    }

    /// <summary>リレー用スタートリスト</summary>
    public class C080102 : BaseInfo
    {
        private string ValueBikoSortStr;

        public C080102()
        {
            LogTitle = "[080102ロールコール\tスタートリスト]";
            ValueKinoID = KinoItem.RollCall;
            ValueCyohyoID = Cyohyo.C080102;
        }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        public int KUMI { set { ValueKumiNo = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>備考コメントの並び順</summary>
        public string BIKO_SORT_STR { set { ValueBikoSortStr = value; } }
    }

    /// <summary>トラック・リレー用スタートリスト</summary>
    public class C080103 : Rc.C080103 { }
}
