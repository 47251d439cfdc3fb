/*
 * Declares what a modifiable flag exposes: an alias instance, an app id, a view name and a
 * database number.
 */
namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Flagment
{
    /// <summary>
    /// The constraint makes ALIAS_NOWMODIFING return the concrete flag type.
    /// </summary>
    public interface IModifiableFlagMent<T, DBType> where T : AbstractStaticFlagment<T, DBType>
    {
        T ALIAS_NOWMODIFING { get; }

        string AppId { get; }

        string ViewName { get; }

        DBType NumberOnDataBase { get; }
    }
}
