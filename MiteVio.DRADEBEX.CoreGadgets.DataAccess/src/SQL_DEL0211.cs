/*
 * Deletes the TBL_SENSYU_SYOZOKU rows of one TAIKAINO whose KYOGISYANO belongs to a TBL_KYOGISYA
 * row of that TAIKAINO with the given KYOGISYAFLG. Both values come from SQL_DEL0211Parameters and
 * are bound as Int parameters.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0211 : QueryEvaluator
    {
        public override string Id
        {
        	get
            {
                return "SQL_DEL0211";
            }
        }

        public override string Query
        {
        	get
            {
                // The subquery is limited to the same meet, so the flag is read only from that
                // meet's competitor rows in TBL_KYOGISYA.
                return "DELETE FROM TBL_SENSYU_SYOZOKU WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN (SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYAFLG = @KYOGISYAFLG)"
;
            }
        }

        private SQL_DEL0211Parameters parameters;
        public SQL_DEL0211Parameters Parameters
        {
            set
            {
                this.parameters = value;
            }
            get
            {
                return parameters;
            }
        }

        public SQL_DEL0211(SQL_DEL0211Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);

                SqlParameterCollection parameters = command.Parameters;

                // @TAIKAINO appears twice in the statement, so one parameter feeds both the outer
                // filter and the subquery. Adding it first and then setting Value by name has the
                // same effect as setting it on Add.
                parameters.Add("@TAIKAINO", SqlDbType.Int);
                parameters["@TAIKAINO"].Value = this.Parameters.TAIKAINO;
                parameters.Add("@KYOGISYAFLG", SqlDbType.Int);
                parameters["@KYOGISYAFLG"].Value = this.Parameters.KYOGISYAFLG;

                // Example: TAIKAINO 4 and KYOGISYAFLG 1 delete rows with TAIKAINO 4 only for
                // KYOGISYANO values listed in TBL_KYOGISYA under TAIKAINO 4 with flag 1. An empty
                // subquery deletes nothing and the call returns 0.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Holds two independent ints; one left unset stays 0 and is sent as 0.
    /// </summary>
    public class SQL_DEL0211Parameters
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
                return TAIKAINO_;
            }
        }

        private int KYOGISYAFLG_;
        public int KYOGISYAFLG
        {
            set
            {
                this.KYOGISYAFLG_ = value;
            }
            get
            {
                return KYOGISYAFLG_;
            }
        }
    }
}
