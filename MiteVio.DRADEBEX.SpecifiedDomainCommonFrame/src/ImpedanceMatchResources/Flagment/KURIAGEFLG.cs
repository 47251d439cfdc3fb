using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// This flag is flament showing a lifting method.
    /// </summary>
    public class KURIAGEFLG : AbstractStaticFlagment<KURIAGEFLG, int>
    {
        /// <summary>
        /// In case without advancing method, it is given.
        /// </summary>
        public static KURIAGEFLG NONE;

        /// <summary>
        /// In case of the order class surplus advancement, it is given.
        /// The fixed numbax numbers hold the highest order.
        /// </summary>
        public static KURIAGEFLG RANKEDBYORDER;

        /// <summary>
        /// In case of the record holder, it is given.
        /// Appointment is done in many-to-many relation.
        /// </summary>
        public static KURIAGEFLG RANKEDBYRECORD;

        /// <summary>
        /// In case of the remedy advancing method, it is given.
        /// If the remedy advancing number holds the highest order.
        /// </summary>
        public static KURIAGEFLG SALVAGE;

        /// <summary>
        /// NONE is built directly with number 0 and an empty title, and it does not come from the
        /// code map. It is the default.
        /// </summary>
        static KURIAGEFLG()
        {
            try
            {
                var advancingTypeCodeAccessor
                    = MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeMap
                                      .GroupOf("AdvancingType");

                // NONE is assigned before the lookups, but the catch block replaces all four
                // instances together.
                NONE = new KURIAGEFLG("None", "", 0, true);
                RANKEDBYORDER = createInstance(advancingTypeCodeAccessor.GetValue("RankedByOrder"));
                RANKEDBYRECORD = createInstance(advancingTypeCodeAccessor.GetValue("RankedByRecord"));
                SALVAGE = createInstance(advancingTypeCodeAccessor.GetValue("Salvage"));

            }
            catch (System.Exception)
            {
                clearMaps();
                // InstanceIDは重複しないように注意する
                NONE = createVirtualInstance(0, true);
                // Fallback numbers are 1 to 3, matching NONE at 0, so every fallback instance has
                // its own id.
                RANKEDBYORDER = createVirtualInstance(1);
                RANKEDBYRECORD = createVirtualInstance(2);
                SALVAGE = createVirtualInstance(3);
            }
        }

        private KURIAGEFLG(
            string _AppId,
            string _ViewName,
            int _NumberOnDataBase,
            bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault)
        { }

        private static KURIAGEFLG createInstance(
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value)
        {
            return createInstance(_value, false);

        }

        private static KURIAGEFLG createInstance(
            MiteVio.DRADEBEX.CoreGadgets.CodeMap.GenericCodeValue _value,
            bool _isDefault)
        {
            return new KURIAGEFLG(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault);

        }

        private static KURIAGEFLG createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }
        /// <summary>
        /// Fallback labels read テスト0 to テスト3.
        /// </summary>
        private static KURIAGEFLG createVirtualInstance(int id, bool _isDefault)
        {
            return new KURIAGEFLG(
                ("テスト" + id),
                ("テスト" + id),
                id,
                _isDefault);
        }
    }
}
