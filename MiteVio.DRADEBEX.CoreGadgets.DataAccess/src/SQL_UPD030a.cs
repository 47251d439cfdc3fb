/*
 * Copies the SYUKKETU and KYOGISYANO values of one lane from round ROUNDNO_OLD into round
 * ROUNDNO_NEW in TBL_LANE. TAIKAINO, KYOGINO, SUBNO, KUMINO and LANE stay the same on both sides.
 * SQL_UPD030aParameters carries the seven key numbers, and ExecuteQuery binds each as an Int
 * before running the single UPDATE.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// レーン情報を更新する
    /// </summary>
    public class SQL_UPD030a : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Read only when ExecuteQuery runs; a null value throws NullReferenceException there.
        /// </summary>
        private SQL_UPD030aParameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPD030a"; }
        }

        public override string Query
        {
            // Each column is filled by its own scalar subquery on alias R2, the source row.
            // Example: ROUNDNO_OLD 1, ROUNDNO_NEW 2, KUMINO 3, LANE 4 copies round 1, KUMINO 3,
            // lane 4 into round 2, KUMINO 3, lane 4. If no source row exists, the subqueries yield
            // NULL and the target columns become NULL. If more than one source row matches, SQL
            // Server raises an error.
            get { return "UPDATE TBL_LANE SET SYUKKETU = (SELECT R2.SYUKKETU FROM TBL_LANE AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO AND R2.LANE = @LANE), KYOGISYANO = (SELECT R2.KYOGISYANO FROM TBL_LANE AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO AND R2.LANE = @LANE) WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW AND KUMINO = @KUMINO AND LANE = @LANE"; }
        }

        #region プロパティ

        public SQL_UPD030aParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPD030aParameters</param>
        public SQL_UPD030a(SQL_UPD030aParameters parameters)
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

                // Named parameters may be added in any order. @TAIKAINO, @KYOGINO, @SUBNO, @KUMINO
                // and @LANE are each bound once but used in both subqueries and in the outer
                // WHERE.
                paramCollect.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollect.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                paramCollect.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                // @ROUNDNO_OLD selects the source row, and @ROUNDNO_NEW below selects the row that
                // is changed. Swapping the two values copies in the other direction.
                paramCollect.Add("@ROUNDNO_OLD", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_OLD;
                paramCollect.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                paramCollect.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                paramCollect.Add("@ROUNDNO_NEW", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_NEW;
                // Returns the number of target rows updated. 0 means no row exists for
                // ROUNDNO_NEW; nothing is inserted.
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
    /// レーン情報を更新するのパラメータ
    /// </summary>
    public class SQL_UPD030aParameters 
    {
        #region メンバ変数

        //大会NO(RaceClassNoではない)
        private int TAIKAINO_;

        //競技NO
        private int KYOGINO_;

        //種目NO
        private int SUBNO_;

        //回NO(1～)
        private int ROUNDNO_OLD_;

        //組NO(1～)
        private int KUMINO_;

        //レーン(1～)
        private int LANE_;

        //回NO(1～)
        private int ROUNDNO_NEW_;

        #endregion
        #region プロパティ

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
        public int ROUNDNO_OLD
        {
            set { ROUNDNO_OLD_ = value; }
            get { return ROUNDNO_OLD_; }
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

        //回NO(1～)
        public int ROUNDNO_NEW
        {
            set { ROUNDNO_NEW_ = value; }
            get { return ROUNDNO_NEW_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPD030aインスタンス生成
        /// </summary>
        public SQL_UPD030aParameters() 
        {
        }
        #endregion

    } 

    #endregion
}
