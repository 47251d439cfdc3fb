using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true)]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf151 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf151Unit>
    {
        SQL_SELf151Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_SELf151";
            }

        }

        public override string Query
        {
            get
            {
                return "SELECT RD.HIDUKE FROM TBL_KYOGI AS KY INNER JOIN TBL_ROUND RD ON KY.TAIKAINO = RD.TAIKAINO AND KY.KYOGINO = RD.KYOGINO WHERE KY.TAIKAINO = @TAIKAINO AND KY.GATTAIFLG != 1 GROUP BY RD.HIDUKE ORDER BY RD.HIDUKE";

            }

        }

        public SQL_SELf151Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        protected DataSet resultSet;

        private SQL_SELf151Unit[] itemsField;

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SELf151Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf151Unit> Members

        IEnumerator<SQL_SELf151Unit> System.Collections.Generic.IEnumerable<SQL_SELf151Unit>.GetEnumerator()
        {
            foreach (SQL_SELf151Unit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf151Unit>)this).GetEnumerator();

        }

        #endregion

        public SQL_SELf151(SQL_SELf151Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = Transaction;
                SqlParameterCollection parameters = adapter.SelectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(resultSet);
                List<SQL_SELf151Unit> items = new List<SQL_SELf151Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf151Unit item = new SQL_SELf151Unit();
                        items.Add(item);
                        item.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
                    }
                    Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw ;
            }
        }
        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf151Unit[] Items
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
    public class SQL_SELf151Parameters
    {
        int TAIKAINO_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

    }
}
