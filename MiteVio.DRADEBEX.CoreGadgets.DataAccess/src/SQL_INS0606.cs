/*
 * Inserts one result row into TBL_RESULT from SQL_INS0606Parameters. ExecuteQuery builds a command
 * on the inherited Connection and Transaction, binds six plain int values directly, binds the
 * eleven optional ones as either their value or DBNull, and runs the INSERT. The seventeen columns
 * and the seventeen placeholders appear in the same order, and each placeholder has one Add call
 * with the matching name. The result is the number of rows inserted.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_INS0606 : QueryEvaluator
    {
        SQL_INS0606Parameters parameters;

        public override string Id{
            get{
                return "SQL_INS0606";
            }
        }

        public override string Query{
            get{
                // Keep the column list and the VALUES list aligned by position, because SQL Server
                // maps the nth placeholder to the nth column. Swapping two placeholders would
                // store, say, JYUNI in RANK without any error, since both are Int.
                return "INSERT INTO TBL_RESULT( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT, PLUS, RANK, SANKOKIROKU, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5 ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @KIROKU, @JYUNI, @RCOMMENT, @PLUS, @RANK, @SANKOKIROKU, @EXTEND1, @EXTEND2, @EXTEND3, @EXTEND4, @EXTEND5 )";
            }
        }

        /// <summary>
        /// Replacing the parameters object lets one instance insert several rows, one per
        /// ExecuteQuery call.
        /// </summary>
        public SQL_INS0606Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_INS0606(SQL_INS0606Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                // When Transaction is set, the insert commits or rolls back with whatever else the
                // caller did in it. The Connection must already be open.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // These six are plain ints and are always sent, with 0 for any field never set.
                // Unlike the values below, they can never be stored as NULL.
                sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO",SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParams.Add("@SUBNO",SqlDbType.Int).Value = parameters.SUBNO;
                sqlParams.Add("@ROUNDNO",SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParams.Add("@KUMINO",SqlDbType.Int).Value = parameters.KUMINO;
                sqlParams.Add("@LANE",SqlDbType.Int).Value = parameters.LANE;
                // KIROKU is sent as Decimal with no precision or scale set on the parameter, so
                // SqlClient derives them from the value. A null is stored as NULL.
                if (parameters.KIROKU != null) {
                     sqlParams.Add("@KIROKU",SqlDbType.Decimal).Value = parameters.KIROKU;
                } else { 
                     sqlParams.Add("@KIROKU",SqlDbType.Decimal).Value = DBNull.Value;
                }
                // JYUNI, PLUS and RANK share one pattern: a value is boxed and sent as Int. A null
                // is replaced by DBNull.Value, because a plain null Value would leave the
                // parameter unsent and SQL Server would report it missing.
                if (parameters.JYUNI != null) {
                     sqlParams.Add("@JYUNI",SqlDbType.Int).Value = parameters.JYUNI;
                } else { 
                     sqlParams.Add("@JYUNI",SqlDbType.Int).Value = DBNull.Value;
                }
                // RCOMMENT, SANKOKIROKU and EXTEND1 to EXTEND5 are VarChar parameters sized from
                // each string. Only a null reference becomes NULL.
                if (parameters.RCOMMENT != null) {
                     sqlParams.Add("@RCOMMENT",SqlDbType.VarChar).Value = parameters.RCOMMENT;
                } else { 
                     sqlParams.Add("@RCOMMENT",SqlDbType.VarChar).Value = DBNull.Value;
                }
                // For example, PLUS 3 with RANK null stores 3 in PLUS and NULL in RANK.
                if (parameters.PLUS != null) {
                     sqlParams.Add("@PLUS",SqlDbType.Int).Value = parameters.PLUS;
                } else { 
                     sqlParams.Add("@PLUS",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.RANK != null) {
                     sqlParams.Add("@RANK",SqlDbType.Int).Value = parameters.RANK;
                } else { 
                     sqlParams.Add("@RANK",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.SANKOKIROKU != null) {
                     sqlParams.Add("@SANKOKIROKU",SqlDbType.VarChar).Value = parameters.SANKOKIROKU;
                } else { 
                     sqlParams.Add("@SANKOKIROKU",SqlDbType.VarChar).Value = DBNull.Value;
                }
                // The five EXTEND values are independent optional strings. Setting EXTEND3 alone
                // stores it and leaves the other four NULL.
                if (parameters.EXTEND1 != null) {
                     sqlParams.Add("@EXTEND1",SqlDbType.VarChar).Value = parameters.EXTEND1;
                } else { 
                     sqlParams.Add("@EXTEND1",SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND2 != null) {
                     sqlParams.Add("@EXTEND2",SqlDbType.VarChar).Value = parameters.EXTEND2;
                } else { 
                     sqlParams.Add("@EXTEND2",SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND3 != null) {
                     sqlParams.Add("@EXTEND3",SqlDbType.VarChar).Value = parameters.EXTEND3;
                } else { 
                     sqlParams.Add("@EXTEND3",SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND4 != null) {
                     sqlParams.Add("@EXTEND4",SqlDbType.VarChar).Value = parameters.EXTEND4;
                } else { 
                     sqlParams.Add("@EXTEND4",SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.EXTEND5 != null) {
                     sqlParams.Add("@EXTEND5",SqlDbType.VarChar).Value = parameters.EXTEND5;
                } else { 
                     sqlParams.Add("@EXTEND5",SqlDbType.VarChar).Value = DBNull.Value;
                }

                // Returns 1 when the row is written. A constraint failure throws a SqlException
                // instead.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                // Rethrows with the original stack trace, so callers see where SqlClient failed.
                throw;
            }
        }
    }

    public class SQL_INS0606Parameters
    { 
        int TAIKAINO_;
        int KYOGINO_;
        int SUBNO_;
        int ROUNDNO_;
        int KUMINO_;
        int LANE_;
        /// <summary>
        /// Nullable fields start as null, so any of these left unset is written as NULL, while the
        /// six int fields above start at 0.
        /// </summary>
        decimal? KIROKU_;
        int? JYUNI_;
        string RCOMMENT_;
        int? PLUS_;
        int? RANK_;
        string SANKOKIROKU_;
        string EXTEND1_;
        string EXTEND2_;
        string EXTEND3_;
        string EXTEND4_;
        string EXTEND5_;

        public int TAIKAINO{
            get{
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int KYOGINO{
            get{
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }

        public int SUBNO{
            get{
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }

        public int ROUNDNO{
            get{
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }

        public int KUMINO{
            get{
                return KUMINO_;
            }
            set {
                KUMINO_ = value;
            }
        }

        public int LANE{
            get{
                return LANE_;
            }
            set {
                LANE_ = value;
            }
        }

        /// <summary>
        /// Nullable, so setting it back to null makes the next insert store NULL.
        /// </summary>
        public decimal? KIROKU{
            get{
                return KIROKU_;
            }
            set {
                KIROKU_ = value;
            }
        }

        public int? JYUNI{
            get{
                return JYUNI_;
            }
            set {
                JYUNI_ = value;
            }
        }

        public string RCOMMENT{
            get{
                return RCOMMENT_;
            }
            set {
                RCOMMENT_ = value;
            }
        }

        public int? PLUS{
            get{
                return PLUS_;
            }
            set {
                PLUS_ = value;
            }
        }

        public int? RANK{
            get{
                return RANK_;
            }
            set {
                RANK_ = value;
            }
        }

        public string SANKOKIROKU{
            get{
                return SANKOKIROKU_;
            }
            set {
                SANKOKIROKU_ = value;
            }
        }

        public string EXTEND1{
            get{
                return EXTEND1_;
            }
            set {
                EXTEND1_ = value;
            }
        }

        public string EXTEND2{
            get{
                return EXTEND2_;
            }
            set {
                EXTEND2_ = value;
            }
        }

        public string EXTEND3{
            get{
                return EXTEND3_;
            }
            set {
                EXTEND3_ = value;
            }
        }

        public string EXTEND4{
            get{
                return EXTEND4_;
            }
            set {
                EXTEND4_ = value;
            }
        }

        public string EXTEND5{
            get{
                return EXTEND5_;
            }
            set {
                EXTEND5_ = value;
            }
        }

    }
} 
