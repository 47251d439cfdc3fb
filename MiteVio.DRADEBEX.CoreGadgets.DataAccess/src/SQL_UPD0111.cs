/*
 * Sets PRINTNO on each TBL_SYOGAI_NENREIKB_MASTER row whose KUBUNNO matches. Both values come from
 * a SQL_UPD0111Parameters object, which is held from construction or replaced through Parameters.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 障害年齢区分マスタを更新する
    /// </summary>
    public class SQL_UPD0111 : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Read only when ExecuteQuery runs, so it must be set before that call.
        /// </summary>
        private SQL_UPD0111Parameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPD0111"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_SYOGAI_NENREIKB_MASTER SET PRINTNO = @PRINTNO WHERE KUBUNNO = @KUBUNNO"; }
        }

        #region プロパティ

        public SQL_UPD0111Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPD0111Parameters</param>
        public SQL_UPD0111(SQL_UPD0111Parameters parameters)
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

                // Both values go in as SqlDbType.Int. SqlClient binds by name, so the order of
                // these Add calls need not follow the order in the SQL text.
                paramCollect.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = parameters.PRINTNO;
                paramCollect.Add("@KUBUNNO", System.Data.SqlDbType.Int).Value = parameters.KUBUNNO;
                // Returns how many rows were changed, or 0 when no row has that KUBUNNO.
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
}
