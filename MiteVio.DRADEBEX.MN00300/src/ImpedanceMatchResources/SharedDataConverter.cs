/*
 * Converts between an entity and a dictionary keyed by column name, using reflection over the
 * entity type's instance fields. The field list is gathered once per closed generic type in the
 * static constructor. Only field values that implement the column interface take part: the key is
 * the column's Name and the value is its DBValueAsObject. Errors are shown in a message box with a
 * stack trace, and the method returns false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;

using ECol = MiteVio.DRADEBEX.MN00300.DAO.Entity.Column.IEntityColumn;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources
{
    public class SharedDataConverter<EntityType> where EntityType: IEntity, new()
    {
        private static List<FieldInfo> fieldList = new List<FieldInfo>();

        static SharedDataConverter()
        {
            // NonPublic is needed because entities such as TBL_TAIKAI keep their column objects in
            // private fields.
            foreach (var item in typeof(EntityType).GetFields(BindingFlags.Public|BindingFlags.Instance|BindingFlags.NonPublic))
            {
                fieldList.Add(item);
            }
        }

        public bool ConvertEntityToDictionary(EntityType entity, out Dictionary<String, object> map)
        {
            map = new Dictionary<string, object>();
            foreach (var item in fieldList)
            {
                try
                {
                    var t = item.GetValue(entity);
                    if (t is ECol)
                    {
                        ECol tmp = (ECol)t;
                        // Dictionary.Add throws on a repeated key. Two columns with the same name
                        // therefore end in the catch block and a false result, with map already
                        // partly filled.
                        map.Add(tmp.Name, tmp.DBValueAsObject);
                    }
                }
                catch (Exception err)
                {
                    MessageBox.Show("変換に失敗\n理由：\n" + err.StackTrace, "エラー");
                    return false;
                }
            }
            return true;
        }

        public bool ConvertDictionaryToEntity(Dictionary<String, object> map, out EntityType entity)
        {
            // The new() constraint lets the converter build a fresh entity whose field
            // initializers supply the column objects that are then filled.
            entity = new EntityType();
            try
            {
                foreach (var item in fieldList)
                {
                    var t = item.GetValue(entity);
                    if (t is ECol)
                    {
                        ECol tmp = (ECol)t;
                        object o;
                        // A column name missing from map leaves that column at the value its
                        // initializer gave it.
                        if (map.TryGetValue(tmp.Name, out o))
                        {
                            // A value is written only if it is null or its runtime type can be
                            // assigned to the column's DBValueType. For example, an int 5 offered
                            // to a decimal column is skipped silently, because int is not
                            // assignable to decimal.
                            if (o == null || tmp.DBValueType.IsAssignableFrom(o.GetType()))
                            {
                                try
                                {
                                    tmp.DBValueAsObject = o;
                                }
                                catch (Exception err)
                                {
                                    // This inner catch only reports the error and then carries on
                                    // with the next field, so the method can still return true.
                                    MessageBox.Show("変換に失敗\n理由：\n" + err.StackTrace, "エラー");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("変換に失敗\n理由：\n" + err.StackTrace, "エラー");
                return false;
            }
            return true;
        }
    }
}
