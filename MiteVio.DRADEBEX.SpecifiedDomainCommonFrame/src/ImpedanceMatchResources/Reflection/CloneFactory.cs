/*
 * Copies column values from one entity into a fresh instance of the same entity type, matching
 * columns by name.
 */
using System;
using System.Reflection;
using System.Diagnostics;

using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;
using System.Windows.Forms;
namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection
{
    public class CloneFactory<EntityType>
        where EntityType : IEntity, new()
    {
        public EntityType getClone( EntityType entity)
        {
            EntityType res = new EntityType();
            foreach (IEntityColumn col in entity)
            {
                try
                {
                    IEntityColumn target;
                    // A column that is missing from the new entity, or whose value type cannot
                    // hold the source's value type, is skipped and keeps the default that new
                    // EntityType gave it.
                    if (res.Columns.TryGetValue(col.Name, out target))
                    {
                        if (target.ValueType.IsAssignableFrom(col.ValueType))
                        {
                            target.ValueAsObject = col.ValueAsObject;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any exception shows a message box with the stack trace and ends the copy,
                    // returning default(EntityType) instead of a partial clone; that is null when
                    // EntityType is a class.
                    MessageBox.Show("変換に失敗\n理由：\n" + e.StackTrace, "エラー");
                    return default(EntityType);
                }
            }
            return res;
        }
    }

}
