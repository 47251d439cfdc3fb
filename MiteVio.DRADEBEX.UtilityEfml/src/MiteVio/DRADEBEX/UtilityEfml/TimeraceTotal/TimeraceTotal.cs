// Report classes (print conditions handed to MakeExcelIFClass) of the pages MN01000-MN01400.
using System.Data;

namespace MiteVio.DRADEBEX.UtilityEfml.TimeraceTotal
{
    /// <summary>
    /// Print conditions for report C130101: the constructor fixes the log title and the function
    /// and report IDs, and each write-only property copies the caller's value into the matching
    /// inherited BaseInfo field.
    /// </summary>
    public class C130101 : BaseInfo
    {
        public C130101() { LogTitle = "[C130101]"; ValueKinoID = KinoItem.TimeraceTotal; ValueCyohyoID = Cyohyo.C130101; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        /// <summary>
        /// PRINTTYPE is stored in the inherited print-type field; this class sets no rule on its
        /// value.
        /// </summary>
        public int PRINTTYPE { set { ValuePrintType = value; } }
    }
    /// <summary>
    /// Same shape as C130101; only the log title and report ID differ.
    /// </summary>
    public class C130102 : BaseInfo
    {
        public C130102() { LogTitle = "[C130102]"; ValueKinoID = KinoItem.TimeraceTotal; ValueCyohyoID = Cyohyo.C130102; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int KYOGINO { set { ValueKYOGINO = value; } }
        public int SUBNO { set { ValueSubNo = value; } }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public int PRINTTYPE { set { ValuePrintType = value; } }
    }
    /// <summary>
    /// Takes SYUKEINO and SYUKEIMEI in place of KYOGINO and SUBNO.
    /// </summary>
    public class C130103 : BaseInfo
    {
        public C130103() { LogTitle = "[C130103]"; ValueKinoID = KinoItem.TimeraceTotal; ValueCyohyoID = Cyohyo.C130101; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        /// <summary>
        /// SYUKEINO, SYUKEIMEI and MIXEDFLG are auto-properties kept on this object and are not
        /// copied into inherited fields like the setters are.
        /// </summary>
        public int SYUKEINO { get; set; }
        public string SYUKEIMEI { get; set; }
        public bool MIXEDFLG { get; set; }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public int PRINTTYPE { set { ValuePrintType = value; } }
    }
    /// <summary>
    /// Like C130103 but without MIXEDFLG; its SYUKEINO and SYUKEIMEI are likewise kept only on this
    /// object.
    /// </summary>
    public class C130104 : BaseInfo
    {
        public C130104() { LogTitle = "[C130104]"; ValueKinoID = KinoItem.TimeraceTotal; ValueCyohyoID = Cyohyo.C130102; }
        public int TAIKAINO { set { ValueTAIKAINO = value; } }
        public int SYUKEINO { get; set; }
        public string SYUKEIMEI { get; set; }
        public bool KAITEI { set { ValueKaitei = value; } }
        public bool SAIHAKKOU { set { ValueRePrint = value; } }
        public DataSet ResultSet { set { ValueDataSet = value; } }
        public int PRINTTYPE { set { ValuePrintType = value; } }
    }
}
