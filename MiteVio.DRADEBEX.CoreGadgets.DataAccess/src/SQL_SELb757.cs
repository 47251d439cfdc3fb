using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SELb757 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb757Unit>
    {
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb757Unit[] Items { get; set; }

        public override string Id
        {
            get { return "SQL_SELb757"; }
        }

        public override string Query
        {
            get { return "SELECT KYOGINO , COUNT(KUMINO) AS KIROKUARICOUNT FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KIROKU > 0 GROUP BY KYOGINO HAVING COUNT(KUMINO) > 0"; }
        }

        public SQL_SELb757Parameters Parameters { get; set; }

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SELb757Unit this[int index]
        {
            get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb757Unit> System.Collections.Generic.IEnumerable<SQL_SELb757Unit>.GetEnumerator()
        {

            foreach (SQL_SELb757Unit item in this.Items)
                yield return item;

        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return (System.Collections.IEnumerator)((System.Collections.Generic.IEnumerable<SQL_SELb757Unit>)this).GetEnumerator(); }

        public SQL_SELb757(SQL_SELb757Parameters parameters)
        {
            this.Parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);

                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameterCollection = command.Parameters;

                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = Parameters.TAIKAINO;

                adapter.Fill(resultSet);

                List<SQL_SELb757Unit> units = new List<SQL_SELb757Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb757Unit unit = new SQL_SELb757Unit();
                        units.Add(unit);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);

                        unit.KIROKUARICOUNT = ConvertToInt32(row["KIROKUARICOUNT"]);
                    }

                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }


    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb757Unit
    {

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUARICOUNT
        {
            get;
            set;
        }
    }

    public class SQL_SELb757Parameters
    {
        public int TAIKAINO { get; set; }

    }
}
