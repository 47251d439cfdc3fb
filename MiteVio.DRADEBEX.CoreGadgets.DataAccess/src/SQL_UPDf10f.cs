namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// チームテーブルを更新する
    /// </summary>
    public class SQL_UPDf10f : QueryEvaluator
    {
        #region メンバ変数
        private SQL_UPDf10fParameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPDf10f"; }
        }

        public override string Query
        {
            // The WHERE clause picks the one team row by its key (TAIKAINO, TEAMNO, KYOGISYANO),
            // so only that row's ID changes.
            get { return "UPDATE TBL_TEAM SET TEAMNO = @TEAMNO, ID = @ID, KYOGISYANO = @KYOGISYANO WHERE TAIKAINO = @TAIKAINO AND TEAMNO = @TEAMNO AND KYOGISYANO = @KYOGISYANO"; }
        }

        #region プロパティ

        public SQL_UPDf10fParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPDf10fParameters</param>
        public SQL_UPDf10f(SQL_UPDf10fParameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion
        #region メンバ関数

        /// <summary>
        /// Returns how many team rows were updated: 1, or 0 when no row has that key.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection paramCollect = sqlCommand.Parameters;

                // All four values are non-nullable ints, so fields left unset are written as 0,
                // and none of these columns can be set to NULL here.
                paramCollect.Add("@TEAMNO", System.Data.SqlDbType.Int).Value = parameters.TEAMNO;
                paramCollect.Add("@ID", System.Data.SqlDbType.Int).Value = parameters.ID;
                paramCollect.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                // TAIKAINO, TEAMNO and KYOGISYANO pick the row; ID is the value that changes.
                paramCollect.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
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
    /// チームテーブルを更新するのパラメータ
    /// </summary>
    public class SQL_UPDf10fParameters 
    {
        #region メンバ変数

        //チーム番号
        private int TEAMNO_;

        //団体ID
        private int ID_;

        //競技者番号
        private int KYOGISYANO_;

        //大会NO(RaceClassNoではない)
        private int TAIKAINO_;

        #endregion
        #region プロパティ

        //チーム番号
        public int TEAMNO
        {
            set { TEAMNO_ = value; }
            get { return TEAMNO_; }
        }

        //団体ID
        public int ID
        {
            set { ID_ = value; }
            get { return ID_; }
        }

        //競技者番号
        public int KYOGISYANO
        {
            set { KYOGISYANO_ = value; }
            get { return KYOGISYANO_; }
        }

        //大会NO(RaceClassNoではない)
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPDf10fインスタンス生成
        /// </summary>
        public SQL_UPDf10fParameters() 
        {
        }
        #endregion

    } 

    #endregion
}
