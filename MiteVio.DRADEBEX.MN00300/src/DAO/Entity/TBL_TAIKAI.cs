/*
 * Models one row of the tournament table. Each public property is a thin view over a private
 * column object that carries the database column name and does the value conversion. The two date
 * properties go through the yyyyMMdd column and the flag goes through a flag-to-int column. The
 * two numeric codes are nullable decimals that read a MinValue sentinel as null. Other code, such
 * as SharedDataConverter, finds these private column fields by reflection, so the fields
 * themselves, not the properties, hold the data.
 */
using System;

using MiteVio.DRADEBEX.MN00300.DAO.Entity.Column;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity
{
    /// <summary>
    /// Each column object is created by a field initializer, so every new instance starts with its
    /// full set of columns before any property is touched.
    /// </summary>
    public class TBL_TAIKAI : abstractEntity
    {
        // 大会番号
        private SingleTypeEntityColumn<int> _TAIKAINO = new SingleTypeEntityColumn<int>("TAIKAINO", true);
        /// <summary>
        /// TAIKAINO is the only column built with a second argument of true. The service deletes by
        /// this number, and New sorts on it to find the latest tournament.
        /// </summary>
        public int TAIKAINO
        {
            get { return _TAIKAINO.Value; }
            set { _TAIKAINO.Value = value; }
        }

        // 大会名
        private SingleTypeEntityColumn<string> _TAIKAIMEI = new SingleTypeEntityColumn<string>("TAIKAIMEI");
        public string TAIKAIMEI
        {
            get { return _TAIKAIMEI.Value; }
            set { _TAIKAIMEI.Value = value; }
        }

        // 開催開始日
        private EntityColumnAsDateTimeToYYYYMMDD _KAISI = new EntityColumnAsDateTimeToYYYYMMDD("KAISI");
        /// <summary>
        /// Stored in the database as yyyyMMdd text, so any time part of the assigned DateTime is
        /// not kept.
        /// </summary>
        public DateTime KAISI
        {
            get { return _KAISI.Value; }
            set { _KAISI.Value = value; }
        }

        // 開催終了日
        private EntityColumnAsDateTimeToYYYYMMDD _SYURYO = new EntityColumnAsDateTimeToYYYYMMDD("SYURYO");
        /// <summary>
        /// Stored with the same yyyyMMdd conversion as KAISI. Nothing here checks that it falls on
        /// or after KAISI.
        /// </summary>
        public DateTime SYURYO
        {
            get { return _SYURYO.Value; }
            set { _SYURYO.Value = value; }
        }

        // 大会フラグ
        private EntityColumnAsFlagmentToInt<TAIKAIFLG> _TAIKAIFLG = new EntityColumnAsFlagmentToInt<TAIKAIFLG>("TAIKAIFLG");
        /// <summary>
        /// The controller reads this flag to decide whether deletion is allowed. With the value
        /// OPEN, the delete functions are disabled.
        /// </summary>
        public TAIKAIFLG TAIKAIFLG
        {
            get { return _TAIKAIFLG.Value; }
            set { _TAIKAIFLG.Value = value; }
        }

        // トラック審判長
        private SingleTypeEntityColumn<string> _SINPAN_TRACK = new SingleTypeEntityColumn<string>("SINPAN_TRACK");
        public string SINPAN_TRACK
        {
            get { return _SINPAN_TRACK.Value; }
            set { _SINPAN_TRACK.Value = value; }
        }

        // 跳躍審判長
        private SingleTypeEntityColumn<string> _SINPAN_JUMP = new SingleTypeEntityColumn<string>("SINPAN_JUMP");
        public string SINPAN_JUMP
        {
            get { return _SINPAN_JUMP.Value; }
            set { _SINPAN_JUMP.Value = value; }
        }

        // 投擲審判長
        private SingleTypeEntityColumn<string> _SINPAN_THROW = new SingleTypeEntityColumn<string>("SINPAN_THROW");
        public string SINPAN_THROW
        {
            get { return _SINPAN_THROW.Value; }
            set { _SINPAN_THROW.Value = value; }
        }

        // 混成審判長
        private SingleTypeEntityColumn<string> _SINPAN_KONSEI = new SingleTypeEntityColumn<string>("SINPAN_KONSEI");
        public string SINPAN_KONSEI
        {
            get { return _SINPAN_KONSEI.Value; }
            set { _SINPAN_KONSEI.Value = value; }
        }

        // 記録主任
        private SingleTypeEntityColumn<string> _KIROKU_SYUNIN = new SingleTypeEntityColumn<string>("KIROKU_SYUNIN");
        public string KIROKU_SYUNIN
        {
            get { return _KIROKU_SYUNIN.Value; }
            set { _KIROKU_SYUNIN.Value = value; }
        }

        // 付記事項
        private SingleTypeEntityColumn<string> _SYOSAI = new SingleTypeEntityColumn<string>("SYOSAI");
        public string SYOSAI
        {
            get { return _SYOSAI.Value; }
            set { _SYOSAI.Value = value; }
        }

        // 競技会コード
        private SingleTypeEntityColumn<decimal?> _KYOGIKAICODE = new SingleTypeEntityColumn<decimal?>("KYOGIKAICODE");
        /// <summary>
        /// Callers only ever see a real code or null, never the MinValue sentinel.
        /// </summary>
        public decimal? KYOGIKAICODE
        {
            // A NULL code is read as decimal.MinValue (the query evaluators' rule): it is no code.
            get { return _KYOGIKAICODE.Value == decimal.MinValue ? null : _KYOGIKAICODE.Value; }
            // A null assigned here is stored as null in the column. Turning it into a database
            // value is left to the column type.
            set { _KYOGIKAICODE.Value = (value == null) ? null : value; }
        }

        // 競技場
        private SingleTypeEntityColumn<string> _KYOGIJOUMEI = new SingleTypeEntityColumn<string>("KYOGIJOUMEI");
        /// <summary>
        /// The controller copies this name from the highest-numbered tournament as the default for
        /// a new one.
        /// </summary>
        public string KYOGIJOUMEI
        {
            get { return _KYOGIJOUMEI.Value; }
            set { _KYOGIJOUMEI.Value = value; }
        }

        // 競技場コード
        private SingleTypeEntityColumn<decimal?> _KYOGIJOCODE = new SingleTypeEntityColumn<decimal?>("KYOGIJOCODE");
        /// <summary>
        /// When the controller builds new-tournament defaults, it turns this value into text with
        /// ToString. A null code therefore becomes an empty string, and a code of 12 becomes "12".
        /// </summary>
        public decimal? KYOGIJOCODE
        {
            // A NULL code is read as decimal.MinValue (the query evaluators' rule): it is no code.
            get { return _KYOGIJOCODE.Value == decimal.MinValue ? null : _KYOGIJOCODE.Value; }
            set { _KYOGIJOCODE.Value = (value == null) ? null : value; }
        }

        // 陸協名
        private SingleTypeEntityColumn<string> _RIKUKYOMEI = new SingleTypeEntityColumn<string>("RIKUKYOMEI");
        /// <summary>
        /// Copied, like the stadium name, from the highest-numbered tournament into the defaults
        /// for a new one.
        /// </summary>
        public string RIKUKYOMEI
        {
            get { return _RIKUKYOMEI.Value; }
            set { _RIKUKYOMEI.Value = value; }
        }

        // 陸協コード
        private SingleTypeEntityColumn<string> _RIKUKYOCODE = new SingleTypeEntityColumn<string>("RIKUKYOCODE");
        /// <summary>
        /// Unlike the stadium code, this code is kept as a string, so it is copied into the
        /// defaults without conversion.
        /// </summary>
        public string RIKUKYOCODE
        {
            get { return _RIKUKYOCODE.Value; }
            set { _RIKUKYOCODE.Value = value; }
        }

        // 主催者
        private SingleTypeEntityColumn<string> _SYUSAI = new SingleTypeEntityColumn<string>("SYUSAI");
        public string SYUSAI
        {
            get { return _SYUSAI.Value; }
            set { _SYUSAI.Value = value; }
        }

        // 総務委員
        private SingleTypeEntityColumn<string> _SOUMU = new SingleTypeEntityColumn<string>("SOUMU");
        public string SOUMU
        {
            get { return _SOUMU.Value; }
            set { _SOUMU.Value = value; }
        }

        // 競歩審判長
        private SingleTypeEntityColumn<string> _SINPAN_KYOHO = new SingleTypeEntityColumn<string>("SINPAN_KYOHO");
        public string SINPAN_KYOHO
        {
            get { return _SINPAN_KYOHO.Value; }
            set { _SINPAN_KYOHO.Value = value; }
        }

        // 競走審判長
        private SingleTypeEntityColumn<string> _SINPAN_KYOSO = new SingleTypeEntityColumn<string>("SINPAN_KYOSO");
        public string SINPAN_KYOSO
        {
            get { return _SINPAN_KYOSO.Value; }
            set { _SINPAN_KYOSO.Value = value; }
        }

        // 招集所長
        private SingleTypeEntityColumn<string> _SINPAN_SYOSYUJO = new SingleTypeEntityColumn<string>("SINPAN_SYOSYUJO");
        public string SINPAN_SYOSYUJO
        {
            get { return _SINPAN_SYOSYUJO.Value; }
            set { _SINPAN_SYOSYUJO.Value = value; }
        }

    }
}
