/*
 * Setting type with four fixed choices, with NONE as the default. Each choice passes its number as
 * text to AbstractIniFileSetting, and the overrides name section Print, key Gakunen and the
 * profile PrimaryGears.PrintSettings.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class PrintSettingGAKUNEN : AbstractIniFileSetting<PrintSettingGAKUNEN>
    {
        public static PrintSettingGAKUNEN NONE = new PrintSettingGAKUNEN(0, true);
        public static PrintSettingGAKUNEN GAKUNEN = new PrintSettingGAKUNEN(1);
        public static PrintSettingGAKUNEN SEINEN = new PrintSettingGAKUNEN(2);
        public static PrintSettingGAKUNEN BOTH = new PrintSettingGAKUNEN(3);

        private int _valueAsInt;

        private PrintSettingGAKUNEN(int value):this(value, false)
        { }
        
        /// <summary>
        /// The base receives the decimal text of the number, for example "3" for BOTH, while
        /// ValueAsInt keeps the number itself.
        /// </summary>
        private PrintSettingGAKUNEN(int value, bool isDefault): base(value.ToString(), isDefault)
        {
            this._valueAsInt = value;
        }

        public int ValueAsInt { get { return _valueAsInt; } }

        protected override string Section()
        {
            return "Print";
        }

        protected override string Key()
        {
            return "Gakunen";
        }

        protected override PrivateProfile File()
        {
            return PrimaryGears.PrintSettings;
        }
    }
}
