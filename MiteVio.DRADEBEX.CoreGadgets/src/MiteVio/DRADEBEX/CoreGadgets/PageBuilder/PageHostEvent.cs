/*
 * Lists the events a host reports to pages through PageChangedEventArgs, with many alternative
 * names that share the underlying values of Entered and Left.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
    /// <summary>
    /// ホストがページに通知する出来事です。ホストが起こす出来事は二つです。
    /// Entered : ページが表示されるとき(ShowPage で切り替わる先のページ、ShowDialog で開くページ)。
    ///           RelativePageId は呼び出し元のページID、SharedData はこのページの共有データです。
    /// Left    : ページが表示されなくなるとき(切り替わる前のページ、閉じたダイアログ)。
    ///           RelativePageId は切り替わる先(ダイアログでは呼び出し元)のページIDです。
    /// ページ切替では、前のページの Left の後に次のページの Entered が起きます。
    /// 各ページが同じ出来事を別々の名前で呼んでいるため、名前はいずれかの別名になっています。
    /// KeyDown はホストが起こさない値です。
    /// </summary>
    public enum PageHostEvent
    {
        // ページが表示される
        Entered = 1,
        /// <summary>
        /// Every name down to WillEnter has the value 1. Comparisons with Entered or any of its
        /// aliases therefore match alike, a switch may use only one of them as a case label, and
        /// ToString on the value may return any of these names.
        /// </summary>
        Activate = Entered,
        Activated = Entered,
        CommingForward = Entered,
        Contents = Entered,
        DataInitialized = Entered,
        Determined = Entered,
        DidTransitionTo = Entered,
        Displaying = Entered,
        Enabled = Entered,
        Enter = Entered,
        EnterPage = Entered,
        FormStart = Entered,
        Init = Entered,
        InitializePage = Entered,
        Load = Entered,
        OnLoad = Entered,
        Open = Entered,
        Opened = Entered,
        Opening = Entered,
        PAGE_ARRIVED = Entered,
        PageActivated = Entered,
        PageDisplayed = Entered,
        PageEnter = Entered,
        PageEntered = Entered,
        PageNext = Entered,
        PageOpen = Entered,
        PageOpened = Entered,
        PageShowing = Entered,
        PageViewing = Entered,
        PreOpenPage = Entered,
        ProgramLoaded = Entered,
        Selected = Entered,
        Show = Entered,
        ShowPage = Entered,
        ShowingChild = Entered,
        Shown = Entered,
        Start = Entered,
        Transing = Entered,
        WillEnter = Entered,

        // ページが表示されなくなる
        Left = 2,
        /// <summary>
        /// These names all equal 2, so an event raised as Left cannot be told apart from one
        /// written as Closing or Hide. Handlers must treat every name in this group as the same
        /// event.
        /// </summary>
        Backing = Left,
        BeforePageClosing = Left,
        Close = Left,
        ClosePage = Left,
        Closed = Left,
        Closing = Left,
        CurrentCleared = Left,
        DataDisposed = Left,
        Deactivate = Left,
        Deactivated = Left,
        Deselected = Left,
        DidLeave = Left,
        Disabled = Left,
        Exit = Left,
        Exited = Left,
        FinalizePage = Left,
        FormEnd = Left,
        Hide = Left,
        HidedChild = Left,
        IndependentPageDisplayed = Left,
        Leave = Left,
        LeavePage = Left,
        Leaving = Left,
        OnClosed = Left,
        PAGE_BACK = Left,
        PageClose = Left,
        PageClosed = Left,
        PageClosing = Left,
        PageExit = Left,
        PageHidden = Left,
        PageLeaving = Left,
        PageOpenComplete = Left,
        PageViewed = Left,
        PostClosePage = Left,
        ProgramUnloading = Left,
        RelativeTabClose = Left,
        Shutdown = Left,
        Stop = Left,
        Terminate = Left,
        Unload = Left,
        WillTransitionFrom = Left,

        // ホストは起こしません
        KeyDown = 3,
    }
}
