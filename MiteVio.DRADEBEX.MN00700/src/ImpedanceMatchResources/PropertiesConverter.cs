/*
 * Copies values between an entity and a plain data object by matching names through reflection.
 * Entity to object: every instance field of the entity, public or not, that holds an IEntityColumn
 * is collected under its column name, and each column's database value goes into the writable,
 * non-indexed property of the same name when that property's type accepts the column's database
 * type. Object to entity works the other way, from readable properties onto matching columns. Both
 * methods return false in every case and show any exception raised while setting a value in a
 * message box instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MiteVio.DRADEBEX.MN00700.DAO.Entity.Column;
using MiteVio.DRADEBEX.MN00700.DAO.Entity;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources
{
    // エンティティオブジェクトから予め定義したデータクラスオブジェクトへ、その逆を実施するクラス
    public class PropertiesConverter <Type,EntityType>
        where Type :new()
        where EntityType : IEntity , new()
    {
        public bool ConvertEntityToDBObject(IEntity entity, out Type obj)
        {
            Dictionary<String, IEntityColumn> map = new Dictionary<string, IEntityColumn> { };
            // obj is always a fresh instance, so properties with no matching column keep their
            // default values.
            obj = new Type();

            // GetFields with these flags returns private fields declared on the runtime type
            // itself, but not private fields declared on its base classes.
            foreach (FieldInfo field in entity.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                Object field_value = field.GetValue(entity);
                if (field_value is IEntityColumn)
                {
                    IEntityColumn value = (IEntityColumn)field_value;
                    // Two column fields with the same Name make Dictionary.Add throw
                    // ArgumentException, which is not caught here.
                    map.Add(value.Name, value);
                }
            }

            foreach (PropertyInfo property in obj.GetType().GetProperties())
            {
                ParameterInfo[] indexParam = property.GetIndexParameters();
                if (indexParam.Length == 0) // インデクサ未対象
                {
                    //インデクサ以外 操作対象
                    System.Type t = property.PropertyType;
                    IEntityColumn value;
                    // A column whose DBValueType is String matches a String or Object property but
                    // not an int property, which is then skipped.
                    if (property.CanWrite && (map.TryGetValue(property.Name, out value) && t.IsAssignableFrom(value.DBValueType)))
                    {
                        try
                        {
                            property.SetValue(obj, value.DBValueAsObject, null);
                        }
                        catch (Exception e)
                        {
                            // Only the stack trace is shown, and the loop goes on, so the
                            // remaining properties are still copied.
                            MessageBox.Show("変換に失敗\n理由：\n" + e.StackTrace, "エラー");
                        }
                        
                    }
                }
            }
            return false;
        }

        public bool ConvertDBObjectToEntity(Type obj, out EntityType entity)
        {
            Dictionary<String, Object> map = new Dictionary<string, object> { };
            entity = new EntityType();

            foreach (PropertyInfo property in obj.GetType().GetProperties())
            {
                ParameterInfo[] indexParam = property.GetIndexParameters();
                if (indexParam.Length == 0 && property.CanRead)  // インデクサ未対象
                {
                    // Only readable, non-indexed properties are collected; the values are gathered
                    // first and applied to the entity's columns afterwards.
                    map.Add(property.Name, property.GetValue(obj, null));
                }
            }

            foreach (FieldInfo field in entity.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                Object field_value = field.GetValue(entity);
                if (field_value is IEntityColumn)
                {
                    IEntityColumn value = (IEntityColumn)field_value;
                    Object o;
                    if (map.TryGetValue(value.Name, out o))
                    {
                        // Null goes to any matching column; otherwise the value's runtime type
                        // must fit, so a string value fits a String column while an int value is
                        // skipped and the column stays as it was.
                        if (o == null || value.DBValueType.IsAssignableFrom(o.GetType()))
                        {
                            try
                            {
                                value.DBValueAsObject = o;
                            }
                            catch (Exception e)
                            {
                                // As in the other direction, the error is shown and the remaining
                                // columns are still processed.
                                MessageBox.Show("変換に失敗\n理由：\n" + e.StackTrace,"エラー");
                            }
                            
                        }
                    }
                }
            }
            // The result is false whether or not any value was copied, so callers learn nothing
            // from it.
            return false;
        }
    }
}
