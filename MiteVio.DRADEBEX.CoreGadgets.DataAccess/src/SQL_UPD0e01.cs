/*
 * Updates seven columns of TBL_TIMERACE rows matched by TAIKAINO, KYOGINO and SENSYUNO.
 * SQL_UPD0e01Parameters carries the SET values, each nullable or a string, and three int keys;
 * SQL_UPD0e01 keeps one such object, and ExecuteQuery copies it into a SqlCommand on the inherited
 * Connection and Transaction. Every null SET value is bound as DBNull.Value, so the matching
 * column becomes SQL NULL. Unlike the result-table updates, KIROKU here is a string bound as
 * VarChar, and KUMI and LANE are columns being written, not keys.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_TIMERACE に関して、以下の更新を行います。
    /// JYUNI
    /// KIROKU
    /// KAZE
    /// KUMI
    /// LANE
    /// PREJYUNI
    /// RCOMMENT
    /// </summary>
    public class SQL_UPD0e01 : QueryEvaluator
    {
        /// <summary>
        /// Read when ExecuteQuery runs, so the Parameters setter can retarget this evaluator
        /// between runs.
        /// </summary>
        private SQL_UPD0e01Parameters parameters;

        /// <summary>
        /// クエリID.
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPD0e01"; }
        }

        /// <summary>
        /// クエリ本体。
        /// </summary>
        public override string Query
        {
            get
            {
                // Every column in SET is written on each run; a null value clears the column, so
                // callers wanting to keep a stored value must pass it back in.
                return "UPDATE TBL_TIMERACE SET JYUNI = @JYUNI, KIROKU = @KIROKU, KAZE = @KAZE, KUMI = @KUMI, LANE = @LANE, PREJYUNI = @PREJYUNI, RCOMMENT = @RCOMMENT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SENSYUNO = @SENSYUNO";
            }
        }

        /// <summary>
        /// 更新用パラメータ構造体。
        /// </summary>
        public SQL_UPD0e01Parameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SQL_UPD0e01(SQL_UPD0e01Parameters parameters)
        {
            // Keeps the reference; a null argument leads to NullReferenceException at the first
            // read in ExecuteQuery.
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
                // A null Value would leave @JYUNI unsent and the command would fail, so
                // DBNull.Value is bound to write SQL NULL; a non-null int? boxes to an int.
                if (parameters.JYUNI != null)
                {
                    parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
                }
                else
                {
                    parameterCollection.Add("@JYUNI", SqlDbType.Int).Value = System.DBNull.Value;
                }
                // KIROKU is a string here, bound as VarChar, not the Decimal used for KIROKU in
                // the TBL_RESULT updates; the text is sent as given.
                if (parameters.KIROKU != null)
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.VarChar).Value = parameters.KIROKU;
                }
                else
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.KAZE != null)
                {
                    parameterCollection.Add("@KAZE", SqlDbType.VarChar).Value = parameters.KAZE;
                }
                else
                {
                    parameterCollection.Add("@KAZE", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.KUMI != null)
                {
                    parameterCollection.Add("@KUMI", SqlDbType.Int).Value = parameters.KUMI;
                }
                else
                {
                    parameterCollection.Add("@KUMI", SqlDbType.Int).Value = System.DBNull.Value;
                }
                // LANE is a SET column in this table, so a null LANE writes SQL NULL instead of
                // acting as a match key.
                if (parameters.LANE != null)
                {
                    parameterCollection.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                }
                else
                {
                    parameterCollection.Add("@LANE", SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.PREJYUNI != null)
                {
                    parameterCollection.Add("@PREJYUNI", SqlDbType.Int).Value = parameters.PREJYUNI;
                }
                else
                {
                    parameterCollection.Add("@PREJYUNI", SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.RCOMMENT != null)
                {
                    parameterCollection.Add("@RCOMMENT", SqlDbType.VarChar).Value = parameters.RCOMMENT;
                }
                else
                {
                    parameterCollection.Add("@RCOMMENT", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Only three keys narrow the update; all rows sharing these TAIKAINO, KYOGINO and
                // SENSYUNO values get the same new values.
                parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SENSYUNO", SqlDbType.Int).Value = parameters.SENSYUNO;                

                // Returns rows affected; 0 when no row has these three keys.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; rethrows with the original stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// SQL_UPD0e01 更新用パラメータ構造体。
    /// </summary>
    public class SQL_UPD0e01Parameters
    {
        /// <summary>
        /// SET values are int? or string so null can request SQL NULL; the three key fields are
        /// ints defaulting to 0.
        /// </summary>
        private System.Nullable<int> JYUNI_;
        private string KIROKU_;
        private string KAZE_;
        private System.Nullable<int> KUMI_;
        private System.Nullable<int> LANE_;
        private System.Nullable<int> PREJYUNI_;
        private string RCOMMENT_;
        private int TAIKAINO_;
        private int KYOGINO_;
        /// <summary>
        /// SENSYUNO_ is the third WHERE key; this table is matched by it rather than the SUBNO,
        /// ROUNDNO, KUMINO and LANE terms used by the TBL_RESULT updates.
        /// </summary>
        private int SENSYUNO_;

        /// <summary>
        /// JYUNI。
        /// </summary>
        public System.Nullable<int> JYUNI
        {
            get { return JYUNI_; }
            set { this.JYUNI_ = value; }
        }

        /// <summary>
        /// KIROKU。
        /// </summary>
        public string KIROKU
        {
            get { return KIROKU_; }
            set { this.KIROKU_ = value; }
        }

        /// <summary>
        /// KAZE。
        /// </summary>
        public string KAZE
        {
            get { return KAZE_; }
            set { this.KAZE_ = value; }
        }

        /// <summary>
        /// KUMI。
        /// </summary>
        public System.Nullable<int> KUMI
        {
            get { return KUMI_; }
            set { this.KUMI_ = value; }
        }

        /// <summary>
        /// LANE。
        /// </summary>
        public System.Nullable<int> LANE
        {
            // Nullable because LANE is written by this update, unlike the int LANE keys in other
            // parameter classes.
            get { return LANE_; }
            set { this.LANE_ = value; }
        }

        /// <summary>
        /// PREJYUNI。
        /// </summary>
        public System.Nullable<int> PREJYUNI
        {
            get { return PREJYUNI_; }
            set { this.PREJYUNI_ = value; }
        }

        /// <summary>
        /// RCOMMENT。
        /// </summary>
        public string RCOMMENT
        {
            get { return RCOMMENT_; }
            set { this.RCOMMENT_ = value; }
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
        /// SENSYUNO。
        /// </summary>
        public int SENSYUNO
        {
            get { return SENSYUNO_; }
            set { this.SENSYUNO_ = value; }
        }
    }
}
