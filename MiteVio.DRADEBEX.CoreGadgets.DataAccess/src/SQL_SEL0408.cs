using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SEL0408 : QueryEvaluator, IEnumerable<SQL_SEL0408Unit>
    {
        private SQL_SEL0408Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0408Unit[] itemsField;

        public SQL_SEL0408(SQL_SEL0408Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override string Id
        {
            get { return "SQL_SEL0408"; }
        }

        public override string Query
        {
            get { return "SELECT COUNT(*) AS CNT FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO"; }
        }

        public SQL_SEL0408Parameters Parameters
        {
            set { parameters = value; }
            get { return parameters; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0408Unit this[int index]
        {
            get { return Items[index]; }
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SEL0408Unit[] Items
        {
            set { itemsField = value; }
            get { return itemsField; }
        }

        IEnumerator<SQL_SEL0408Unit> IEnumerable<SQL_SEL0408Unit>.GetEnumerator()
        {
            SQL_SEL0408Unit[] items = Items;
            for (int i = 0; i < items.Length; i++)
            {
                yield return items[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0408Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            SqlParameterCollection sqlParameters = command.Parameters;
            sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
            sqlParameters.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
            sqlParameters.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
            sqlParameters.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
            sqlParameters.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
            adapter.Fill(resultSet);

            List<SQL_SEL0408Unit> units = new List<SQL_SEL0408Unit>();
            if (resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    SQL_SEL0408Unit unit = new SQL_SEL0408Unit();
                    units.Add(unit);
                    unit.CNT = ConvertToInt32(row["CNT"]);
                }
                Items = units.ToArray();
            }
            return 0;
        }
    }

    public class SQL_SEL0408Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;

        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }

        public int ROUNDNO
        {
            set { ROUNDNO_ = value; }
            get { return ROUNDNO_; }
        }

        public int KUMINO
        {
            set { KUMINO_ = value; }
            get { return KUMINO_; }
        }
    }
}
