using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SELb760 : QueryEvaluator, IEnumerable<SQL_SELb760Unit>
    {
        protected DataSet resultSet;
        private SQL_SELb760Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELb760";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT SYOZOKUTIMEI, SYOZOKUTINO, SYOZOKUTIKANA, PRINTNO FROM TBL_SYOZOKUTI";
            }
        }
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        public SQL_SELb760Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable メンバ

        IEnumerator<SQL_SELb760Unit> IEnumerable<SQL_SELb760Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb760Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                adapter.Fill(resultSet);
                var list = new List<SQL_SELb760Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var item = new SQL_SELb760Unit();
                        list.Add(item);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        item.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                        item.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb760Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
