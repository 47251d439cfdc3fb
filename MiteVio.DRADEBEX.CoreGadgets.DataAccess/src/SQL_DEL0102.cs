/*
 * Deletes the rows of TBL_KONSEI_MASTER whose SYUMOKUNO equals the value in a
 * SQL_DEL0102Parameters object. The constructor stores that object by reference, and ExecuteQuery
 * reads SYUMOKUNO only when it runs. A value set on the object, or an object swapped in through
 * Parameters, after construction is therefore the one used.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 混成競技マスタを削除する
    /// </summary>
    public class SQL_DEL0102 : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// A null value here makes ExecuteQuery throw NullReferenceException when it reads
        /// SYUMOKUNO.
        /// </summary>
        private SQL_DEL0102Parameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_DEL0102"; }
        }

        public override string Query
        {
            get { return "DELETE FROM TBL_KONSEI_MASTER WHERE SYUMOKUNO = @SYUMOKUNO"; }
        }

        #region プロパティ

        public SQL_DEL0102Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_DEL0102Parameters</param>
        public SQL_DEL0102(SQL_DEL0102Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion
        #region メンバ関数

        public override int ExecuteQuery()
        {
            try
            {
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection paramCollect = sqlCommand.Parameters;

                // Bound as a typed Int parameter. An unset SYUMOKUNO is 0, so the delete then
                // targets rows whose SYUMOKUNO is 0.
                paramCollect.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                // Returns the number of rows deleted: every row matching the number, or 0 when
                // none does.
                return sqlCommand.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
        }

        #endregion

    }
    #endregion
    #region パラメータ格納用クラス
    /// <summary>
    /// 混成競技マスタを削除するのパラメータ
    /// </summary>
    public class SQL_DEL0102Parameters 
    {
        #region メンバ変数

        //種目番号
        private int SYUMOKUNO_;

        #endregion
        #region プロパティ

        //種目番号
        public int SYUMOKUNO
        {
            set { SYUMOKUNO_ = value; }
            get { return SYUMOKUNO_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_DEL0102インスタンス生成
        /// </summary>
        public SQL_DEL0102Parameters() 
        {
        }
        #endregion

    } 

    #endregion
}
