/*
 * Holds one section row of a relay team's result, together with the runner assigned to it, built
 * from a SQL_SEL063dUnit query row and later completed by ResultCSV_TeamInformationUnit. The
 * constructor copies the row and turns Int32.MinValue numbers, empty or negative rank strings and
 * the -0.001 time value into 0, so that later code can treat 0 as no value. The section record and
 * passing record stay 0 here until the team unit's record calculation fills them. That calculation
 * also sets the advancing flag that AdvancingTime reads. Apart from AdvancingTime, each property
 * only reads or writes its backing field.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using System;

namespace MiteVio.DRADEBEX.CM05101
{
    /// <summary>
    /// SQL_SEL063d_区間リスト取得結果を保持するユニット
    /// </summary>
    public class ResultCSV_SectionInformationUnit
    {
        #region メンバ変数
        /// <summary>
        /// レーン
        /// </summary>
        private int lane;

        /// <summary>
        /// 出欠
        /// </summary>
        private int syukketu;

        /// <summary>
        /// 走順
        /// </summary>
        private int soujun;

        /// <summary>
        /// 競技者No
        /// </summary>
        private int kyogisyano;

        /// <summary>
        /// ナンバー１
        /// </summary>
        private string number1;

        /// <summary>
        /// ナンバー２
        /// </summary>
        private int number2;

        /// <summary>
        /// 競技者名
        /// </summary>
        private string kyogisyamei;

        /// <summary>
        /// 競技者カナ
        /// </summary>
        private string kyogisyakana;

        /// <summary>
        /// 性別
        /// </summary>
        private int seibetu;

        /// <summary>
        /// 学年
        /// </summary>
        private string gakunen;

        /// <summary>
        /// 生年
        /// </summary>
        private string seinen;

        /// <summary>
        /// 月日
        /// </summary>
        private string gappi;

        /// <summary>
        /// 所属No
        /// </summary>
        private int syozokuno;

        /// <summary>
        /// 所属名
        /// </summary>
        private string syozokumei;

        /// <summary>
        /// 所属カナ
        /// </summary>
        private string syozokukana;

        /// <summary>
        /// 所属地No
        /// </summary>
        private int syozokutino;

        /// <summary>
        /// 所属地名
        /// </summary>
        private string syozokutimei;

        /// <summary>
        /// 所属地カナ
        /// </summary>
        private string syozokutikana;

        /// <summary>
        /// 個人所属地No
        /// </summary>
        private int kojinsyozokutino;

        /// <summary>
        /// 個人所属地名
        /// </summary>
        private string kojinsyozokutimei;

        /// <summary>
        /// 通過タイム
        /// </summary>
        private decimal tukatime;

        /// <summary>
        /// コメント
        /// </summary>
        private string comment;

        /// <summary>
        /// 通過順位
        /// </summary>
        private int tukajyuni;

        /// <summary>
        /// 区間記録
        /// </summary>
        private decimal kukankiroku;

        /// <summary>
        /// 区間順位					
        /// </summary>
        private int kukanjyuni;

        /// <summary>
        /// 通過記録
        /// </summary>
        private decimal tukakiroku;

        /// <summary>
        /// 通過記録順位
        /// </summary>
        private int tukakirokujyuni;

        /// <summary>
        /// 区間スタートタイム
        /// </summary>
        private decimal starttime;

        /// <summary>
        /// １つ前の区間スタートタイム
        /// </summary>
        private decimal prestarttime;

        /// <summary>
        /// １つ前の区間通過タイム
        /// </summary>
        private decimal pretukatime;

        /// <summary>
        /// １つ後の区間のスタートタイム
        /// </summary>
        private decimal nextstarttime;

        /// <summary>
        /// １つ後の区間の通過タイム
        /// </summary>
        private decimal nexttukatime;

        /// <summary>
        /// 繰上げフラグ
        /// </summary>
        private bool isAdvancing;
        #endregion

        #region プロパティ
        /// <summary>
        /// レーン
        /// </summary>
        public int LANE
        {
            // The lane is copied straight from the query row, without the Int32.MinValue check
            // that other numbers get.
            get { return lane; }
            set
            {

                this.lane = value;

            }
        }

        /// <summary>
        /// 出欠
        /// </summary>
        public int SYUKKETU
        {
            // The attendance code is copied unchanged from the query row.
            get { return syukketu; }
            set
            {

                this.syukketu = value;

            }
        }

        /// <summary>
        /// 走順
        /// </summary>
        public int SOUJUN
        {
            // Holds the running order copied from the query's LAPID. The team unit's record
            // calculation uses it as the section number and skips rows where it is 0 or below.
            get { return soujun; }
            set
            {

                this.soujun = value;

            }
        }

        /// <summary>
        /// 競技者No
        /// </summary>
        public int KYOGISYANO
        {
            // Holds 0 instead of Int32.MinValue when the query row carried that value, and NUMBER2
            // follows the same rule.
            get { return kyogisyano; }
            set
            {

                this.kyogisyano = value;

            }
        }

        /// <summary>
        /// ナンバー１
        /// </summary>
        public string NUMBER1
        {
            get { return number1; }
            set
            {

                this.number1 = value;

            }
        }

        /// <summary>
        /// ナンバー２
        /// </summary>
        public int NUMBER2
        {
            get { return number2; }
            set
            {

                this.number2 = value;

            }
        }

        /// <summary>
        /// 競技者名
        /// </summary>
        public string KYOGISYAMEI
        {
            get { return kyogisyamei; }
            set
            {

                this.kyogisyamei = value;

            }
        }

        /// <summary>
        /// 競技者カナ
        /// </summary>
        public string KYOGISYAKANA
        {
            get { return kyogisyakana; }
            set
            {

                this.kyogisyakana = value;

            }
        }

        /// <summary>
        /// 性別
        /// </summary>
        public int SEIBETU
        {
            get { return seibetu; }
            set
            {

                this.seibetu = value;

            }
        }

        /// <summary>
        /// 学年
        /// </summary>
        public string GAKUNEN
        {
            get { return gakunen; }
            set
            {

                this.gakunen = value;

            }
        }

        /// <summary>
        /// 生年
        /// </summary>
        public string SEINEN
        {
            get { return seinen; }
            set
            {

                this.seinen = value;

            }
        }

        /// <summary>
        /// 月日
        /// </summary>
        public string GAPPI
        {
            get { return gappi; }
            set
            {

                this.gappi = value;

            }
        }

        /// <summary>
        /// 所属No
        /// </summary>
        public int SYOZOKUNO
        {
            get { return syozokuno; }
            set
            {

                this.syozokuno = value;

            }
        }

        /// <summary>
        /// 所属名
        /// </summary>
        public string SYOZOKUMEI
        {
            get { return syozokumei; }
            set
            {

                this.syozokumei = value;

            }
        }

        /// <summary>
        /// 所属カナ
        /// </summary>
        public string SYOZOKUKANA
        {
            get { return syozokukana; }
            set
            {

                this.syozokukana = value;

            }
        }

        /// <summary>
        /// 所属地No
        /// </summary>
        public int SYOZOKUTINO
        {
            get { return syozokutino; }
            set
            {

                this.syozokutino = value;

            }
        }

        /// <summary>
        /// 所属地名
        /// </summary>
        public string SYOZOKUTIMEI
        {
            get { return syozokutimei; }
            set
            {

                this.syozokutimei = value;

            }
        }

        /// <summary>
        /// 所属地カナ
        /// </summary>
        public string SYOZOKUTIKANA
        {
            get { return syozokutikana; }
            set
            {

                this.syozokutikana = value;

            }
        }

        /// <summary>
        /// 個人所属地No
        /// </summary>
        public int KOJINSYOZOKUTINO
        {
            get { return kojinsyozokutino; }
            set
            {

                this.kojinsyozokutino = value;

            }
        }

        /// <summary>
        /// 個人所属地名
        /// </summary>
        public string KOJINSYOZOKUTIMEI
        {
            get { return kojinsyozokutimei; }
            set
            {

                this.kojinsyozokutimei = value;

            }
        }

        /// <summary>
        /// 通過タイム
        /// </summary>
        public decimal TUKATIME
        {
            // Holds this section's passing time from the query's NOWRECORD, where 0 means none.
            // The team unit uses that 0 to decide whether the section is advancing.
            get { return tukatime; }
            set
            {

                this.tukatime = value;

            }
        }

        /// <summary>
        /// コメント
        /// </summary>
        public string COMMENT
        {
            // The constructor does not fill COMMENT, SYOZOKUTIMEI or SYOZOKUTIKANA, so they stay
            // null until assigned.
            get { return comment; }
            set
            {

                this.comment = value;

            }
        }

        /// <summary>
        /// 通過順位
        /// </summary>
        public int TUKAJYUNI
        {
            // Holds the passing rank parsed from NOWORDER, which is 0 when the string was empty or
            // negative.
            get { return tukajyuni; }
            set
            {

                this.tukajyuni = value;

            }
        }

        /// <summary>
        /// 区間記録
        /// </summary>
        public decimal KUKANKIROKU
        {
            // Stays 0 from construction. The team unit sets it from the current RoadraceSection's
            // SectionRecord when that section is valid, and to 0 otherwise.
            get { return kukankiroku; }
            set
            {

                this.kukankiroku = value;

            }
        }

        /// <summary>
        /// 区間順位					
        /// </summary>
        public int KUKANJYUNI
        {
            // Holds the section rank parsed from NOWSECTIONORDER under the same
            // empty-or-negative-to-0 rule.
            get { return kukanjyuni; }
            set
            {

                this.kukanjyuni = value;

            }
        }

        /// <summary>
        /// 通過記録
        /// </summary>
        public decimal TUKAKIROKU
        {
            // Stays 0 from construction until the team unit sets it from the current
            // RoadraceSection's RealRecordTime.
            get { return tukakiroku; }
            set
            {

                this.tukakiroku = value;

            }
        }

        /// <summary>
        /// 通過記録順位
        /// </summary>
        public int TUKAKIROKUJYUNI
        {
            // Holds the passing record rank parsed from NOWREALORDER under the same
            // empty-or-negative-to-0 rule.
            get { return tukakirokujyuni; }
            set
            {

                this.tukakirokujyuni = value;

            }
        }

        /// <summary>
        /// 区間スタートタイム
        /// </summary>
        public decimal STARTTIME
        {
            // Holds this section's start time from NOWSTARTTIME, with -0.001 stored as 0. The
            // previous and next section times below follow the same rule.
            get { return starttime; }
            set
            {

                this.starttime = value;

            }
        }

        /// <summary>
        /// １つ前の区間スタートタイム
        /// </summary>
        public decimal PRESTARTTIME
        {
            get { return prestarttime; }
            set
            {

                this.prestarttime = value;

            }
        }

        /// <summary>
        /// １つ前の区間通過タイム
        /// </summary>
        public decimal PRETUKATIME
        {
            get { return pretukatime; }
            set
            {

                this.pretukatime = value;

            }
        }

        /// <summary>
        /// １つ後の区間のスタートタイム
        /// </summary>
        public decimal NEXTSTARTTIME
        {
            // Holds the next section's start time from NEXTSTARTTIME. A value above 0 lets a
            // section without its own passing time be marked as advancing, and AdvancingTime
            // returns it.
            get { return nextstarttime; }
            set
            {

                this.nextstarttime = value;

            }
        }

        /// <summary>
        /// １つ後の区間の通過タイム
        /// </summary>
        public decimal NEXTTUKATIME
        {
            get { return nexttukatime; }
            set
            {

                this.nexttukatime = value;

            }
        }

        /// <summary>
        /// 繰上げフラグ
        /// </summary>
        public bool IsAdvancing 
        {
            // Is false after construction. The team unit's record calculation sets it either from
            // this row's own times or by copying the next RoadraceSection's flag.
            get { return isAdvancing; }
            set
            {

                this.isAdvancing = value;

            }
        }

        /// <summary>
        /// 繰上げの場合の繰上げ時間
        /// </summary>
        public decimal AdvancingTime
        {
            // Is read-only and worked out on each read from IsAdvancing and NEXTSTARTTIME, so
            // changing either property changes the result.
            get
            {
                // With IsAdvancing true and NEXTSTARTTIME 3600.5 it returns 3600.5. When
                // IsAdvancing is false it returns 0, whatever NEXTSTARTTIME holds.
                if (IsAdvancing)
                {
                    return NEXTSTARTTIME;
                }
                return 0;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unit">SQL_SEL063dUnit</param>
        public ResultCSV_SectionInformationUnit(SQL_SEL063dUnit unit)
        {
            // LANE and SYUKKETU are copied as they come, including any Int32.MinValue.
            this.LANE=unit.LANE ;
            this.SYUKKETU=unit.SYUKKETU ;
            // SOUJUN takes the query's LAPID, so the running order is the lap ID.
            this.SOUJUN=unit.LAPID ;
            // Int32.MinValue from the query row is stored as 0 here and in NUMBER2, SEIBETU,
            // SYOZOKUNO, SYOZOKUTINO and KOJINSYOZOKUTINO.
            this.KYOGISYANO=unit.KYOGISYANO ==Int32.MinValue ? 0: unit.KYOGISYANO  ;
            // NUMBER1 and the name, kana, grade, birth year and date strings are copied as they
            // are, including null.
            this.NUMBER1=unit.NUMBER1 ;
            this.NUMBER2=unit.NUMBER2==Int32.MinValue ?0: unit.NUMBER2 ;
            this.KYOGISYAMEI = unit.KYOGISYAMEI;
            this.KYOGISYAKANA=unit.KYOGISYAKANA ;
            this.SEIBETU=unit.SEIBETU==Int32.MinValue ?0: unit.SEIBETU ;
            this.GAKUNEN = unit.GAKUNEN;
            this.SEINEN = unit.SEINEN;
            this.GAPPI = unit.GAPPI;
            this.SYOZOKUNO=unit.SYOZOKUNO==Int32.MinValue ?0: unit.SYOZOKUNO  ;
            this.SYOZOKUMEI = unit.SYOZOKUMEI;
            this.SYOZOKUKANA = unit.SYOZOKUKANA;
            this.SYOZOKUTINO=unit.SYOZOKUTINO==Int32.MinValue ?0: unit.SYOZOKUTINO ;
            this.KOJINSYOZOKUTINO=unit.KOJINSYOZOKUTINO==Int32.MinValue ?0: unit.KOJINSYOZOKUTINO ;
            this.KOJINSYOZOKUTIMEI = unit.KOJINSYOZOKUTIMEI;

            // Each rank string becomes 0 when it is null or empty, or when it parses to a negative
            // number, so "-1" gives 0 and "5" gives 5. A string that is not an integer makes
            // Convert.ToInt32 throw FormatException, and this constructor does not catch it.
            this.TUKAJYUNI = string.IsNullOrEmpty(unit.NOWORDER) ? 0 : Convert.ToInt32(unit.NOWORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWORDER);
            this.KUKANJYUNI = string.IsNullOrEmpty(unit.NOWSECTIONORDER) ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER);
            this.TUKAKIROKUJYUNI = string.IsNullOrEmpty(unit.NOWREALORDER) ? 0 : Convert.ToInt32(unit.NOWREALORDER) < 0 ? 0 : Convert.ToInt32(unit.NOWREALORDER);

            // Times are written straight to the fields. Only the exact value -0.001 becomes 0, and
            // any other value, including other negatives, is kept.
            this.starttime = unit.NOWSTARTTIME == -0.001M ? 0 : unit.NOWSTARTTIME;
            this.tukatime = unit.NOWRECORD == -0.001M ? 0 : unit.NOWRECORD;
            this.prestarttime = unit.PRESTARTTIME == -0.001M ? 0 : unit.PRESTARTTIME;
            this.pretukatime = unit.PRERECORD == -0.001M ? 0 : unit.PRERECORD;
            this.nextstarttime = unit.NEXTSTARTTIME == -0.001M ? 0 : unit.NEXTSTARTTIME;
            this.nexttukatime = unit.NEXTRECORD == -0.001M ? 0 : unit.NEXTRECORD;
            // Starts false until the team unit's record calculation decides otherwise.
            this.isAdvancing = false;
        }
        #endregion
    }
}
