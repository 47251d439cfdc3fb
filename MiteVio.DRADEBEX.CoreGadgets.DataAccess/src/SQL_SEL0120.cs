using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0120 : QueryEvaluator, IEnumerable<SQL_SEL0120Unit>
    {
        
        private SQL_SEL0120Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0120Unit[] Items {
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
                return "SQL_SEL0120";
            }
        }
        public override string Query
        {
            get
            {

                return "SELECT * FROM TBL_SYOGAI_NENREIKB_MASTER ORDER BY PRINTNO";
            }
        }
        protected DataSet resultSet;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SEL0120Unit this[int index]
        {
            get { return Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0120Unit> System.Collections.Generic.IEnumerable<SQL_SEL0120Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0120Unit item in Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0120Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                adapter.Fill(resultSet);

                List<SQL_SEL0120Unit> newItems = new List<SQL_SEL0120Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0120Unit unit = new SQL_SEL0120Unit();
                        newItems.Add(unit);
                        
                        unit.KUBUNNO =ConvertToInt32(row["KUBUNNO"]);
                        unit.KUBUNMEI =ConvertToString(row["KUBUNMEI"]);
                        unit.BIKO =ConvertToString(row["BIKO"]);
                        unit.PRINTNO =ConvertToInt32(row["PRINTNO"]);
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
