/*
 * Static flag type with five instances, with NOTYET as the default. The static constructor builds
 * them from the GroupingState group of GenericCodeMap, taking each entry's Id, Title and Code. If
 * any step throws, it calls clearMaps and builds them from fixed numbers instead.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class KUMIWAKEFLG : AbstractStaticFlagment<KUMIWAKEFLG, int>, IModifiableFlagMent<KUMIWAKEFLG, int>
    {
        static KUMIWAKEFLG(){
            try
            {
                GenericCodeGroup  group = GenericCodeMap.GroupOf("GroupingState");
                // The extra true marks NOTYET as the default instance, both in this branch and in
                // the fallback.
                NOTYET = createInstance(group.GetValue("NotYet"), true);
                COMPLETED = createInstance(group.GetValue("Completed"));
                COMPLETEDALL = createInstance(group.GetValue("CompletedAll"));
                NOWMODIFING = createInstance(group.GetValue("NowModifing"));
                ADVANCE = createInstance(group.GetValue("Advance"));
            }
            catch (Exception)
            {
                clearMaps();
                // In the fallback, ids and view names are a fixed prefix followed by the number,
                // and the database numbers are 0, 1, 2, 9 and 10; for example,
                // createVirtualInstance(9) gives NOWMODIFING the number 9.
                NOTYET = createVirtualInstance(0, true);
                COMPLETED = createVirtualInstance(1);
                COMPLETEDALL = createVirtualInstance(2);
                NOWMODIFING = createVirtualInstance(9);
                ADVANCE = createVirtualInstance(10);
            }
        }

        public static KUMIWAKEFLG NOTYET;
        public static KUMIWAKEFLG COMPLETED;
        public static KUMIWAKEFLG COMPLETEDALL;
        public static KUMIWAKEFLG NOWMODIFING;
        public static KUMIWAKEFLG ADVANCE;

        KUMIWAKEFLG(String _AppId, String _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        { }

        private static KUMIWAKEFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static KUMIWAKEFLG createInstance(GenericCodeValue _value, bool _isDefault)
        {
            // The GenericCodeValue's Id, Title and Code fill AppId, ViewName and NumberOnDataBase,
            // in that order.
            return new KUMIWAKEFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }

        private static KUMIWAKEFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }

        private static KUMIWAKEFLG createVirtualInstance(int id, bool _isDefault)
        {
            return new KUMIWAKEFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }

        /// <summary>
        /// Gives instance-level access to the static NOWMODIFING.
        /// </summary>
        public KUMIWAKEFLG ALIAS_NOWMODIFING
        {
            get { return NOWMODIFING; }
        }
    }
}
