namespace MiteVio.DRADEBEX.MN00400
{
    // MN00400 の各部分が使うタブ番号とモードの列挙です（部分クラスのどの片にも定義がなかったため、
    // 使われ方から書いています：タブはデザイナの TabPages の並び順、MODE は共有データ "MODE" の 1=新規 / 2=修正）。

    /// <summary>メインタブ（競技, 歴代記録, 所属, 競技者, チーム）</summary>
    internal enum InputTableList
    {
        _01 = 0,
        _02 = 1,
        _03 = 2,
        _04 = 3,
        _05 = 4,
    }

    /// <summary>競技者タブの中のタブ（所属別, 競技別, 検索）</summary>
    internal enum kyogishaTab
    {
        _01 = 0,
        _02 = 1,
        _03 = 2,
    }

    /// <summary>チームタブの中のタブ（所属別, 競技別）</summary>
    internal enum teamTab
    {
        _01 = 0,
        _02 = 1,
    }

    /// <summary>編集画面に渡すモード</summary>
    internal enum MODE
    {
        New = 1,
        Edit = 2,
    }
}
