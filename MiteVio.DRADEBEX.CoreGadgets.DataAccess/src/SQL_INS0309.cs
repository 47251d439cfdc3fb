/*
 * Inserts one row into TBL_FURYOKU from the values in SQL_INS0309Parameters. ExecuteQuery creates
 * a command on the inherited Connection and Transaction, binds ID directly, and binds each of the
 * seven nullable values either as its value or as DBNull, then executes the INSERT. Each call adds
 * one row, so a repeated call with the same values adds another unless a database constraint
 * rejects it.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_INS0309 : QueryEvaluator
    {
        SQL_INS0309Parameters parameters;

        public override string Id{
            get{
                return "SQL_INS0309";
            }
        }

        public override string Query{
            get{
                // The column list and the VALUES list line up one to one. A column added here
                // needs both a placeholder and a parameter in ExecuteQuery.
                return "INSERT INTO TBL_FURYOKU ( ID, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, FURYOKU, ENTRY_TIME ) VALUES ( @ID, @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @FURYOKU, @ENTRY_TIME )";
            }
        }

        public SQL_INS0309Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_INS0309(SQL_INS0309Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // ID is a plain int and is always bound, as 0 when never set. It is the only value
                // here that can never be stored as NULL.
                sqlParams.Add("@ID",SqlDbType.Int).Value = parameters.ID;
                // Setting Value to a plain null would leave the parameter unsent, and SQL Server
                // would report it missing, so DBNull.Value is used to store NULL. For example,
                // KYOGINO null with ROUNDNO 2 stores NULL and 2.
                if (parameters.TAIKAINO != null) {
                     sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
                } else { 
                     sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.KYOGINO != null) {
                     sqlParams.Add("@KYOGINO",SqlDbType.Int).Value = parameters.KYOGINO;
                } else { 
                     sqlParams.Add("@KYOGINO",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.SUBNO != null) {
                     sqlParams.Add("@SUBNO",SqlDbType.Int).Value = parameters.SUBNO;
                } else { 
                     sqlParams.Add("@SUBNO",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.ROUNDNO != null) {
                     sqlParams.Add("@ROUNDNO",SqlDbType.Int).Value = parameters.ROUNDNO;
                } else { 
                     sqlParams.Add("@ROUNDNO",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.KUMINO != null) {
                     sqlParams.Add("@KUMINO",SqlDbType.Int).Value = parameters.KUMINO;
                } else { 
                     sqlParams.Add("@KUMINO",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.FURYOKU != null) {
                     // FURYOKU is sent as VarChar with no size given, so SqlClient sizes the
                     // parameter from the string.
                     sqlParams.Add("@FURYOKU",SqlDbType.VarChar).Value = parameters.FURYOKU;
                } else { 
                     sqlParams.Add("@FURYOKU",SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.ENTRY_TIME != null) {
                     // ENTRY_TIME uses the SQL DateTime type, whose range starts well after
                     // DateTime.MinValue. A default DateTime value here fails with an out-of-range
                     // error instead of storing NULL, so leave the property null to store NULL.
                     sqlParams.Add("@ENTRY_TIME",SqlDbType.DateTime).Value = parameters.ENTRY_TIME;
                } else { 
                     sqlParams.Add("@ENTRY_TIME",SqlDbType.DateTime).Value = DBNull.Value;
                }

                // Returns the number of rows inserted, 1 on success. A failure such as a
                // constraint violation throws a SqlException to the caller instead.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_INS0309Parameters
    { 
        int ID_;
        int? TAIKAINO_;
        int? KYOGINO_;
        int? SUBNO_;
        int? ROUNDNO_;
        int? KUMINO_;
        string FURYOKU_;
        DateTime? ENTRY_TIME_;

        public int ID{
            get{
                return ID_;
            }
            set {
                ID_ = value;
            }
        }

        public int? TAIKAINO{
            get{
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int? KYOGINO{
            get{
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }

        public int? SUBNO{
            get{
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }

        public int? ROUNDNO{
            get{
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }

        public int? KUMINO{
            get{
                return KUMINO_;
            }
            set {
                KUMINO_ = value;
            }
        }

        public string FURYOKU{
            get{
                return FURYOKU_;
            }
            set {
                FURYOKU_ = value;
            }
        }

        public DateTime? ENTRY_TIME{
            get{
                return ENTRY_TIME_;
            }
            set {
                ENTRY_TIME_ = value;
            }
        }

    }
} 
