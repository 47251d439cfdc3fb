/*
 * Writes VALUE into TBL_PROPERTIES for the rows whose NAME matches, using a SQL_UPDf114Parameters
 * object that holds the two strings. ExecuteQuery binds both as VarChar, turning null into DBNull,
 * and returns how many rows changed. A name with no row is not inserted.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region メインクラス
    /// <summary>
    /// システム設定マスタを更新する
    /// </summary>
    public class SQL_UPDf114 : QueryEvaluator
    {
        #region メンバ変数
        /// <summary>
        /// Read only when ExecuteQuery runs; a null object throws NullReferenceException there.
        /// </summary>
        private SQL_UPDf114Parameters parameters;
        #endregion
        public override string Id
        {
            get { return "SQL_UPDf114"; }
        }

        public override string Query
        {
            // Only rows whose NAME already exists change; 0 rows affected means the setting was
            // not found.
            get { return "UPDATE TBL_PROPERTIES SET VALUE = @VALUE WHERE NAME = @NAME;"; }
        }

        #region プロパティ

        public SQL_UPDf114Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion
        #region コンストラクタ

        /// <param name="parameters">SQL_UPDf114Parameters</param>
        public SQL_UPDf114(SQL_UPDf114Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion
        #region メンバ関数

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                var paramCollect = sqlCommand.Parameters;

                // A null VALUE becomes DBNull and clears the setting, since a null Value would
                // leave the parameter unsent and make the command fail.
                if (this.parameters.VALUE != null)
                { paramCollect.Add("@VALUE", System.Data.SqlDbType.VarChar).Value = this.parameters.VALUE; }
                else
                { paramCollect.Add("@VALUE", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; }

                // A null NAME becomes DBNull. Under the default ANSI_NULLS setting, NAME = NULL is
                // true for no row, so the update then changes nothing and returns 0.
                if (this.parameters.NAME != null)
                { paramCollect.Add("@NAME", System.Data.SqlDbType.VarChar).Value = this.parameters.NAME; }
                else
                { paramCollect.Add("@NAME", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; }

                // Returns the affected row count, which is how a caller can tell a missing setting
                // from a written one.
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
    /// システム設定マスタを更新するのパラメータ
    /// </summary>
    public class SQL_UPDf114Parameters 
    {
        #region メンバ変数

        //値
        private string VALUE_;

        //名称
        private string NAME_;

        #endregion
        #region プロパティ

        //値
        public string VALUE
        {
            set { VALUE_ = value; }
            get { return VALUE_; }
        }

        //名称
        public string NAME
        {
            set { NAME_ = value; }
            get { return NAME_; }
        }
        #endregion
        #region インスタンス生成
        /// <summary>
        /// SQL_UPDf114インスタンス生成
        /// </summary>
        public SQL_UPDf114Parameters() 
        {
        }
        #endregion

    } 

    #endregion
}
