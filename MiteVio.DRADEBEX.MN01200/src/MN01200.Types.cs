// MN01200 の集計で使う構造体と帳票用の行クラス。どのピースにもないため、
// 呼び出し側と MN01500 (MixedRace) の同名の構造体から書き起こしたものです。
namespace MiteVio.DRADEBEX.MN01200
{
    public partial class MN01200
    {
        /// <summary>
        /// 競技者情報
        /// </summary>
        private struct KyogisyaItem
        {
            /// <summary>
            /// This struct is kept in the Tag of each competitor row. Reading it from the Tag
            /// yields a copy, so any change must be written back to the Tag.
            /// </summary>
            public int KYOGISYANO;
            public int JYUNI;
            public int TOKUTEN;
            public string RCOMMENT;
            #region 競技者情報
            public string KYOGISYAMEI;
            public string KYOGISYAKANA;
            public string NUMBER1;
            public int NUMBER2;
            public string SYOZOKUMEI;
            public string KOJINSYOZOKUTIMEI;
            public string GAKUNEN;
            public string SEINEN;
            /// <summary>
            /// Compared with the Absence code from the attendance code map.
            /// </summary>
            public int SYUKKETU;
            public int OPENFLG;
            public int TOKUTENFLG;
            public string KYOGISYAMEI_ENG;
            public string COUNTRY;
            public string SYOZOKUMEI_ENG;
            public string SYOZOKUKANA;
            public string GAPPI;
            public int SHIKAKU_KIROKU;
            #endregion
        }

        /// <summary>
        /// 混成セル情報
        /// </summary>
        private struct MIXEDCELL
        {
            /// <summary>
            /// This struct is stored in the Tag of each event cell. When KIROKU is 0, OutputCell
            /// shows the literal codes 3, 4 and 5 with the no-record, did-not-finish and
            /// disqualified abbreviations.
            /// </summary>
            public int SYUKKETU;
            public string KAZE;
            /// <summary>
            /// A value above zero counts as an entered record.
            /// </summary>
            public decimal KIROKU;
            public string KIROKUFLG;
            /// <summary>
            /// Points are kept as text, and an empty string means no points were entered.
            /// </summary>
            public string TOKUTEN;
            /// <summary>
            /// Compared with m_TFLG.Normal; any other value colours the cell blue.
            /// </summary>
            public int TOKUTENFLG;
        }

        /// <summary>
        /// 種目情報
        /// </summary>
        private struct SyumokuItem
        {
            public int SYUMOKUNO;
            public string SYUMOKUMEI;
            public int KYOGIFLG;
            public int SYUMOKUKUBUN;
            public int KIROKUKUBUN;
            public int RDGVColIdx;
            public int KCLDIdx;
            public string SYUMOKUMEI_ENG;
            public string SYUMOKUMEI_RYAKU_ENG;
        }

        /// <summary>
        /// 得点フラグの種類
        /// </summary>
        private struct TOKUTENFLGTYPE
        {
            /// <summary>
            /// The flag values are instance fields, not constants, so they are zero until assigned.
            /// </summary>
            public int Normal;
            public int Edit;
            public int BrankEdit;
        }

        /// <summary>
        /// 帳票用の競技者行
        /// </summary>
        private class CyohyoKyogisya
        {
            /// <summary>
            /// Unlike the other row types this is a class, so instances are shared by reference
            /// when passed around.
            /// </summary>
            public int JYUNI;
            public string NUMBER;
            public int KYOGISYANO;
            public string KYOGISYAMEI;
            public string GAKUNEN;
            public string SEINEN;
            public string KYOGISYAKANA;
            public string SYOZOKUMEI;
            public string SYOZOKUTIMEI;
            public int TOKUTEN;
            public string COMMENT;
            public int SHIKAKU_KIROKU;
            public string SYOZOKUKANA;
        }

        /// <summary>
        /// 帳票用の個別 (種目ごと) 行
        /// </summary>
        private struct CyohyoKobetu
        {
            /// <summary>
            /// Each field is copied one to one into a same-named DataTable column by
            /// AddKouninShumokubetuInfRow.
            /// </summary>
            public int KYOGISYANO;
            public int SYUMOKUNO;
            public string SYUMOKUMEI;
            public decimal KIROKU;
            public string KAZE;
            public string TOKUTEN;
            public int SYUMOKUKUBUN;
            public int KIROKUKUBUN;
            public string KIROKUFLG;
            public int SYUKKETU;
        }
    }
}
