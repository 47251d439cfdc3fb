/*
 * Sets ID in TBL_LAP rows matched by SYUMOKUNO and LAPNO. SQL_UPDf106 holds an
 * SQL_UPDf106Parameters object, and ExecuteQuery binds the nullable ID, as DBNull.Value when null,
 * with the two int keys, returning the affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_LAP に関して、以下の更新を行います。
    /// ID
    /// </summary>
    public class SQL_UPDf106 : QueryEvaluator
    {
        /// <summary>
        /// Held by reference and read at ExecuteQuery time; the Parameters setter can swap it.
        /// </summary>
        private SQL_UPDf106Parameters parameters;

        /// <summary>
        /// クエリID.
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPDf106"; }
        }

        /// <summary>
        /// クエリ本体。
        /// </summary>
        public override string Query
        {
            get
            {
                // Only ID is written; rows without both key values stay unchanged.
                return "UPDATE TBL_LAP SET ID = @ID WHERE SYUMOKUNO = @SYUMOKUNO AND LAPNO = @LAPNO";
            }
        }

        /// <summary>
        /// 更新用パラメータ構造体。
        /// </summary>
        public SQL_UPDf106Parameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SQL_UPDf106(SQL_UPDf106Parameters parameters)
        {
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
                // A null Value would leave @ID unsent and fail the command, so DBNull.Value is
                // bound to write SQL NULL; a non-null int? boxes to an int.
                if (parameters.ID != null)
                {
                    parameterCollection.Add("@ID", SqlDbType.Int).Value = parameters.ID;
                }
                else
                {
                    parameterCollection.Add("@ID", SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Keys are ints bound directly; an unset key is 0.
                parameterCollection.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;
                parameterCollection.Add("@LAPNO", SqlDbType.Int).Value = parameters.LAPNO;                
                                
                // Returns rows affected; 0 when no lap row matched.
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
    /// SQL_UPDf106 更新用パラメータ構造体。
    /// </summary>
    public class SQL_UPDf106Parameters
    {
        /// <summary>
        /// ID_ is int? so callers can clear the column; the two keys default to 0 when unset.
        /// </summary>
        private System.Nullable<int> ID_;
        private int SYUMOKUNO_;
        private int LAPNO_;

        /// <summary>
        /// ID。
        /// </summary>
        public System.Nullable<int> ID
        {
            get { return ID_; }
            set { this.ID_ = value; }
        }

        /// <summary>
        /// SYUMOKUNO。
        /// </summary>
        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { this.SYUMOKUNO_ = value; }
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
