/*
 * A ComboBox subclass that carries one EnumType value in Element. Its constructors are protected,
 * so only a subclass that names itself as T can create one.
 */
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.Controll
{
    /// <summary>
    /// CRTP + 列挙の性質 を使ったコンボボックス ComboBox
    /// </summary>
    /// <typeparam name="T">列挙後の型(CRTP)</typeparam>
    /// <typeparam name="EnumType">列挙対象の型</typeparam>
    public class EnumComboBoxElement<T, EnumType> : ComboBox where T : EnumComboBoxElement<T, EnumType>
    {
        /// <summary>
        /// Holds the default of EnumType until a value is given through the constructor or Element.
        /// </summary>
        private EnumType _Element;
        
        protected EnumComboBoxElement() { }

        protected EnumComboBoxElement(EnumType flagment)
        { this._Element = flagment; }

        public EnumType Element
        {
            get { return this._Element; }
            set { this._Element = value; }
        }
    }
}
