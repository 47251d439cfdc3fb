/*
 * Holds one row of the round view as an entity: every public property reads or writes the Value of
 * a private column object, so the entity keeps no state outside those objects. Each field
 * initializer creates a column object per instance and gives it the column name string it is
 * matched by. The column class chosen for a field decides how the stored value becomes the
 * property's type: DateTime, a flag object, int, int? or string. The class passes itself to
 * abstractEntity, so base members typed on the entity type see VIEW_ROUND.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity
{
    public class VIEW_ROUND : abstractEntity<VIEW_ROUND>
    {
        /// <summary>
        /// HIDUKE is the only field here with the DBColumn attribute. The attribute names the
        /// column and declares String as its stored type, while the property exposes a DateTime, so
        /// the date column class does the conversion between the two.
        /// </summary>
        [MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection.DBColumn("HIDUKE", typeof(String))]
        private Column.EntityColumnAsDateTimeToYYYYMMDD _HIDUKE = new Column.EntityColumnAsDateTimeToYYYYMMDD("HIDUKE");
        /// <summary>
        /// The getter and setter pass values straight through to the column object with no checks
        /// of their own, so any DateTime, default(DateTime) included, reaches the column unchanged.
        /// </summary>
        public System.DateTime HIDUKE { get { return _HIDUKE.Value; } set { _HIDUKE.Value = value; } }

        /// <summary>
        /// The four time columns below share one column class that converts between the stored
        /// value and DateTime. The two KUMI_ columns and the two ROUND_ columns each have their own
        /// field, so setting one pair leaves the other pair as it was.
        /// </summary>
        private Column.EntityColumnAsDateTimeToHHmm _KUMI_KAISI = new Column.EntityColumnAsDateTimeToHHmm("KUMI_KAISI");
        public System.DateTime KUMI_KAISI { get { return _KUMI_KAISI.Value; } set { _KUMI_KAISI.Value = value; } }

        private Column.EntityColumnAsDateTimeToHHmm _KUMI_SYOSYU = new Column.EntityColumnAsDateTimeToHHmm("KUMI_SYOSYU");
        public System.DateTime KUMI_SYOSYU { get { return _KUMI_SYOSYU.Value; } set { _KUMI_SYOSYU.Value = value; } }

        private Column.EntityColumnAsDateTimeToHHmm _ROUND_KAISI = new Column.EntityColumnAsDateTimeToHHmm("ROUND_KAISI");
        public System.DateTime ROUND_KAISI { get { return _ROUND_KAISI.Value; } set { _ROUND_KAISI.Value = value; } }

        private Column.EntityColumnAsDateTimeToHHmm _ROUND_SYOSYU = new Column.EntityColumnAsDateTimeToHHmm("ROUND_SYOSYU");
        public System.DateTime ROUND_SYOSYU { get { return _ROUND_SYOSYU.Value; } set { _ROUND_SYOSYU.Value = value; } }

        /// <summary>
        /// A flag column is typed by its flag class, so only instances of that class can be
        /// assigned. KYOGIFLG's instances, for example, carry an int database number, which matches
        /// this int-converting column.
        /// </summary>
        private Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KIROKUKUBUN> _KIROKUKUBUN = new Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KIROKUKUBUN>("KIROKUKUBUN");
        public MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KIROKUKUBUN KIROKUKUBUN { get { return _KIROKUKUBUN.Value; } set { _KIROKUKUBUN.Value = value; } }

        /// <summary>
        /// KUMI_KYOGIFLG and ROUND_KYOGIFLG use the same KYOGIFLG type but separate column objects,
        /// so the KUMI_ value and the ROUND_ value are stored and changed independently. The same
        /// holds for the two ROLLCALLFLG columns below.
        /// </summary>
        private Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KYOGIFLG> _KUMI_KYOGIFLG = new Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KYOGIFLG>("KUMI_KYOGIFLG");
        public MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KYOGIFLG KUMI_KYOGIFLG { get { return _KUMI_KYOGIFLG.Value; } set { _KUMI_KYOGIFLG.Value = value; } }

        private Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.ROLLCALLFLG> _KUMI_ROLLCALLFLG = new Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.ROLLCALLFLG>("KUMI_ROLLCALLFLG");
        public MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.ROLLCALLFLG KUMI_ROLLCALLFLG { get { return _KUMI_ROLLCALLFLG.Value; } set { _KUMI_ROLLCALLFLG.Value = value; } }

        private Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KUMIWAKEFLG> _KUMIWAKEFLG = new Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KUMIWAKEFLG>("KUMIWAKEFLG");
        public MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KUMIWAKEFLG KUMIWAKEFLG { get { return _KUMIWAKEFLG.Value; } set { _KUMIWAKEFLG.Value = value; } }

        private Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KYOGIFLG> _ROUND_KYOGIFLG = new Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KYOGIFLG>("ROUND_KYOGIFLG");
        public MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.KYOGIFLG ROUND_KYOGIFLG { get { return _ROUND_KYOGIFLG.Value; } set { _ROUND_KYOGIFLG.Value = value; } }

        private Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.ROLLCALLFLG> _ROUND_ROLLCALLFLG = new Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.ROLLCALLFLG>("ROUND_ROLLCALLFLG");
        public MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.ROLLCALLFLG ROUND_ROLLCALLFLG { get { return _ROUND_ROLLCALLFLG.Value; } set { _ROUND_ROLLCALLFLG.Value = value; } }

        private Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.SYUMOKUKUBUN> _SYUMOKUKUBUN = new Column.EntityColumnAsFlagmentToInt<MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.SYUMOKUKUBUN>("SYUMOKUKUBUN");
        public MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.SYUMOKUKUBUN SYUMOKUKUBUN { get { return _SYUMOKUKUBUN.Value; } set { _SYUMOKUKUBUN.Value = value; } }

        /// <summary>
        /// KYOGINO, KUMINO, ROUNDNO, SEIBETUNO, SUBNO and SYUMOKUNO, like LAPNO at the end, pass
        /// true as a second constructor argument. The int and text columns from KUMINONINZUU on do
        /// not pass it, so keep that argument when moving or copying one of these declarations.
        /// </summary>
        private Column.SingleTypeEntityColumn<int> _KYOGINO = new Column.SingleTypeEntityColumn<int>("KYOGINO", true);
        public int KYOGINO { get { return _KYOGINO.Value; } set { _KYOGINO.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _KUMINO = new Column.SingleTypeEntityColumn<int>("KUMINO", true);
        public int KUMINO { get { return _KUMINO.Value; } set { _KUMINO.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _ROUNDNO = new Column.SingleTypeEntityColumn<int>("ROUNDNO", true);
        public int ROUNDNO { get { return _ROUNDNO.Value; } set { _ROUNDNO.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _SEIBETUNO = new Column.SingleTypeEntityColumn<int>("SEIBETUNO", true);
        public int SEIBETUNO { get { return _SEIBETUNO.Value; } set { _SEIBETUNO.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _SUBNO = new Column.SingleTypeEntityColumn<int>("SUBNO", true);
        public int SUBNO { get { return _SUBNO.Value; } set { _SUBNO.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _SYUMOKUNO = new Column.SingleTypeEntityColumn<int>("SYUMOKUNO", true);
        public int SYUMOKUNO { get { return _SYUMOKUNO.Value; } set { _SYUMOKUNO.Value = value; } }

        /// <summary>
        /// These int columns use the one-argument constructor and their properties return plain
        /// int, so a missing value cannot appear as null here, unlike TUKAKIROKU and LAPNO.
        /// </summary>
        private Column.SingleTypeEntityColumn<int> _KUMINONINZUU = new Column.SingleTypeEntityColumn<int>("KUMINONINZUU");
        public int KUMINONINZUU { get { return _KUMINONINZUU.Value; } set { _KUMINONINZUU.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _KUMISUU = new Column.SingleTypeEntityColumn<int>("KUMISUU");
        public int KUMISUU { get { return _KUMISUU.Value; } set { _KUMISUU.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _PLUS = new Column.SingleTypeEntityColumn<int>("PLUS");
        public int PLUS { get { return _PLUS.Value; } set { _PLUS.Value = value; } }

        private Column.SingleTypeEntityColumn<int> _TYAKUDORI = new Column.SingleTypeEntityColumn<int>("TYAKUDORI");
        public int TYAKUDORI { get { return _TYAKUDORI.Value; } set { _TYAKUDORI.Value = value; } }

        /// <summary>
        /// TUKAKIROKU is exposed as int? through a column class that differs from LAPNO's. The
        /// property accepts null, and the column class converts to the stored form.
        /// </summary>
        private Column.EntityColumnAsNullableIntToDecimal _TUKAKIROKU = new Column.EntityColumnAsNullableIntToDecimal("TUKAKIROKU");
        public Nullable<int> TUKAKIROKU { get { return _TUKAKIROKU.Value; } set { _TUKAKIROKU.Value = value; } }

        /// <summary>
        /// The string columns take any string, null or empty included, since neither the property
        /// nor this declaration checks the value.
        /// </summary>
        private Column.SingleTypeEntityColumn<String> _KUMI_HOST = new Column.SingleTypeEntityColumn<String>("KUMI_HOST");
        public string KUMI_HOST { get { return _KUMI_HOST.Value; } set { _KUMI_HOST.Value = value; } }

        private Column.SingleTypeEntityColumn<String> _KYOGIMEI = new Column.SingleTypeEntityColumn<String>("KYOGIMEI");
        public string KYOGIMEI { get { return _KYOGIMEI.Value; } set { _KYOGIMEI.Value = value; } }

        private Column.SingleTypeEntityColumn<String> _ROUND_BASYO = new Column.SingleTypeEntityColumn<String>("ROUND_BASYO");
        public string ROUND_BASYO { get { return _ROUND_BASYO.Value; } set { _ROUND_BASYO.Value = value; } }

        private Column.SingleTypeEntityColumn<String> _ROUND_HOST = new Column.SingleTypeEntityColumn<String>("ROUND_HOST");
        public string ROUND_HOST { get { return _ROUND_HOST.Value; } set { _ROUND_HOST.Value = value; } }

        private Column.SingleTypeEntityColumn<String> _ROUNDMEI = new Column.SingleTypeEntityColumn<String>("ROUNDMEI");
        public string ROUNDMEI { get { return _ROUNDMEI.Value; } set { _ROUNDMEI.Value = value; } }

        private Column.SingleTypeEntityColumn<String> _SYUMOKUMEI = new Column.SingleTypeEntityColumn<String>("SYUMOKUMEI");
        public string SYUMOKUMEI { get { return _SYUMOKUMEI.Value; } set { _SYUMOKUMEI.Value = value; } }

        private Column.SingleTypeEntityColumn<String> _TKU_BASYO = new Column.SingleTypeEntityColumn<String>("TKU_BASYO");
        public string TKU_BASYO { get { return _TKU_BASYO.Value; } set { _TKU_BASYO.Value = value; } }

        private Column.SingleTypeEntityColumn<String> _FURYOKU = new Column.SingleTypeEntityColumn<String>("FURYOKU");
        public string FURYOKU { get { return _FURYOKU.Value; } set { _FURYOKU.Value = value; } }

        /// <summary>
        /// LAPNO is the only nullable column built with the true second argument, pairing an int?
        /// property with the same constructor flag as the number columns above.
        /// </summary>
        private Column.EntityColumnAsNullableInt _LAPNO = new Column.EntityColumnAsNullableInt("LAPNO", true);
        public Nullable<int> LAPNO { get { return _LAPNO.Value; } set { _LAPNO.Value = value; } }
    }
}
