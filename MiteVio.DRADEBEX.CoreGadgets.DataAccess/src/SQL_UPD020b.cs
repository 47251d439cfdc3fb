/*
 * Overwrites KYOGISYAMEI_E, COUNTRY and KOJINSYOZOKUTIMEI_E in TBL_KYOGISYA_EXTE for the rows
 * matching TAIKAINO and KYOGISYANO. SQL_UPD020bParameters carries the three strings and the two
 * key numbers. ExecuteQuery turns each null string into DBNull, so the matching column is cleared
 * rather than the command failing for a missing parameter. All three text columns are written on
 * every call, so a caller that wants to keep a current value must pass it in again.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// 競技者拡張情報を更新する
    /// </summary>
    public class SQL_UPD020b : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Held by reference and read only inside ExecuteQuery; a null object throws
        /// NullReferenceException there.
        /// </summary>
        private SQL_UPD020bParameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPD020b"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_KYOGISYA_EXTE SET KYOGISYAMEI_E = @KYOGISYAMEI_E, COUNTRY = @COUNTRY, KOJINSYOZOKUTIMEI_E = @KOJINSYOZOKUTIMEI_E WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO"; }
        }

        #region プロパティ

        public SQL_UPD020bParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPD020bParameters</param>
        public SQL_UPD020b(SQL_UPD020bParameters parameters)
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

                // A null assigned straight to Value would leave the parameter unsent and the
                // command would fail, so null becomes DBNull and the column is set to NULL. An
                // empty string is not null and is stored as an empty string.
                if (this.parameters.KYOGISYAMEI_E != null)
                    paramCollect.Add("@KYOGISYAMEI_E", System.Data.SqlDbType.VarChar).Value = this.parameters.KYOGISYAMEI_E;
                else
                    paramCollect.Add("@KYOGISYAMEI_E", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // COUNTRY follows the same rule: null clears the column.
                if (this.parameters.COUNTRY != null)
                    paramCollect.Add("@COUNTRY", System.Data.SqlDbType.VarChar).Value = this.parameters.COUNTRY;
                else
                    paramCollect.Add("@COUNTRY", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // KOJINSYOZOKUTIMEI_E follows the same rule as well.
                if (this.parameters.KOJINSYOZOKUTIMEI_E != null)
                    paramCollect.Add("@KOJINSYOZOKUTIMEI_E", System.Data.SqlDbType.VarChar).Value = this.parameters.KOJINSYOZOKUTIMEI_E;
                else
                    paramCollect.Add("@KOJINSYOZOKUTIMEI_E", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;

                // The two Int key values pick the row. As ints they can never be null, and an
                // unset one is 0, which matches only rows keyed with 0.
                paramCollect.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollect.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                // Returns the count of updated rows, or 0 when the key pair matches nothing.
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
    /// 競技者拡張情報を更新するのパラメータ
    /// </summary>
    public class SQL_UPD020bParameters 
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_UPD020bParameters Parameters {
            // Returns this same instance, not a copy, so values set through Parameters land on
            // this object.
            get { return this; }
        }

        #region メンバ変数

        //競技者名英
        private string KYOGISYAMEI_E_;

        //国籍
        private string COUNTRY_;

        //個人所属Ｔ名称英
        private string KOJINSYOZOKUTIMEI_E_;

        //大会NO(RaceClassNoではない)
        private int TAIKAINO_;

        //競技者番号
        private int KYOGISYANO_;

        #endregion
        #region プロパティ

        //競技者名英
        public string KYOGISYAMEI_E
        {
            set { KYOGISYAMEI_E_ = value; }
            get { return KYOGISYAMEI_E_; }
        }

        //国籍
        public string COUNTRY
        {
            set { COUNTRY_ = value; }
            get { return COUNTRY_; }
        }

        //個人所属Ｔ名称英
        public string KOJINSYOZOKUTIMEI_E
        {
            set { KOJINSYOZOKUTIMEI_E_ = value; }
            get { return KOJINSYOZOKUTIMEI_E_; }
        }

        //大会NO(RaceClassNoではない)
        public int TAIKAINO
        {
            set { TAIKAINO_ = value; }
            get { return TAIKAINO_; }
        }

        //競技者番号
        public int KYOGISYANO
        {
            set { KYOGISYANO_ = value; }
            get { return KYOGISYANO_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPD020bインスタンス生成
        /// </summary>
        public SQL_UPD020bParameters()
        {
        }
        #endregion

    } 

    #endregion
}
