// Part of the missing UtilityEfml library: the field-event result reports that 005 CM02300
// reaches through `using MiteVio.DRADEBEX.UtilityEfml.RecordsWinds;`. None of them stands anywhere;
// they are written from that caller after the result-registration classes (the report IDs are in
// part 051's BaseExcelInfo.Cyohyo, routed by its MakeExcelIFClass).
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;

namespace MiteVio.DRADEBEX.UtilityEfml.RecordsWinds
{
    /// <summary>リザルトタイムリスト（フィールド）</summary>
    public class C090301 : ResultRegistrationInfo
    {
        public C090301() : base("[090301結果登録\tリザルトタイムリスト（フィールド）]", Cyohyo.C090301) { }
    }

    /// <summary>リザルトタイムリスト（フィールド３段）</summary>
    public class C090302 : ResultRegistrationInfo
    {
        public C090302() : base("[090302結果登録\tリザルトタイムリスト（フィールド３段）]", Cyohyo.C090302) { }
        /// <summary>跳躍種目：トップ８結果</summary>
        public Ini_Top8 Top8DistanceResult { set { ValueTop8 = value; } }
    }

    /// <summary>リザルトタイムリスト（フィールド・上位選出）</summary>
    public class C090305 : ResultRegistrationInfo
    {
        private List<int> ValueTopSensyutuShigiList;

        public C090305() : base("[090305結果登録\tリザルトタイムリスト（フィールド・上位選出）]", Cyohyo.C090305) { }
        /// <summary>上位選出の試技</summary>
        public List<int> TopSensyutuShigiList { set { ValueTopSensyutuShigiList = value; } }
    }

    /// <summary>リザルトリスト（フィールド２列）</summary>
    public class C090401 : ResultRegistrationInfo
    {
        public C090401() : base("[090401結果登録\tリザルトリスト（フィールド２列）]", Cyohyo.C090401) { }
    }

    /// <summary>リザルトリスト（フィールド２列Ｒ）</summary>
    public class C090402 : ResultRegistrationInfo
    {
        public C090402() : base("[090402結果登録\tリザルトリスト（フィールド２列Ｒ）]", Cyohyo.C090402) { }
        /// <summary>投てき種目：トップ８結果</summary>
        public Ini_Top8 Top8ThrowResult { set { ValueTop8 = value; } }
    }

    /// <summary>リザルトリスト（フィールド２列・上位選出）</summary>
    public class C090405 : ResultRegistrationInfo
    {
        private List<int> ValueTopSensyutuShigiList;

        public C090405() : base("[090405結果登録\tリザルトリスト（フィールド２列・上位選出）]", Cyohyo.C090405) { }
        /// <summary>上位選出の試技</summary>
        public List<int> TopSensyutuShigiList { set { ValueTopSensyutuShigiList = value; } }
    }

    /// <summary>リザルトリスト（フィールド２列Ｗ）</summary>
    public class C090503 : ResultRegistrationInfo
    {
        public C090503() : base("[090503結果登録\tリザルトリスト（フィールド２列Ｗ）]", Cyohyo.C090503) { }
    }

    /// <summary>リザルトリスト（トラック２列Ｗ）</summary>
    public class C090504 : ResultRegistrationInfo
    {
        public C090504() : base("[090504結果登録\tリザルトリスト（トラック２列Ｗ）]", Cyohyo.C090504) { }
    }
}
