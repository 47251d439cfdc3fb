/*
 * Defines seven shared KYOGIFLG values, built once in the static constructor from the generic code
 * map's EventState group, each taking that entry's Id, Title and Code. If any lookup throws, the
 * base's maps are cleared and all seven are rebuilt as placeholder values with fixed database
 * numbers; INCOMPLETE stays the default either way. The constructor is private, so the private
 * factories below are the only way values are created.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    public class KYOGIFLG : AbstractStaticFlagment<KYOGIFLG>
    {

        public static KYOGIFLG COMPLETED;
        public static KYOGIFLG COMPLETEDALL;
        public static KYOGIFLG INCOMPLETE; // def
        public static KYOGIFLG UNDERDISCUSSION;
        public static KYOGIFLG NOWMODIFING;
        public static KYOGIFLG BEST8;
        public static KYOGIFLG ORDERED;

        static KYOGIFLG()
        {
            try
            {
                // Values are assigned one at a time; a failure part-way leaves the earlier ones
                // set until the catch block replaces all of them.
                GenericCodeGroup group = GenericCodeMap.GroupOf("EventState");
                COMPLETED = createInstance(group.GetValue("Completed"));
                COMPLETEDALL = createInstance(group.GetValue("CompletedAll"));
                INCOMPLETE = createInstance(group.GetValue("Incomplete"),true); //def
                UNDERDISCUSSION = createInstance(group.GetValue("UnderDiscussion"));
                NOWMODIFING = createInstance(group.GetValue("NowModifing"));
                BEST8 = createInstance(group.GetValue("Best8"));
                ORDERED = createInstance(group.GetValue("Ordered"));
            }
            catch (Exception e)
            {
                // The base's maps are cleared before any placeholder is created; TAIKAIFLG's
                // fallback skips this step.
                clearMaps();
                COMPLETED = createVirtualInstance(1);
                COMPLETEDALL = createVirtualInstance(2);
                INCOMPLETE = createVirtualInstance(6, true); //def
                UNDERDISCUSSION = createVirtualInstance(7);
                NOWMODIFING = createVirtualInstance(9);
                BEST8 = createVirtualInstance(10);
                ORDERED = createVirtualInstance(11);
            }
        }

        private KYOGIFLG(String _AppId, String _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {
        }

        private static KYOGIFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static KYOGIFLG createInstance(GenericCodeValue _value, bool _isDefault)
        {
            // Id becomes AppId, Title the view name and Code the database number.
            return new KYOGIFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }

        private static KYOGIFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static KYOGIFLG createVirtualInstance(int id, bool _isDefault)
        {
            // The placeholder's id and view name are both the fixed prefix plus the number, so
            // createVirtualInstance(6, true) gives "テスト6" with database number 6, marked as the
            // default.
            return new KYOGIFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }
        
    }
}
