/*
 * Defines the fixed set of KYOGIFLG flag values, each a static instance built once by the static
 * constructor from the "EventState" group of GenericCodeMap. If reading that group throws, the
 * maps are cleared and the same seven fields are filled from fixed numbers instead, so the fields
 * are set either way. INCOMPLETE is the default in both sets, and ALIAS_NOWMODIFING lets
 * IModifiableFlagMent code reach NOWMODIFING through an instance.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// 開発メモ
    /// ・競技状況フラグです
    /// </summary>
    public class KYOGIFLG : AbstractStaticFlagment<KYOGIFLG, int>, IModifiableFlagMent<KYOGIFLG, int>
    {
        #region static instances

        public static KYOGIFLG COMPLETED;
        public static KYOGIFLG COMPLETEDALL;
        public static KYOGIFLG INCOMPLETE;
        public static KYOGIFLG UNDERDISCUSSION;
        public static KYOGIFLG NOWMODIFING;
        public static KYOGIFLG BEST8;
        public static KYOGIFLG ORDERED;
        
        static KYOGIFLG()
        {
            try
            {
                GenericCodeGroup group = CoreGadgets.CodeMap.GenericCodeMap.GroupOf("EventState");

                COMPLETED = createInstance(group.GetValue("Completed"));
                COMPLETEDALL = createInstance(group.GetValue("CompletedAll"));
                INCOMPLETE = createInstance(group.GetValue("Incomplete"), true);
                UNDERDISCUSSION = createInstance(group.GetValue("UnderDiscussion"));
                NOWMODIFING = createInstance(group.GetValue("NowModifing"));
                BEST8 = createInstance(group.GetValue("Best8"));
                ORDERED = createInstance(group.GetValue("Ordered"));
            }
            catch (Exception)
            {
                // Called before any fallback instance is made, because the try block may already
                // have created some instances, for example COMPLETED, before a later GetValue
                // threw.
                clearMaps();
                // Each fallback uses its number as the database value and "テスト" plus the number as
                // both id and view name. INCOMPLETE, for example, gets "テスト6", "テスト6", 6 and is
                // marked default.
                COMPLETED = createVirtualInstance(1);
                COMPLETEDALL = createVirtualInstance(2);
                INCOMPLETE = createVirtualInstance(6, true);
                UNDERDISCUSSION = createVirtualInstance(7);
                NOWMODIFING = createVirtualInstance(9);
                BEST8 = createVirtualInstance(10);
                ORDERED = createVirtualInstance(11);
            }
        }
        /// <summary>
        /// The constructor is private, so instances come only from the factory methods in this
        /// class.
        /// </summary>
        private KYOGIFLG(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        { }
        private static KYOGIFLG createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false); 
        }
        private static KYOGIFLG createInstance(GenericCodeValue _value, bool _isDefault)
        {
            return new KYOGIFLG(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault
            );
        }
        private static KYOGIFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }
        private static KYOGIFLG createVirtualInstance(int id, bool _isDefault)
        {
            return new KYOGIFLG(
                "テスト" + id,
                "テスト" + id,
                id,
                _isDefault
            );
        }
        
        #endregion

        #region ModifiableFlagment

        public KYOGIFLG ALIAS_NOWMODIFING { get { return NOWMODIFING; } }

        #endregion
    }
}
