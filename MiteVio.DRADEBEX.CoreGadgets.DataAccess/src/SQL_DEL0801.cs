/*
 * Deletes TBL_CONDITION rows that match both an ID and a TAIKAINO. The two numbers come from
 * SQL_DEL0801Parameters and are bound as Int parameters; ExecuteQuery then runs the DELETE on the
 * inherited Connection and Transaction and returns the affected count.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_DEL0801 : QueryEvaluator
    {
        SQL_DEL0801Parameters parameters;

        public override string Id{
            get{
                return "SQL_DEL0801";
            }
        }

        public override string Query{
            get{
                return "DELETE FROM TBL_CONDITION WHERE ID = @ID AND TAIKAINO=@TAIKAINO";
            }
        }

        public SQL_DEL0801Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_DEL0801(SQL_DEL0801Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // Both conditions must hold, so ID 3 with TAIKAINO 7 removes only rows that have
                // that ID within that TAIKAINO. Neither value can be NULL, since both are plain
                // ints, and either one left unset binds 0.
                sqlParams.Add("@ID",SqlDbType.Int).Value = parameters.ID;
                sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;

                // SqlClient matches parameters by name, so the order of the Add calls need not
                // follow the query text.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_DEL0801Parameters
    { 
        int ID_;
        int TAIKAINO_;

        public int ID{
            get{
                return ID_;
            }
            set {
                ID_ = value;
            }
        }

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
