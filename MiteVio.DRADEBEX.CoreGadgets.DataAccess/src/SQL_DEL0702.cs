/*
 * Deletes every TBL_FURYOKU row whose TAIKAINO equals a given value. The caller supplies
 * SQL_DEL0702Parameters through the constructor or the Parameters property, then calls
 * ExecuteQuery, which binds the value and runs the DELETE on the inherited Connection and
 * Transaction.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_DEL0702 : QueryEvaluator
    {
        /// <summary>
        /// Only read when ExecuteQuery runs, so it must be non-null by then.
        /// </summary>
        SQL_DEL0702Parameters parameters;

        public override string Id{
            get{
                return "SQL_DEL0702";
            }
        }

        public override string Query{
            get{
                return "DELETE FROM TBL_FURYOKU WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_DEL0702Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_DEL0702(SQL_DEL0702Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // A null TAIKAINO is bound as DBNull. Under SQL Server's default ANSI_NULLS ON,
                // TAIKAINO = NULL is never true, so nothing is deleted and 0 is returned.
                if (parameters.TAIKAINO != null) {
                     sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
                } else { 
                     sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = DBNull.Value;
                }

                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_DEL0702Parameters
    { 
        int? TAIKAINO_;

        public int? TAIKAINO{
            get{
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

    }
} 
