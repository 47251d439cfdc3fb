using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf14d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf14dUnit>
    {

        public override string Id
        {
            get
            {
                return "SQL_SELf14d";
            }

        }

        public override string Query
        {
            get
            {
                return "SELECT COLUMN_ID, MAX_LENGTH FROM SYS.COLUMNS WHERE OBJECT_ID = (SELECT OBJECT_ID FROM SYS.TABLES WHERE NAME = 'TBL_KYOGI')";

            }

        }

        protected DataSet resultSet;

        private SQL_SELf14dUnit[] itemsField;

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELf14dUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf14dUnit> Members

        IEnumerator<SQL_SELf14dUnit> System.Collections.Generic.IEnumerable<SQL_SELf14dUnit>.GetEnumerator()
        {
            foreach (SQL_SELf14dUnit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf14dUnit>)this).GetEnumerator();

        }

        #endregion


        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);
                List<SQL_SELf14dUnit> items = new List<SQL_SELf14dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf14dUnit item = new SQL_SELf14dUnit();
                        items.Add(item);
                        item.COLUMN_ID = QueryEvaluator.ConvertToInt32(row["COLUMN_ID"]);
                        item.MAX_LENGTH = QueryEvaluator.ConvertToInt32(row["MAX_LENGTH"]);
                    }
                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw ;
            }
        }
        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf14dUnit[] Items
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
