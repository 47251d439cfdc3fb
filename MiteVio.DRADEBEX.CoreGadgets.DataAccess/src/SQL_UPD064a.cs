/*
 * Sets SHIGI2 in TBL_RESULT_SENSYUTU for the rows picked by six keys: TAIKAINO, KYOGINO, SUBNO,
 * ROUNDNO, KUMINO and LANE. SQL_UPD064aParameters holds the new value and the keys as plain ints.
 * Every parameter is therefore always bound with a value, and none is ever NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 出場選手テーブル
    /// </summary>
    public class SQL_UPD064a : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Read by ExecuteQuery; a null object throws NullReferenceException there.
        /// </summary>
        private SQL_UPD064aParameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPD064a"; }
        }

        public override string Query
        {
            // All six key columns must match. A lane identified by only some of them, such as a
            // round without its KUMINO, is not updated.
            get { return "UPDATE TBL_RESULT_SENSYUTU SET SHIGI2 = @SHIGI2 WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; }
        }

        #region プロパティ

        public SQL_UPD064aParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPD064aParameters</param>
        public SQL_UPD064a(SQL_UPD064aParameters parameters)
        {
            // Stores the caller's object itself, so later changes to its properties show up in the
            // next ExecuteQuery.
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

                // SHIGI2 is an int, so this command cannot clear it to NULL; an unset SHIGI2
                // writes 0.
                paramCollect.Add("@SHIGI2", System.Data.SqlDbType.Int).Value = parameters.SHIGI2;
                // Bound by name, so the order of these Add calls need not follow the SQL text. An
                // unset key defaults to 0 and then matches only rows keyed with 0.
                paramCollect.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollect.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                paramCollect.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                paramCollect.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                paramCollect.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                paramCollect.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                // Returns the number of rows changed, or 0 when no row has that key combination.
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
    /// 出場選手テーブルのパラメータ
    /// </summary>
    public class SQL_UPD064aParameters 
    {
        #region メンバ変数

        //２枚座りフラグ
        private int SHIGI2_;

        //大会NO(RaceClassNoではない)
        private int TAIKAINO_;

        //競技NO
        private int KYOGINO_;

        //種目NO
        private int SUBNO_;

        //回NO(1～)
        private int ROUNDNO_;

        //組NO(1～)
        private int KUMINO_;

        //レーン(1～)
        private int LANE_;

        #endregion
        #region プロパティ

        //２枚座りフラグ
        public int SHIGI2
        {
            // Takes any int; nothing here limits the range.
            set { SHIGI2_ = value; }
            get { return SHIGI2_; }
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

        //組NO(1～)
        public int KUMINO
        {
            set { KUMINO_ = value; }
            get { return KUMINO_; }
        }

        //レーン(1～)
        public int LANE
        {
            set { LANE_ = value; }
            get { return LANE_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPD064aインスタンス生成
        /// </summary>
        public SQL_UPD064aParameters()
        {
        }
        #endregion

    } 

    #endregion
}
