namespace MiteVio.DRADEBEX.MN01700
{
    /// <summary>
    /// MN01700の定数
    /// </summary>
    internal class MN01700Define
    {
        /// <summary>
        /// 合体後のレーン数の上限（9レーン）
        /// </summary>
        public const int LIMIT_LANE_NUM = 9;
    }
}
