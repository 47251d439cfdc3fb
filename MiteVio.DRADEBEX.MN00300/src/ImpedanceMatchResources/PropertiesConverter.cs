/*
 * Copies values between a plain object whose public properties mirror database columns and an
 * entity whose fields hold IEntityColumn objects. The static constructor pairs each column field
 * with a property, taking the name from a DBColumnAttribute or from the field name without leading
 * underscores, and records which directions are type-compatible. The two Convert methods then walk
 * those pairs and move values through each column's DBValueAsObject. Fields that are null or
 * unmatched are left untouched, and so are pairs whose direction is incompatible.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00300.DAO;
using MiteVio.DRADEBEX.MN00300.DAO.Entity;
using MiteVio.DRADEBEX.MN00300.DAO.Entity.Column;
using System.Reflection;
using System.Runtime.Serialization;
using MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources.Reflection;

namespace MiteVio.DRADEBEX.MN00300.ImpedanceMatchResources {
    /// <summary>
    /// DBオブジェクトとEntityObjectの変換を行います。
    /// </summary>
    /// <typeparam name="Type">DBオブジェクトの型</typeparam>
    /// <typeparam name="EntityType">EntityObjectの型</typeparam>
    public class PropertiesConverter<Type, EntityType>
        where Type : new()
        where EntityType : IEntity,new() {

        /// <summary>
        /// 変換に使用する情報リスト。
        /// </summary>
        private static List<Pair> pairList;

        /// <summary>
        /// 実行前の事前処理。変換対象となるオブジェクトのメタ情報を収集。
        /// </summary>
        static PropertiesConverter() {
            // Because this list is static in a generic class, it is built once for each closed
            // pair of type arguments and shared by every converter of that pair.
            pairList = new List<Pair>();

            //Type情報を全て取得
            Dictionary<string, PropertyInfo> propInfoDict = new Dictionary<string, PropertyInfo>();
            foreach (PropertyInfo property in typeof(Type).GetProperties()) {
                //Indexer付き(JaggedArray、配列)も除外
                ParameterInfo[] indexers = property.GetIndexParameters();
                // Indexed properties are excluded because the later GetValue and SetValue calls
                // pass no index arguments.
                if (indexers.Length == 0 && !string.IsNullOrEmpty(property.Name)) {
                    // Keys are exact property names; the default string comparer makes the lookups
                    // below case-sensitive.
                    propInfoDict.Add(property.Name, property);
                }
            }
            
            //EntityType情報からFieldInfoを読み込み、EntityColumnである物のみ対象として、
            //PropertyInfoとのペアリング情報を作成する。
            foreach (FieldInfo fieldInfo in typeof(EntityType).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic)) {

                //Nameの取得
                PropertyInfo propertyInfo = null;
                // Only the first DBColumnAttribute is read. If its Name matches no property, this
                // stays false and the field-name rule below is tried instead.
                bool hasDBColumnAttribute = false;
                foreach (object attribute in fieldInfo.GetCustomAttributes(typeof(DBColumnAttribute), true)) {
                    if (attribute is DBColumnAttribute) {
                        hasDBColumnAttribute = propInfoDict.TryGetValue(((DBColumnAttribute)attribute).Name, out propertyInfo);
                        break;
                    }
                }
                //カスタム属性が存在しない場合は通常の命名規則に則りコンバート＆DBカラム名を特定する
                if (!hasDBColumnAttribute) {
                    //Entityのフィールド名から「_」を除去
                    string dbName = fieldInfo.Name;
                    // Example: the field "__amount" becomes "amount", which is then looked up
                    // among the property names.
                    while (dbName.StartsWith("_")) {
                        dbName = dbName.Substring(1);
                    }
                    //フィールド名が不明(存在しない、「_」のみで構成)ならば次へ。
                    if (string.IsNullOrEmpty(dbName) || !propInfoDict.TryGetValue(dbName, out propertyInfo)) {
                        continue;
                    }
                }
                System.Type propertyType = propertyInfo.PropertyType;
                
                //FiledInfoがEntityColumnを実装している場合にPairリストに追加
                if (fieldInfo.FieldType.GetInterface(typeof(IEntityColumn).Name) != null) {
                    // The instance is created without running any constructor and is used only to
                    // ask for DBValueType.
                    IEntityColumn column = (IEntityColumn)FormatterServices.GetUninitializedObject(fieldInfo.FieldType);
                    // readable means a property value can go into the column, and writable means
                    // the reverse. Assignability has no numeric widening: an int property with a
                    // long column gives false for both, while an object property with a decimal
                    // column gives readable false and writable true.
                    bool readable = (propertyInfo.CanRead && column.DBValueType.IsAssignableFrom(propertyInfo.PropertyType));
                    bool writable = (propertyInfo.CanWrite && propertyInfo.PropertyType.IsAssignableFrom(column.DBValueType));
                    // Pairs are added even when both flags are false; such a pair does nothing
                    // during conversion.
                    pairList.Add(new Pair(fieldInfo, propertyInfo,readable,writable));
                }
            }
        }

        /// <summary>
        /// EntityTypeからTypeにコンバートします。
        /// </summary>
        /// <param name="entity">変換するEntity</param>
        /// <param name="obj">変換先のオブジェクト</param>
        /// <returns>常にtrue</returns>
        public bool ConvertEntityToDBObject(EntityType entity, out Type obj) {
            // A new object is created on every call; properties whose pair cannot write keep that
            // object's initial values.
            obj = new Type();
            
            //格納されているPairリスト上で変換処理を行う
            foreach(Pair pair in pairList){
                // Each pair's true/false result is ignored, while an exception from a getter or
                // setter propagates and aborts the whole conversion.
                pair.ConvertEntityFieldToDBObjectProperty(entity, ref obj);
            }
            
            return true;
        }

        /// <summary>
        /// TypeからEntityTypeコンバートします。
        /// </summary>
        /// <param name="obj">変換するオブジェクト</param>
        /// <param name="entity">変換先のEntity</param>
        /// <returns>常にtrue</returns>
        public bool ConvertDBObjectToEntity(Type obj, out EntityType entity) {
            // The entity's constructor must create its column objects, because a pair skips any
            // field that is still null.
            entity = new EntityType();
            
            //格納されているPairリスト上で変換処理を行う
            foreach (Pair pair in pairList) {
                pair.ConvertDBObjectPropertyToEntityField(obj, ref entity);
            }
            
            return true;
        }


        /// <summary>
        /// EntityField及び、DBオブジェクトPropertyのペアリング情報を格納。
        /// </summary>
        private class Pair {

            /// <summary>
            /// This field is only read with GetValue and never reassigned, so values always land in
            /// the existing column object.
            /// </summary>
            private FieldInfo field;
            protected PropertyInfo property;

            /// <summary>
            /// Both flags are fixed in the static constructor; a false flag makes that direction a
            /// no-op that returns false.
            /// </summary>
            private bool canRead;
            private bool canWrite;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="_field">変換対象のEntityTypeのFiledInfo</param>
            /// <param name="_property">Entityと組となりインスタンス化されるObject(Type)のPropetyInfo</param>
            /// <param name="_canRead">DBオブジェクトのPropertyからEntityのFieldへ変換可能か</param>
            /// <param name="_canWrite">EntityのFieldからDBオブジェクトのPropertyへ変換可能か</param>
            public Pair(FieldInfo _field, PropertyInfo _property, bool _canRead, bool _canWrite) {
                this.field = _field;
                this.property = _property;
                this.canRead = _canRead;
                this.canWrite = _canWrite;
            }

            /// <summary>
            /// Pairが持つメタ情報に基づき、EntityのFieldからObjectTypeのPropertyへ変換を行うメソッド。
            /// </summary>
            public bool ConvertEntityFieldToDBObjectProperty(EntityType entity, ref Type obj) {
                // Returns false without touching obj when this direction is incompatible or the
                // entity field holds no column.
                if (canWrite) {
                    object fieldValue = field.GetValue(entity);
                    if (fieldValue == null || !(fieldValue is IEntityColumn)) {
                        return false;
                    }

                    try {
                        SetValue(ref obj, (IEntityColumn)fieldValue);
                        return true;
                    } catch (Exception e) {
                        throw e;
                    }

                } else {
                    return false;
                }
            }

            /// <summary>
            /// Entityからコンバートするプロパティ値の設定
            /// </summary>
            protected virtual void SetValue(ref Type obj, IEntityColumn column) {
                // The writable check in the static constructor is what makes the column's database
                // type assignable to this property.
                property.SetValue(obj, column.DBValueAsObject, null);
            }

            /// <summary>
            /// Pairが持つメタ情報に基づき、ObjectTypeのPropertyからEntityのFieldへ変換を行うメソッド。
            /// </summary>
            public bool ConvertDBObjectPropertyToEntityField(Type obj, ref EntityType entity) {

                if (canRead) {
                    //コンバート先のEntityの要素が空なら処理を終了する
                    object fieldValue = field.GetValue(entity);
                    if (fieldValue == null || !(fieldValue is IEntityColumn)) {
                        return false;
                    }
                                    
                    //参照先のオブジェクトの要素を取得、失敗なら処理を終了する
                    object propValue = property.GetValue(obj, null);
                    // A null property value leaves the column as it was constructed, so this path
                    // never pushes null into a column.
                    if (propValue == null) {
                        return false;
                    }

                    //参照先のオブジェクトの値をEntityの要素に格納する
                    try {
                        // fieldValue is the column object itself, so setting through it updates
                        // the entity without writing the field back.
                        SetValue(obj, propValue, ref fieldValue);
                        return true;

                    } catch (Exception e) {
                        throw e;
                    }

                } else {
                    return false;
                }
            }


            /// <summary>
            /// 処理対象の属性(型)に対応する実コンバート処理。
            /// </summary>
            protected virtual void SetValue(Type obj, object propertyValue, ref object fieldValue){

                ((IEntityColumn)fieldValue).DBValueAsObject = propertyValue;
            }


        }

        /// <summary>
        /// Variant of Pair for a property with a companion "Specified" property that decides
        /// whether the value or null is transferred.
        /// </summary>
        private class PairWithSpecified : Pair {

            /// <summary>
            /// Only a bool result counts; a null or non-bool value means the flag is ignored and
            /// the plain value is copied.
            /// </summary>
            PropertyInfo propertySpecified;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="_field">変換対象のEntityTypeのFiledInfo</param>
            /// <param name="_property">Entityと組となりインスタンス化されるObject(Type)のPropetyInfo</param>
            /// <param name="_propertySpecified">Propertyに対応する"Specified"フラグのPropertyInfo</param>
            /// <param name="_canRead">DBオブジェクトのPropertyからEntityのFieldへ変換可能か</param>
            /// <param name="_canWrite">EntityのFieldからDBオブジェクトのPropertyへ変換可能か</param>
            public PairWithSpecified(FieldInfo _field, PropertyInfo _property, PropertyInfo _propertySpecified, bool _canRead, bool _canWrite)
                : base(_field, _property, _canRead, _canWrite) {
                this.propertySpecified = _propertySpecified;
            }



            /// <summary>
            /// Entityからコンバートするプロパティ値の設定。Specifiedフラグがfalseの場合はPropertyにnullを設定する
            /// </summary>
            protected override void SetValue(ref Type obj, IEntityColumn column) {
                // The flag is read from obj, the object being written, so its state before this
                // call decides the outcome.
                object specified = propertySpecified.GetValue(obj, null);
                if (specified is bool && !((bool)specified)) {
                    // Example: with the flag false the property becomes null whatever the column
                    // holds; with the flag true the column's database value is copied.
                    property.SetValue(obj, null, null);
                    return;
                }
                property.SetValue(obj, column.DBValueAsObject, null);
            }


            /// <summary>
            /// DBオブジェクトからEntityへの値の設定。
            /// Specifiedフラグがtrueの場合はEntityの値にnullを設定する
            /// </summary>
            protected override void SetValue(Type obj, object propertyValue, ref object fieldValue) {

                // A false or non-bool flag falls through and copies propertyValue into the column.
                object specified = propertySpecified.GetValue(obj, null);
                if (specified is bool && ((bool)specified)) {
                    ((IEntityColumn)fieldValue).DBValueAsObject = null;
                    return;
                }

                ((IEntityColumn)fieldValue).DBValueAsObject = propertyValue;
            }

        }

    }
}
