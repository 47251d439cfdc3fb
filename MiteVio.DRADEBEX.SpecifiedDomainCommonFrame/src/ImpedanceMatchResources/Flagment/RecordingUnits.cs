/*
 * Static flag sets for lap kinds and sexes. Each class fills its public static instances in its
 * static constructor from a named GenericCodeMap group, taking the id, title and numeric code from
 * each entry. If anything there throws, all instances are rebuilt as placeholders whose names are
 * "テスト" plus a fixed number and whose code is that number. One instance per class is created as
 * the default.
 */
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    class RecordingUnits
    {
    }

    /// <summary>
    /// This Attribute is indicated to expression lap kind number. 
    /// In Specifications lap kind has three number. 
    /// As a result it may be small problem. 
    /// Therefore lap kind can apply fixation. 
    /// </summary>
    public class LAP_KUBUNFLG : AbstractStaticFlagment<LAP_KUBUNFLG, int>
    {
        /// <summary>
        /// These fields are set only by the static constructor, which runs before the class is
        /// first used.
        /// </summary>
        public static LAP_KUBUNFLG LAP;
        public static LAP_KUBUNFLG SECTION;
        public static LAP_KUBUNFLG GATEWAY;

        static LAP_KUBUNFLG()
        {
            try
            {
                var lapKindCodeAccessor
                    = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap
                                      .GroupOf("LapKinds");

                // LAP is the default kind; SECTION and GATEWAY use the one-argument overload,
                // which passes false.
                LAP = createInstance(lapKindCodeAccessor.GetValue("Lap"), true);
                SECTION = createInstance(lapKindCodeAccessor.GetValue("Section"));
                GATEWAY = createInstance(lapKindCodeAccessor.GetValue("Gateway"));
            }
            catch (System.Exception)
            {
                // The fallback replaces all three instances, even ones already built from the code
                // map before the exception; it uses codes 0 to 2, with 0 as the default.
                LAP = createVirtualInstance(0, true);
                SECTION = createVirtualInstance(1);
                GATEWAY = createVirtualInstance(2);
            }
        }

        private LAP_KUBUNFLG(
            string _AppId,
            string _ViewName,
            int _NumberOnDataBase,
            bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        { }

        private static LAP_KUBUNFLG createInstance(
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value)
        {
            return createInstance(_value, false);

        }

        private static LAP_KUBUNFLG createInstance(
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value,
            bool _isDefault)
        {
            // Entry fields map in order: Id to the app id, Title to the view name and Code to the
            // database number.
            return new LAP_KUBUNFLG(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault);

        }
        private static LAP_KUBUNFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }
        /// <summary>
        /// Placeholder names repeat the number: id 2 gives "テスト2" for both names and 2 as the
        /// database number.
        /// </summary>
        private static LAP_KUBUNFLG createVirtualInstance(int id, bool _isDefault)
        {
            return new LAP_KUBUNFLG(
                ("テスト" + id),
                ("テスト" + id),
                id,
                _isDefault);
        }
    }

    /// <summary>
    /// This flag is flament showing a sex of a male and a woman and mixture.
    /// </summary>
    public class SEIBETU : AbstractStaticFlagment<SEIBETU, int>
    {
        /// <summary>
        /// The kana title is read from the entry's optional TitleKana value; placeholders set it to
        /// the same "テスト" text as the names.
        /// </summary>
        private string _TitleKana;

        /// <summary>
        /// In case of a male, it is given.
        /// </summary>
        public static SEIBETU MALE;
        /// <summary>
        /// In case of a woman, it is given.
        /// </summary>
        public static SEIBETU FEMALE;
        /// <summary>
        /// In the case, a man and a woman mix, it is given.
        /// </summary>
        public static SEIBETU MIXED;

        public string TitleKana
        {
            get
            {
                return this._TitleKana;
            }
        }

        static SEIBETU()
        {
            try
            {
                var sexsCodeAccessor
                    = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap
                                      .GroupOf("Sexes");

                MALE = createInstance(sexsCodeAccessor.GetValue("Male"));
                FEMALE = createInstance(sexsCodeAccessor.GetValue("Female"));
                // MIXED is the default sex, not MALE.
                MIXED = createInstance(sexsCodeAccessor.GetValue("Mixed"), true);
            }
            catch (System.Exception)
            {
                // Fallback numbers start at 1, not at 0 as in LAP_KUBUNFLG: they are 1, 2 and 3,
                // with 3 as the default.
                MALE = createVirtualInstance(1);
                FEMALE = createVirtualInstance(2);
                MIXED = createVirtualInstance(3, true);
            }
        }

        private SEIBETU(
            string _AppId,
            string _ViewName,
            int _NumberOnDataBase,
            string _TitleKana,
            bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {
            this._TitleKana = _TitleKana;
        }

        private static SEIBETU createInstance(
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static SEIBETU createInstance(
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value,
            bool _isDefault)
        {
            // Same mapping as LAP_KUBUNFLG, plus the optional TitleKana value as the fourth
            // argument.
            return new SEIBETU(
                _value.Id,
                _value.Title,
                _value.Code,
                _value.OptionalValueOf("TitleKana"),
                _isDefault);
        }

        private static SEIBETU createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }
        private static SEIBETU createVirtualInstance(int id, bool _isDefault)
        {
            return new SEIBETU(
                ("テスト" + id),
                ("テスト" + id),
                id,
                ("テスト" + id),
                _isDefault);
        }


    }
}
