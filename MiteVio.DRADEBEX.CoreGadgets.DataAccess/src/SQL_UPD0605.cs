/*
 * Sets the JYUNI column of TBL_RESULT for rows matched on six integer keys: TAIKAINO, KYOGINO,
 * SUBNO, ROUNDNO, KUMINO and LANE. SQL_UPD0605 pairs fixed SQL text with a SQL_UPD0605Parameters
 * object. Its ExecuteQuery binds those values onto a SqlCommand and returns the number of rows
 * changed. JYUNI is the only nullable value, and it is written as database NULL when empty.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

//自動生成 C#/SQL の生成を部課で切り替えますのでこのコメントの削除、停止はしないでください。by 生成ツール

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// A QueryEvaluator whose Id and Query are constant strings; its only state is the parameter
    /// set it was built with.
    /// </summary>
    public class SQL_UPD0605 : QueryEvaluator
    {

       
        public SQL_UPD0605(SQL_UPD0605Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// This field is read only when ExecuteQuery runs, so a set swapped in through Parameters
        /// beforehand is the one that gets bound; a null set makes ExecuteQuery throw
        /// NullReferenceException.
        /// </summary>
        private SQL_UPD0605Parameters parameters;

        public override string Id { get{return @"SQL_UPD0605"; } }
        
        public override string Query { get { return @"UPDATE TBL_RESULT SET JYUNI = @JYUNI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = @LANE"; } }
        
        public SQL_UPD0605Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// Creates the command on the inherited Connection and Transaction and binds all seven
        /// named parameters. It returns ExecuteNonQuery's affected-row count, which is 0 when no
        /// row matches the keys.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result;
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection sqlParameters = command.Parameters;
                // An empty JYUNI is bound as DBNull.Value, so the update clears the column instead
                // of leaving the parameter without a value.
                if (parameters.JYUNI.HasValue)
                {
                    sqlParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                }
                else
                {
                    sqlParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // SqlClient matches parameters by name, so the order of these Add calls does not
                // have to follow their order in the SQL text.
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                sqlParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace; no handling or cleanup
                // happens here.
                throw;
            }
            return result;
        }
    }

    /// <summary>
    /// バインド変数セット
    /// </summary>
    public class SQL_UPD0605Parameters
    {
        /// <summary>
        /// This is the only nullable member; HasValue on it chooses between the value and DBNull in
        /// ExecuteQuery.
        /// </summary>
        private Nullable<int> JYUNI_;
        public Nullable<int> JYUNI 
        {
            get { return JYUNI_; }
            set { JYUNI_ = value; }
        }
        /// <summary>
        /// The key fields are plain int, so a key that is never set stays 0 and the update then
        /// targets rows whose column is 0.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO 
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int KYOGINO_;
        public int KYOGINO 
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        private int SUBNO_;
        public int SUBNO 
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        private int ROUNDNO_;
        public int ROUNDNO 
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        private int KUMINO_;
        public int KUMINO 
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        private int LANE_;
        public int LANE 
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
    }

}
