/*
 * Deletes TBL_PRINT_OBSERVER rows for one TAIKAINO and TABLETMEI whose TYPENO shares at least one
 * bit with a given mask. SQL_DEL1901Parameters carries three nullable values. ExecuteQuery binds
 * each one, turning null into DBNull, and runs the DELETE on the inherited Connection and
 * Transaction. The return value is the number of rows removed.
 */
using System; 
using System.Data; 
using System.Data.SqlClient; 

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{ 
    public class SQL_DEL1901 : QueryEvaluator
    {
        SQL_DEL1901Parameters parameters;

        public override string Id{
            get{
                return "SQL_DEL1901";
            }
        }

        public override string Query{
            get{
                // The bitwise AND tests the stored TYPENO against @TYPENO as a mask. With mask 5,
                // TYPENO 4 gives 4 & 5 = 4 and the row is deleted, while TYPENO 2 gives 2 & 5 = 0
                // and the row is kept. A mask of 0 matches no row.
                return "DELETE FROM TBL_PRINT_OBSERVER WHERE TAIKAINO = @TAIKAINO AND (TYPENO & @TYPENO) != 0 AND TABLETMEI = @TABLETMEI;";
            }
        }

        public SQL_DEL1901Parameters Parameters {
            get{
                return parameters;
            }
            set{
                parameters = value;
            }
        }

        public SQL_DEL1901(SQL_DEL1901Parameters parameters){
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try{
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);

                // Parameters usage
                SqlParameterCollection sqlParams = cmd.Parameters;
                // Any of the three values left null becomes a SQL NULL. Under the default
                // ANSI_NULLS ON, the comparison that uses it then yields unknown, so the DELETE
                // removes nothing and returns 0.
                if (parameters.TAIKAINO != null) {
                     sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
                } else { 
                     sqlParams.Add("@TAIKAINO",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.TYPENO != null) {
                     sqlParams.Add("@TYPENO",SqlDbType.Int).Value = parameters.TYPENO;
                } else { 
                     sqlParams.Add("@TYPENO",SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.TABLETMEI != null) {
                     sqlParams.Add("@TABLETMEI",SqlDbType.VarChar).Value = parameters.TABLETMEI;
                } else { 
                     sqlParams.Add("@TABLETMEI",SqlDbType.VarChar).Value = DBNull.Value;
                }

                return cmd.ExecuteNonQuery();
            }
            catch (Exception){
                throw;
            }
        }
    }

    public class SQL_DEL1901Parameters
    { 
        int? TAIKAINO_;
        int? TYPENO_;
        string TABLETMEI_;

        public int? TAIKAINO{
            get{
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int? TYPENO{
            get{
                return TYPENO_;
            }
            set {
                TYPENO_ = value;
            }
        }

        public string TABLETMEI{
            get{
                return TABLETMEI_;
            }
            set {
                TABLETMEI_ = value;
            }
        }

    }
} 
