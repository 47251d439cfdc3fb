using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL040c : QueryEvaluator, IEnumerable<SQL_SEL040cUnit>
    {
        private SQL_SEL040cParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL040cUnit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL040c";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TRS.KIROKU FROM TBL_RESULT_SIGI AS TRS WHERE TRS.TAIKAINO = @TAIKAINO AND TRS.KYOGINO = @KYOGINO AND TRS.SUBNO = @S" +
                        "UBNO AND TRS.ROUNDNO = @ROUNDNO AND TRS.KUMINO = @KUMINO AND TRS.LANE = @LANE AND TRS.SIGINO = @SIGINO";
            }
        }

        public SQL_SEL040cParameters Parameters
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

        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL040cUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL040cUnit> Members

        IEnumerator<SQL_SEL040cUnit> IEnumerable<SQL_SEL040cUnit>.GetEnumerator()
        {
            foreach (SQL_SEL040cUnit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL040cUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL040c(SQL_SEL040cParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection cmdparams = command.Parameters;

                cmdparams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cmdparams.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                cmdparams.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                cmdparams.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                cmdparams.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                cmdparams.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                cmdparams.Add("@SIGINO", SqlDbType.Int).Value = this.parameters.SIGINO;
                adapter.Fill(resultSet);

                List<SQL_SEL040cUnit> resultList = new List<SQL_SEL040cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL040cUnit resultRecord = new SQL_SEL040cUnit();
                        resultList.Add(resultRecord);
                        resultRecord.KIROKU = ConvertToDecimal(row["KIROKU"]);
                    }
                    this.Items = resultList.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL040cUnit[] Items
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

    public class SQL_SEL040cParameters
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
