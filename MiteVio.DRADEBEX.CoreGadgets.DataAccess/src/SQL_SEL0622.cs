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
    /// Class to represent QueryEvaluator for SQL_SEL0622.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SQL_SEL0622 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0622Unit>
    {
        private SQL_SEL0622Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0622Unit[] itemsField;

        public SQL_SEL0622(SQL_SEL0622Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0622";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TRS.SIGINO, TRS.KIROKU, TRS.EXTEND1, TRS.EXTEND2 FROM TBL_RESULT_SIGI" +
                    " AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO " +
                    "= @SUBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO AND TRS.LANE = @LANE" +
                    " AND TRS.SIGINO IN((@SIGINO * 2 - 1), (@SIGINO * 2))";
            }
        }

        public SQL_SEL0622Parameters Parameters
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
        public SQL_SEL0622Unit[] Items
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

        public new MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0622Unit this[int index]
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
            commandParameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
            commandParameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
            commandParameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
            commandParameters.Add("@SIGINO", SqlDbType.Int).Value = this.parameters.SIGINO;
            adapter.Fill(this.resultSet);
            List<SQL_SEL0622Unit> units = new List<SQL_SEL0622Unit>();
            if (this.resultSet.Tables.Count > 0)
            {
                foreach (DataRow row in this.resultSet.Tables[0].Rows)
                {
                    SQL_SEL0622Unit unit = new SQL_SEL0622Unit();
                    units.Add(unit);
                    unit.SIGINO = QueryEvaluator.ConvertToInt32(row["SIGINO"]);
                    unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                    unit.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                    unit.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
                }
                this.Items = units.ToArray();
            }
            return 0;
        }

        #region IEnumerable<SQL_SEL0622Unit> メンバ

        IEnumerator<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0622Unit> IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0622Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0622Unit item in this.Items)
            {
                yield return item;
            }
        }

        #endregion

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0622Unit>)(this)).GetEnumerator();
        }
    }

    public class SQL_SEL0622Parameters
    {
        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int KUMINO_;

        private int LANE_;

        private int SIGINO_;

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

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }

        public int LANE
        {
            get
            {
                return this.LANE_;
            }
            set
            {
                this.LANE_ = value;
            }
        }

        public int SIGINO
        {
            get
            {
                return this.SIGINO_;
            }
            set
            {
                this.SIGINO_ = value;
            }
        }
    }
}
