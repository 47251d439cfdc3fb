/*
 * Flag type with three instances, built in the static constructor from the CompetitionState group
 * of GenericCodeMap, with NOT_OPEN marked as default. If reading the code map or creating any
 * instance throws, the maps are cleared and fixed instances with database values 1, 0 and 2 are
 * created instead.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class TAIKAIFLG : AbstractStaticFlagment<TAIKAIFLG, int>
    {
        public static TAIKAIFLG OPEN;

        public static TAIKAIFLG NOT_OPEN;

        public static TAIKAIFLG ALREADY_CLOSED;

        static TAIKAIFLG()
        {
            try
            {
                GenericCodeGroup group = GenericCodeMap.GroupOf("CompetitionState");
                OPEN = createInstance(group.GetValue("Opened"));
                NOT_OPEN = createInstance(group.GetValue("NotOpen"), true);
                ALREADY_CLOSED = createInstance(group.GetValue("AlreadyClosed"));
            }
            catch (Exception)
            {
                clearMaps();
                OPEN = createVirtualInstance(1);
                NOT_OPEN = createVirtualInstance(0, true);
                ALREADY_CLOSED = createVirtualInstance(2);
            }
        }

        private TAIKAIFLG(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        { }

        private static TAIKAIFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static TAIKAIFLG createInstance(GenericCodeValue _value, bool _isDefault)
        {
            // Id becomes the AppId, Title becomes the ViewName, and Code becomes the database
            // value.
            return new TAIKAIFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }


        private static TAIKAIFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static TAIKAIFLG createVirtualInstance(int id, bool _isDefault)
        {
            // AppId and ViewName are the same fixed prefix followed by the id, so id 2 gives that
            // prefix plus "2".
            return new TAIKAIFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }


    }
}
