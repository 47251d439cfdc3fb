using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1808 : MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.QueryEvaluator, IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1808Unit>
    {
        
        private SQL_SEL1808Parameters parameters;
        
        private SQL_SEL1808Unit[] itemsField;

        protected DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1808Unit[] Items
        {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL1808";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT SIGINO, KIROKU, EXTEND1, EXTEND2, EXTEND3 FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE ORDER BY SIGINO";
            }
        }
        
        public SQL_SEL1808Parameters Parameters
        {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL1808Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL1808Unit> IEnumerable<SQL_SEL1808Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1808Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1808Unit>)this).GetEnumerator();
        }

        public SQL_SEL1808(SQL_SEL1808Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection parameterCollection = selectCommand.Parameters;

                var parameter = parameterCollection.Add("@TAIKAINO", SqlDbType.Int);
                parameter.Value = parameters.TAIKAINO;
                parameter = parameterCollection.Add("@KYOGINO", SqlDbType.VarChar);
                parameter.Value = parameters.KYOGINO;
                parameter = parameterCollection.Add("@SUBNO", SqlDbType.Int);
                parameter.Value = parameters.SUBNO;
                parameter = parameterCollection.Add("@ROUNDNO", SqlDbType.Int);
                parameter.Value = parameters.ROUNDNO;
                parameter = parameterCollection.Add("@KUMINO", SqlDbType.Int);
                parameter.Value = parameters.KUMINO;
                parameter = parameterCollection.Add("@LANE", SqlDbType.Int);
                parameter.Value = parameters.LANE;

                dataAdapter.Fill(resultSet);

                List<SQL_SEL1808Unit> list = new List<SQL_SEL1808Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1808Unit unit = new SQL_SEL1808Unit();
                        list.Add(unit);

                        unit.SIGINO = ConvertToInt32(row["SIGINO"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                    }

                    Items = list.ToArray();
                }
            }

            catch (Exception)
            {
                throw;
            }

            return 0;
        }
    }

}
