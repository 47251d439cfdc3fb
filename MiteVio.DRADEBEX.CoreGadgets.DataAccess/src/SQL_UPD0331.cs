/*
 * Sets EXTEND7 in TBL_ROUND_EXTE for the rows matched by TAIKAINO, KYOGINO, SUBNO and ROUNDNO. The
 * new value and the four key numbers come from SQL_UPD0331Parameters. ExecuteQuery binds them and
 * runs one UPDATE that touches no other EXTEND column.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// ラウンド拡張情報を更新する
    /// </summary>
    public class SQL_UPD0331 : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Read when ExecuteQuery runs, so a replacement assigned through Parameters before that
        /// call is the one used.
        /// </summary>
        private SQL_UPD0331Parameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPD0331"; }
        }

        public override string Query
        {
            // Only EXTEND7 is written, so the other extension columns keep their values. A round
            // with no TBL_ROUND_EXTE row is not inserted, and the update then affects 0 rows.
            get { return "UPDATE TBL_ROUND_EXTE SET EXTEND7 = @EXTEND7 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"; }
        }

        #region プロパティ

        public SQL_UPD0331Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPD0331Parameters</param>
        public SQL_UPD0331(SQL_UPD0331Parameters parameters)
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

                // EXTEND7 is a string bound as VarChar. Null becomes DBNull so the column is
                // cleared instead of the parameter being left out; an empty string is stored as it
                // is.
                if (this.parameters.EXTEND7 != null)
                    paramCollect.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND7;
                else
                    paramCollect.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // All four Int keys must match. An unset key is 0 and matches only rows whose key
                // is 0.
                paramCollect.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollect.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                paramCollect.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                paramCollect.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                // Returns the number of rows changed; the caller can test for 0 to see that no
                // round matched.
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
    /// ラウンド拡張情報を更新するのパラメータ
    /// </summary>
    public class SQL_UPD0331Parameters 
    {
        #region メンバ変数

        //予告南ボタン許可フラグ
        private string EXTEND7_;

        //大会NO(RaceClassNoではない)
        private int TAIKAINO_;

        //競技NO
        private int KYOGINO_;

        //種目NO
        private int SUBNO_;

        //回NO(1～)
        private int ROUNDNO_;

        #endregion
        #region プロパティ

        //予告南ボタン許可フラグ
        public string EXTEND7
        {
            // Any string is accepted; the setter does no checking of its own.
            set { EXTEND7_ = value; }
            get { return EXTEND7_; }
        }

        //大会NO(RaceClassNoではない)
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        //競技NO
        public int KYOGINO
        {
            set { KYOGINO_ = value; }
            get { return KYOGINO_; }
        }

        //種目NO
        public int SUBNO
        {
            set { SUBNO_ = value; }
            get { return SUBNO_; }
        }

        //回NO(1～)
        public int ROUNDNO
        {
            set { ROUNDNO_ = value; }
            get { return ROUNDNO_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPD0331インスタンス生成
        /// </summary>
        public SQL_UPD0331Parameters()
        {
        }
        #endregion

    } 

    #endregion
}
