// Constants that CSousin and MN01903 use but that no file in the repo defines. Values are taken
// from the code beside them: layout item numbers from CSousin.Previews.cs's preview switch (the same items,
// same order; KRHYOJI_RAWRECORD and KRHYOJI_WINS3POS have no counterpart there and take the free
// numbers 114 and 115), result grid columns from MN01903's ResultDGV (kumi = 11, kiroku = 5,
// jyuni = 6), type numbers from CSousin.Previews.cs (4, 30, 26), round 6 from "rounds numbered below 6",
// font styles from TDenko.FontStyleStr, tab kinds from the MN01903 radio button tags, and
// SB_VERT = 1 of user32 GetScrollPos.
namespace MiteVio.DRADEBEX.MN01900
{
    /// <summary>画面レイアウト項目番号（競技情報）</summary>
    internal static class GAMENLAYOUTKOMOKUINF
    {
        public const int KRHYOJI_KYOGIMEI = 101;
        public const int KRHYOJI_ROUNDMEI = 102;
        public const int KRHYOJI_NUM_OF_HEATS = 103;
        public const int KRHYOJI_YUSHO_PLUS = 104;
        public const int KRHYOJI_WIND = 105;
        public const int KRHYOJI_WIND_COND = 106;
        public const int KRHYOJI_ALLROOTES = 107;
        public const int KRHYOJI_TEAMNAME1 = 108;
        public const int KRHYOJI_TEAMNAME2 = 109;
        public const int KRHYOJI_SYUBETSU = 110;
        public const int KRHYOJI_KYOGIMEI_KANA = 111;
        public const int KRHYOJI_KYOGIKANAMEI = 112;
        public const int KRHYOJI_KUMINO1 = 113;
        public const int KRHYOJI_RAWRECORD = 114;
        public const int KRHYOJI_WINS3POS = 115;
        public const int KRHYOJI_EXT1 = 151;
        public const int KRHYOJI_EXT2 = 152;
        public const int KRHYOJI_EXT3 = 153;
        public const int KRHYOJI_EXT4 = 154;
        public const int KRHYOJI_EXT5 = 155;
        public const int KRHYOJI_EVENT_STATUS = 198;
        public const int KRHYOJI_EVENT_STATUS_2 = 199;
    }

    /// <summary>競技結果グリッドの列</summary>
    internal enum TBLKRKYOGI
    {
        NAMAKIROKU = 5,
        WU3 = 6,
        KUMI = 11,
        KUMISU = 11,
    }

    /// <summary>種別番号</summary>
    internal enum SyubetuInfo
    {
        Track = 4,
        RoadRace = 26,
        TrackDai2 = 30,
    }

    internal static class UMConstants
    {
        /// <summary>ラウンド番号</summary>
        internal enum ROUND
        {
            SOSEN = 6,
        }
    }

    /// <summary>フォントスタイル（TDenko.FontStyleStr の順）</summary>
    internal enum EnumStyle
    {
        ITALIC = 1,
        BOLD = 2,
        BOLDITALIC = 3,
    }

    /// <summary>GetScrollPos のバー種別</summary>
    internal enum ScrollBarConstants
    {
        sbVertical = 1,
    }

    /// <summary>MN01903 の表示切替ラジオボタン（Tag）</summary>
    internal enum TabKind
    {
        TabKind_Start = 1,
        TabKind_Result = 4,
    }

    public partial class MN01903
    {
        /// <summary>ファンクションキー押下イベントの転送先</summary>
        private MN01903FunctionKeyDownEventHandleer functionKeyDownHandler
        {
            get { return _functionKeyDownEventHandler; }
        }
    }
}
