using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [XmlTypeAttribute(AnonymousType = true)]
    [System.Diagnostics.DebuggerStepThrough]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    public class SQL_SELb756 : QueryEvaluator, IEnumerable<SQL_SELb756Unit>
    {
        SQL_SELb756Parameters parameters;
        protected DataSet resultSet;
        private SQL_SELb756Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELb756";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT RD.KYOGINO
     , RD.SUBNO
     , COUNT(RD.ROUNDNO) AS FUKUSUUROUNDCOUNT
FROM TBL_ROUND RD
WHERE RD.TAIKAINO = @TAIKAINO
GROUP BY RD.KYOGINO, RD.SUBNO
HAVING COUNT(RD.ROUNDNO) > 1";
            }
        }
        public SQL_SELb756Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        public SQL_SELb756Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable メンバ

        IEnumerator<SQL_SELb756Unit> IEnumerable<SQL_SELb756Unit>.GetEnumerator()
        {
            foreach (var item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELb756Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb756(SQL_SELb756Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(resultSet);
                var list = new List<SQL_SELb756Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var item = new SQL_SELb756Unit();
                        list.Add(item);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.FUKUSUUROUNDCOUNT = ConvertToInt32(row["FUKUSUUROUNDCOUNT"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
        [XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb756Unit[] Items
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
    public class SQL_SELb756Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
    }
}
