namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Class to represent QueryEvaluator for SQL_SEL0632.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SEL0632 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0632Unit>
    {
        private SQL_SEL0632Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0632Unit[] itemsField;

        public SQL_SEL0632(SQL_SEL0632Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0632";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS ROUNDSUU FROM TBL_ROUND AS R WHERE R.TAIKAINO = @TAIKAINO" +
                    " AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO";
            }
        }

        public SQL_SEL0632Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public new System.Data.DataSet ResultSet
        {
            get
            {
                return ((DataSet)(this.resultSet));
            }
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SEL0632Unit[] Items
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

        public new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0632Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = this.Transaction;
            SqlParameterCollection commandParameters = command.Parameters;
            commandParameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
            commandParameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
            commandParameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
            adapter.Fill(this.resultSet);
            List<SQL_SEL0632Unit> units = new List<SQL_SEL0632Unit>();
            if (this.resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in this.resultSet.Tables[0].Rows)
                {
                    SQL_SEL0632Unit unit = new SQL_SEL0632Unit();
                    units.Add(unit);
                    unit.ROUNDSUU = QueryEvaluator.ConvertToInt32(row["ROUNDSUU"]);
                }
                this.Items = units.ToArray();
            }
            return 0;
        }

        #region IEnumerable<SQL_SEL0632Unit> メンバ

        IEnumerator<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0632Unit> IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0632Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0632Unit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0632Unit>)(this)).GetEnumerator();
        }
    }

    public class SQL_SEL0632Parameters
    {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
    }
}
