using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL010a : QueryEvaluator, IEnumerable<SQL_SEL010aUnit>
    {
        
        private SQL_SEL010aUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL010aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id
        {
            get
            {
                return "SQL_SEL010a";
            }
        }
        public override string Query
        {
            get
            {

                return "SELECT ISNULL(MAX(SYOZOKUTINO),0) AS SYOZOKUTINO FROM TBL_SYOZOKUTI";
            }
        }
        protected DataSet resultSet;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SEL010aUnit this[int index]
        {
            get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL010aUnit> System.Collections.Generic.IEnumerable<SQL_SEL010aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL010aUnit item in Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL010aUnit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                List<SQL_SEL010aUnit> newItems = new List<SQL_SEL010aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL010aUnit unit = new SQL_SEL010aUnit();
                        newItems.Add(unit);
                        
                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                    }
                    Items = newItems.ToArray();
                }

                /* 処理終了 */
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
