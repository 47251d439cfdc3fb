/*
 * Deletes the TBL_RESULT_SENSYUTU rows of one TAIKAINO. The caller supplies SQL_DEL0735Parameters,
 * and ExecuteQuery binds its value and issues the DELETE through the inherited Connection and
 * Transaction.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_DEL0735 : QueryEvaluator
    {
        SQL_DEL0735Parameters parameters;

        public override string Id{
            get{
                return "SQL_DEL0735";
            }
        }

        public override string Query{
            get{
                return "DELETE FROM TBL_RESULT_SENSYUTU WHERE TAIKAINO = @TAIKAINO";
            }
        }

        /// <summary>
        /// Assigning another parameters object between calls lets one instance run the DELETE for
        /// several TAIKAINO values.
        /// </summary>
        public SQL_DEL0735Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_DEL0735(SQL_DEL0735Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // An unset TAIKAINO defaults to 0. With TAIKAINO 12 set, only rows whose TAIKAINO
                // is 12 are removed, and the returned count says how many.
                sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_DEL0735Parameters
    { 
        int TAIKAINO_;

        public int TAIKAINO{
            get{
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

    }
} 
