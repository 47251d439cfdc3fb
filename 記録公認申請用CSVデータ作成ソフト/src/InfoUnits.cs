namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// 途中計時（任意タイムレース）集計情報
    /// </summary>
    public class ANY_TIMERACE_INFO
    {
        //集計NO
        public int SYUKEINO = 0;
        //集計名
        public string SYUKEIMEI = string.Empty;
        //集計名英字
        public string SYUKEIMEI_E = string.Empty;
        //集計の最終競技NO
        public int LAST_KYOGINO = 0;
        //集計の最終SUBNO
        public int LAST_SUBNO = 0;
        //複数競技の集計
        public bool MULTIPLE_FLG = false;
    }

    /// <summary>
    /// 通過コメント情報
    /// </summary>
    public class ADVANCING_COMMENT_INFO
    {
        //ｺﾒﾝﾄNo
        public int COMMENT_NO = 0;
        //ｺﾒﾝﾄ略称
        public string COMMENT_RYAKU = string.Empty;
        //ｺﾒﾝﾄ意味
        public string COMMENT_IMI = string.Empty;
    }

    /// <summary>
    /// 種別ごとの競技会情報（種別大会）
    /// </summary>
    public class TAIKAI_INFO
    {
        //種別番号
        public int SYUBETU_NO = 0;
        //競技会名
        public string TAIKAI_MEI = string.Empty;
        //競技会コード（-1:なし）
        public int TAIKAI_CODE = -1;
        //競技会名英字
        public string TAIKAI_MEI_ENG = string.Empty;
    }

    /// <summary>
    /// オープン参加フラグ
    /// </summary>
    public enum OPENFLG_ENUM
    {
        NORMAL = 0,
        OPEN = 1
    }

    /// <summary>
    /// 登録都道府県の出力区分
    /// </summary>
    public enum TOUROKUTI_ENUM
    {
        //個人登録
        KOJIN = 1,
        //開催地（通常）
        KAISAICHI_TUUJOU = 2,
        //なし
        YAKUIN_NASHI = 9
    }

    /// <summary>
    /// 競技拡張設定（TBL_KYOGI_EXTE.EXTEND1）
    /// </summary>
    public enum KYOUGIEXTENDINDENTITY
    {
        //通常（順位決定戦の最高記録を記録とする）
        NORMAL = 0,
        //競技外部記録解消出力（順位決定戦の記録で置き換えない）
        KYOUGIGAIBURECORD_KAISYO_OUTPUT = 1
    }
}
