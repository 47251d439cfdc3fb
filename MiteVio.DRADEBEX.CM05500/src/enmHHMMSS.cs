// 時・分・秒の区別 (CM05500.IsValidation が使う列挙。元の定義は同梱されていないため、呼出し側から書いたもの)
namespace MiteVio.DRADEBEX.CM05500
{
    /// <summary>
    /// 時分秒区分
    /// </summary>
    public enum enmHHMMSS
    {
        Hour,
        Minute,
        Second
    }
}
