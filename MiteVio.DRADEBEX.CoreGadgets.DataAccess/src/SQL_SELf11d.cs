#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using System;
    using System.Linq;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf11d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf11dUnit>, System.Collections.IEnumerable
    {
        public override string Id
        {
            get { return "SQL_SELf11d"; }
        }

        public override string Query
        {
            get { return "SELECT COUNT(HOST) AS COUNT FROM TBL_ROUND WHERE HOST IS NOT NULL AND HOST != '' UNION ALL SELECT COUNT(HOST) AS COUNT FROM TBL_KUMI WHERE HOST IS NOT NULL AND HOST != ''"; }
        }

        // automatically generated code
        protected System.Data.DataSet resultSet;

        // automatically generated code
        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        // automatically generated code
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf11dUnit[] Items
        {
            get;
            set;
        }

        // automatically generated code
        public SQL_SELf11dUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        // automatically generated code
        System.Collections.Generic.IEnumerator<SQL_SELf11dUnit> System.Collections.Generic.IEnumerable<SQL_SELf11dUnit>.GetEnumerator()
        {
            foreach (SQL_SELf11dUnit item in Items)
            {
                yield return item;
            }
        }

        // automatically generated code
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf11dUnit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                
                adapter.Fill(resultSet);

                List<SQL_SELf11dUnit> itemList = new System.Collections.Generic.List<SQL_SELf11dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf11dUnit newUnit = new SQL_SELf11dUnit();
                        itemList.Add(newUnit);
                        newUnit.COUNT = ConvertToInt32(row["COUNT"]);
                    }
                    Items = itemList.ToArray();
                }
                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}

#pragma warning restore 1591
