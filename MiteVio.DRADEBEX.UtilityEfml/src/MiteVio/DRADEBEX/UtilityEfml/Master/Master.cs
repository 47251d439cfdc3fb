// Part of the missing UtilityEfml library: the master-maintenance report classes that MN00200 (056)
// hands to MakeExcelIFClass. 051's MakeExcelIFClass accepts the master report IDs and prints nothing
// for them, so these carry only what the page sets (prflg, OrderByField, OrderByAsc); titles after
// 051's PrintUtilityConst (\Master\0201xx...xls).
namespace MiteVio.DRADEBEX.UtilityEfml.Master
{
    /// <summary>
    /// マスター管理の帳票の共通項目
    /// </summary>
    public abstract class MasterInfo : BaseInfo
    {
        protected MasterInfo(string logTitle, Cyohyo cyohyoId)
        {
            LogTitle = logTitle;
            ValueKinoID = KinoItem.Master;
            ValueCyohyoID = cyohyoId;
        }
        /// <summary>並び替えフィールド名</summary>
        public string OrderByField { set { ValueOrderByField = value; } }
        /// <summary>true:昇順 false:降順</summary>
        public bool OrderByAsc { set { ValueOrderByAsc = value; } }
    }

    /// <summary>種目一覧</summary>
    public class C020101 : MasterInfo
    {
        public C020101() : base("[020101マスター管理\t種目一覧]", Cyohyo.C020101) { }
    }

    /// <summary>ラップ一覧</summary>
    public class C020102 : MasterInfo
    {
        public C020102() : base("[020102マスター管理\tラップ一覧]", Cyohyo.C020102) { }
    }

    /// <summary>関門一覧</summary>
    public class C020103 : MasterInfo
    {
        public C020103() : base("[020103マスター管理\t関門一覧]", Cyohyo.C020103) { }
    }

    /// <summary>中継所一覧</summary>
    public class C020104 : MasterInfo
    {
        public C020104() : base("[020104マスター管理\t中継所一覧]", Cyohyo.C020104) { }
    }

    /// <summary>種別一覧</summary>
    public class C020201 : MasterInfo
    {
        public C020201() : base("[020201マスター管理\t種別一覧]", Cyohyo.C020201) { }
    }

    /// <summary>コメント一覧</summary>
    public class C020301 : MasterInfo
    {
        public C020301() : base("[020301マスター管理\tコメント一覧]", Cyohyo.C020301) { }
    }

    /// <summary>所属地一覧</summary>
    public class C020401 : MasterInfo
    {
        public C020401() : base("[020401マスター管理\t所属地一覧]", Cyohyo.C020401) { }
    }

    /// <summary>通過コメント一覧</summary>
    public class C020501 : MasterInfo
    {
        public C020501() : base("[020501マスター管理\t通過コメント一覧]", Cyohyo.C020501) { }
    }

    /// <summary>障害区分一覧</summary>
    public class C020601 : MasterInfo
    {
        public C020601() : base("[020601マスター管理\t障害区分一覧]", Cyohyo.C020601) { }
    }

    /// <summary>障害年齢区分一覧</summary>
    public class C020701 : MasterInfo
    {
        public C020701() : base("[020701マスター管理\t障害年齢区分一覧]", Cyohyo.C020701) { }
    }
}
