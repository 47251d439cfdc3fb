/*
 * Inserts one row into TBL_KYOGI from a SQL_INS1502Parameters object, binding its 13 properties to
 * the @names in Query and executing on the inherited Connection and Transaction. The parameter
 * object comes from the constructor or the Parameters setter and is read only when ExecuteQuery
 * runs. Null nullable values and null strings are sent as DBNull.Value, giving SQL NULL, and the
 * five plain ints are always sent as values. The method returns the row count from
 * ExecuteNonQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS1502 : QueryEvaluator
    {
        private SQL_INS1502Parameters parameters;

        #region QueryEvaluator メンバ

        public override string Id
        {
            get
            {
                return "SQL_INS1502";
            }
        }

        public override string Query
        {
            get
            {
                // Pieces break inside names such as GATTAIFL + G and @GA + TTAIFLG. The column
                // list and the VALUES list pair up by position, so a new column must go at the
                // same place in both and get its own Add call below.
                return ("INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI" +
                        ", KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFL" +
                        "G) VALUES (@TAIKAINO, @KYOGINO, @SYUMOKUNO, @SYUBETUNO, @SEIBETUNO, @KYOGIMEI" +
                        ", @KYOGIKANA, @KYOGISEISIKI, @KIROKUA, @KIROKUB, @KIROKUFLGA, @KIROKUFLGB, @GA" +
                        "TTAIFLG)");
            }
        }

        /// <summary>
        /// A null here makes ExecuteQuery throw NullReferenceException at the first parameter read.
        /// </summary>
        public SQL_INS1502Parameters Parameters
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

        #endregion

        public SQL_INS1502(SQL_INS1502Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            try
            {
                // Connection must already be open for ExecuteNonQuery to run, and the command
                // joins Transaction when one is set.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                SqlParameterCollection parametersCol = command.Parameters;
                // Non-nullable ints are bound directly, so an unset one sends 0.
                parametersCol.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parametersCol.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parametersCol.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                parametersCol.Add("@SYUBETUNO", System.Data.SqlDbType.Int).Value = parameters.SYUBETUNO;
                parametersCol.Add("@SEIBETUNO", System.Data.SqlDbType.Int).Value = parameters.SEIBETUNO;
                // Strings are null-checked: KYOGIMEI = null stores NULL, while any non-null text,
                // even empty, is stored as given.
                if (!(parameters.KYOGIMEI == null))
                {
                    parametersCol.Add("@KYOGIMEI", SqlDbType.VarChar).Value = parameters.KYOGIMEI;
                }
                else
                {
                    parametersCol.Add("@KYOGIMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (!(parameters.KYOGIKANA == null))
                {
                    parametersCol.Add("@KYOGIKANA", SqlDbType.VarChar).Value = parameters.KYOGIKANA;
                }
                else
                {
                    parametersCol.Add("@KYOGIKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (!(parameters.KYOGISEISIKI == null))
                {
                    parametersCol.Add("@KYOGISEISIKI", SqlDbType.VarChar).Value = parameters.KYOGISEISIKI;
                }
                else
                {
                    parametersCol.Add("@KYOGISEISIKI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // KIROKUA and KIROKUB are decimal? bound as Decimal, and the three flags after
                // them are int? bound as Int; all of them use the same HasValue-or-DBNull choice.
                if (parameters.KIROKUA.HasValue)
                {
                    parametersCol.Add("@KIROKUA", SqlDbType.Decimal).Value = parameters.KIROKUA;
                }
                else
                {
                    parametersCol.Add("@KIROKUA", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.KIROKUB.HasValue)
                {
                    parametersCol.Add("@KIROKUB", SqlDbType.Decimal).Value = parameters.KIROKUB;
                }
                else
                {
                    parametersCol.Add("@KIROKUB", SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.KIROKUFLGA.HasValue)
                {
                    parametersCol.Add("@KIROKUFLGA", SqlDbType.Int).Value = parameters.KIROKUFLGA;
                }
                else
                {
                    parametersCol.Add("@KIROKUFLGA", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.KIROKUFLGB.HasValue)
                {
                    parametersCol.Add("@KIROKUFLGB", SqlDbType.Int).Value = parameters.KIROKUFLGB;
                }
                else
                {
                    parametersCol.Add("@KIROKUFLGB", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.GATTAIFLG.HasValue)
                {
                    parametersCol.Add("@GATTAIFLG", SqlDbType.Int).Value = parameters.GATTAIFLG;
                }
                else
                {
                    parametersCol.Add("@GATTAIFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
