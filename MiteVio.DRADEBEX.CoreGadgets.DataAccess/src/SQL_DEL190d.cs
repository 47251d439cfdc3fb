/*
 * Deletes TBL_SYOZOKU_EXTE rows for one TAIKAINO and SYOZOKUNO. ExecuteQuery reads both numbers
 * from SQL_DEL190dParameters, binds them as Int parameters and runs the DELETE on the inherited
 * Connection and Transaction.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_DEL190d : QueryEvaluator
    {
        SQL_DEL190dParameters parameters;

        public override string Id{
            get{
                return "SQL_DEL190d";
            }
        }

        public override string Query{
            get{
                return "DELETE FROM TBL_SYOZOKU_EXTE WHERE TAIKAINO = @TAIKAINO AND SYOZOKUNO = @SYOZOKUNO";
            }
        }

        public SQL_DEL190dParameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_DEL190d(SQL_DEL190dParameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                // The command is built fresh on each call, so repeated calls with changed
                // parameters each bind the current values.
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // Both values are plain ints, and an unset one binds 0. With TAIKAINO 5 and
                // SYOZOKUNO 12, only rows having both values go.
                sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@SYOZOKUNO",SqlDbType.Int).Value = parameters.SYOZOKUNO;

                // The count of deleted rows, 0 when nothing matched, is passed back unchanged.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_DEL190dParameters
    { 
        int TAIKAINO_;
        int SYOZOKUNO_;

        public int TAIKAINO{
            get{
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int SYOZOKUNO{
            get{
                return SYOZOKUNO_;
            }
            set {
                SYOZOKUNO_ = value;
            }
        }

    }
} 
