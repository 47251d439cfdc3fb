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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf113 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf113Unit>, System.Collections.IEnumerable
    {
        // automatically generated code
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf113Unit[] Items {
            get;
            set;
        }

        public override string Id
        {
            get { return "SQL_SELf113"; }
        }

        public override string Query
        {
            get { return "SELECT KYOGISYANO, KYOGISYAFLG FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO;"; }
        }

        // automatically generated code
        public SQL_SELf113Parameters Parameters
        {
            get;
            set;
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
        public SQL_SELf113Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        // automatically generated code
        System.Collections.Generic.IEnumerator<SQL_SELf113Unit> System.Collections.Generic.IEnumerable<SQL_SELf113Unit>.GetEnumerator()
        {
            foreach (SQL_SELf113Unit item in Items)
            {
                yield return item;
            }
        }

        // automatically generated code
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf113Unit>)this).GetEnumerator();
        }

        public SQL_SELf113(SQL_SELf113Parameters parameters)
        {
            this.Parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection pc = cmd.Parameters;
                
                pc.Add("@TAIKAINO", SqlDbType.Int).Value = Parameters.TAIKAINO;
                adapter.Fill(resultSet);

                List<SQL_SELf113Unit> itemList = new System.Collections.Generic.List<SQL_SELf113Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf113Unit newUnit = new SQL_SELf113Unit();
                        itemList.Add(newUnit);
                        newUnit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        newUnit.KYOGISYAFLG = ConvertToInt32(row["KYOGISYAFLG"]);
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
