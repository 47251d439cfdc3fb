/*
 * Deletes the TBL_REKIDAI_LAP rows for one TAIKAINO and REKIDAINO pair. SQL_DEL0209Parameters
 * carries the pair to SQL_DEL0209, which binds both values as Int parameters and runs the delete
 * on the inherited Connection and Transaction. It returns the number of rows deleted, which is 0
 * when nothing matches.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_DEL0209Parameters
    {
        /// <summary>
        /// A TAIKAINO that was never assigned stays 0, so it is sent as 0 rather than treated as
        /// missing.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int REKIDAINO_;
        public int REKIDAINO
        {
            get { return REKIDAINO_; }
            set { REKIDAINO_ = value; }
        }
    }

    public class SQL_DEL0209 : QueryEvaluator
    {
        private SQL_DEL0209Parameters parameters;

        public override string Id { get { return "SQL_DEL0209"; } }
        public override string Query { get { return @"DELETE FROM TBL_REKIDAI_LAP WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO"; } }

        public SQL_DEL0209Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        
        /// <summary>
        /// Only the reference is stored, and ExecuteQuery reads it when it runs. Changes made to
        /// the object, or a replacement set through Parameters after construction, therefore take
        /// effect.
        /// </summary>
        public SQL_DEL0209(SQL_DEL0209Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection p = command.Parameters;

                // If parameters is null, this line throws NullReferenceException, and the catch
                // rethrows it.
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@REKIDAINO", SqlDbType.Int).Value = parameters.REKIDAINO;

                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
