/*
 * Updates KIROKU, NUMBER and KYOGIFLG2 in TBL_RESULT_LAP rows matched by TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO, KUMINO and LAPNO. SQL_UPD062bParameters carries the three nullable SET values and six
 * int keys; SQL_UPD062b holds one such object and, in ExecuteQuery, copies its properties into a
 * SqlCommand on the inherited Connection and Transaction, replacing each null SET value with
 * DBNull.Value. The method returns the affected-row count, or rethrows whatever failed.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_RESULT_LAP に関して、以下の更新を行います。
    /// KIROKU
    /// NUMBER
    /// KYOGIFLG2
    /// </summary>
    public class SQL_UPD062b : QueryEvaluator
    {
        /// <summary>
        /// Read at ExecuteQuery time, so changes made through Parameters after construction take
        /// effect on the next run.
        /// </summary>
        private SQL_UPD062bParameters parameters;

        /// <summary>
        /// クエリID.
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPD062b"; }
        }

        /// <summary>
        /// クエリ本体。
        /// </summary>
        public override string Query
        {
            get
            {
                // All three columns are written on every run, so a null in any of them clears it
                // rather than keeping the stored value.
                return "UPDATE TBL_RESULT_LAP SET KIROKU = @KIROKU, NUMBER = @NUMBER, KYOGIFLG2 = @KYOGIFLG2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LAPNO = @LAPNO;";
            }
        }

        /// <summary>
        /// 更新用パラメータ構造体。
        /// </summary>
        public SQL_UPD062bParameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SQL_UPD062b(SQL_UPD062bParameters parameters)
        {
            // Stores the reference, not a copy, so later edits to the same object by the caller
            // change what ExecuteQuery binds.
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
                // A non-null Nullable<decimal> boxes to a plain decimal for Value; a null one
                // becomes DBNull.Value, since a null Value would leave @KIROKU unsent.
                if (parameters.KIROKU != null)
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    parameterCollection.Add("@KIROKU", SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // NUMBER is a string bound as VarChar; only a null reference maps to DBNull, and
                // any other string is sent as text.
                if (parameters.NUMBER != null)
                {
                    parameterCollection.Add("@NUMBER", SqlDbType.VarChar).Value = parameters.NUMBER;
                }
                else
                {
                    parameterCollection.Add("@NUMBER", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (parameters.KYOGIFLG2 != null)
                {
                    parameterCollection.Add("@KYOGIFLG2", SqlDbType.Int).Value = parameters.KYOGIFLG2;
                }
                else
                {
                    parameterCollection.Add("@KYOGIFLG2", SqlDbType.Int).Value = System.DBNull.Value;
                }
                // The six keys are plain ints, so an unset key is 0 and the UPDATE then matches
                // only rows whose key is 0.
                parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                parameterCollection.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;                
                                
                // Returns rows affected; 0 means no lap row matched all six keys.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows with throw; so the original stack trace reaches the caller.
                throw;
            }
        }
    }

    /// <summary>
    /// SQL_UPD062b 更新用パラメータ構造体。
    /// </summary>
    public class SQL_UPD062bParameters
    {
        /// <summary>
        /// SET values are nullable so a caller can ask for SQL NULL; key fields are non-nullable
        /// ints that default to 0.
        /// </summary>
        private System.Nullable<decimal> KIROKU_;
        private string NUMBER_;
        private System.Nullable<int> KYOGIFLG2_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        /// <summary>
        /// LAPNO_ is the last WHERE term here, where the TBL_RESULT update uses LANE.
        /// </summary>
        private int LAPNO_;

        /// <summary>
        /// KIROKU。
        /// </summary>
        public System.Nullable<decimal> KIROKU
        {
            get { return KIROKU_; }
            set { this.KIROKU_ = value; }
        }

        /// <summary>
        /// NUMBER。
        /// </summary>
        public string NUMBER
        {
            get { return NUMBER_; }
            set { this.NUMBER_ = value; }
        }

        /// <summary>
        /// KYOGIFLG2。
        /// </summary>
        public System.Nullable<int> KYOGIFLG2
        {
            get { return KYOGIFLG2_; }
            set { this.KYOGIFLG2_ = value; }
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
        /// LAPNO。
        /// </summary>
        public int LAPNO
        {
            get { return LAPNO_; }
            set { this.LAPNO_ = value; }
        }
    }
}
