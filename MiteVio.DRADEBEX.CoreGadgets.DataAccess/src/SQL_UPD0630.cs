/*
 * Sets KIROKU on TBL_RESULT_SIGI rows matched by seven int keys, TAIKAINO through SIGINO.
 * SQL_UPD0630Parameters holds the nullable KIROKU and the keys; SQL_UPD0630 keeps one such object,
 * and ExecuteQuery binds its values into a SqlCommand on the inherited Connection and Transaction,
 * turning a null KIROKU into DBNull.Value. The result is the affected-row count from
 * ExecuteNonQuery.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_RESULT_SIGI に関して、以下の更新を行います。
    /// KIROKU
    /// </summary>
    public class SQL_UPD0630 : QueryEvaluator
    {
        /// <summary>
        /// Held by reference and read when ExecuteQuery runs; the Parameters setter can swap it
        /// between runs.
        /// </summary>
        private SQL_UPD0630Parameters parameters;

        /// <summary>
        /// クエリID.
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPD0630"; }
        }

        /// <summary>
        /// クエリ本体。
        /// </summary>
        public override string Query
        {
            get
            {
                // Only KIROKU changes; with seven equality terms, one call updates every row
                // sharing all seven key values, which may be none.
                return "UPDATE TBL_RESULT_SIGI SET KIROKU = @KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE AND SIGINO = @SIGINO";
            }
        }

        /// <summary>
        /// 更新用パラメータ構造体。
        /// </summary>
        public SQL_UPD0630Parameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SQL_UPD0630(SQL_UPD0630Parameters parameters)
        {
            // A null argument is kept; ExecuteQuery would then throw NullReferenceException when
            // it reads KIROKU.
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns></returns>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;
                // A null Value would leave @KIROKU unsent and fail the command, so DBNull.Value is
                // bound to store SQL NULL; a non-null value boxes to a decimal.
                if (parameters.KIROKU != null)
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // Keys are bound unchecked; any key left unset on the parameters object is 0.
                parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                parameterCollection.Add("@SIGINO", SqlDbType.Int).Value = parameters.SIGINO;                

                // Returns rows affected, 0 when no row matched.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; keeps the original exception and stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// SQL_UPD0630 更新用パラメータ構造体。
    /// </summary>
    public class SQL_UPD0630Parameters
    {
        /// <summary>
        /// Only KIROKU is nullable; the seven key fields are ints defaulting to 0, which
        /// ExecuteQuery binds as they are.
        /// </summary>
        private System.Nullable<decimal> KIROKU_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        /// <summary>
        /// SIGINO_ is the seventh key, the one term TBL_RESULT_SIGI matches beyond the six used for
        /// TBL_RESULT.
        /// </summary>
        private int SIGINO_;

        /// <summary>
        /// KIROKU。
        /// </summary>
        public System.Nullable<decimal> KIROKU
        {
            get { return KIROKU_; }
            set { this.KIROKU_ = value; }
        }

        /// <summary>
        /// TAIKAINO。
        /// </summary>
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        /// <summary>
        /// KYOGINO。
        /// </summary>
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }

        /// <summary>
        /// SUBNO。
        /// </summary>
        public int SUBNO
        {
            get { return SUBNO_; }
            set { this.SUBNO_ = value; }
        }

        /// <summary>
        /// ROUNDNO。
        /// </summary>
        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { this.ROUNDNO_ = value; }
        }

        /// <summary>
        /// KUMINO。
        /// </summary>
        public int KUMINO
        {
            get { return KUMINO_; }
            set { this.KUMINO_ = value; }
        }

        /// <summary>
        /// LANE。
        /// </summary>
        public int LANE
        {
            get { return LANE_; }
            set { this.LANE_ = value; }
        }

        /// <summary>
        /// SIGINO。
        /// </summary>
        public int SIGINO
        {
            get { return SIGINO_; }
            set { this.SIGINO_ = value; }
        }
    }
}
