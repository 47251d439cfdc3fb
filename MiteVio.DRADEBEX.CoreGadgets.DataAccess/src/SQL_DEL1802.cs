/*
 * Deletes TBL_RSYUKEI_KYOGI rows for one TAIKAINO and CATEGORYNO pair. The pair comes from
 * SQL_DEL1802Parameters, and ExecuteQuery binds both values, runs the DELETE on the inherited
 * Connection and Transaction, and returns the row count.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_DEL1802 : QueryEvaluator
    {
        SQL_DEL1802Parameters parameters;

        public override string Id{
            get{
                return "SQL_DEL1802";
            }
        }

        public override string Query{
            get{
                return "DELETE FROM TBL_RSYUKEI_KYOGI WHERE TAIKAINO = @TAIKAINO AND CATEGORYNO = @CATEGORYNO";
            }
        }

        /// <summary>
        /// Must refer to a non-null object by the time ExecuteQuery runs, because its properties
        /// are read there without a check.
        /// </summary>
        public SQL_DEL1802Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_DEL1802(SQL_DEL1802Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // Both values are plain ints, so they are never NULL. With TAIKAINO 4 and
                // CATEGORYNO 2, rows of TAIKAINO 4 in other categories stay.
                sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@CATEGORYNO",SqlDbType.Int).Value = parameters.CATEGORYNO;

                // A result of 0 means no row matched the pair.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_DEL1802Parameters
    { 
        int TAIKAINO_;
        int CATEGORYNO_;

        public int TAIKAINO{
            get{
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int CATEGORYNO{
            get{
                return CATEGORYNO_;
            }
            set {
                CATEGORYNO_ = value;
            }
        }

    }
} 
