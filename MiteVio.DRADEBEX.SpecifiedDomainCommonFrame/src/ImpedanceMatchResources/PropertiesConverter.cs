/*
 * Copies values between an entity's column fields and the same-named properties of a plain DB
 * object type. A static constructor runs once per pair of types and matches each entity field to a
 * property, by DBColumnAttribute name or else by the field name without leading underscores. It
 * also records which copy directions the two types allow. ConvertEntityToDBObject and
 * ConvertDBObjectToEntity then create a fresh target and let every recorded Pair copy its one
 * value through the column's DBValueAsObject.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources.Reflection;
using System.Runtime.Serialization;
using MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.DAO.Entity.Column;

namespace MiteVio.DRADEBEX.SpecifiedDomainCommonFrame.ImpedanceMatchResources
{
    public class PropertiesConverter<Type,EntityType>
        where Type : new()
        where EntityType : IEntity ,new()
    {
        #region "entity-3rd layer After match
        /// <summary>
        /// 以下個クラスはペアをに格納する
        /// </summary>
        private class Pair
        {
            /// <summary>
            /// The field holds the entity's column object, and the property is on the DB object
            /// type. canRead and canWrite gate the two copy directions independently.
            /// </summary>
            private FieldInfo field;
            protected PropertyInfo property;
            private Boolean canRead;
            private Boolean canWrite;

            public Pair(FieldInfo _field, PropertyInfo _property, Boolean _canRead, Boolean _canWrite)
            {
                this.field = _field;
                this.property = _property;
                this.canRead = _canRead;
                this.canWrite = _canWrite;
            }
            /// <summary>
            /// EntityをInboxofinfoに積下にdatatableに出力
            /// </summary>
            /// <param name="entity">entity</param>
            /// <param name="obj">投影の表</param>
            public Boolean ConvertEntityFieldToDBObjectProperty(EntityType entity, ref Type obj)
            {
                if (this.canWrite)
                {
                    // A field whose value is not an IEntityColumn, null included, is skipped and
                    // reported as false.
                    Object fieldValue = this.field.GetValue(entity);
                    if (fieldValue is IEntityColumn == false)
                    {
                        return false;
                    }
                    try
                    {
                        this.SetValue(ref obj, ((IEntityColumn)fieldValue));

                        return true;
                    }
                    catch (Exception expn)
                    {
                        throw expn;
                    }


                }
                return false;
            }
            protected virtual void SetValue(ref Type obj, IEntityColumn column)
            {
                // The column's DBValueAsObject goes into the property through reflection without
                // conversion, and PropertyInfo.SetValue throws if the runtime value does not fit
                // the property type.
                this.property.SetValue(obj, column.DBValueAsObject, null);
            }

            /// <summary>
            /// Transform the dbobject properties to the entity field,
            /// buliding the entity like that.
            /// </summary>
            /// <param name="obj">DBobject</param>
            /// <param name="entity">entity for out</param>
            public bool ConvertDBObjectPropertyToEntityField(Type obj, ref EntityType entity)// DBObject→Entity
            {
                if (this.canRead)
                {
                    Object fieldValue = this.field.GetValue(entity);
                    if (fieldValue is IEntityColumn == false)
                    {
                        return false;
                    }

                    Object propertyValue = this.property.GetValue(obj, null);
                    // A null property value is skipped, so the column keeps whatever the new
                    // entity's constructor gave it.
                    if (propertyValue == null)
                    {
                        return false;
                    }

                    try
                    {
                        this.SetValue(obj, propertyValue, ref fieldValue);
                        return true;
                    }
                    catch (Exception expn)
                    {
                        throw expn;
                    }

                }

                return false;
            }
            /// <summary>
            /// The existing column object is set through DBValueAsObject, so the entity's field
            /// still refers to the same column.
            /// </summary>
            protected virtual void SetValue(Type obj, Object propertyValue, ref Object fieldValue)
            {
                ((IEntityColumn)fieldValue).DBValueAsObject = propertyValue;
            }
        }
        /// <summary>
        /// 上ペアPairとの違いは、DBobjectのプロパテイSpecifiedの組み込みを考慮しました
        /// ので、backupのFalsetrueに応じて、DOBobjectのプロパテイ値を変更する。
        /// let the backup False ture ,caculating the dbobject property value.
        /// </summary>
        private class PairWithSpecified : Pair
        {
            /// <summary>
            /// Holds the DB object's companion Specified property, which this pair reads before
            /// each copy.
            /// </summary>
            private PropertyInfo propertySpecified;
            public PairWithSpecified(FieldInfo _field, PropertyInfo _property, PropertyInfo _propertySpecified, bool _canRead, bool _canWrite)
                : base(_field, _property, _canRead, _canWrite)
            {
                this.propertySpecified = _propertySpecified;
            }
            protected override void SetValue(ref Type obj, IEntityColumn column)
            {
                object SpecifiedRes = propertySpecified.GetValue(obj, null);
                // On the way out, a Specified value of false writes null in place of the column's
                // value. A value that is not a Boolean counts as set.
                if (SpecifiedRes is Boolean && !((Boolean)SpecifiedRes))
                {
                    this.property.SetValue(obj, null, null);
                }
                else
                {
                    this.property.SetValue(obj, column.DBValueAsObject, null);
                }

            }
            protected override void SetValue(Type obj, Object propertyValue, ref Object fieldValue)
            {
                object SpecifiedRes = propertySpecified.GetValue(obj, null);
                // On the way back, a true Specified value clears the column to null, and any other
                // value copies the property value.
                if (SpecifiedRes is Boolean && ((Boolean)SpecifiedRes))
                {
                    ((IEntityColumn)fieldValue).DBValueAsObject = null;
                }
                else
                {
                    ((IEntityColumn)fieldValue).DBValueAsObject = propertyValue;
                }
            }
        }
        #endregion 
        /// <summary>
        /// このプロパチーコンバータの演算には、
        /// プロパチーとdbobjectのフィールド名が一致。
        /// </summary>
        private static List<PropertiesConverter<Type, EntityType>.Pair> pairList;
        static PropertiesConverter()
        {
            pairList = new List<PropertiesConverter<Type, EntityType>.Pair>();
            //基本以前に
            //①2つのオブジェクト(プロパチと)を取り入れて、対応関係を確立しなければならない
            //基本に対応関係がプロパチーを名前するフィールド名ということは、すっきりで
            //相対の反射テーブルを造作する
            Dictionary<string, PropertyInfo> propertyMap = new Dictionary<string, PropertyInfo>();
            // Indexers are left out because reading them needs arguments.
            foreach (PropertyInfo property in typeof(Type).GetProperties())
            {
                ParameterInfo[] param = property.GetIndexParameters();
                if (param.Length == 0 && !String.IsNullOrEmpty(property.Name))
                {
                    propertyMap.Add(property.Name, property);
                }
            }



            //②プロパチーと属性がマッチ
            //抽出EntityクレスのfieldのきfieldにDBColumn属性がある
            //そのとき、その属性の名前さんether neitherと関連して先の
            //補強
            PropertyInfo property_a;
            Boolean correspondent_a;

            // Fields of the entity and of all its base classes are considered, private ones
            // included.
            foreach (FieldInfo field in PropertiesConverter<Type, EntityType>.getEntityField(typeof(EntityType)))
            {
                property_a = null;
                correspondent_a = false;
                // Only the first DBColumnAttribute is used. If its Name matches no property,
                // matching falls back to the field name.
                foreach (Object attribute in field.GetCustomAttributes(typeof(DBColumnAttribute), true))
                {
                    if (attribute is DBColumnAttribute)
                    {
                        correspondent_a = propertyMap.TryGetValue(((DBColumnAttribute)attribute).Name, out property_a);
                        break;
                    }
                }
                if (!correspondent_a)
                {
                    //対応があり値しない場合
                    string p_name = field.Name;

                    // For example, field _LAPNO looks up property LAPNO, and a field with no
                    // matching property is skipped.
                    while (p_name.StartsWith("_"))
                    {
                        p_name = p_name.Substring(1);
                    }

                    if (!String.IsNullOrEmpty(p_name) && !propertyMap.TryGetValue(p_name, out property_a))
                    {
                        continue;
                    }
                }

                System.Type propertyType = property_a.PropertyType;
                // The interface is found by its name, and fields that are not column types add no
                // pair.
                if (field.FieldType.GetInterface(typeof(IEntityColumn).Name) != null)
                {
                    // An uninitialized instance lets DBValueType be read without running the
                    // column's constructor or supplying its arguments.
                    IEntityColumn testCol = (IEntityColumn)FormatterServices.GetUninitializedObject(field.FieldType);
                    // Copying into the entity needs the column's DB type to accept the property
                    // type, and copying out needs the reverse. For example, with DBValueType int
                    // and an int? property the pair is write-only, because int? accepts int but
                    // int does not accept int?.
                    Boolean propertyCanRead_a = property_a.CanRead && testCol.DBValueType.IsAssignableFrom(property_a.PropertyType);
                    Boolean propertyCanWrite_a = property_a.CanWrite && property_a.PropertyType.IsAssignableFrom(testCol.DBValueType);

                    //最後に
                    //属性関係とプロパチー対象を容器に含めた
                    pairList.Add(new PropertiesConverter<Type, EntityType>.Pair(field, property_a, propertyCanRead_a, propertyCanWrite_a));
                }

            }
        }

        private static List<FieldInfo> getEntityField(System.Type entityType)
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            // Walks BaseType so that private fields declared on base classes are included.
            fields.AddRange(entityType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));
            if (entityType.BaseType != null)
            {
                fields.AddRange(getEntityField(entityType.BaseType));
            }
            return fields;

        }

        /// <summary>
        /// EntityをInboxofinfoに積下にdatatableに出力
        /// </summary>
        public Boolean ConvertEntityToDBObject(EntityType entity, out Type obj)
        {
            // Pairs copy in field order. A pair that cannot write leaves the property at the value
            // new Type() gave it, and the method returns true whatever the pairs report.
            obj = new Type();

            foreach (Pair pair in pairList)
            {
                pair.ConvertEntityFieldToDBObjectProperty(entity, ref obj);
            }
            return true;
        }

        /// <summary>
        /// Datatableはentityに入出力
        /// </summary>
        public Boolean ConvertDBObjectToEntity(Type obj, out EntityType entity)// DBObject→Entity
        {
            // The entity's own constructor builds its columns, which the pairs then fill. Skipped
            // pairs leave those columns untouched, and the result is always true.
            entity = new EntityType();

            foreach (Pair pair in pairList)
            {
                pair.ConvertDBObjectPropertyToEntityField(obj, ref entity);
            }

            return true;
        }



    }
}
