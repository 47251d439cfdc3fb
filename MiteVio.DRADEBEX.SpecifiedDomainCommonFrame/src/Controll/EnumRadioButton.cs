/*
 * A RadioButton that carries one value of EnumType in Element, so each button in a group can stand
 * for one enum-like value. The constructors are protected, so it is used only through a subclass
 * that names itself as T.
 */
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.Controll
{
    public class EnumRadioButton<T,EnumType> : RadioButton
        where T : EnumRadioButton<T, EnumType>
    {
        private EnumType _Element;

        protected EnumRadioButton()
        {
        }

        protected EnumRadioButton(EnumType flagment)
        {
            _Element = flagment;
        }

        public EnumType Element
        {
            get
            {
                return _Element;
            }
            set
            {
                _Element = value;
            }
        }
    }
}
