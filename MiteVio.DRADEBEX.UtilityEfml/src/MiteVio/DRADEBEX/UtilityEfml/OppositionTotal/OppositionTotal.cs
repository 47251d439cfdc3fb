// Report classes (print conditions handed to MakeExcelIFClass) of the pages MN01000-MN01400.
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml.OppositionTotal
{
    /// <summary>
    /// Print conditions for report C140101: the constructor fixes the log title and the function
    /// and report IDs, and each write-only property copies the caller's value into the matching
    /// inherited BaseInfo field.
    /// </summary>
    public class C140101 : BaseInfo
    {
        public C140101() { LogTitle = "[C140101]"; ValueKinoID = KinoItem.OppositionTotal; ValueCyohyoID = Cyohyo.C140101; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>
        /// Unlike the setters above, TAIKOUSENNO is an auto-property kept on this object and is not
        /// written into any inherited field.
        /// </summary>
        public int TAIKOUSENNO { get; set; }
    }
    /// <summary>
    /// Same shape as C140101; only the log title and report ID C140102 differ.
    /// </summary>
    public class C140102 : BaseInfo
    {
        public C140102() { LogTitle = "[C140102]"; ValueKinoID = KinoItem.OppositionTotal; ValueCyohyoID = Cyohyo.C140102; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public int TAIKOUSENNO { get; set; }
    }
    /// <summary>
    /// Same shape as C140101; only the log title and report ID C140103 differ.
    /// </summary>
    public class C140103 : BaseInfo
    {
        public C140103() { LogTitle = "[C140103]"; ValueKinoID = KinoItem.OppositionTotal; ValueCyohyoID = Cyohyo.C140103; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public int TAIKOUSENNO { get; set; }
    }
}
