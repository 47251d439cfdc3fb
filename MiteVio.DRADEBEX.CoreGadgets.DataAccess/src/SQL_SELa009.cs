using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELa009 : QueryEvaluator
        , IEnumerable<SQL_SELa009Unit>
    {
        protected System.Data.DataSet resultSet;

        private SQL_SELa009Unit[] itemsField;

        public  override string Id { get { return "SQL_SELa009"; } }
        public   override string Query {
            get { return "SELECT A.PRINTNO,A.SYUMOKUNO,COUNT(B.KONSEINO)AS CNT FROM TBL_SYUMOKU_MASTER AS A LEFT JOIN TBL_KONSEI_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO GROUP BY A.PRINTNO,A.SYUMOKUNO"; } }
        public   System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        public   SQL_SELa009Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SELa009Unit> メンバ

        IEnumerator<SQL_SELa009Unit> IEnumerable<SQL_SELa009Unit>.GetEnumerator()
        {
            foreach (SQL_SELa009Unit item in Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa009Unit>)this).GetEnumerator();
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
                List<SQL_SELa009Unit> list = new List<SQL_SELa009Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa009Unit item = new SQL_SELa009Unit();
                        list.Add(item);
                        item.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        item.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        item.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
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

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa009Unit[] Items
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
