using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELa006 : QueryEvaluator
        , IEnumerable<SQL_SELa006Unit>
    {
        protected System.Data.DataSet resultSet;

        private SQL_SELa006Unit[] itemsField;

        public  override string Id { get { return "SQL_SELa006"; } }
        public   override string Query {
            get { return "SELECT PRINTNO,SYUBETUNO,SYUBETUMEI,SYUBETUKANA FROM TBL_SYUBETU ORDER BY PRINTNO"; } }
        public   System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        public   SQL_SELa006Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SELa006Unit> メンバ

        IEnumerator<SQL_SELa006Unit> IEnumerable<SQL_SELa006Unit>.GetEnumerator()
        {
            foreach (SQL_SELa006Unit item in Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa006Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                da.Fill(resultSet);
                List<SQL_SELa006Unit> list = new List<SQL_SELa006Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa006Unit item = new SQL_SELa006Unit();
                        list.Add(item);
                        item.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        item.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        item.SYUBETUMEI = QueryEvaluator.ConvertToString(row["SYUBETUMEI"]);
                        item.SYUBETUKANA = QueryEvaluator.ConvertToString(row["SYUBETUKANA"]);
                    }
                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa006Unit[] Items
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
