/*
 * Holds one row of competition data as a set of per-column objects. Each public property reads and
 * writes the Value of a private column field, so the entity keeps no other state of its own. Field
 * initializers create the columns for each instance, and C# runs them in declaration order before
 * the abstractEntity constructor. Plain values use SingleTypeEntityColumn. The dates, two int
 * codes and the TAIKAIFLG flag each go through their own column type, so callers see DateTime, int
 * and flag values while any conversion is left to those column types. Every column is built with a
 * string identical to its property's name.
 */
namespace MiteVio.DRADEBEX.MN00700.DAO.Entity {
    using MiteVio.DRADEBEX.MN00700.DAO.Entity.Column;
    using System;
    using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources;
    using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;

    /// <summary>
    /// 競技会情報エンティティのデータを保持するクラスです。
    /// </summary>
    public class TBL_TAIKAI : abstractEntity {
        /// <summary>
        /// 大会Ｎｏを取得または設定します。
        /// </summary>
        public int TAIKAINO {
            get {
                // Reads straight through to the column object. There is no separate int field, so
                // whatever the column's Value returns before any set is what callers get.
                return _TAIKAINO.Value;
            }
            set {
                _TAIKAINO.Value = value;
            }
        }
        /// <summary>
        /// This is the only column in the class built with the extra true argument; all others pass
        /// just the name. TAIKAINO is also the only plain int column, while the two other int
        /// properties use EntityColumnAsIntToDecimal.
        /// </summary>
        private SingleTypeEntityColumn<int> _TAIKAINO = new SingleTypeEntityColumn<int>("TAIKAINO", true);

