/*
 * Setting type with three fixed choices numbered 1 to 3, with BOTH as the default. Each is passed
 * as text to AbstractIniFileSetting under section Print and key Syozoku of
 * PrimaryGears.PrintSettings.
 */
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class PrintSettingSYOZOKU : AbstractIniFileSetting<PrintSettingSYOZOKU>
    {
        /// <summary>
        /// Numbering starts at 1 here, with no choice numbered 0, and BOTH is the default.
        /// </summary>
        public static PrintSettingSYOZOKU BOTH = new PrintSettingSYOZOKU(1, true);
        public static PrintSettingSYOZOKU SYOZOKU = new PrintSettingSYOZOKU(2);
        public static PrintSettingSYOZOKU SYOZOKUTI = new PrintSettingSYOZOKU(3);

        private int _valueAsInt;

        private PrintSettingSYOZOKU(int value) : this(value, false)
        { }

        /// <summary>
        /// For example, SYOZOKUTI passes "3" as text and keeps 3 in ValueAsInt.
        /// </summary>
        private PrintSettingSYOZOKU(int value, bool isDefault)
            : base(value.ToString(), isDefault)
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
            return "Syozoku";
        }

        protected override PrivateProfile File()
        {
            return PrimaryGears.PrintSettings;
        }
    }
}
