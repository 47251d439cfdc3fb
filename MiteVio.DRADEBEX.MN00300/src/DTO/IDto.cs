namespace MiteVio.DRADEBEX.MN00300.DTO
{
    /// <summary>
    /// DTO（画面とDAOの間で受け渡すデータ）であることを示します。
    /// </summary>
    /// <remarks>
    /// 実装は<see cref="abstractDto{EntityType}"/>がエンティティを保持します。データソースは型の制約としてだけ使います。
    /// </remarks>
    public interface IDto
    {
    }
}
