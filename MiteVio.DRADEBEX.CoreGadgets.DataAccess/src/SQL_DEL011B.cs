using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// DELETE SKE FROM TBL_SANKAKYOGI_EXTE AS SKE LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON SKE.TAIKAINO = SK.TAIKAINO AND SKE.KYOGINO = SK.KYOGINO AND SKE.KYOGISYANO = SK.KYOGISYANO WHERE SK.KYOGISYANO IS NULL
    /// </summary>
    public class SQL_DEL011b : QueryEvaluator
    {
        public override string Id { get { return "SQL_DEL011b"; } }
        /// <summary>
        /// The anti-join removes extension rows that have no matching parent row on all three keys.
        /// IS NULL on the join key picks out the unmatched rows. The statement has no meet filter,
        /// so it sweeps orphans in every meet.
        /// </summary>
        public override string Query { get { return "DELETE SKE FROM TBL_SANKAKYOGI_EXTE AS SKE LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON SKE.TAIKAINO = SK.TAIKAINO AND SKE.KYOGINO = SK.KYOGINO AND SKE.KYOGISYANO = SK.KYOGISYANO WHERE SK.KYOGISYANO IS NULL"; } }
        /// <summary>
        /// DELETE SKE FROM TBL_SANKAKYOGI_EXTE AS SKE LEFT OUTER JOIN TBL_SANKAKYOGI AS SK ON SKE.TAIKAINO = SK.TAIKAINO AND SKE.KYOGINO = SK.KYOGINO AND SKE.KYOGISYANO = SK.KYOGISYANO WHERE SK.KYOGISYANO IS NULL
        /// </summary>
        /// <returns>The number of rows affected.</returns>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // Running this after the parent rows are deleted keeps the extension table
                // consistent with its parent.
                var command = new SqlCommand(Query, Connection, Transaction);
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
