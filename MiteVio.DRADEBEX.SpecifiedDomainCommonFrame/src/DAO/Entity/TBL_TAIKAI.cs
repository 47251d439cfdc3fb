/*
 * Entity for one row of TBL_TAIKAI. Each public property is a thin wrapper over a private column
 * object that holds the value and carries its SQL column name, so reads and writes go straight
 * through to that object. Converters that reflect over private fields, such as
 * SharedDataConverter, see these column objects and not the properties. Conversion to database
 * form happens inside the column classes: dates use the yyyyMMdd format, two codes are stored as
 * decimals with a null marker, and the flag goes through its flag column.
 */
using System;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.Controll;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DataGridViewColumnMetaData;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity
{
    /// <summary>
    /// TBL_TAIKAI passes itself as the type argument to abstractEntity, so the base is closed over
    /// this exact entity type.
    /// </summary>
    public class TBL_TAIKAI : abstractEntity<TBL_TAIKAI>
    {
        #region メンバ（カラム）
        /// <summary>
        /// 大会No 受信機、審判長の画面にこの項目は用意する。01から順番に大会を開催する場合は大会NO=大会回数。大会コードのようなもの
        /// </summary>
        public int TAIKAINO
        {
            // Every property below follows this pattern and stores nothing itself, so a value set
            // here is what a converter later reads from the column field.
            get { return _TAIKAINO.Value; }
            set { _TAIKAINO.Value = value; }
        }
        /// <summary>
        /// This is the only column built with true as its second argument, the position the shown
        /// column classes use for the primary-key flag.
        /// </summary>
        private SingleTypeEntityColumn<int> _TAIKAINO =
            new SingleTypeEntityColumn<int>("TAIKAINO", true);

        /// <summary>
        /// 大会名
        /// </summary>
        public String TAIKAIMEI
        {
            get { return _TAIKAIMEI.Value; }
            set { _TAIKAIMEI.Value = value; }
        }
        /// <summary>
        /// The string passed in is the SQL column name. These names must stay unique within the
        /// entity, because SharedDataConverter adds them to a dictionary, and a repeated name makes
        /// its entity-to-dictionary conversion fail.
        /// </summary>
        private SingleTypeEntityColumn<string> _TAIKAIMEI =
            new SingleTypeEntityColumn<string>("TAIKAIMEI");

        /// <summary>
        /// 開催地域 開始日
        /// </summary>
        public DateTime KAISI
        {
            get { return _KAISI.Value; }
            set { _KAISI.Value = value; }
        }
        /// <summary>
        /// The start date is held in a column that uses the fixed format yyyyMMdd, which has no
        /// time fields.
        /// </summary>
        private EntityColumnAsDateTimeToYYYYMMDD _KAISI =
            new EntityColumnAsDateTimeToYYYYMMDD("KAISI");

        /// <summary>
        /// 開催地終了日
        /// </summary>
        public DateTime SYURYO
        {
            get { return _SYURYO.Value; }
            set { _SYURYO.Value = value; }
        }
        /// <summary>
        /// The end date uses the same yyyyMMdd column type as KAISI; nothing here checks that it is
        /// not earlier than KAISI.
        /// </summary>
        private EntityColumnAsDateTimeToYYYYMMDD _SYURYO =
            new EntityColumnAsDateTimeToYYYYMMDD("SYURYO");

        /// <summary>
        /// 競技フラグ
        /// </summary>
        public TAIKAIFLG TAIKAIFLG
        {
            get { return _TAIKAIFLG.Value; }
            set { _TAIKAIFLG.Value = value; }
        }
        /// <summary>
        /// The property is typed by its flag class, and the column takes that class as a type
        /// argument to convert it to and from its database form.
        /// </summary>
        private EntityColumnAsFlagmentToInt<TAIKAIFLG> _TAIKAIFLG =
            new EntityColumnAsFlagmentToInt<TAIKAIFLG>("TAIKAIFLG");

        /// <summary>
        /// 審判長_走員長
        /// </summary>
        public string SINPAN_TRACK
        {
            get { return _SINPAN_TRACK.Value; }
            set { _SINPAN_TRACK.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SINPAN_TRACK =
            new SingleTypeEntityColumn<string>("SINPAN_TRACK");

        /// <summary>
        /// 審判長_跳躍審判長
        /// </summary>
        public string SINPAN_JUMP
        {
            get { return _SINPAN_JUMP.Value; }
            set { _SINPAN_JUMP.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SINPAN_JUMP =
            new SingleTypeEntityColumn<string>("SINPAN_JUMP");

        /// <summary>
        /// 審判長_投擲審判長
        /// </summary>
        public String SINPAN_THROW
        {
            get { return _SINPAN_THROW.Value; }
            set { _SINPAN_THROW.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SINPAN_THROW =
            new SingleTypeEntityColumn<string>("SINPAN_THROW");

        /// <summary>
        /// 審判長_混成審判長
        /// </summary>
        public string SINPAN_KONSEI
        {
            get { return _SINPAN_KONSEI.Value; }
            set { _SINPAN_KONSEI.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SINPAN_KONSEI =
            new SingleTypeEntityColumn<string>("SINPAN_KONSEI");

        /// <summary>
        /// 審判長_記録主任
        /// </summary>
        public string KIROKU_SYUNIN
        {
            get { return _KIROKU_SYUNIN.Value; }
            set { _KIROKU_SYUNIN.Value = value; }
        }
        private SingleTypeEntityColumn<string> _KIROKU_SYUNIN =
            new SingleTypeEntityColumn<string>("KIROKU_SYUNIN");

        /// <summary>
        /// 仕様書(「公認競技場」を掲載)
        /// </summary>
        public string SYOSAI
        {
            get { return _SYOSAI.Value; }
            set { _SYOSAI.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SYOSAI =
            new SingleTypeEntityColumn<string>("SYOSAI");

        /// <summary>
        /// 競技会_競技会コード
        /// </summary>
        public int? KYOGIKAICODE
        {
            get { return _KYOGIKAICODE.Value; }
            set { _KYOGIKAICODE.Value = value; }
        }
        /// <summary>
        /// Stored as decimal and exposed as int?. Reading maps -1 and any decimal outside the int
        /// range to null; for example, a stored 3000000000 reads back as null, so a real code of -1
        /// cannot be kept.
        /// </summary>
        private EntityColumnAsNullableIntToDecimal _KYOGIKAICODE =
            new EntityColumnAsNullableIntToDecimal("KYOGIKAICODE");

        /// <summary>
        /// 競技会_競技場名
        /// </summary>
        public String KYOGIJOUMEI
        {
            get { return _KYOGIJOUMEI.Value; }
            set { _KYOGIJOUMEI.Value = value; }
        }
        private SingleTypeEntityColumn<string> _KYOGIJOUMEI =
            new SingleTypeEntityColumn<string>("KYOGIJOUMEI");

        /// <summary>
        /// 競技会_競技場コード
        /// </summary>
        public int? KYOGIJOCODE
        {
            get { return _KYOGIJOCODE.Value; }
            set { _KYOGIJOCODE.Value = value; }
        }
        /// <summary>
        /// Same nullable int-to-decimal column as KYOGIKAICODE, with the same -1 and out-of-range
        /// rules.
        /// </summary>
        private EntityColumnAsNullableIntToDecimal _KYOGIJOCODE =
            new EntityColumnAsNullableIntToDecimal("KYOGIJOCODE");

        /// <summary>
        /// 陸協_陸協名称
        /// </summary>
        public String RIKUKYOMEI
        {
            get { return _RIKUKYOMEI.Value; }
            set { _RIKUKYOMEI.Value = value; }
        }
        private SingleTypeEntityColumn<string> _RIKUKYOMEI =
            new SingleTypeEntityColumn<string>("RIKUKYOMEI");

        /// <summary>
        /// 陸協_陸協コード
        /// </summary>
        public string RIKUKYOCODE
        {
            get { return _RIKUKYOCODE.Value; }
            set { _RIKUKYOCODE.Value = value; }
        }
        /// <summary>
        /// Unlike the other two code columns, this code is a plain string, so no numeric conversion
        /// touches it.
        /// </summary>
        private SingleTypeEntityColumn<string> _RIKUKYOCODE =
            new SingleTypeEntityColumn<string>("RIKUKYOCODE");

        /// <summary>
        /// 大会主催者
        /// </summary>
        public String SYUSAI
        {
            get { return _SYUSAI.Value; }
            set { _SYUSAI.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SYUSAI =
            new SingleTypeEntityColumn<string>("SYUSAI");

        /// <summary>
        /// 大会運営機関
        /// </summary>
        public String SOUMU
        {
            get { return _SOUMU.Value; }
            set { _SOUMU.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SOUMU =
            new SingleTypeEntityColumn<string>("SOUMU");

        /// <summary>
        /// 審判長_競歩審判長名
        /// </summary>
        public String SINPAN_KYOHO
        {
            get { return _SINPAN_KYOHO.Value; }
            set { _SINPAN_KYOHO.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SINPAN_KYOHO =
            new SingleTypeEntityColumn<string>("SINPAN_KYOHO");

        /// <summary>
        /// 審判長_競走審判長名称
        /// </summary>
        public String SINPAN_KYOSO
        {
            get { return _SINPAN_KYOSO.Value; }
            set { _SINPAN_KYOSO.Value = value; }
        }
        private SingleTypeEntityColumn<string> _SINPAN_KYOSO =
            new SingleTypeEntityColumn<string>("SINPAN_KYOSO");

        /// <summary>
        /// 審判長_障害審判長名称
        /// </summary>
        public string SINPAN_SYOSYUJO
        {
            get { return _SINPAN_SYOSYUJO.Value; }
            set { _SINPAN_SYOSYUJO.Value = value; }
        }
        /// <summary>
        /// A new column needs both a property and a private column field, since reflection-based
        /// converters see only the field.
        /// </summary>
        private SingleTypeEntityColumn<string> _SINPAN_SYOSYUJO =
            new SingleTypeEntityColumn<string>("SINPAN_SYOSYUJO");
        #endregion
    }
}
