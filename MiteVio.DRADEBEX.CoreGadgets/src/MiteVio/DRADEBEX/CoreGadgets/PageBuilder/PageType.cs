namespace MiteVio.DRADEBEX.CoreGadgets.PageBuilder
{
    /// <summary>
    /// ページの種類です。各ページが同じ種類を別々の名前で呼んでいるため、名前はホストの画面に表示する
    /// ページ(Normal)と、別画面で開くページ(Dialog)のいずれかの別名になっています。
    /// ホストは表示の仕方をこの値ではなく、ShowPage / ShowDialog の呼び方とページが Form かどうかで決めます。
    /// </summary>
    public enum PageType
    {
        // ホストの画面に表示するページ
        Normal = 0,
        /// <summary>
        /// Every alias equals Normal or Dialog, so comparisons cannot tell aliases apart and
        /// ToString may return any alias name. Normal is 0, so an unset PageType reads as Normal.
        /// </summary>
        Standard = Normal,
        NormalPage = Normal,
        MainPage = Normal,
        MainTask = Normal,
        Menu = Normal,
        MenuOur = Normal,
        Primary = Normal,
        Independent = Normal,
        Inner = Normal,
        IntegratedPage = Normal,
        InputPage = Normal,
        ManagementPage = Normal,
        LapTimerPage = Normal,
        SelectableNABasicPage = Normal,
        Mission = Normal,
        Ordinary = Normal,
        Reference = Normal,
        ResourceLink = Normal,
        UserControl = Normal,
        Visible = Normal,
        Common = Normal,
        Crooked = Normal,
        Full = Normal,
        Client = Normal,
        Frame = Normal,
        MP = Normal,
        Track = Normal,
        Blank = Normal,
        EDIT = Normal,
        Atherics = Normal,
        IsNotPublic = Normal,
        ToolBox = Normal,
        Singleton = Normal,
        Other = Normal,
        Standalone = Normal,
        SubPage2 = Normal,

        // 別画面(モーダル)で開くページ
        Dialog = 1,
        /// <summary>
        /// A new alias must be set to Normal or Dialog rather than a new number.
        /// </summary>
        Modal = Dialog,
        PopUp = Dialog,
        Popup = Dialog,
        SubWindow = Dialog,
        Child = Dialog,
        ChildForm = Dialog,
        ControlModule = Dialog,
        Ambient = Dialog,
        Dark = Dialog,
    }
}
