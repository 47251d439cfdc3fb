/*
 * Holds one row of tournament data as a set of column objects, one per database field, each
 * created with that field's name. Every field is exposed as a typed property that reads and writes
 * the column's Value. Most columns pass values through unchanged, but the start and end dates and
 * the flag use their own column classes for conversion to and from the stored form. Only the
 * tournament number column is created with the primary-key flag.
 */
using System;
using MiteVio.DRADEBEX.MN00300.DAO.Entity.Column;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00300.DAO.Entity
{
    /// <summary>
    /// Every public property is a thin wrapper, so adding a field means declaring a column with the
    /// database field name and a property that forwards to it.
    /// </summary>
    public class TBL_TAIKAI_Insert : abstractEntity
    {
        //--------------------------Select系-------------------------
        private SingleTypeEntityColumn<int> _TAIKAINO = new SingleTypeEntityColumn<int>("TAIKAINO", true);
        /// <summary>
        /// The string passed to each column is the database field name it is tied to; the private
        /// field and property names only mirror it.
        /// </summary>
        private SingleTypeEntityColumn<String> _TAIKAIMEI = new SingleTypeEntityColumn<String>("TAIKAIMEI");
        /// <summary>
        /// Dates go through a dedicated column class instead of SingleTypeEntityColumn, so the
        /// property stays DateTime while that class decides the stored form; KAISI and SYURYO share
        /// this handling.
        /// </summary>
        private EntityColumnAsDateTimeToYYYYMMDD _KAISI = new EntityColumnAsDateTimeToYYYYMMDD("KAISI");
        private EntityColumnAsDateTimeToYYYYMMDD _SYURYO = new EntityColumnAsDateTimeToYYYYMMDD("SYURYO");
        private SingleTypeEntityColumn<string> _SINPAN_TRACK = new SingleTypeEntityColumn<string>("SINPAN_TRACK");
        private SingleTypeEntityColumn<string> _SINPAN_JUMP = new SingleTypeEntityColumn<string>("SINPAN_JUMP");
        private SingleTypeEntityColumn<string> _SINPAN_THROW = new SingleTypeEntityColumn<string>("SINPAN_THROW");
        private SingleTypeEntityColumn<string> _SINPAN_KONSEI = new SingleTypeEntityColumn<string>("SINPAN_KONSEI");
        private SingleTypeEntityColumn<string> _KIROKU_SYUNIN = new SingleTypeEntityColumn<string>("KIROKU_SYUNIN");
        /// <summary>
        /// The flag column is typed by TAIKAIFLG, so the property exposes the flagment object
        /// rather than a raw number, and the column class handles the stored value.
        /// </summary>
        private EntityColumnAsFlagmentToInt<TAIKAIFLG> _TAIKAIFLG = new EntityColumnAsFlagmentToInt<TAIKAIFLG>("TAIKAIFLG");
        private SingleTypeEntityColumn<string> _SYOSAI = new SingleTypeEntityColumn<string>("SYOSAI");
        /// <summary>
        /// Nullable decimal, so the code may be left empty; KYOGIJOCODE works the same way, while
        /// the text fields rely on string being nullable.
        /// </summary>
        private SingleTypeEntityColumn<decimal?> _KYOGIKAICODE = new SingleTypeEntityColumn<decimal?>("KYOGIKAICODE");
        private SingleTypeEntityColumn<string> _KYOGIJOUMEI = new SingleTypeEntityColumn<string>("KYOGIJOUMEI");
        private SingleTypeEntityColumn<decimal?> _KYOGIJOCODE = new SingleTypeEntityColumn<decimal?>("KYOGIJOCODE");
        private SingleTypeEntityColumn<string> _RIKUKYOMEI = new SingleTypeEntityColumn<string>("RIKUKYOMEI");
        private SingleTypeEntityColumn<string> _RIKUKYOCODE = new SingleTypeEntityColumn<string>("RIKUKYOCODE");
        private SingleTypeEntityColumn<string> _SYUSAI = new SingleTypeEntityColumn<string>("SYUSAI");
        private SingleTypeEntityColumn<string> _SOUMU = new SingleTypeEntityColumn<string>("SOUMU");
        private SingleTypeEntityColumn<string> _SINPAN_KYOHO = new SingleTypeEntityColumn<string>("SINPAN_KYOHO");
        private SingleTypeEntityColumn<string> _SINPAN_KYOSO = new SingleTypeEntityColumn<string>("SINPAN_KYOSO");
        private SingleTypeEntityColumn<string> _SINPAN_SYOSYUJO = new SingleTypeEntityColumn<string>("SINPAN_SYOSYUJO");
        
        //主キー
        public int TAIKAINO
        {
            // Getter and setter forward to the column's Value with no checks of their own, and
            // every property below follows this pattern; this key is the only column created with
            // the primary-key flag.
            get { return _TAIKAINO.Value; }
            set { _TAIKAINO.Value = value; }
        }
        public String TAIKAIMEI
        {
            get { return _TAIKAIMEI.Value; }
            set { _TAIKAIMEI.Value = value; }
        }
        public DateTime KAISI
        {
            get { return _KAISI.Value; }
            set { _KAISI.Value = value; }
        }
        public DateTime SYURYO
        {
            get { return _SYURYO.Value; }
            set { _SYURYO.Value = value; }
        }
        public TAIKAIFLG TAIKAIFLG
        {
            get { return _TAIKAIFLG.Value; }
            set { _TAIKAIFLG.Value = value; }
        }
        public string SINPAN_TRACK
        {
            get { return _SINPAN_TRACK.Value; }
            set { _SINPAN_TRACK.Value = value; }
        }
        public string SINPAN_JUMP
        {
            get { return _SINPAN_JUMP.Value; }
            set { _SINPAN_JUMP.Value = value; }
        }
        public string SINPAN_THROW
        {
            get { return _SINPAN_THROW.Value; }
            set { _SINPAN_THROW.Value = value; }
        }
        public string SINPAN_KONSEI
        {
            get { return _SINPAN_KONSEI.Value; }
            set { _SINPAN_KONSEI.Value = value; }
        }
        public string KIROKU_SYUNIN
        {
            get { return _KIROKU_SYUNIN.Value; }
            set { _KIROKU_SYUNIN.Value = value; }
        }
        public string SYOSAI
        {
            get { return _SYOSAI.Value; }
            set { _SYOSAI.Value = value; }
        }
        /// <summary>
        /// Null is a valid value here and means no code is set; non-null values pass through as
        /// given.
        /// </summary>
        public decimal? KYOGIKAICODE
        {
            get { return _KYOGIKAICODE.Value; }
            set { _KYOGIKAICODE.Value = value; }
        }
        public string KYOGIJOUMEI
        {
            get { return _KYOGIJOUMEI.Value; }
            set { _KYOGIJOUMEI.Value = value; }
        }
        public decimal? KYOGIJOCODE
        {
            get { return _KYOGIJOCODE.Value; }
            set { _KYOGIJOCODE.Value = value; }
        }
        public string RIKUKYOCODE
        {
            get { return _RIKUKYOCODE.Value; }
            set { _RIKUKYOCODE.Value = value; }
        }
        public string RIKUKYOMEI
        {
            get { return _RIKUKYOMEI.Value; }
            set { _RIKUKYOMEI.Value = value; }
        }
        public string SYUSAI
        {
            get { return _SYUSAI.Value; }
            set { _SYUSAI.Value = value; }
        }
        public string SOUMU
        {
            get { return _SOUMU.Value; }
            set { _SOUMU.Value = value; }
        }
        public string SINPAN_KYOHO
        {
            get { return _SINPAN_KYOHO.Value; }
            set { _SINPAN_KYOHO.Value = value; }
        }
        public string SINPAN_KYOSO
        {
            get { return _SINPAN_KYOSO.Value; }
            set { _SINPAN_KYOSO.Value = value; }
        }
        public string SINPAN_SYOSYUJO
        {
            get { return _SINPAN_SYOSYUJO.Value; }
            set { _SINPAN_SYOSYUJO.Value = value; }
        }
    }
}
