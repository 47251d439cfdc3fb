#region 使用する名前空間の定義
// ------------------------------------<<<使用する名前空間の定義>>>-------------------------------------

using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.ClientUtilities;

// -----------------------------------------------------------------------------------------------------
#endregion

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// 混成競技情報の競技者データクラスです。
    /// </summary>
    public class MixedDataUnit
    {
        #region インスタンス変数

        // 共通
        /// <summary>
        /// 競技者No。
        /// </summary>
        private int kyogisyaNo;
        /// <summary>
        /// 順位。
        /// </summary>
        private int jyuni;
        /// <summary>
        /// 得点。
        /// </summary>
        private int tokuten;
        /// <summary>
        /// 備考。
        /// </summary>
        private string rcomment;
        /// <summary>
        /// 備考略称。
        /// </summary>
        private string commentryaku;

        // 種目情報以外
        /// <summary>
        /// 競技者名。
        /// </summary>
        private String kyogisyamei;
        /// <summary>
        /// 競技者名カナ。
        /// </summary>
        private String kyogisyakana;
        /// <summary>
        /// 背番号
        /// </summary>
        /// <remarks>背番号データで文字列型の場合</remarks>
        private String number1;
        /// <summary>
        /// 背番号
        /// </summary>
        /// <remarks>背番号データで数値型の場合</remarks>
        private int number2;
        /// <summary>
        /// 所属名称。
        /// </summary>
        private String syozokumei;
        /// <summary>
        /// 所属名称カナ。
        /// </summary>
        private String syozokukana;
        /// <summary>
        /// 個人所属チーム名
        /// </summary>
        private String kojinsyozokutimei;
        /// <summary>
        /// 学年
        /// </summary>
        private String gakunen;
        /// <summary>
        /// 生年
        /// </summary>
        private String seinen;
        /// <summary>
        /// 出欠
        /// </summary>
        private int syukketu;
        /// <summary>
        /// 公開フラグ
        /// </summary>
        private int openflg;
        /// <summary>
        /// 得点フラグ。
        /// </summary>
        private int tokutenflg;
        /// <summary>
        /// 非表示DNS項目
        /// </summary>
        private bool hiddenDns;
        /// <summary>
        /// 非表示記録項目
        /// </summary>
        private bool hiddenScore;

        // 付帯情報
        /// <summary>
        /// 種目情報リスト
        /// </summary>
        private List<MixedItemDataUnit> items = new List<MixedItemDataUnit>();

        #endregion

		#region コンストラクタ
        /// <summary>
        /// 混成競技情報の競技者データクラスを初期化します。
        /// </summary>
        public MixedDataUnit( SQL_SEL1205Unit unit )
        {
            // Builds a competitor from a SQL_SEL1205Unit row, which supplies rank, score, remark
            // and score flag directly; unit must not be null, since each member is read straight
            // from it.
            KYOGISYANO         = unit.KYOGISYANO;
            JYUNI              = unit.JYUNI;
            // Both forms of the bib number are copied as the row gives them, the text form into
            // NUMBER1 and the numeric form into NUMBER2, so a caller can use whichever type it
            // needs.
            NUMBER1            = unit.NUMBER1;
            NUMBER2            = unit.NUMBER2;
            KYOGISYAKANA       = unit.KYOGISYAKANA;
            KYOGISYAMEI        = unit.KYOGISYAMEI;
            SYOZOKUMEI         = unit.SYOZOKUMEI;
            SYOZOKUKANA        = unit.SYOZOKUKANA;
            KOJINSYOZOKUTIMEI  = unit.KOJINSYOZOKUTIMEI;
            TOKUTEN            = unit.TOKUTEN;
            RCOMMENT           = unit.RCOMMENT;
            GAKUNEN            = unit.GAKUNEN;
            SEINEN             = unit.SEINEN;
            // Attendance is not read from the row and is fixed at 0 here; MixedItemDataUnit keeps
            // its own SYUKKETU for each event, read from its own row.
            SYUKKETU           = 0;
            OPENFLG            = unit.OPENFLG;
            TOKUTENFLG         = unit.TOKUTENFLG;
        }

        /// <summary>
        /// Builds a competitor from a SQL_SEL120cUnit row, which carries identity, bib,
        /// affiliation, grade and birth-year data but no result columns. Rank becomes 0 and the
        /// remark an empty string rather than null.
        /// </summary>
        public MixedDataUnit( SQL_SEL120cUnit unit )
        {
            KYOGISYANO         = unit.KYOGISYANO;
            JYUNI              = 0;
            NUMBER1            = unit.NUMBER1;
            NUMBER2            = unit.NUMBER2;
            KYOGISYAKANA       = unit.KYOGISYAKANA;
            KYOGISYAMEI        = unit.KYOGISYAMEI;
            SYOZOKUMEI         = unit.SYOZOKUMEI;
            SYOZOKUKANA        = unit.SYOZOKUKANA;
            KOJINSYOZOKUTIMEI  = unit.KOJINSYOZOKUTIMEI;
            RCOMMENT           = string.Empty;
            GAKUNEN            = unit.GAKUNEN;
            SEINEN             = unit.SEINEN;
            SYUKKETU           = 0;
            OPENFLG            = unit.OPENFLG;
            // DBにデータが存在しないのでデフォルト値を設定
            TOKUTEN            = int.MinValue;
            // int.MinValue is the same marker MixedItemDataUnit uses for a missing score, so a
            // test such as TOKUTEN == int.MinValue tells this case apart from a real score of 0.
            TOKUTENFLG         = int.MinValue;
        }
        #endregion

		#region パブリック プロパティ

        /// <summary>
        /// 競技者Noを取得/設定します。
        /// </summary>
        public int KYOGISYANO
        {
            // Copied from the row by both constructors with no check, so duplicate competitor
            // numbers across units are not detected here.
            get
            {
                return this.kyogisyaNo;
            }

            set
            {
                this.kyogisyaNo = value;
            }
        }

        /// <summary>
        /// 順位を取得/設定します。
        /// </summary>
        public int JYUNI
        {
            // Is 0 for competitors built from a SQL_SEL120cUnit row, since that constructor sets
            // no rank.
            get
            {
                return this.jyuni;
            }

            set
            {
                this.jyuni = value;
            }
        }

        /// <summary>
        /// 得点を取得/設定します。
        /// </summary>
        public int TOKUTEN
        {
            // Holds int.MinValue for competitors built from a SQL_SEL120cUnit row. Adding that
            // value to other scores gives a large negative number instead of a total, so sums or
            // sorts need to treat it separately.
            get
            {
                return this.tokuten;
            }

            set
            {
                this.tokuten = value;
            }
        }

        /// <summary>
        /// 備考を取得/設定します。
        /// </summary>
        public string RCOMMENT
        {
            // Is an empty string, not null, for competitors built from a SQL_SEL120cUnit row; from
            // a SQL_SEL1205Unit row it is whatever the row holds.
            get
            {
                return this.rcomment;
            }

            set
            {
                this.rcomment = value;
            }
        }

        /// <summary>
        /// 備考略称を取得/設定します。
        /// </summary>
        public string COMMENTRYAKU
        {
            // Neither constructor sets this value, so it stays null until a caller assigns it.
            get
            {
                return this.commentryaku;
            }

            set
            {
                this.commentryaku = value;
            }
        }

        /// <summary>
        /// 競技者名を取得/設定します。
        /// </summary>
        public String KYOGISYAMEI
        {
            get
            {
                return this.kyogisyamei;
            }

            set
            {
                this.kyogisyamei = value;
            }
        }

        /// <summary>
        /// 競技者カナ名を取得/設定します。
        /// </summary>
        public String KYOGISYAKANA
        {
            get
            {
                return this.kyogisyakana;
            }

            set
            {
                this.kyogisyakana = value;
            }
        }

        /// <summary>
        /// 背番号を取得/設定します。
        /// </summary>
        /// <remarks>背番号データを文字列として扱う場合</remarks>
        public String NUMBER1
        {
            get
            {
                return this.number1;
            }

            set
            {
                this.number1 = value;
            }
        }

        /// <summary>
        /// 背番号を取得/設定します。
        /// </summary>
        /// <remarks>背番号データを数値として扱う場合</remarks>
        public int NUMBER2
        {
            // Kept separately from NUMBER1, with no check that the two agree.
            get
            {
                return this.number2;
            }

            set
            {
                this.number2 = value;
            }
        }

        /// <summary>
        /// 所属名称を取得/設定します。
        /// </summary>
        public String SYOZOKUMEI
        {
            get
            {
                return this.syozokumei;
            }

            set
            {
                this.syozokumei = value;
            }
        }

        /// <summary>
        /// 所属名称カナを取得/設定します。
        /// </summary>
        public String SYOZOKUKANA
        {
            get
            {
                return this.syozokukana;
            }

            set
            {
                this.syozokukana = value;
            }
        }

        /// <summary>
        /// 個人所属チーム名を取得/設定します。
        /// </summary>
        public String KOJINSYOZOKUTIMEI
        {
            get
            {
                return this.kojinsyozokutimei;
            }

            set
            {
                this.kojinsyozokutimei = value;
            }
        }

        /// <summary>
        /// 学年を取得/設定します。
        /// </summary>
        public String GAKUNEN
        {
            get
            {
                return this.gakunen;
            }

            set
            {
                this.gakunen = value;
            }
        }

        /// <summary>
        /// 生年を取得/設定します。
        /// </summary>
        public String SEINEN
        {
            get
            {
                return this.seinen;
            }

            set
            {
                this.seinen = value;
            }
        }

        /// <summary>
        /// 出欠を取得/設定します。
        /// </summary>
        public int SYUKKETU
        {
            // Is 0 after either constructor; only a later set changes it.
            get
            {
                return this.syukketu;
            }

            set
            {
                this.syukketu = value;
            }
        }

        /// <summary>
        /// 公開フラグを取得/設定します。
        /// </summary>
        public int OPENFLG
        {
            // Copied from the row by both constructors and stored without checking it against any
            // set of allowed codes.
            get
            {
                return this.openflg;
            }

            set
            {
                this.openflg = value;
            }
        }

        /// <summary>
        /// 得点フラグを取得/設定します。
        /// </summary>
        public int TOKUTENFLG
        {
            // Is int.MinValue for competitors built from a SQL_SEL120cUnit row. Otherwise it holds
            // whatever the SQL_SEL1205Unit row gave, with no check against the ScoreStatus codes.
            get
            {
                return this.tokutenflg;
            }

            set
            {
                this.tokutenflg= value;
            }
        }

        /// <summary>
        /// 種目情報リストを取得/設定します。
        /// </summary>
        public List<MixedItemDataUnit> Items
        {
            // Returns the live list, not a copy, so adding MixedItemDataUnit entries through this
            // getter changes this competitor. The field initializer makes it an empty list after
            // either constructor.
            get
            {
                return this.items;
            }

            // Replaces the whole list reference. Null is accepted, and after that later reads of
            // Items return null.
            set
            {
                this.items = value;
            }
        }

        /// <summary>
        /// 非表示DNS項目を取得/設定します
        /// </summary>
        public bool HiddenDns
        {
            // Neither constructor sets HiddenDns or HiddenScore, so both are false until a caller
            // sets them.
            get
            {
                return this.hiddenDns;
            }

            set
            {
                this.hiddenDns = value;
            }
        }

        /// <summary>
        /// 非表示記録項目を取得/設定します
        /// </summary>
        public bool HiddenScore
        {
            get
            {
                return this.hiddenScore;
            }

            set
            {
                this.hiddenScore = value;
            }
        }

        #endregion
    }
}
