/*
 * Turns the personal-profile print settings into display flags and into the text printed for the
 * name, birth-year, grade, team and affiliation columns. The constructor reads the affiliation,
 * grade and lap-table settings from PrivateProFile once and caches them in the protected flags.
 * Every header and cell builder then reads those cached flags, so a heading and its matching cell
 * text agree for the life of one instance. The record, meet-detail, round, referee and lap-table
 * properties instead read PrivateProFile on each access. Settings arrive as strings such as "1",
 * not as booleans.
 */
using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common
{
    /// <summary>
    /// 個人設定ＩＮＩファイルの内容を各種出力用のデータに変換するメソッドを集約する
    /// 基本、プロパティであらわす。
    /// </summary>
    /// <remarks>
    /// 縦書きの印刷はどこか別のクラスで制御する。
    /// </remarks>
    internal class IniConvert
    {
        /// <summary>
        /// 所属の行を印刷に表示するかどうか
        /// </summary>
        protected bool SyozokuVisible;
        /// <summary>
        /// 所属地の行を印刷に表示するかどうか
        /// </summary>
        protected bool SyozokuchiVisible;
        /// <summary>
        /// 生年の行を印刷に表示するかどうか
        /// </summary>
        protected bool SeinenVisible;
        /// <summary>
        /// 学年の行を印刷に表示するかどうか
        /// </summary>
        protected bool GakunenVisible;
        /// <summary>
        /// 周長表を印刷に表示するかどうか
        /// </summary>
        protected bool LapHyoVisible;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal IniConvert()
        {
            // The three reads run only here, so a later change to PrivateProFile does not reach
            // the cached flags until a new instance is created.
            IniGetPrintSyozoku();
            IniGetPrintGakunen();
            IniGetPrintLapHyo();
        }

        #region プロパティ
        /// <summary>
        /// 所属の行を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_Syozoku
        {
            // Returns the flag cached by IniGetPrintSyozoku, which is true only when the
            // affiliation setting was "1" or "2".
            get { return SyozokuVisible; }
        }
        /// <summary>
        /// 所属地の行を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_Syozokuchi
        {
            // Cached flag, true only when the affiliation setting was "1" or "3".
            get { return SyozokuchiVisible; }
        }
        /// <summary>
        /// 生年の行を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_Seinen
        {
            // Cached flag, true only when the grade setting was "2" or "3".
            get { return SeinenVisible; }
        }
        /// <summary>
        /// 学年の行を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_Gakunen
        {
            // Cached flag, true only when the grade setting was "1" or "3".
            get { return GakunenVisible; }
        }
        /// <summary>
        /// 記録を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_PrintTime
        {
            get
            {
                // Read live from the profile on every call. Only the exact string "1" counts as
                // visible, so "0", an empty value, null or anything else hides the record.
                if (PrivateProFile.PrintTime == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// 大会詳細を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_TaikaiSyosai
        {
            get
            {
                if(PrivateProFile.PrintTaikai == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// ラウンドを印刷に表示するかどうか
        /// </summary>
        internal bool Visible_PrintRound
        {
            get 
            {
                if (PrivateProFile.PrintRound == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// 審判長行を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_PrintReferee
        {
            get 
            {
                if (PrivateProFile.PrintReferee == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// 周長表を印刷に表示するかどうか
        /// </summary>
        internal bool Visible_LapHyo
        {
            get
            {
                // Reads the profile directly rather than the LapHyoVisible field filled in the
                // constructor, so the two can differ if the profile changes after construction.
                if (PrivateProFile.PrintLapHyo == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion


        #region メソッド
        /// <summary>
        /// 名前、生年、学年の内容を、印刷する値へ変換
        /// </summary>
        /// <param name="Kyogisyamei">競技者名</param>
        /// <param name="Gakunen">学年</param>
        /// <param name="Seinen">生年</param>
        /// <returns></returns>
        internal string Write_Shimei(string Kyogisyamei, string Gakunen, string Seinen)
        {
            string RetValue;

            try
            {
                // Starts from the bare name. A null name stays null until a bracket is appended,
                // because string concatenation treats null as empty.
                RetValue = Kyogisyamei;
            
                //年と性別、性別と学年は、((開いている間にスペースをいれない。
                if (SeinenVisible)
                {
                    if (! string.IsNullOrEmpty(Seinen) )
                    {
                        // The birth year is cut to its last two characters only when a name is
                        // present. Name "A" with birth year "1998" gives "A(98)", but an empty
                        // name gives "(1998)" untrimmed.
                        if (!string.IsNullOrEmpty(RetValue))
                        {
                            if (Seinen.Length > 2)
                            {
                                Seinen = Seinen.Substring(Seinen.Length - 2, 2);
                            }
                        }
                        // Birth year is placed before grade with no space between the brackets,
                        // the same order Write_ShimeiTitle uses for the heading.
                        RetValue += '(' + Seinen + ')';
                    }
                }
            
                if (GakunenVisible)
                {
                    if (! string.IsNullOrEmpty(Gakunen))
                    {
                        // Once a birth year has been appended, RetValue is never empty. The grade
                        // is therefore dropped only when the name is empty and no birth year was
                        // added.
                        if (! string.IsNullOrEmpty(RetValue))
                        {
                            RetValue += '(' + Gakunen + ')';
                        }
                    }
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生年、学年の内容を、印刷する値へ変換
        /// </summary>
        /// <param name="Gakunen">学年</param>
        /// <param name="Seinen">生年</param>
        /// <returns></returns>
        internal string Write_Shimei2(string Gakunen, string Seinen)
        {
            string RetValue;

            try
            {
                // There is no name here, so the result starts empty and the birth year is always
                // cut to two characters. "2005" with grade "3" gives "(05)(3)"; with both flags
                // off the result is an empty string.
                RetValue = string.Empty;

                //年と性別、性別と学年は、((開いている間にスペースをいれない。
                if (SeinenVisible)
                {
                    if (! string.IsNullOrEmpty(Seinen))
                    {
                        if (Seinen.Length > 2)
                        {
                            Seinen = Seinen.Substring(Seinen.Length - 2, 2);
                        }
                        RetValue += '(' + Seinen + ')';
                    }
                }
            
                if (GakunenVisible)
                {
                    if (! string.IsNullOrEmpty(Gakunen))
                    {
                        RetValue += '(' + Gakunen + ')';
                    }
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 氏名行のタイトルを表示する文字列を生成する。印字する文字列.
        /// </summary>
        /// <returns></returns>
        internal string Write_ShimeiTitle()
        {
            try
            {
                // Passes the default title "氏名" so that both overloads share the same suffix
                // logic.
                return Write_ShimeiTitle("氏名");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 氏名行のタイトルを表示する文字列を生成する。印字する文字列.
        /// </summary>
        internal string Write_ShimeiTitle(string KyogisyaTitle)
        {
            try
            {
                // The suffixes follow the birth-year-then-grade order of Write_Shimei, giving e.g.
                // "氏名(生年)(学年)" when both flags are on. With both flags off, the caller's title is
                // returned unchanged.
                string RetValue = KyogisyaTitle;
                if (SeinenVisible)
                {
                    RetValue += "(生年)";
                }
                if (GakunenVisible)
                {
                    RetValue += "(学年)";
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 氏名タイトルの末尾の生年・学年をマスターの設定に応じて出力
        /// </summary>
        /// <returns></returns>
        internal string SeinenGakunenTitle()
        {
            try
            {
                // Produces the same suffix as Write_ShimeiTitle without a leading title, for
                // callers that print the name label separately. The result is empty when both
                // flags are off.
                string RetValue = string.Empty;
                if (SeinenVisible)
                {
                    RetValue += "(生年)";
                }
                if (GakunenVisible)
                {
                    RetValue += "(学年)";
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム所属行のタイトルの前半部分を設定するメソッド。印字する文字列。
        /// 競技者個人の場合はなんら変更ない会。
        /// 無差別級には、所属団体その他の形で、最初からチーム名という文字列が入っている場合が多いが、
        /// 最初の一行で併記されているので、ここは削除する。
        /// </summary>
        /// <returns></returns>
        internal string Write_TeamColTitleFirst()
        {
            try
            {
                // Works together with Write_TeamColTitleSecond. Only when both flags are on does
                // this first part carry "チーム名", because in every other combination the second part
                // already contains it.
                if (!SyozokuVisible || !SyozokuchiVisible)
                {
                    return "";
                }
                else
                {
                    return "チーム名";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム所属行のタイトルの後半部分を設定するメソッド。印字する文字列。
        /// 競技者個人の場合はなんら変更ない会。
        /// </summary>
        /// <returns></returns>
        internal string Write_TeamColTitleSecond()
        {
            try
            {
                // The four branches cover every combination of the two cached flags. For example,
                // affiliation on and location off gives "チーム名/所属", and both off gives just "チーム名".
                if (SyozokuVisible && SyozokuchiVisible)
                {
                    return "所属・所属地";
                }
                else if (SyozokuVisible && !SyozokuchiVisible)
                {
                    return "チーム名/所属";
                }
                else if (!SyozokuVisible && SyozokuchiVisible)
                {
                    return "チーム名/所属地";
                }
                else if (!SyozokuVisible && !SyozokuchiVisible)
                {
                    return "チーム名";
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム所属行セルの中身を書くメソッド
        /// </summary>
        /// <param name="Sozoku"></param>
        /// <param name="Syozokuti"></param>
        /// <returns></returns>
        internal string WriteTeamCol(string Sozoku, string Syozokuti)
        {
            // Cell counterpart of the team column titles. Affiliation comes before location here,
            // joined by "・", whereas SyozokuChiSyozoku puts location first. Both flags off yields
            // an empty string.
            if (SyozokuVisible && SyozokuchiVisible)
            {
                return Sozoku + "・" + Syozokuti;
            }
            else if (SyozokuVisible && !SyozokuchiVisible)
            {
                return Sozoku;
            }
            else if (!SyozokuVisible && SyozokuchiVisible)
            {
                return Syozokuti;
            }
            else if (!SyozokuVisible && !SyozokuchiVisible)
            {
                return string.Empty;
            }

            return null;
        }

        /// <summary>
        /// 所属、所属地行のタイトルを表示する文字列を生成する。印字する文字列
        /// </summary>
        /// <returns></returns>
        internal string SyozokuChiSyozokuTitle()
        {
            try
            {
                // Location comes first, and "・" is added only when both labels are shown. The
                // possible results are "所属地・所属", "所属地", "所属" or an empty string.
                string RetValue = string.Empty;
                if (SyozokuchiVisible)
                {
                    RetValue += "所属地";
                }
                if (SyozokuVisible)
                {
                    if (SyozokuchiVisible)
                    {
                        RetValue += "・";
                    }
                    RetValue += "所属";
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 所属、所属地行の値の文字列を生成する。印字する文字列
        /// </summary>
        /// <param name="SyozokuChi"></param>
        /// <param name="Syozoku"></param>
        /// <returns></returns>
        internal string SyozokuChiSyozoku(string SyozokuChi, string Syozoku)
        {
            try
            {
                // A null or empty location appends nothing, so the result can begin directly with
                // the affiliation.
                string RetValue = string.Empty;
                if (SyozokuchiVisible)
                {
                    RetValue += SyozokuChi;
                }
                if (SyozokuVisible)
                {
                    // The separator also needs a non-empty location value, so location "" with
                    // affiliation "B" gives "B" rather than "・B". A non-empty location with an
                    // empty affiliation still ends in "・".
                    if (SyozokuchiVisible && SyozokuChi != string.Empty && SyozokuChi != null)
                    {
                        RetValue += "・";
                    }
                    RetValue += Syozoku;
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 何を基本にしているのかわからないが、競技者所属切替え行の印字内容を返す。
        /// </summary>
        /// <returns></returns>
        internal string SyozokuChiSyozoku2Title()
        {
            try
            {
                string RetValue = string.Empty;
                // Same shape as SyozokuChiSyozokuTitle, but joined with "/" and read through the
                // properties, which return the same cached flags.
                if (Visible_Syozokuchi)
                {
                    RetValue = "所属地";
                }
                if (Visible_Syozoku)
                {
                    if (Visible_Syozokuchi)
                    {
                        RetValue += "/";
                    }
                    RetValue += "所属";
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム（団体）と所属の内容を印刷する値へ変換（列ラベル）
        /// </summary>
        /// <returns></returns>
        internal string TeamSyozokuTitle()
        {
            try
            {
                string RetValue = string.Empty;
                // Depends only on the affiliation flag; the location flag is not consulted. The
                // labels are written in half-width katakana.
                if (Visible_Syozoku)
                {
                    RetValue = @"ﾁｰﾑ所属";
                    
                }
                else
                {
                    RetValue = @"ﾁｰﾑ";
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム（団体）と所属の内容を印刷する値へ変換（一行目）
        /// </summary>
        /// <returns></returns>
        internal string TeamSyozokuTitle2()
        {
            try
            {
                string RetValue = string.Empty;
                // Heading paired with TeamSyozoku, in the same team-then-affiliation order, and
                // likewise driven only by the affiliation flag.
                if (Visible_Syozoku)
                {
                    RetValue = @"ﾁｰﾑ名・所属";
                }
                else
                {
                    RetValue = @"ﾁｰﾑ名";
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// チーム（団体）と所属の内容を印刷する値へ変換（２行目）
        /// </summary>
        /// <param name="TeamMei"></param>
        /// <param name="Syozoku"></param>
        /// <returns></returns>
        internal string TeamSyozoku(string TeamMei, string Syozoku)
        {
            try
            {
                string RetValue = string.Empty;
                if (Visible_Syozoku)
                {
                    // The "・" is inserted even when Syozoku is empty or null, so team "T" with an
                    // empty affiliation gives "T・".
                    RetValue = TeamMei + "・" + Syozoku;
                }
                else
                {
                    RetValue = TeamMei;
                }
                return RetValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 個人設定[Syozoku]のＩＮＩ情報を取得【全角成分で取得】
        /// </summary>
        /// <remarks>
        /// 表示用
        /// </remarks>
        protected void IniGetPrintSyozoku()
        {
            try
            {
                // "1" shows both lines, "2" shows affiliation only, and "3" shows location only.
                // Any other value, including "0" or null, matches no case and leaves both flags at
                // their default false.
                switch (PrivateProFile.PrintSyozoku)
                {
                    case "1":
                        SyozokuVisible = true;
                        SyozokuchiVisible = true;
                        break;
                    case "2":
                        SyozokuVisible = true;
                        SyozokuchiVisible = false;
                        break;
                    case "3":
                        SyozokuVisible = false;
                        SyozokuchiVisible = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 個人設定[Gakunen]のＩＮＩ情報を取得【全角成分で取得】
        /// </summary>
        /// <remarks>
        /// 印刷用
        /// </remarks>
        protected void IniGetPrintGakunen()
        {
            // "0" shows neither, "1" shows grade only, "2" shows birth year only, and "3" shows
            // both. Any unlisted value, including null, leaves both flags false.
            switch (PrivateProFile.PrintGakunen)
            {
                case "0":
                    SeinenVisible = false;
                    GakunenVisible = false;
                    break;
                case "1":
                    SeinenVisible = false;
                    GakunenVisible = true;
                    break;
                case "2":
                    SeinenVisible = true;
                    GakunenVisible = false;
                    break;
                case "3":
                    SeinenVisible = true;
                    GakunenVisible = true;
                    break;
            }
        }
        /// <summary>
        /// 個人設定[LapHyo]のＩＮＩ情報を取得【全角成分で取得】
        /// </summary>
        /// <remarks>
        /// 印刷用
        /// </remarks>
        protected void IniGetPrintLapHyo()
        {
            // Only "0" and "1" are recognised. Any other value leaves LapHyoVisible at its default
            // false.
            switch (PrivateProFile.PrintLapHyo)
            {
                case "0":
                    LapHyoVisible = false;
                    break;
                case "1":
                    LapHyoVisible = true;
                    break;
            }
        }
        #endregion
    }
}
