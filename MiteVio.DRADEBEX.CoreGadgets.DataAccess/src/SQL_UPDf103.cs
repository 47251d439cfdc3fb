/*
 * Rewrites COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI and PRINTNO in TBL_COMMENT for the rows whose
 * COMMENTNO matches. SQL_UPDf103Parameters holds three strings and two nullable ints for the new
 * values, plus the int key. ExecuteQuery binds each new value, turning null into DBNull, then runs
 * one UPDATE. All five columns are written on each call, so a caller changing only one must still
 * pass the current values of the others, or those become NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// コメント略称マスタを更新する
    /// </summary>
    public class SQL_UPDf103 : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Held by reference and read only in ExecuteQuery, so a replacement assigned through
        /// Parameters before the call is the one used.
        /// </summary>
        private SQL_UPDf103Parameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPDf103"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_COMMENT SET COMMENTRYAKU = @COMMENTRYAKU, BUNRUI = @BUNRUI, UTIWAKE = @UTIWAKE, COMMENTMEI = @COMMENTMEI, PRINTNO = @PRINTNO WHERE COMMENTNO = @COMMENTNO"; }
        }

        #region プロパティ

        public SQL_UPDf103Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPDf103Parameters</param>
        public SQL_UPDf103(SQL_UPDf103Parameters parameters)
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

                // Strings are bound as VarChar. Null becomes DBNull, because a null Value would
                // leave the parameter unsent and the command would fail; an empty string is
                // written as an empty string, not NULL.
                if (this.parameters.COMMENTRYAKU != null)
                    paramCollect.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = this.parameters.COMMENTRYAKU;
                else
                    paramCollect.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // BUNRUI is a string here, not a number, and is bound as VarChar.
                if (this.parameters.BUNRUI != null)
                    paramCollect.Add("@BUNRUI", System.Data.SqlDbType.VarChar).Value = this.parameters.BUNRUI;
                else
                    paramCollect.Add("@BUNRUI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // UTIWAKE is int?. A value such as 5 is bound as Int 5, and no value writes NULL.
                if (this.parameters.UTIWAKE != null)
                    paramCollect.Add("@UTIWAKE", System.Data.SqlDbType.Int).Value = this.parameters.UTIWAKE;
                else
                    paramCollect.Add("@UTIWAKE", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                // COMMENTMEI follows the same string rule as COMMENTRYAKU.
                if (this.parameters.COMMENTMEI != null)
                    paramCollect.Add("@COMMENTMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.COMMENTMEI;
                else
                    paramCollect.Add("@COMMENTMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // PRINTNO follows the same nullable rule as UTIWAKE; setting it to null clears
                // PRINTNO.
                if (this.parameters.PRINTNO != null)
                    paramCollect.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = this.parameters.PRINTNO;
                else
                    paramCollect.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                // COMMENTNO is a plain int and always bound. If unset it is 0 and matches only a
                // row numbered 0.
                paramCollect.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = parameters.COMMENTNO;
                // Returns the number of rows updated, or 0 when no comment has that number.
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
    /// コメント略称マスタを更新するのパラメータ
    /// </summary>
    public class SQL_UPDf103Parameters 
    {
        #region メンバ変数

        //コメント略称
        private string COMMENTRYAKU_;

        //コメント分類
        private string BUNRUI_;

        //コメント内訳
        private System.Nullable<int> UTIWAKE_;

        //コメント名
        private string COMMENTMEI_;

        //印刷順序
        private System.Nullable<int> PRINTNO_;

        //コメント番号
        private int COMMENTNO_;

        #endregion
        #region プロパティ

        //コメント略称
        public string COMMENTRYAKU
        {
            set { COMMENTRYAKU_ = value; }
            get { return COMMENTRYAKU_; }
        }

        //コメント分類
        public string BUNRUI
        {
            set { BUNRUI_ = value; }
            get { return BUNRUI_; }
        }

        //コメント内訳
        public System.Nullable<int> UTIWAKE
        {
            // Null is a valid value and means the column is set to NULL on update.
            set { UTIWAKE_ = value; }
            get { return UTIWAKE_; }
        }

        //コメント名
        public string COMMENTMEI
        {
            set { COMMENTMEI_ = value; }
            get { return COMMENTMEI_; }
        }

        //印刷順序
        public System.Nullable<int> PRINTNO
        {
            set { PRINTNO_ = value; }
            get { return PRINTNO_; }
        }

        //コメント番号
        public int COMMENTNO
        {
            set { COMMENTNO_ = value; }
            get { return COMMENTNO_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPDf103インスタンス生成
        /// </summary>
        public SQL_UPDf103Parameters()
        {
        }
        #endregion

    } 

    #endregion
}
