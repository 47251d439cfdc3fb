using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities
{
    /// <summary>
    /// 検索結果の1行を、列名で値を取り出せる形で保持します。
    /// </summary>
    public class DataChunk
    {
        private Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal DataChunk(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public bool Contains(string column)
        {
            return this.values.ContainsKey(column);
        }

        /// <summary>
        /// 列の値を型を指定して返します。DBNull と無い列は既定値になります。
        /// </summary>
        public T GetValue<T>(string column)
        {
            object value;

            if (!this.values.TryGetValue(column, out value) || value == null || value is DBNull)
            {
                return default(T);
            }

            if (value is T)
            {
                return (T)value;
            }

            return (T)Convert.ChangeType(value, typeof(T));
        }
    }

    /// <summary>
    /// 検索結果(SQL_SELxxxx 評価器)の行を DataChunk の並びとして保持します。
    /// </summary>
    public class DataChunkList : IEnumerable<DataChunk>
    {
        private List<DataChunk> chunks = new List<DataChunk>();

        public int Count
        {
            get { return this.chunks.Count; }
        }

        public DataChunk this[int index]
        {
            get { return this.chunks[index]; }
        }

        /// <summary>
        /// 評価器の結果から作ります。ResultSet (DataSet) があればその最初の表の行を、無ければ Items の各要素の
        /// プロパティを列として読みます。
        /// </summary>
        public static DataChunkList CreateInstance(object evaluator)
        {
            DataChunkList list = new DataChunkList();

            if (evaluator == null)
            {
                return list;
            }

            PropertyInfo resultSetProperty = evaluator.GetType().GetProperty("ResultSet", BindingFlags.Public | BindingFlags.Instance);
            DataSet resultSet = resultSetProperty == null ? null : resultSetProperty.GetValue(evaluator, null) as DataSet;

            if (resultSet != null && resultSet.Tables.Count > 0)
            {
                DataTable table = resultSet.Tables[0];

                foreach (DataRow row in table.Rows)
                {
                    Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

                    foreach (DataColumn column in table.Columns)
                    {
                        values[column.ColumnName] = row[column];
                    }
                    list.chunks.Add(new DataChunk(values));
                }
                return list;
            }

            PropertyInfo itemsProperty = evaluator.GetType().GetProperty("Items", BindingFlags.Public | BindingFlags.Instance);
            IEnumerable items = itemsProperty == null ? null : itemsProperty.GetValue(evaluator, null) as IEnumerable;

            if (items != null)
            {
                foreach (object item in items)
                {
                    Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

                    foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                    {
                        if (property.GetIndexParameters().Length == 0)
                        {
                            values[property.Name] = property.GetValue(item, null);
                        }
                    }
                    list.chunks.Add(new DataChunk(values));
                }
            }

            return list;
        }

        public IEnumerator<DataChunk> GetEnumerator()
        {
            return this.chunks.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.chunks.GetEnumerator();
        }
    }
}
