/*
 * Sets the SYUKKETU column of TBL_LANE for the rows matching five keys. SQL_UPD0408 provides its
 * Id and UPDATE text to the QueryEvaluator base and takes its values from a SQL_UPD0408Parameters
 * object. ExecuteQuery binds them on the inherited Connection and Transaction, runs the update and
 * returns the count of affected rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_UPD0408 : QueryEvaluator {

	// パラメータ管理用構造体
        private SQL_UPD0408Parameters parameters;

        public override string Id {
            get {
                return "SQL_UPD0408";
            }
        }

        public override string Query {
            get {
                return "UPDATE TBL_LANE SET SYUKKETU = @SYUKKETU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KYOGISYANO = @KYOGISYANO";
            }
        }
        
        public SQL_UPD0408Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public SQL_UPD0408(SQL_UPD0408Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection param = cmd.Parameters;

        // A null SYUKKETU is sent as DBNull.Value, which writes SQL NULL into the column. If a
        // SqlParameter's Value were left null instead, the parameter would count as not supplied
        // and fail at execution.
        if ( parameters.SYUKKETU != null ) {
            param.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = parameters.SYUKKETU;
        } else {
            param.Add("@SYUKKETU", System.Data.SqlDbType.Int).Value = DBNull.Value;
        }
                
        param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                
        param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                
        param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                
        param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                
        // When KYOGISYANO is null, the WHERE clause compares KYOGISYANO = NULL. Under the default
        // ANSI_NULLS setting that is never true, so no row is updated.
        if ( parameters.KYOGISYANO != null ) {
            param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
        } else {
            param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = DBNull.Value;
        }
                
                // Returns the number of rows updated: for example 1 when exactly one row fits all
                // five keys, or 0 when none does.
                int execCount = cmd.ExecuteNonQuery();
                
                return execCount;
            } catch (Exception) {
                throw;
            }
        }
    }

    /// <summary>
    /// Only SYUKKETU and KYOGISYANO are Nullable&lt;int&gt;, and ExecuteQuery turns their nulls
    /// into DBNull. The four plain int keys default to 0 when not set.
    /// </summary>
    public class SQL_UPD0408Parameters {

        // Parameter variable
        private System.Nullable<int> SYUKKETU_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private System.Nullable<int> KYOGISYANO_;

        // Parameter property
        public System.Nullable<int> SYUKKETU {
            get {
                return SYUKKETU_;
            }
            set {
                SYUKKETU_ = value;
            }
        }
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
        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
        // Parameter property
        public System.Nullable<int> KYOGISYANO {
            get {
                return KYOGISYANO_;
            }
            set {
                KYOGISYANO_ = value;
            }
        }
    }
}
