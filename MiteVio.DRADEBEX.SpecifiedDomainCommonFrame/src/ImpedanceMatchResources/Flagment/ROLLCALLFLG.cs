/*
 * Defines the four roll-call states. Each instance is added to the base class's lookup maps when
 * it is constructed. The static constructor runs before first use, and the base lookups also force
 * it through RunClassConstructor, so the fields are set before any search. ALIAS_NOWMODIFING
 * implements IModifiableFlagMent, so generic code holding any instance can reach the NOWMODIFING
 * state.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class ROLLCALLFLG : AbstractStaticFlagment<ROLLCALLFLG, int>, IModifiableFlagMent<ROLLCALLFLG, int>
    {

        public static ROLLCALLFLG COMPLETED;
        public static ROLLCALLFLG COMPLETEDALL;
        public static ROLLCALLFLG INCOMPLETE;
        public static ROLLCALLFLG NOWMODIFING;

        /// <summary>
        /// Values come from the "RollCallState" code group; if any lookup throws, all four fall
        /// back to built-in codes 1, 2, 6 and 9, and INCOMPLETE is always the default.
        /// </summary>
        static ROLLCALLFLG()
        {
            try
            {
                GenericCodeGroup group = GenericCodeMap.GroupOf("RollCallState");
                COMPLETED = createInstance(group.GetValue("Completed"));
                COMPLETEDALL = createInstance(group.GetValue("CompletedAll"));
                // Only this call passes true. A later default instance replaces an earlier one, so
                // flagging another state would take the default away from INCOMPLETE.
                INCOMPLETE = createInstance(group.GetValue("Incomplete"), true);
                NOWMODIFING = createInstance(group.GetValue("NowModifing"));
            }
            catch (Exception)
            {
                // Clears entries registered before the failure, so that the fallback numbers can
                // be added without Dictionary.Add throwing on a repeated key.
                clearMaps();
                COMPLETED = createVirtualInstance(1);
                COMPLETEDALL = createVirtualInstance(2);
                INCOMPLETE = createVirtualInstance(6, true);
                NOWMODIFING = createVirtualInstance(9);
            }
        }
        /// <summary>
        /// Private, so these four fields are the only instances and each lookup returns one of
        /// them.
        /// </summary>
        private ROLLCALLFLG(String _AppId, String _ViewName, int _NumberOnDataBase, Boolean _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {
        }
        private static ROLLCALLFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }
        private static ROLLCALLFLG createInstance(GenericCodeValue _value, Boolean _isDefault)
        {
            // A repeated Id or Code in the group makes the base constructor throw. Control then
            // moves to the fallback branch for all four states.
            return new ROLLCALLFLG(_value.Id, _value.Title, _value.Code, _isDefault);
        }
        private static ROLLCALLFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }
        private static ROLLCALLFLG createVirtualInstance(int id, bool _isDefault)
        {
            // Fallback instances use a placeholder id and title built from the code number.
            return new ROLLCALLFLG("テスト" + id, "テスト" + id, id, _isDefault);
        }

        /// <summary>
        /// NOWMODIFINGの別名
        /// </summary>
        public ROLLCALLFLG ALIAS_NOWMODIFING
        {
            get
            {
                return NOWMODIFING;
            }
        }
    }
}
