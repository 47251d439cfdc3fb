using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0347 : QueryEvaluator, IEnumerable<SQL_SEL0347Unit>
    {
        private SQL_SEL0347Parameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL0347Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0347";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT KUMINO, LANE, RANKING FROM TBL_RANKING WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND RO" +
                        "UNDNO = @ROUNDNO ORDER BY KUMINO, LANE";
            }
        }

        public SQL_SEL0347Parameters Parameters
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

        public SQL_SEL0347Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0347Unit> Members

        IEnumerator<SQL_SEL0347Unit> IEnumerable<SQL_SEL0347Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0347Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0347Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0347(SQL_SEL0347Parameters parameters)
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
                adapter.Fill(resultSet);

                List<SQL_SEL0347Unit> resultList = new List<SQL_SEL0347Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0347Unit resultRecord = new SQL_SEL0347Unit();
                        resultList.Add(resultRecord);
                        resultRecord.KUMINO = ConvertToInt32(row["KUMINO"]);
                        resultRecord.LANE = ConvertToInt32(row["LANE"]);
                        resultRecord.RANKING = ConvertToInt32(row["RANKING"]);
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
        public SQL_SEL0347Unit[] Items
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

    public class SQL_SEL0347Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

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
    }
}
