/*
 * Holds the two Int values that SQL_SELb800.ExecuteQuery binds to @TAIKAINO and @KYOGISYANO. The
 * evaluator keeps this object by reference and reads it only when the query runs, so setting
 * values before ExecuteQuery takes effect.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SELb800Parameters

    public class SQL_SELb800Parameters
    {
        #region TAIKAINO
        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        private int TAIKAINO_;

        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        #endregion
        #region KYOGISYANO
        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        private int KYOGISYANO_;

        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        public int KYOGISYANO
        {
            // Left unset, this stays 0, and the query then matches only rows whose
            // SNKYG.KYOGISYANO equals 0.
            get
            {
                return KYOGISYANO_;
            }
            set
            {
                KYOGISYANO_ = value;
            }
        }
        #endregion
    }
    #endregion
}
