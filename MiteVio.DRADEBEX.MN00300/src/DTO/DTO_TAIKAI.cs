/*
 * Wraps a tournament entity for passing between screens and DAO code. Dates cross the screen
 * boundary as text in one fixed year/month/day format: the constructors parse such text into the
 * entity, and the View properties and getParameterMap format it back. getParameterMap and the
 * dictionary constructor use the same keys, so a map produced by one can be fed back into the
 * other to rebuild the entity.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00300.DTO
{
    /// <summary>
    /// 画面間でやりとりする情報を格納するためのクラスです。
    /// <para>必要であればコンストラクタのみ拡張できますが、他は修正しないで下さい。</para>
    /// </summary>
    public class DTO_TAIKAI : abstractDto<TBL_TAIKAI>
    {
        /// <summary>
        /// 日付項目の表示用フォーマット
        /// </summary>
        public static string ViewDateFormat
        {
            // Used both for formatting and for ParseExact, so the two directions stay in step;
            // under .NET custom format rules '/' is the culture's date separator, and parsing with
            // a null provider also uses the current culture.
            get { return "yyyy/MM/dd"; }
        }

        //--------------------------Select系-------------------------
        public string TAIKAIMEI
        {
            // Read-only views over the wrapped entity; only TAIKAIFLG can also be set through the
            // DTO.
            get { return Entity.TAIKAIMEI; }
        }

        public DateTime KAISI
        {
            get { return Entity.KAISI; }
        }

        public string KAISI_View
        {
            // Formats with ViewDateFormat, so KAISI_View text can be parsed back by the
            // constructors; SYURYO_View works the same way.
            get { return Entity.KAISI.ToString(ViewDateFormat); }
        }

        public DateTime SYURYO
        {
            get { return Entity.SYURYO; }
        }

        public string SYURYO_View
        {
            get { return Entity.SYURYO.ToString(ViewDateFormat); }
        }

        public string SessionDateRange
        {
            // Joins the two formatted dates with a '～' separator and no spacing around it.
            get { return KAISI_View + "～" + SYURYO_View; }
        }

        public ImpedanceMatchResources.Flagment.TAIKAIFLG TAIKAIFLG
        {
            get {return Entity.TAIKAIFLG;}
            set { Entity.TAIKAIFLG = value; }
        }

        public string TAIKAIFLGView
        {
            // Display text comes from the flagment's ViewName, not from the database number.
            get {return Entity.TAIKAIFLG.ViewName; }
        }

        /// <summary>
        /// SELECT文特定のデータ用（全て文字列で表現）
        /// </summary>
        public DTO_TAIKAI( string _TAIKAIMEI, string _KAISI , string _SYURYO
                         , TAIKAIFLG _TAIKAIFLG)
            : base(new TBL_TAIKAI())
        {
            Entity.TAIKAIMEI = _TAIKAIMEI;
            // ParseExact throws FormatException when the text does not exactly match the view
            // format and ArgumentNullException on null, so callers must pass both dates.
            Entity.KAISI = DateTime.ParseExact(_KAISI, ViewDateFormat, null);
            Entity.SYURYO = DateTime.ParseExact(_SYURYO, ViewDateFormat, null);
            Entity.TAIKAIFLG = _TAIKAIFLG;
        }

        //--------------------------Insert用-----------------------
        /// <summary>
        /// Insert/Update/Delete文特定のデータ用
        /// </summary>
        public DTO_TAIKAI(Dictionary<string, string> map)
            : base(new TBL_TAIKAI())
        {
            TBL_TAIKAI tbl_taikai_dt = new TBL_TAIKAI();
            string str;
            // Each key is optional: a missing key leaves that property as the new TBL_TAIKAI set
            // it. TAIKAINO must parse as an int, or int.Parse throws.
            if (map.TryGetValue("TAIKAINO", out str))
            {
                Entity.TAIKAINO = int.Parse(str);
            }
            if (map.TryGetValue("TAIKAIMEI", out str))
            {
                Entity.TAIKAIMEI = str;
            }
            if (map.TryGetValue("KAISI", out str))
            {
                Entity.KAISI = DateTime.ParseExact(str, ViewDateFormat, null);
            }
            if (map.TryGetValue("SYURYO", out str))
            {
                Entity.SYURYO = DateTime.ParseExact(str, ViewDateFormat, null);
            }
            // The flag is looked up by its application id, the same AppId that getParameterMap
            // writes.
            if (map.TryGetValue("TAIKAIFLG", out str))
            {
                Entity.TAIKAIFLG = ImpedanceMatchResources.Flagment.TAIKAIFLG.valueOfAppId(str);
            }
            // Text fields are set only when the key exists with a non-null value; an empty string
            // is still copied.
            if (map.TryGetValue("KIROKU_SYUNIN", out str) && str != null)
            {
                Entity.KIROKU_SYUNIN = str;
            }
            if (map.TryGetValue("SINPAN_JUMP", out str) && str != null)
            {
                Entity.SINPAN_JUMP = str;
            }
            if (map.TryGetValue("SINPAN_KONSEI", out str) && str != null)
            {
                Entity.SINPAN_KONSEI = str;
            }
            if (map.TryGetValue("SINPAN_THROW", out str) && str != null)
            {
                Entity.SINPAN_THROW = str;
            }
            if (map.TryGetValue("SINPAN_TRACK", out str) && str != null)
            {
                Entity.SINPAN_TRACK = str;
            }
            if (map.TryGetValue("SYOSAI", out str) && str != null)
            {
                Entity.SYOSAI = str;
            }
            // Unlike the text fields, a missing, null or empty code is explicitly written as null;
            // otherwise Decimal.Parse must succeed under the current culture or it throws.
            if (map.TryGetValue("KYOGIJOCODE", out str) && !String.IsNullOrEmpty(str))
            {
                Entity.KYOGIJOCODE = Decimal.Parse(str);
            }
            else
            {
                Entity.KYOGIJOCODE = null;
            }
            if (map.TryGetValue("KYOGIJOUMEI", out str) && str != null)
            {
                Entity.KYOGIJOUMEI = str;
            }
            if (map.TryGetValue("KYOGIKAICODE", out str) && !String.IsNullOrEmpty(str))
            {
                Entity.KYOGIKAICODE = decimal.Parse(str);
            }
            else
            {
                Entity.KYOGIKAICODE = null;
            }
            if (map.TryGetValue("RIKUKYOCODE", out str) && str != null)
            {
                Entity.RIKUKYOCODE = str;
            }
            if (map.TryGetValue("RIKUKYOMEI", out str) && str != null)
            {
                Entity.RIKUKYOMEI = str;
            }
            if (map.TryGetValue("SINPAN_KYOHO", out str) && str != null)
            {
                Entity.SINPAN_KYOHO = str;
            }
            if (map.TryGetValue("SINPAN_KYOSO", out str) && str != null)
            {
                Entity.SINPAN_KYOSO = str;
            }
            if (map.TryGetValue("SINPAN_SYOSYUJO", out str) && str != null)
            {
                Entity.SINPAN_SYOSYUJO = str;
            }
            if (map.TryGetValue("SOUMU", out str) && str != null)
            {
                Entity.SOUMU = str;
            }
            if (map.TryGetValue("SYUSAI", out str) && str != null)
            {
                Entity.SYUSAI = str;
            }
        }

        /// <summary>
        /// 大会情報登録／修正の画面入力、DBアクセスへの各パラメータ値を連想配列に格納し返す
        /// </summary>
        /// <returns>各大会パラメータ値の連想配列</returns>
        public Dictionary<string, string> getParameterMap()
        {
            // Builds the map that the dictionary constructor reads back. A nullable code with no
            // value becomes "" through Nullable.ToString, and that constructor turns it back into
            // null. Null text fields are stored as null values and skipped on the way back, so
            // after a round trip they stay as a fresh TBL_TAIKAI has them.
            return new Dictionary<string, string>
            {
                { "TAIKAINO",   Entity.TAIKAINO.ToString()},
                { "TAIKAIMEI",  Entity.TAIKAIMEI },
                { "KAISI",      KAISI_View },
                { "SYURYO",     SYURYO_View },
                { "TAIKAIFLG",  Entity.TAIKAIFLG.AppId},
                { "KIROKU_SYUNIN", Entity.KIROKU_SYUNIN },
                { "SINPAN_JUMP", Entity.SINPAN_JUMP },
                { "SINPAN_KONSEI", Entity.SINPAN_KONSEI },
                { "SINPAN_THROW", Entity.SINPAN_THROW },
                { "SINPAN_TRACK", Entity.SINPAN_TRACK },
                { "SYOSAI", Entity.SYOSAI },
                { "KYOGIJOCODE", Entity.KYOGIJOCODE.ToString() },
                { "KYOGIJOUMEI", Entity.KYOGIJOUMEI },
                { "KYOGIKAICODE", Entity.KYOGIKAICODE.ToString() },
                { "RIKUKYOCODE", Entity.RIKUKYOCODE },
                { "RIKUKYOMEI", Entity.RIKUKYOMEI },
                { "SINPAN_KYOHO", Entity.SINPAN_KYOHO },
                { "SINPAN_KYOSO", Entity.SINPAN_KYOSO },
                { "SINPAN_SYOSYUJO", Entity.SINPAN_SYOSYUJO },
                { "SOUMU", Entity.SOUMU },
                { "SYUSAI", Entity.SYUSAI }
            };
        }

        /// <summary>
        /// Daoに情報を取得させるためのコンストラクタ（全て値が詰まったエンティティクラス)
        /// </summary>
        public DTO_TAIKAI(TBL_TAIKAI _TAIKAI)
            : base(_TAIKAI) { }
        /// <summary>
        /// データベースから値を取得したい場合
        /// </summary>
        public DTO_TAIKAI()
            : base(new TBL_TAIKAI()) { }
    }
}
