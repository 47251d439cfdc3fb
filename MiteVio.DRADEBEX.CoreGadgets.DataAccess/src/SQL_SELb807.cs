using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThrough]
    public class SQL_SELb807 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb807Unit>
    {
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb807Unit[] Items { get; set; }

        public override string Id
        {
            get { return "SQL_SELb807"; }
        }

        public override string Query
        {
            get { return "SELECT COUNT(*) AS CNT FROM TBL_KYOGI AS KG, (SELECT SM.SYUMOKUNO FROM TBL_SYUMOKU_MASTER AS SM WHERE SM.SYUMOKUKUBUN = 8) AS SELSM WHERE KG.TAIKAINO = @TAIKAINO AND KG.SYUMOKUNO = SELSM.SYUMOKUNO"; }
        }

        public SQL_SELb807Parameters Parameters { get; set; }

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SELb807Unit this[int index]
        {
            get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb807Unit> System.Collections.Generic.IEnumerable<SQL_SELb807Unit>.GetEnumerator()
        {

            foreach (SQL_SELb807Unit item in this.Items)
                yield return item;

        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return (System.Collections.IEnumerator)((System.Collections.Generic.IEnumerable<SQL_SELb807Unit>)this).GetEnumerator(); }

        public SQL_SELb807(SQL_SELb807Parameters parameters)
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

                List<SQL_SELb807Unit> units = new List<SQL_SELb807Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb807Unit unit = new SQL_SELb807Unit();
                        units.Add(unit);
                        unit.CNT = ConvertToInt32(row["CNT"]);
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

    [Serializable]
    [XmlType(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class SQL_SELb807Unit
    {
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CNT { get; set; }

        [XmlIgnore()]
        public bool CNTSpecified { get; set; }
    }
}
