/*
 * Deletes the TBL_LANE rows that match a TAIKAINO, KYOGINO, SUBNO and ROUNDNO all at once. The
 * four ints come from SQL_DEL030bParameters and are bound as Int parameters, and the number of
 * deleted rows is returned.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL030b : QueryEvaluator
    {
        public override string Id
        {
            get
            {
                return "SQL_DEL030b";
            }
        }

        private SQL_DEL030bParameters parameters;
        public SQL_DEL030bParameters Parameters
        {
            set
            {
                this.parameters = value;
            }

            get
            {
                return this.parameters;
            }
        }

        public override string Query
        {
            get
            {
                return "DELETE FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO"
;
            }
        }

        /// <summary>
        /// The same parameters object stays referenced, so values changed on it before ExecuteQuery
        /// are the ones used.
        /// </summary>
        public SQL_DEL030b(SQL_DEL030bParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection sqlParams = command.Parameters;

                // The four conditions are joined with AND, so a row is deleted only if every one
                // matches. With 2, 5, 1, 3, a row with ROUNDNO 4 stays. A null parameters field
                // throws here and is rethrown.
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                sqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                sqlParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

                // Returns 0 when no row has that combination.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Plain holder for the four key values. Unset ones stay 0 and are matched as 0, never ignored.
    /// </summary>
    public class SQL_DEL030bParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            set
            {
                this.TAIKAINO_ = value;
            }

            get
            {
                return this.TAIKAINO_;
            }
        }

        private int KYOGINO_;
        public int KYOGINO
        {
            set
            {
                this.KYOGINO_ = value;
            }

            get
            {
                return this.KYOGINO_;
            }
        }

        private int SUBNO_;
        public int SUBNO
        {
            set
            {
                this.SUBNO_ = value;
            }

            get
            {
                return this.SUBNO_;
            }
        }

        private int ROUNDNO_;
        public int ROUNDNO
        {
            set
            {
                this.ROUNDNO_ = value;
            }

            get
            {
                return this.ROUNDNO_;
            }
        }

    }
}
