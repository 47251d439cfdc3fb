/*
 * Sets SHIGI5 on TBL_RESULT_SENSYUTU rows matched by TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and
 * LANE. SQL_UPD064dParameters holds seven plain ints, and SQL_UPD064d binds all of them directly
 * in ExecuteQuery with no null handling, since none can be null. ExecuteQuery returns the
 * affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_RESULT_SENSYUTU に関して、以下の更新を行います。
    /// SHIGI5
    /// </summary>
    public class SQL_UPD064d : QueryEvaluator
    {
        /// <summary>
        /// Read at ExecuteQuery time; replace it through Parameters to reuse this evaluator for
        /// another row.
        /// </summary>
        private SQL_UPD064dParameters parameters;

        /// <summary>
        /// クエリID.
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPD064d"; }
        }

        /// <summary>
        /// クエリ本体。
        /// </summary>
        public override string Query
        {
            get
            {
                // SHIGI5 is the only column written; rows not matching all six keys are untouched.
                return "UPDATE TBL_RESULT_SENSYUTU SET SHIGI5 = @SHIGI5 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE";
            }
        }

        /// <summary>
        /// 更新用パラメータ構造体。
        /// </summary>
        public SQL_UPD064dParameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SQL_UPD064d(SQL_UPD064dParameters parameters)
        {
            // Stores the caller's object by reference; a null here surfaces as
            // NullReferenceException in ExecuteQuery.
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
                // SHIGI5 is an int, so this update can never write SQL NULL, and an unset SHIGI5
                // writes 0.
                parameterCollection.Add("@SHIGI5", SqlDbType.Int).Value = parameters.SHIGI5;
                // Keys left unset on the parameters object are 0 and match only rows whose key is
                // 0.
                parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;                
                                
                // Returns rows affected; 0 means no row matched.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; passes the original exception and stack trace up unchanged.
                throw;
            }
        }
    }

    /// <summary>
    /// SQL_UPD064d 更新用パラメータ構造体。
    /// </summary>
    public class SQL_UPD064dParameters
    {
        /// <summary>
        /// Every field is a non-nullable int defaulting to 0, so a caller must set all seven before
        /// ExecuteQuery to target the intended row.
        /// </summary>
        private int SHIGI5_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;

        /// <summary>
        /// SHIGI5。
        /// </summary>
        public int SHIGI5
        {
            get { return SHIGI5_; }
            set { this.SHIGI5_ = value; }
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
    }
}
