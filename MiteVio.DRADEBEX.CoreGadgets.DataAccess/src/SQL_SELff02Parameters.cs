/*
 * Holds four integer keys as a plain settable object: TAIKAINO, KYOGINO, SUBNO and ROUNDNO. The
 * SQL_SELff05 and SQL_SELff08 evaluators bind this same set to @TAIKAINO, @KYOGINO, @SUBNO and
 * @ROUNDNO. It does no checking and has no behavior of its own.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// パラメータ
    /// </summary>
    public class SQL_SELff02Parameters
    {

        // テーブルのパラメータ
        private Int32 TAIKAINO_;

        /// <summary>
        /// Each key is a non-nullable Int32, so a key that is never set reads as 0 rather than as
        /// missing.
        /// </summary>
        private Int32 KYOGINO_;

        private Int32 SUBNO_;

        private Int32 ROUNDNO_;

        public Int32 TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
        public Int32 KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
        public Int32 SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
        public Int32 ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }
    }
}
