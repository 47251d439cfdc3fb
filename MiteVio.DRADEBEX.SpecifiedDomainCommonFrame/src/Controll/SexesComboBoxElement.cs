/*
 * Combo box element for SEIBETU values; both constructors only forward to EnumComboBoxElement, and
 * the second passes an initial SEIBETU.
 */
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.Controll
{
    class SexesComboBoxElement : EnumComboBoxElement<SexesComboBoxElement, SEIBETU>
    {
        public SexesComboBoxElement() : base(){}
        public SexesComboBoxElement(SEIBETU flagment) : base(flagment) { }
    }
}
