using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SEL0c08
    /// 組の競技状態取得
    /// </summary>
    public class SQL_SEL0c08 : QueryEvaluator, IEnumerable<SQL_SEL0c08Unit>, System.Collections.IEnumerable
    {
        private SQL_SEL0c08Parameters parameters;
        protected DataSet resultSet;

        public override string Id
        {
            get { return "SQL_SEL0c08"; }
        }

        public override string Query
        {
            get
            {
                // The state of one heat; no row when the heat does not exist.
                return "SELECT KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_SEL0c08Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return this.resultSet; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c08Unit[] Items { get; set; }

        public SQL_SEL0c08Unit this[int index]
        {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL0c08Unit> IEnumerable<SQL_SEL0c08Unit>.GetEnumerator()
        {
            foreach (var item in this.Items) yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0c08Unit>)this).GetEnumerator();
        }

        public SQL_SEL0c08(SQL_SEL0c08Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(this.Query, base.Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = base.Transaction;
            SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
            adapter.Fill(this.resultSet);
            List<SQL_SEL0c08Unit> list = new List<SQL_SEL0c08Unit>();
            if (this.resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in this.resultSet.Tables[0].Rows)
                {
                    SQL_SEL0c08Unit unit = new SQL_SEL0c08Unit();
                    list.Add(unit);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                }
            }
            this.Items = list.ToArray();
            return 0;
        }
    }
}
