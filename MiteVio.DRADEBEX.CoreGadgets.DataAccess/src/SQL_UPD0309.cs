/*
 * Copies nine columns of one TBL_KUMI row into another row with the same TAIKAINO, KYOGINO, SUBNO
 * and KUMINO but a different ROUNDNO. SQL_UPD0309 supplies a fixed Id and UPDATE text to its
 * QueryEvaluator base. It takes its six values from a SQL_UPD0309Parameters object, given at
 * construction or through Parameters. ExecuteQuery binds those values and runs the statement on
 * the inherited Connection and Transaction. Only the ROUNDNO_NEW row is changed; the ROUNDNO_OLD
 * row is only read.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_UPD0309 : QueryEvaluator {

	// パラメータ管理用構造体
        private SQL_UPD0309Parameters parameters;

        public override string Id {
            get {
                return "SQL_UPD0309";
            }
        }

        /// <summary>
        /// Each SET column has its own scalar subquery on the ROUNDNO_OLD row. If that row is
        /// missing, every subquery yields NULL and the target columns are overwritten with NULL. If
        /// more than one row matches, SQL Server raises an error. Example: with ROUNDNO_OLD 1,
        /// ROUNDNO_NEW 2 and KUMINO 3, the nine values are copied from the ROUNDNO 1 row into the
        /// ROUNDNO 2 row.
        /// </summary>
        public override string Query {
            get {
                return "UPDATE TBL_KUMI SET KAISI = (SELECT R2.KAISI FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), SYOSYU = (SELECT R2.SYOSYU FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), BASYO = (SELECT R2.BASYO FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), ROLLCALLFLG = (SELECT R2.ROLLCALLFLG FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), KYOGIFLG = (SELECT R2.KYOGIFLG FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), HOST = (SELECT R2.HOST FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), STARTTIME = (SELECT R2.STARTTIME FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), LAPFLG = (SELECT R2.LAPFLG FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO), KINOUFLG = (SELECT R2.KINOUFLG FROM TBL_KUMI AS R2 WHERE R2.TAIKAINO = @TAIKAINO AND R2.KYOGINO = @KYOGINO AND R2.SUBNO = @SUBNO AND R2.ROUNDNO = @ROUNDNO_OLD AND R2.KUMINO = @KUMINO) WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO_NEW AND KUMINO = @KUMINO";
            }
        }
        
        public SQL_UPD0309Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public SQL_UPD0309(SQL_UPD0309Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns the number of target rows updated, which is 0 when no ROUNDNO_NEW row exists for
        /// these keys. parameters must be non-null, or the first Add throws NullReferenceException.
        /// </summary>
        public override int ExecuteQuery() {
            try {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection param = cmd.Parameters;

        // Each name is bound once even where the query repeats it. @TAIKAINO appears ten times,
        // and every use takes this single value.
        param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                
        param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                
        param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                
        param.Add("@ROUNDNO_OLD", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_OLD;
                
        param.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                
        param.Add("@ROUNDNO_NEW", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO_NEW;
                
                int execCount = cmd.ExecuteNonQuery();
                
                return execCount;
            } catch (Exception) {
                throw;
            }
        }
    }

    /// <summary>
    /// All six keys are non-nullable int. An unset key therefore reads as 0 and is compared against
    /// 0 in the query.
    /// </summary>
    public class SQL_UPD0309Parameters {

        // Parameter variable
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_OLD_;
        private int KUMINO_;
        private int ROUNDNO_NEW_;

        // Parameter property
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        // Parameter property
        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
        // Parameter property
        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }
        // Parameter property
        public int ROUNDNO_OLD {
            get {
                return ROUNDNO_OLD_;
            }
            set {
                ROUNDNO_OLD_ = value;
            }
        }
        // Parameter property
        public int KUMINO {
            get {
                return KUMINO_;
            }
            set {
                KUMINO_ = value;
            }
        }
        // Parameter property
        public int ROUNDNO_NEW {
            get {
                return ROUNDNO_NEW_;
            }
            set {
                ROUNDNO_NEW_ = value;
            }
        }
    }
}
