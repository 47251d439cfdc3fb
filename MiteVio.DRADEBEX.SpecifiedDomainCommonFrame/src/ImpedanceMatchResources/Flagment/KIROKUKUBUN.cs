/*
 * Defines the four recording-unit constants. Each one is added to the base class's database-value
 * and AppId maps as it is constructed, which is how valueOfDB and valueOfAppId find it. The static
 * constructor builds them from code-map entries, or from fixed numbers after clearing the maps.
 * The overloads without a flag pass false, so only the instance built with true becomes the
 * default.
 */
using System;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class KIROKUKUBUN : AbstractStaticFlagment<KIROKUKUBUN, int>
    {

        public static KIROKUKUBUN SECOND;
        public static KIROKUKUBUN TIME;
        public static KIROKUKUBUN METERS;
        public static KIROKUKUBUN SCORE;

        /// <summary>
        /// Values come from the "RecordingUnits" code group with SECOND as the default; on any
        /// lookup failure every member falls back to codes 1 to 4.
        /// </summary>
        static KIROKUKUBUN()
        {
            try
            {
                MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeGroup group =
                    MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap.GroupOf("RecordingUnits");
                SECOND = createInstance(group.GetValue("Seconds"),true);
                TIME = createInstance(group.GetValue("Time"));
                METERS = createInstance(group.GetValue("Meters"));
                SCORE = createInstance(group.GetValue("Score"));
            }
            catch (Exception)
            {
                // Instances created before the failure are still in the maps. Adding a repeated
                // code or AppId would make Dictionary.Add throw. For example, if SECOND was
                // registered with code 1 before "Time" failed, the fallback code 1 would throw.
                clearMaps();
                SECOND = createVirtualInstance(1,true);
                TIME = createVirtualInstance(2);
                METERS = createVirtualInstance(3);
                SCORE = createVirtualInstance(4);
            }
        }
        /// <summary>
        /// Private, so the only instances are the ones built in the static constructor.
        /// </summary>
        private KIROKUKUBUN(String _AppId, String _ViewName, int _NumberOnDataBase, Boolean _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {
        }

        private static KIROKUKUBUN createInstance(MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }
        private static KIROKUKUBUN createInstance(MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value, Boolean _isDefault)
        {
            // The entry's Id becomes AppId, Title becomes ViewName and Code becomes the database
            // number. Each of these must be unique in the group.
            return new KIROKUKUBUN(_value.Id, _value.Title, _value.Code, _isDefault);
        }

        private static KIROKUKUBUN createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }
        private static KIROKUKUBUN createVirtualInstance(int id, bool _isDefault)
        {
            return new KIROKUKUBUN("テスト" + id, "テスト" + id, id, _isDefault);
        }
    }
}
