/*
 * Defines a closed set of shared KUMIWAKEFLG instances, built once by the static constructor from
 * the RecordingUnits code group under the keys Seconds, Time, Meters and Score, with SECOND marked
 * as the default. If any step of that lookup throws, clearMaps runs and all four fields are
 * rebuilt as fallback instances. The private constructor keeps creation inside the four factory
 * overloads.
 */
namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment
{
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.Utilities;

    /// <summary>
    /// 組分け条件のフラグメンターです。
    /// </summary>
    public class KUMIWAKEFLG : AbstractStaticFlagment<KUMIWAKEFLG>
    {
        /// <summary>
        /// パブリック既定値生成のみ行います。
        /// </summary>
        static KUMIWAKEFLG()
        {
            try
            {
                // Any exception here, including one from dereferencing a null group or value,
                // sends control to the catch block.
                GenericCodeGroup code = GenericCodeMap.GroupOf("RecordingUnits");
                SECOND = createInstance( code.GetValue("Seconds"), true  );
                TIME = createInstance(   code.GetValue("Time") );
                METERS = createInstance( code.GetValue("Meters") );
                SCORE = createInstance( code.GetValue("Score") );
            }
            catch (Exception)
            {
                // Suppose Seconds succeeded and Time threw: SECOND already holds a looked-up
                // instance. clearMaps runs first and then all four fields are reassigned, so the
                // set never mixes looked-up and fallback instances.
                clearMaps();
                SECOND = createVirtualInstance( 1, true );
                TIME = createVirtualInstance(   2 );
                METERS = createVirtualInstance( 3 );
                SCORE = createVirtualInstance(  4 );
            }
        }


        /// <summary>
        /// 標準フラグメンターを初期化し、自身を初期化します。
        /// </summary>
        private KUMIWAKEFLG(
            string _AppId,
            string _ViewName,
            int _NumberOnDataBase,
            bool _isDefault
        )
            : base( _AppId, _ViewName, _NumberOnDataBase, _isDefault )
        {
        }

        private static KUMIWAKEFLG createInstance( GenericCodeValue _value)
        {
            return createInstance(_value, false);
        }

        private static KUMIWAKEFLG createInstance(
            GenericCodeValue _value,
            bool _isDefault )
        {
            // Id becomes the AppId, Title the ViewName and Code the database number.
            return new KUMIWAKEFLG(
                _value.Id,
                _value.Title,
                _value.Code,
                _isDefault
            );
        }

        private static KUMIWAKEFLG createVirtualInstance(
            int id )
        {
            return createVirtualInstance( id, false );
        }

        private static KUMIWAKEFLG createVirtualInstance(
            int id,
            bool _isDefault
        )
        {
            // Both names are "テスト" plus the id, so id 3 yields AppId and ViewName "テスト3" with
            // database number 3.
            return new KUMIWAKEFLG(
                "テスト" + id,
                "テスト" + id,
                id,
                _isDefault
            );
        }

        /// <summary>
        /// 秒
        /// </summary>
        public static KUMIWAKEFLG SECOND;

        /// <summary>
        /// タイム
        /// </summary>
        public static KUMIWAKEFLG TIME;

        /// <summary>
        /// メートル
        /// </summary>
        public static KUMIWAKEFLG METERS;

        /// <summary>
        /// 得点
        /// </summary>
        public static KUMIWAKEFLG SCORE;
    }
}
