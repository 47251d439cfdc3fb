/*
 * Deletes TBL_RESULT_SIGI rows identified by five numbers: TAIKAINO, KYOGINO, SUBNO, ROUNDNO and
 * KUMINO. SQL_DEL1505Parameters carries the values, and ExecuteQuery binds each one as an Int
 * parameter and runs a single DELETE on the inherited Connection and Transaction. The five
 * conditions are joined by AND, so a row goes only when every column matches.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_DEL1505 : QueryEvaluator
    {
        SQL_DEL1505Parameters parameters;

        public override string Id{
            get{
                return "SQL_DEL1505";
            }
        }

        public override string Query{
            get{
                return "DELETE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_DEL1505Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_DEL1505(SQL_DEL1505Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // Each placeholder in Query needs a parameter of the same name here, or SQL Server
                // rejects the command for an undeclared variable. Adding a column to the WHERE
                // clause means adding a matching Add call and property.
                sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO",SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParams.Add("@SUBNO",SqlDbType.Int).Value = parameters.SUBNO;
                sqlParams.Add("@ROUNDNO",SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParams.Add("@KUMINO",SqlDbType.Int).Value = parameters.KUMINO;

                // For TAIKAINO 1, KYOGINO 2, SUBNO 0, ROUNDNO 1 and KUMINO 3, only rows with
                // exactly those five values are deleted. A field left unset is 0 and limits the
                // match to rows holding 0 in that column.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_DEL1505Parameters
    { 
        int TAIKAINO_;
        int KYOGINO_;
        int SUBNO_;
        int ROUNDNO_;
        int KUMINO_;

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

    }
} 
