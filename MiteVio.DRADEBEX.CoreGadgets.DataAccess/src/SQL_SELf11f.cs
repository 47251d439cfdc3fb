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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf11f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf11fUnit>, System.Collections.IEnumerable
    {
        // automatically generated code
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf11fUnit[] Items {
            get;
            set;
        }

        public override string Id
        {
            get { return "SQL_SELf11f"; }
        }

        public override string Query
        {
            get { return "SELECT LAPNO, LAPMEI, LAPKANA, KUBUNFLG, BIKOU, PRINTNO FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG;"; }
        }

        // automatically generated code
        public SQL_SELf11fParameters Parameters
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
        public SQL_SELf11fUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        // automatically generated code
        System.Collections.Generic.IEnumerator<SQL_SELf11fUnit> System.Collections.Generic.IEnumerable<SQL_SELf11fUnit>.GetEnumerator()
        {
            foreach (SQL_SELf11fUnit item in Items)
            {
                yield return item;
            }
        }

        // automatically generated code
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf11fUnit>)this).GetEnumerator();
        }

        public SQL_SELf11f(SQL_SELf11fParameters parameters)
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
                
                pc.Add("@KUBUNFLG", SqlDbType.Int).Value = Parameters.KUBUNFLG;
                adapter.Fill(resultSet);

                List<SQL_SELf11fUnit> itemList = new System.Collections.Generic.List<SQL_SELf11fUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf11fUnit newUnit = new SQL_SELf11fUnit();
                        itemList.Add(newUnit);
                        newUnit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        newUnit.LAPMEI = ConvertToString(row["LAPMEI"]);
                        newUnit.LAPKANA = ConvertToString(row["LAPKANA"]);
                        newUnit.KUBUNFLG = ConvertToInt32(row["KUBUNFLG"]);
                        newUnit.BIKOU = ConvertToString(row["BIKOU"]);
                        newUnit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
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
