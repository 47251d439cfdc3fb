// Part of the missing UtilityEfml library: the result-registration report classes under the names
// the pages use. Those that part 051 holds (MiteVio.DRADEBEX.Services.PrintUtility.
// ResultRegistration) are reused as they are; C090201, C090202 and C090502, which stand nowhere,
// and C090601 / C090602 / C090701 / C090702 / C090703, which stand nowhere, are written from their
// callers (049 CM03000, 053 CM05201, 036 CM05200, 011 CM05101, 027 CM05100)
// after 051's C090101.
using System;
using System.Data;

using Rr = MiteVio.DRADEBEX.Services.PrintUtility.ResultRegistration;

namespace MiteVio.DRADEBEX.UtilityEfml.ResultRegistration
{
    /// <summary>リザルトリスト（トラック１列）</summary>
    public class C090101 : Rr.C090101 { }

    /// <summary>リザルトリスト（トラック１列Ｒ）</summary>
    public class C090102 : Rr.C090102 { }

    /// <summary>リザルトリスト（トラック１列RT）</summary>
    public class C090111 : Rr.C090111 { }

    /// <summary>リザルトリスト（トラック１列）</summary>
    public class C090112 : Rr.C090112 { }

    /// <summary>リザルトリスト（トラック２列）</summary>
    public class C090501 : Rr.C090501 { }

    /// <summary>リザルトタイムリスト（ロード種目）</summary>
    public class C090511 : Rr.C090511 { }

    /// <summary>
    /// 結果登録の帳票 (フィールド) の共通項目
    /// </summary>
    public abstract class ResultRegistrationInfo : BaseInfo
    {
        protected ResultRegistrationInfo(string logTitle, Cyohyo cyohyoId)
        {
            LogTitle = logTitle;
            ValueKinoID = KinoItem.ResultRegistration;
            ValueCyohyoID = cyohyoId;
        }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public int ROUNDNO { set { ValueRoundNO = value; } }
        public int KUMI { set { ValueKumiNo = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        /// <summary>1:試技順 2:順位順</summary>
        public int SortFlg { set { ValueSortFlg = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
    }

    /// <summary>メダル記録一覧</summary>
    public class C090201 : ResultRegistrationInfo
    {
        public C090201() : base("[090201結果登録\tメダル記録一覧]", Cyohyo.C090201) { }
    }

    /// <summary>上位プレーシング一覧</summary>
    public class C090202 : ResultRegistrationInfo
    {
        public C090202() : base("[090202結果登録\t上位プレーシング一覧]", Cyohyo.C090202) { }
    }

    /// <summary>リザルトリスト（トラック２列Ｒ）</summary>
    public class C090502 : ResultRegistrationInfo
    {
        public C090502() : base("[090502結果登録\tリザルトリスト（トラック２列Ｒ）]", Cyohyo.C090502) { }
    }

    /// <summary>
    /// 結果登録の帳票 (ラップ・区間) の共通項目
    /// </summary>
    public abstract class LapResultRegistrationInfo : ResultRegistrationInfo
    {
        protected LapResultRegistrationInfo(string logTitle, Cyohyo cyohyoId) : base(logTitle, cyohyoId) { }
        /// <summary>試技No・ラップNO</summary>
        public int LAPNO { set { ValueLapNo = value; } }
        /// <summary>ラップID</summary>
        public int LAPID { set { ValueLapID = value; } }
    }

    /// <summary>リザルトリスト（混成表形式１）</summary>
    public class C090601 : LapResultRegistrationInfo
    {
        public C090601() : base("[090601結果登録\tリザルトリスト（混成表形式１）]", Cyohyo.C090601) { }
    }

    /// <summary>リザルトリスト（混成表形式２）</summary>
    public class C090602 : LapResultRegistrationInfo
    {
        public C090602() : base("[090602結果登録\tリザルトリスト（混成表形式２）]", Cyohyo.C090602) { }
    }

    /// <summary>リザルトリスト（混成予選）</summary>
    public class C090701 : LapResultRegistrationInfo
    {
        public C090701() : base("[090701結果登録\tリザルトリスト（混成予選）]", Cyohyo.C090701) { }
    }

    /// <summary>リザルトリスト（混成決勝）</summary>
    public class C090702 : LapResultRegistrationInfo
    {
        public C090702() : base("[090702結果登録\tリザルトリスト（混成決勝）]", Cyohyo.C090702) { }
    }

    /// <summary>リザルトタイムリスト（混成予選決勝）</summary>
    public class C090703 : LapResultRegistrationInfo
    {
        public C090703() : base("[090703結果登録\tリザルトタイムリスト（混成予選決勝）]", Cyohyo.C090703) { }
    }
}
