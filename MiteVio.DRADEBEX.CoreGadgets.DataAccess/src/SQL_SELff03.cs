namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Data.SqlClient;
    using System;


    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class SQL_SELff03 : QueryEvaluator, IEnumerable<SQL_SELff03Unit>
    {
        private SQL_SELff03Parameters parameters;

        protected DataSet resultSet;

        private SQL_SELff03Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SELff03";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT * FROM TBL_RESULT AS R, "
                    + "(SELECT KUMINO AS KUMINO_LA, LANE AS LANE_LA, "
                    + "KYOGISYANO AS KYOGISYANO_LA "
                    + "FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND "
                    + "KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND "
                    + "ROUNDNO = @ROUNDNO ) AS L WHERE "
                    + "R.TAIKAINO = @TAIKAINO AND "
                    + "R.KYOGINO = @KYOGINO AND "
                    + "R.SUBNO = @SUBNO AND R.ROUNDNO = @ROUNDNO AND "
                    + "R.KUMINO = L.KUMINO_LA AND "
                    + "R.LANE = L.LANE_LA ORDER BY L.KYOGISYANO_LA";
            }
        }

        public SQL_SELff03Parameters Parameters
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
                return resultSet;
            }
        }

        public SQL_SELff03Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELff03Unit> IEnumerable<SQL_SELff03Unit>.GetEnumerator()
        {
            foreach (var unit in Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELff03Unit>)this).GetEnumerator();
        }

        public SQL_SELff03(SQL_SELff03Parameters parameters)
            : base()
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

                SqlParameterCollection sqlParams = command.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value =
                    parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value =
                    parameters.KYOGINO;
                sqlParams.Add("@SUBNO", SqlDbType.Int).Value =
                    parameters.SUBNO;
                sqlParams.Add("@ROUNDNO", SqlDbType.Int).Value =
                    parameters.ROUNDNO;
                if (parameters.KYOGISYANO.HasValue == true)
                {
                    sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value =
                    parameters.KYOGISYANO;
                }
                else
                {
                    sqlParams.Add("@KYOGISYANO", SqlDbType.Int).Value =
                    DBNull.Value;
                }

                adapter.Fill(resultSet);

                List<SQL_SELff03Unit> lstUnit = new List<SQL_SELff03Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELff03Unit unit = new SQL_SELff03Unit();

                        lstUnit.Add(unit);
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        unit.PLUS = ConvertToInt32(row["PLUS"]);
                        unit.RANK = ConvertToInt32(row["RANK"]);
                        unit.SANKOKIROKU = ConvertToString(row["SANKOKIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        unit.KUMINO_LA = ConvertToInt32(row["KUMINO_LA"]);
                        unit.LANE_LA = ConvertToInt32(row["LANE_LA"]);
                        unit.KYOGISYANO_LA = ConvertToInt32(row["KYOGISYANO_LA"]);
                    }

                    Items = lstUnit.ToArray();
                }
            }
            catch(Exception)
            {
                throw;
            }

            return 0;
        }

        [XmlElement("Unit", Form = XmlSchemaForm.Unqualified)]
        public SQL_SELff03Unit[] Items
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

    public class SQL_SELff03Parameters
    {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int SUBNO_;

        private int ROUNDNO_;

        private int? KYOGISYANO_;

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

        public int? KYOGISYANO
        {
            get
            {
                return this.KYOGISYANO_;
            }
            set
            {
                this.KYOGISYANO_ = value;
            }
        }
    }
}
