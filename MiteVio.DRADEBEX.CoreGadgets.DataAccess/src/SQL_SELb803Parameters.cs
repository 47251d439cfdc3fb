/*
 * Holds the four Int keys that SQL_SELb803.ExecuteQuery binds, each tested with = against its
 * TBL_LANE column, so a row returns only when all four match. The values are read when the query
 * runs, not at construction.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SELb803Parameters

    public class SQL_SELb803Parameters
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
        #region KYOGINO
        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        private int KYOGINO_;

        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        public int KYOGINO
        {
            // Besides LA.KYOGINO, this value decides which SK and KKUK rows attach, since both
            // joins key on LA.KYOGINO.
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }
        #endregion
        #region SUBNO
        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        private int SUBNO_;

        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        public int SUBNO
        {
            // The KKUK join matches LA.SUBNO against KKUK.SYUMOKUNO, so this also picks the KKUK
            // record joined.
            get
            {
                return SUBNO_;
            }
            set
            {
                SUBNO_ = value;
            }
        }
        #endregion
        #region ROUNDNO
        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        private int ROUNDNO_;

        /// <summary>
        /// 比較演算子:=
        /// パラメータの型：Int
        /// </summary>
        public int ROUNDNO
        {
            // An unset value sends 0, giving LA.ROUNDNO = 0, not all rounds.
            get
            {
                return ROUNDNO_;
            }
            set
            {
                ROUNDNO_ = value;
            }
        }
        #endregion
    }
    #endregion
}