        /// <summary>
        /// 大会名を取得または設定します。
        /// </summary>
        public string TAIKAIMEI {
            get {
                return _TAIKAIMEI.Value;
            }
            set {
                _TAIKAIMEI.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _TAIKAIMEI = new SingleTypeEntityColumn<string>("TAIKAIMEI");

        /// <summary>
        /// 開始日を取得または設定します。
        /// </summary>
        public DateTime KAISI {
            get {
                return _KAISI.Value;
            }
            set {
                _KAISI.Value = value;
            }
        }
        /// <summary>
        /// The property is DateTime, but the field is an EntityColumnAsDateTimeToYYYYMMDD rather
        /// than a SingleTypeEntityColumn&lt;DateTime&gt;. Any change to how the date is held
        /// therefore belongs in that column type, not in this getter and setter.
        /// </summary>
        private EntityColumnAsDateTimeToYYYYMMDD _KAISI = new EntityColumnAsDateTimeToYYYYMMDD("KAISI");

        /// <summary>
        /// 終了日を設定します。
        /// </summary>
        public DateTime SYURYO {
            get {
                return _SYURYO.Value;
            }
            set {
                _SYURYO.Value = value;
            }
        }
        /// <summary>
        /// Uses the same column type as KAISI. Nothing in this class relates the two dates, so each
        /// is stored as given, whatever its order against the other.
        /// </summary>
        private EntityColumnAsDateTimeToYYYYMMDD _SYURYO = new EntityColumnAsDateTimeToYYYYMMDD("SYURYO");

        /// <summary>
        /// 審判長トラックを設定します。
        /// </summary>
        public string SINPAN_TRACK {
            get {
                return _SINPAN_TRACK.Value;
            }
            set {
                _SINPAN_TRACK.Value = value;
            }
        }
        /// <summary>
        /// This is the first of seven SINPAN_ string columns. JUMP, THROW and KONSEI follow
        /// directly, while KYOHO, KYOSO and SYOSYUJO sit at the end of the class, so a search for
        /// the group must cover both places.
        /// </summary>
        private SingleTypeEntityColumn<string> _SINPAN_TRACK = new SingleTypeEntityColumn<string>("SINPAN_TRACK");

        /// <summary>
        /// 審判長跳躍を設定します。
        /// </summary>
        public string SINPAN_JUMP {
            get {
                return _SINPAN_JUMP.Value;
            }
            set {
                _SINPAN_JUMP.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SINPAN_JUMP = new SingleTypeEntityColumn<string>("SINPAN_JUMP");

        /// <summary>
        /// 審判長投擲を設定します。
        /// </summary>
        public string SINPAN_THROW {
            get {
                return _SINPAN_THROW.Value;
            }
            set {
                _SINPAN_THROW.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SINPAN_THROW = new SingleTypeEntityColumn<string>("SINPAN_THROW");

        /// <summary>
        /// 審判長混成を設定します。
        /// </summary>
        public string SINPAN_KONSEI {
            get {
                return _SINPAN_KONSEI.Value;
            }
            set {
                _SINPAN_KONSEI.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SINPAN_KONSEI = new SingleTypeEntityColumn<string>("SINPAN_KONSEI");

        /// <summary>
        /// 記録主任を設定します。
        /// </summary>
        public string KIROKU_SYUNIN {
            get {
                return _KIROKU_SYUNIN.Value;
            }
            set {
                _KIROKU_SYUNIN.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _KIROKU_SYUNIN = new SingleTypeEntityColumn<string>("KIROKU_SYUNIN");

        /// <summary>
        /// 競技会開始終了フラグを取得または設定します。
        /// </summary>
        public TAIKAIFLG TAIKAIFLG {
            get {
                return _TAIKAIFLG.Value;
            }
            set {
                _TAIKAIFLG.Value = value;
            }
        }
        /// <summary>
        /// Holds a TAIKAIFLG reference. That type has only a private constructor, so the values
        /// that can be created are those its static constructor assigns to OPEN, NOT_OPEN and
        /// ALREADY_CLOSED, besides null.
        /// </summary>
        private EntityColumnAsFlagmentToInt<TAIKAIFLG> _TAIKAIFLG = new EntityColumnAsFlagmentToInt<TAIKAIFLG>("TAIKAIFLG");

        /// <summary>
        /// 詳細を設定します。
        /// </summary>
        public string SYOSAI {
            get {
                return _SYOSAI.Value;
            }
            set {
                _SYOSAI.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SYOSAI = new SingleTypeEntityColumn<string>("SYOSAI");

        /// <summary>
        /// 競技会会コードを設定します。
        /// </summary>
        public int KYOGIKAICODE {
            get {
                return _KYOGIKAICODE.Value;
            }
            set {
                _KYOGIKAICODE.Value = value;
            }
        }
        /// <summary>
        /// An int property backed by EntityColumnAsIntToDecimal rather than TAIKAINO's plain int
        /// column. KYOGIJOCODE below uses the same column type.
        /// </summary>
        private EntityColumnAsIntToDecimal _KYOGIKAICODE = new EntityColumnAsIntToDecimal("KYOGIKAICODE");

        /// <summary>
        /// 競技場名を設定します。
        /// </summary>
        public string KYOGIJOUMEI {
            get {
                return _KYOGIJOUMEI.Value;
            }
            set {
                _KYOGIJOUMEI.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _KYOGIJOUMEI = new SingleTypeEntityColumn<string>("KYOGIJOUMEI");

        /// <summary>
        /// 競技場コードを設定します。
        /// </summary>
        public int KYOGIJOCODE {
            get {
                return _KYOGIJOCODE.Value;
            }
            set {
                _KYOGIJOCODE.Value = value;
            }
        }
        private EntityColumnAsIntToDecimal _KYOGIJOCODE = new EntityColumnAsIntToDecimal("KYOGIJOCODE");

        /// <summary>
        /// 陸協名を設定します。
        /// </summary>
        public string RIKUKYOMEI {
            get {
                return _RIKUKYOMEI.Value;
            }
            set {
                _RIKUKYOMEI.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _RIKUKYOMEI = new SingleTypeEntityColumn<string>("RIKUKYOMEI");

        /// <summary>
        /// 陸協コードを設定します。
        /// </summary>
        public string RIKUKYOCODE {
            get {
                return _RIKUKYOCODE.Value;
            }
            set {
                _RIKUKYOCODE.Value = value;
            }
        }
        /// <summary>
        /// Unlike KYOGIKAICODE and KYOGIJOCODE, this code is a plain string column, so it is held
        /// as text and no int conversion applies.
        /// </summary>
        private SingleTypeEntityColumn<string> _RIKUKYOCODE = new SingleTypeEntityColumn<string>("RIKUKYOCODE");

        /// <summary>
        /// 主催を設定します。
        /// </summary>
        public string SYUSAI {
            get {
                return _SYUSAI.Value;
            }
            set {
                _SYUSAI.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SYUSAI = new SingleTypeEntityColumn<string>("SYUSAI");

        /// <summary>
        /// 総務を設定します。
        /// </summary>
        public string SOUMU {
            get {
                return _SOUMU.Value;
            }
            set {
                _SOUMU.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SOUMU = new SingleTypeEntityColumn<string>("SOUMU");

        /// <summary>
        /// 審判長競歩を設定します。
        /// </summary>
        public string SINPAN_KYOHO {
            get {
                return _SINPAN_KYOHO.Value;
            }
            set {
                _SINPAN_KYOHO.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SINPAN_KYOHO = new SingleTypeEntityColumn<string>("SINPAN_KYOHO");

        /// <summary>
        /// 審判長競走を設定します。
        /// </summary>
        public string SINPAN_KYOSO {
            get {
                return _SINPAN_KYOSO.Value;
            }
            set {
                _SINPAN_KYOSO.Value = value;
            }
        }
        private SingleTypeEntityColumn<string> _SINPAN_KYOSO = new SingleTypeEntityColumn<string>("SINPAN_KYOSO");

        /// <summary>
        /// 審判長招集所を設定します。
        /// </summary>
        public string SINPAN_SYOSYUJO {
            get {
                return _SINPAN_SYOSYUJO.Value;
            }
            set {
                _SINPAN_SYOSYUJO.Value = value;
            }
        }
        /// <summary>
        /// This is the last column in the class. A new column follows the same pair pattern: a
        /// property forwarding to Value and a field built with the property's name.
        /// </summary>
        private SingleTypeEntityColumn<string> _SINPAN_SYOSYUJO = new SingleTypeEntityColumn<string>("SINPAN_SYOSYUJO");

    }
}
