/*
 * Holds the single integer that SQL_SEL0112.ExecuteQuery binds as @SYUMOKUNO to filter joined rows
 * by KM.SYUMOKUNO.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0112Parameters
    {
        /// <summary>
        /// Stays 0 unless set before the query runs.
        /// </summary>
        int SYUMOKUNO_;

        public int SYUMOKUNO
        {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }

        public SQL_SEL0112Parameters() { }
    }
}
