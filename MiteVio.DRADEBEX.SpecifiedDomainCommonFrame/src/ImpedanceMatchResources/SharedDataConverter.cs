/*
 * Converts entities to and from string-keyed dictionaries of database values. A static constructor
 * collects, once per entity type, every instance field of the type and its base types by
 * reflection. The two conversions then walk that list and use only fields that hold an
 * IEntityColumn, keying each by the column's Name and moving values through DBValueAsObject.
 * Failures show a message box and return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
using System.Reflection;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources
{
    using CoreGadgets.Utilities;
    using System.Windows.Forms;

    /// <summary>
    /// エンティティとオブジェクトの変数を変換を行うクラス    
    /// </summary>
    /// <typeparam name="EntityType">エンティティ型</typeparam>
    public class SharedDataConverter<EntityType> 
        where EntityType : DAO.Entity.IEntity, new()
    {
        /// <summary>
        /// The list is static, so each closed type SharedDataConverter&lt;X&gt; has its own list,
        /// shared by all of its instances.
        /// </summary>
        private static List<System.Reflection.FieldInfo> fieldList;

        static SharedDataConverter()
        {
            // エンティティで定義するフィールド一覧を取得する
            fieldList = new List<System.Reflection.FieldInfo>();
            fieldList = getEntityField(typeof(EntityType));
        }

        /// <summary>
        /// DeclaredOnly together with recursion on BaseType collects each class's own fields once,
        /// private ones included, from the derived class first and up to object.
        /// </summary>
        private static List<System.Reflection.FieldInfo> getEntityField(Type entityType)
        {
            // エンティティで定義するフィールド一覧を取得する
            List<System.Reflection.FieldInfo> list =
                new List<System.Reflection.FieldInfo>();

            list.AddRange(entityType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            if (entityType.BaseType != null)
            {
                list.AddRange(getEntityField(entityType.BaseType));
            }

            return list;
        }

        /// <summary>
        /// エンティティからディクショナリーデータの変換を行う
        /// </summary>
        /// <param name="entity">変換もとのエンティティ型データ</param>
        /// <param name="map">変換先のMap型データ</param>
        /// <returns>処理が成功すればtrue</returns>
        public bool ConvertEntityToDictionary(EntityType entity, out Dictionary<string, object> map)
        {
            map = new Dictionary<string, object>();

            foreach (FieldInfo fi in fieldList)
            {
                try
                {
                    var val = fi.GetValue(entity);
                    if (val is IEntityColumn)
                    {
                        var column = (IEntityColumn)val;
                        // Add throws when two columns share a name; the partly filled map is left
                        // in the out parameter and false is returned.
                        map.Add(column.Name, column.DBValueAsObject);
                    }
                }
                catch (Exception ex)
                {
                    // 同じDB項目が被っている場合に発生する。
                    MessageBox.Show("変換に失敗\n理由：\n" + ex.StackTrace, "エラー");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// ディクショナリーからエンティティ型データの変換を行う
        /// </summary>
        /// <param name="entity">変換先のエンティティ型データ</param>
        /// <param name="map">変換もとのMap型データ</param>
        /// <returns>処理が成功すればtrue</returns>
        public bool ConvertDictionaryToEntity(Dictionary<string, object> map, out EntityType entity)
        {
            entity = (default(EntityType) != null) ? default(EntityType) : 
                     new EntityType();
            try
            {
                foreach (FieldInfo fi in fieldList)
                {
                    // The column object taken from the field is set in place; the field itself is
                    // never written back.
                    var val = fi.GetValue(entity);
                    if (val is IEntityColumn)
                    {
                        var column = (IEntityColumn)val;
                        object dbValue;
                        if (map.TryGetValue(column.Name, out dbValue))
                        {
                            // A null value, or one whose type is assignable to DBValueType, is
                            // set; others are skipped silently, for example an int in the map for
                            // a decimal column. Names missing from the map leave the column
                            // untouched.
                            if (dbValue == null || 
                                column.DBValueType.IsAssignableFrom(dbValue.GetType()))
                            {
                                try
                                {
                                    column.DBValueAsObject = dbValue;
                                }
                                catch (Exception ex)
                                {
                                    // A failing setter only shows a message and moves on, so the
                                    // method can still return true.
                                    MessageBox.Show("変換に失敗\n理由：\n" + ex.StackTrace, "エラー");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // リフレクション処理に失敗
                MessageBox.Show("変換に失敗\n理由：\n" + ex.StackTrace, "エラー");
                return false;
            }

            return true;
        }
    }
}
