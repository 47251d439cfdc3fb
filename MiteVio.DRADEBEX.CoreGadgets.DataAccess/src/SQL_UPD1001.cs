/*
 * Rewrites SYUKEIMEI, HOUHOU and SENTAKU in TBL_TAIKOU for the rows matched by TAIKAINO and
 * TAIKOSENNO. SQL_UPD1001Parameters carries a string and two nullable ints for the new values,
 * plus two plain ints for the key. ExecuteQuery maps each null new value to DBNull, which clears
 * that column. All three columns are overwritten on each call, so unchanged values must be passed
 * back in.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 対校戦テーブルを更新する
    /// </summary>
    public class SQL_UPD1001 : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Read when ExecuteQuery runs; a null object throws NullReferenceException there.
        /// </summary>
        private SQL_UPD1001Parameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPD1001"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_TAIKOU SET SYUKEIMEI = @SYUKEIMEI, HOUHOU = @HOUHOU, SENTAKU = @SENTAKU WHERE TAIKAINO = @TAIKAINO AND TAIKOSENNO = @TAIKOSENNO"; }
        }

        #region プロパティ

        public SQL_UPD1001Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPD1001Parameters</param>
        public SQL_UPD1001(SQL_UPD1001Parameters parameters)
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

                // A null SYUKEIMEI becomes DBNull, because a null Value would leave the parameter
                // unsent and the command would fail. An empty string is stored as an empty string.
                if (this.parameters.SYUKEIMEI != null)
                    paramCollect.Add("@SYUKEIMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYUKEIMEI;
                else
                    paramCollect.Add("@SYUKEIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // HOUHOU is int?. With a value, the boxed int is bound as Int, so 2 writes 2;
                // without one, the column is set to NULL.
                if (this.parameters.HOUHOU != null)
                    paramCollect.Add("@HOUHOU", System.Data.SqlDbType.Int).Value = this.parameters.HOUHOU;
                else
                    paramCollect.Add("@HOUHOU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                // SENTAKU follows the same nullable rule as HOUHOU.
                if (this.parameters.SENTAKU != null)
                    paramCollect.Add("@SENTAKU", System.Data.SqlDbType.Int).Value = this.parameters.SENTAKU;
                else
                    paramCollect.Add("@SENTAKU", System.Data.SqlDbType.Int).Value = System.DBNull.Value;

                // The key values are plain ints and always bound; both must match for a row to
                // change.
                paramCollect.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollect.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;
                // Returns how many rows were updated, or 0 when no row has that TAIKAINO and
                // TAIKOSENNO.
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
    /// 対校戦テーブルを更新するのパラメータ
    /// </summary>
    public class SQL_UPD1001Parameters 
    {
        #region メンバ変数

        //集計名
        private string SYUKEIMEI_;

        //方法
        private System.Nullable<int> HOUHOU_;

        //選択
        private System.Nullable<int> SENTAKU_;

        //大会ＮＯ
        private int TAIKAINO_;

        //対校戦Ｎｏ
        private int TAIKOSENNO_;

        #endregion
        #region プロパティ

        //集計名
        public string SYUKEIMEI
        {
            set { SYUKEIMEI_ = value; }
            get { return SYUKEIMEI_; }
        }

        //方法
        public System.Nullable<int> HOUHOU
        {
            // Null here means the column is cleared on update, not left as it was.
            set { HOUHOU_ = value; }
            get { return HOUHOU_; }
        }

        //選択
        public System.Nullable<int> SENTAKU
        {
            set { SENTAKU_ = value; }
            get { return SENTAKU_; }
        }

        //大会ＮＯ
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        //対校戦Ｎｏ
        public int TAIKOSENNO
        {
            set { TAIKOSENNO_ = value; }
            get { return TAIKOSENNO_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPD1001インスタンス生成
        /// </summary>
        public SQL_UPD1001Parameters()
        {
        }
        #endregion

    } 

    #endregion
}
