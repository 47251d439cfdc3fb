/*
 * Defines four recording-unit instances, with SECOND as the default, loaded from the
 * RecordingUnits code group using each code's Id, Title and Code. If any lookup or construction
 * throws, the maps are emptied and test instances numbered 1 to 4 are registered in the same
 * order.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Flagment {

    /// <summary>
    /// 記録単位の区分
    /// </summary>
    public class SYUMOKUKUBUN : AbstractStaticFlagment<SYUMOKUKUBUN, int> {

        /// <summary>
        /// 秒数
        /// </summary>
        public static SYUMOKUKUBUN SECOND;

        /// <summary>
        /// タイム
        /// </summary>
        public static SYUMOKUKUBUN TIME;

        /// <summary>
        /// メートルなど
        /// </summary>
        public static SYUMOKUKUBUN METERS;

        /// <summary>
        /// 得点
        /// </summary>
        public static SYUMOKUKUBUN SCORE;

        static SYUMOKUKUBUN() {
            try {
                // 単位
                GenericCodeGroup group = GenericCodeMap.GroupOf("RecordingUnits");
                // 秒数
                SECOND = createInstance(group.GetValue("Seconds"), true);
                // タイム
                TIME = createInstance(group.GetValue("Time"));
                // メートルなど
                METERS = createInstance(group.GetValue("Meters"));
                // 得点・ポイント
                SCORE = createInstance(group.GetValue("Score"));
            } catch(Exception) {
                // For example, if SECOND was registered and the Time lookup then threw, clearing
                // lets SECOND be created again with database value 1 without a duplicate-key
                // error.
                clearMaps();
                SECOND = createVirtualInstance(1, true);
                TIME = createVirtualInstance(2);
                METERS = createVirtualInstance(3);
                SCORE = createVirtualInstance(4);
            }
        }

        private SYUMOKUKUBUN(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase, _isDefault) { ; }

        private static SYUMOKUKUBUN createInstance(GenericCodeValue _value) {
            return createInstance(_value, false);
        }

        private static SYUMOKUKUBUN createInstance(GenericCodeValue _value, bool _isDefault) {
            // Code becomes the database value and Id the application id, so both must be unique
            // within the group or the base constructor throws.
            return new SYUMOKUKUBUN(_value.Id, _value.Title, _value.Code, _isDefault);
        }

        private static SYUMOKUKUBUN createVirtualInstance(int id) {
            return createVirtualInstance(id, false);
        }

        private static SYUMOKUKUBUN createVirtualInstance(int id, bool _isDefault) {
            // Both the id and the display name become テスト followed by the number, e.g. テスト3 for
            // METERS.
            return new SYUMOKUKUBUN("テスト" + id, "テスト" + id, id, _isDefault);
        }
    }
}
