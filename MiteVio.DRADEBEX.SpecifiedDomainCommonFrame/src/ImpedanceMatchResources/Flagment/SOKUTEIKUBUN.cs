/*
 * Defines three SOKUTEIKUBUN flag values whose database type is string, loaded from the
 * "MeasurementDivision" code group. If that throws, the maps are cleared and the values are built
 * from fixed numbers instead, with AUTO as the default in both cases. Each instance keeps its
 * number twice: as a string for the base class and as an int in DBValueAsInt.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    public class SOKUTEIKUBUN : AbstractStaticFlagment<SOKUTEIKUBUN, /* DBValueType */string>
    {
        // 記録の区分をすべて取得するには、staticにすべき。
        public static SOKUTEIKUBUN AUTO;
        public static SOKUTEIKUBUN MANUAL;
        public static SOKUTEIKUBUN BYOU;

        private int _DBValueAsInt;
        public int DBValueAsInt { get { return _DBValueAsInt; } }

        // インスタンス定義
        static SOKUTEIKUBUN()
        {
            try
            {
                GenericCodeGroup group = CoreGadgets.CodeMap.GenericCodeMap.GroupOf("MeasurementDivision");

                AUTO = createInstance(group.GetValue("Auto"), true);
                MANUAL = createInstance(group.GetValue("Manual"));
                BYOU = createInstance(group.GetValue("Byou"));
            }
            catch (Exception)
            {
                // clearMaps runs before the first fallback instance, because the try block may
                // have failed after creating some instances.
                clearMaps();
                AUTO = createVirtualInstance(2, true);
                MANUAL = createVirtualInstance(1);
                BYOU = createVirtualInstance(5);
            }
        }
        /// <summary>
        /// The int is converted with ToString for the base, so createVirtualInstance(5) gives a
        /// database value of "5" and a DBValueAsInt of 5.
        /// </summary>
        private SOKUTEIKUBUN(string _AppId, string _ViewName, int _NumberOnDataBase, bool _isDefault)
            : base(_AppId, _ViewName, _NumberOnDataBase.ToString(), _isDefault)
        {
            _DBValueAsInt = _NumberOnDataBase;
        }
        private static SOKUTEIKUBUN createInstance(GenericCodeValue _value)
        {
            return createInstance(_value, false); 
        }
        private static SOKUTEIKUBUN createInstance(GenericCodeValue _value, bool _isDefault)
        {
            return new SOKUTEIKUBUN(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault
            );
        }
        private static SOKUTEIKUBUN createVirtualInstance(int id)
        {
            return createVirtualInstance(id, false);
        }
        private static SOKUTEIKUBUN createVirtualInstance(int id, bool _isDefault)
        {
            return new SOKUTEIKUBUN(
                "テスト" + id,
                "テスト" + id,
                id,
                _isDefault
            );
        }
    }
}
