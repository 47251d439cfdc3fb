/*
 * Defines six shared TAIKAIFLG values, built once in the static constructor from the generic code
 * map's CompetitionProgress group, with OPEN as the default. If any lookup throws, all six are
 * rebuilt as placeholders numbered 0, 1, 2, 8, 9 and 11. The private constructor and factories are
 * the only way values are created, and the fields are read by the DTO and by the control types.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    public class TAIKAIFLG : AbstractStaticFlagment<TAIKAIFLG>
    {

        public static TAIKAIFLG OPEN;
        public static TAIKAIFLG DISPLAYED;
        public static TAIKAIFLG NOT_OPEN;
        public static TAIKAIFLG RESTRICTED;
        public static TAIKAIFLG ALREADY_CLOSED;
        public static TAIKAIFLG NO_USE;

        static TAIKAIFLG()
        {
            try
            {
                // The values are created in a different order from their declarations; DISPLAYED
                // is built near the end.
                GenericCodeGroup group = GenericCodeMap.GroupOf("CompetitionProgress");
                OPEN = createInstance(group.GetValue("Open"),true);
                NOT_OPEN = createInstance(group.GetValue("NotOpen"));
                ALREADY_CLOSED = createInstance(group.GetValue("AlreadyClosed"));
                RESTRICTED = createInstance(group.GetValue("Restricted"));
                DISPLAYED = createInstance(group.GetValue("Displayed"));
                NO_USE = createInstance(group.GetValue("NoUse"));
            }
            catch (Exception e)
            {
                // Unlike KYOGIFLG, the base's maps are not cleared before these placeholders are
                // created.
                OPEN = createVirtualInstance(0,true);
                NOT_OPEN = createVirtualInstance(1);
                ALREADY_CLOSED = createVirtualInstance(2);
                RESTRICTED = createVirtualInstance(8);
                DISPLAYED = createVirtualInstance(9);
                NO_USE = createVirtualInstance(11);
            }
        }

        private TAIKAIFLG(String _AppId, String _ViewName,int _NumberOnDataBase,bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase,_isDefault)
        {
        }

        private static TAIKAIFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static TAIKAIFLG createInstance(GenericCodeValue _value, bool _isDefault)
        {
            // Id becomes AppId, Title the view name and Code the database number.
            return new TAIKAIFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }

        private static TAIKAIFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static TAIKAIFLG createVirtualInstance(int id, bool _isDefault)
        {
            // For example, createVirtualInstance(8) gives id and view name "テスト8" with database
            // number 8.
            return new TAIKAIFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }
    }
               
}
