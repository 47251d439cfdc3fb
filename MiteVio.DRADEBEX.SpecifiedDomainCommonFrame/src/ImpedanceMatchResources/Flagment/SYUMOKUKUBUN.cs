/*
 * Defines eleven event kinds as static instances of a flag type with int database codes, each
 * carrying an event category and recording units. The static constructor builds them from
 * AthleticEventMap lookups. If any lookup or construction throws, it calls clearMaps and rebuilds
 * the whole set from placeholder values. Instances are created only through the private factories.
 */
using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class SYUMOKUKUBUN : AbstractStaticFlagment<SYUMOKUKUBUN, int>
    {
        /// <summary>
        /// Resolved once in the constructor from a category name string, with no setter.
        /// </summary>
        private EventCategory _EventCategory;

        /// <summary>
        /// Holds the text form of the source RecordingUnits value, or the fixed unit text in
        /// placeholder instances.
        /// </summary>
        private string _RecordingUnits;

        public EventCategory EventCategory {
            get { return _EventCategory; }
        }

        public string RecordingUnits
        {
            get { return _RecordingUnits; }
        }

        /// <summary>
        /// This is the only instance created with the default flag set, in both the normal and the
        /// fallback path.
        /// </summary>
        public static SYUMOKUKUBUN TRACKINWINDY;

        public static SYUMOKUKUBUN TRACKINWINDLESS;

        public static SYUMOKUKUBUN TRACKWITHLAP;

        public static SYUMOKUKUBUN RELAY;

        public static SYUMOKUKUBUN JUMPOFHEIGHT;

        public static SYUMOKUKUBUN JUMPOFLENGTH;

        public static SYUMOKUKUBUN THROWING;

        public static SYUMOKUKUBUN MIXED;

        public static SYUMOKUKUBUN ROADRACE;

        public static SYUMOKUKUBUN WALKINGRACE;

        public static SYUMOKUKUBUN LONGRELAYRACE;

        /// <summary>
        /// Runs once before the type is first used. If an exception stops the try partway, the
        /// catch reassigns all eleven fields.
        /// </summary>
        static SYUMOKUKUBUN()
        {
            try
            {
                TRACKINWINDY = createInstance(AthleticEventMap.GetValue("TrackInWindy"), true);
                TRACKINWINDLESS = createInstance(AthleticEventMap.GetValue("TrackInWindless"));
                TRACKWITHLAP = createInstance(AthleticEventMap.GetValue("TrackWithLap"));
                RELAY = createInstance(AthleticEventMap.GetValue("Relay"));
                JUMPOFHEIGHT = createInstance(AthleticEventMap.GetValue("JumpOfHeight"));
                JUMPOFLENGTH = createInstance(AthleticEventMap.GetValue("JumpOfLength"));
                THROWING = createInstance(AthleticEventMap.GetValue("Throwing"));
                MIXED = createInstance(AthleticEventMap.GetValue("Mixed"));
                ROADRACE = createInstance(AthleticEventMap.GetValue("RoadRace"));
                WALKINGRACE = createInstance(AthleticEventMap.GetValue("WalkingRace"));
                LONGRELAYRACE = createInstance(AthleticEventMap.GetValue("LongRelayRace"));
            }
            catch (Exception)
            {
                // Runs before the fallback instances are built, because some real instances may
                // already have been created before the throw.
                clearMaps();
                TRACKINWINDY = createVirtualInstance(1, true);
                TRACKINWINDLESS = createVirtualInstance(2);
                TRACKWITHLAP = createVirtualInstance(3);
                RELAY = createVirtualInstance(4);
                JUMPOFHEIGHT = createVirtualInstance(5);
                JUMPOFLENGTH = createVirtualInstance(6);
                THROWING = createVirtualInstance(7);
                MIXED = createVirtualInstance(8);
                ROADRACE = createVirtualInstance(9);
                WALKINGRACE = createVirtualInstance(10);
                LONGRELAYRACE = createVirtualInstance(11);
            }
        }


        private SYUMOKUKUBUN(
            string _AppId, string _ViewName, int _NumberOnDataBase, string _EventCategory, string _RecordingUnits, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        {
            // The incoming category argument is a name, which ValueOfName turns into an
            // EventCategory. createInstance passes the source category's Id here.
            this._EventCategory = MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment.EventCategory.ValueOfName(_EventCategory);
            this._RecordingUnits = _RecordingUnits;
        }

        private static SYUMOKUKUBUN createInstance(AthleticEventValue _value)
        {
            return createInstance(_value, false);
        }

        /// <summary>
        /// Maps Id to AppId, Title to ViewName, and Code to the database number.
        /// </summary>
        private static SYUMOKUKUBUN createInstance(AthleticEventValue _value, bool _isDefault)
        {
            return new SYUMOKUKUBUN(
                _value.Id, _value.Title, _value.Code,
                _value.Category.Id, _value.RecordingUnits.ToString(), _isDefault);
        }

        private static SYUMOKUKUBUN createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }


        /// <summary>
        /// Example: createVirtualInstance(3) gives the fixed prefix plus "3" as both AppId and
        /// ViewName, database number 3, category "track" and units "meter", and it is not the
        /// default.
        /// </summary>
        private static SYUMOKUKUBUN createVirtualInstance(int id, bool _isDefault)
        {
            return new SYUMOKUKUBUN("テスト" + id, "テスト" + id, id, "track", "meter", _isDefault);
        }
    }
}
