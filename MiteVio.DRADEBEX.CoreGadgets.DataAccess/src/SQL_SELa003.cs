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
    public class SQL_SELa003 : QueryEvaluator
        , IEnumerable<SQL_SELa003Unit>
    {
        private SQL_SELa003Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SELa003Unit[] itemsField;

        public  override string Id { get { return "SQL_SELa003"; } }
        public   override string Query {
            get { return "SELECT PRINTNO,LAPNO,LAPMEI,LAPKANA,BIKOU FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG ORDER BY PRINTNO"; } }
        public   SQL_SELa003Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        public   System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        public   SQL_SELa003Unit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable<SQL_SELa003Unit> メンバ

        IEnumerator<SQL_SELa003Unit> IEnumerable<SQL_SELa003Unit>.GetEnumerator()
        {
            foreach (SQL_SELa003Unit item in Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa003Unit>)this).GetEnumerator();
        }

        #endregion
        public SQL_SELa003(SQL_SELa003Parameters parameters    )
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParams;
                sqlParams = cmd.Parameters;
                sqlParams.Add("@KUBUNFLG", System.Data.SqlDbType.Int).Value = this.parameters.KUBUNFLG;
                da.Fill(resultSet);
                List<SQL_SELa003Unit> list = new List<SQL_SELa003Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa003Unit item = new SQL_SELa003Unit();
                        list.Add(item);
                        item.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        item.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        item.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        item.LAPKANA = QueryEvaluator.ConvertToString(row["LAPKANA"]);
                        item.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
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
        public SQL_SELa003Unit[] Items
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
    public class SQL_SELa003Parameters
    {
        private int KUBUNFLG_;

        public int KUBUNFLG
        {
            get
            {
                return this.KUBUNFLG_;
            }
            set
            {
                this.KUBUNFLG_ = value;
            }
        }

    }
}
