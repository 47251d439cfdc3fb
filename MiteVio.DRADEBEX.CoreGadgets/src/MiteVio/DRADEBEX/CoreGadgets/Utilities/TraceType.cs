/*
 * Defines five log levels numbered 1 to 5, plus many extra names that each equal one of those five
 * values. Any of these names can be passed where a TraceType is expected, and it compares equal to
 * its base level.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// トレースログの種別です。
    /// 各ページが同じ種別を別々の名前で呼んでいるため、名前は五つの種別(エラー、警告、情報、トレース、デバッグ)の
    /// いずれかの別名になっています。
    /// </summary>
    public enum TraceType
    {
        // エラー
        Error = 1,
        /// <summary>
        /// An alias has no value of its own: ERR == Error is true. A switch cannot list two aliases
        /// of one level as separate case labels, because their constants are the same.
        /// </summary>
        ERROR = Error,
        ERR = Error,
        E = Error,
        ERORR = Error,
        error = Error,
        ErrorTrace = Error,
        ERROR_TRACE = Error,
        E_TRACE_ERROR = Error,
        TraceError = Error,
        ErrorException = Error,
        ErrorKeep = Error,
        Error_1 = Error,
        ERRORLOG = Error,
        ERROR_LOG = Error,
        Exception = Error,
        EXCEPTION = Error,
        Exceptions = Error,
        ExceptionCatch = Error,
        ExceptionCatched = Error,
        Fatal = Error,
        FatalError = Error,
        Fault = Error,
        Critical = Error,
        CriticalError = Error,
        Abnormal = Error,
        BUG = Error,
        DatabaseError = Error,
        FrameworkError = Error,
        ProgramError = Error,
        SystemError = Error,
        SystemErrorMessage = Error,
        System_Error = Error,
        TerminateError = Error,
        WinError = Error,
        Unintend = Error,

        // 警告
        Warning = 2,
        /// <summary>
        /// Converting a value back to text cannot tell which alias was used: Warning, WARN, Warn
        /// and Caution are all the same value 2.
        /// </summary>
        WARNING = Warning,
        WARN = Warning,
        Warn = Warning,
        Caution = Warning,
        Exclamation = Warning,

        // 情報(起動・業務の記録)
        Information = 3,
        INFORMATION = Information,
        Info = Information,
        Infomation = Information,
        Control = Information,
        APPLICATION = Information,
        SYSTEM = Information,
        EVENT = Information,
        Business = Information,
        Client = Information,
        CSV = Information,
        ADL03900Log = Information,
        UI_USER_OPERATION = Information,
        ReceiveDataMessage = Information,
        Progression = Information,
        TaskBox = Information,
        FileOnly = Information,

        // トレース(処理の出入り)
        Trace = 4,
        /// <summary>
        /// default(TraceType) is 0, which matches no name here; only the values 1 to 5 are named.
        /// </summary>
        Enter = Trace,
        Entry = Trace,
        Method = Trace,
        Function = Trace,
        Verbose = Trace,
        VisualAssertionRaw = Trace,

        // デバッグ
        Debug = 5,
        DEBUG = Debug,
        DEBUG_HIDE_TEAMINFORMATION = Debug,
        ForDebugging = Debug,
        SQLDebugInformation = Debug,
    }
}
