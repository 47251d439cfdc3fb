/*
 * Holds the inputs SQL_SEL0b0a.ExecuteQuery binds: TAIKAINO as the Int @TAIKAINO, and HIDUKE as
 * the VarChar @HIDUKE that is compared with TRO.HIDUKE.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0b0aParameters
    {
        private int TAIKAINO_;
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }

            set
            {
                TAIKAINO_ = value;
            }
        }
        private string HIDUKE_;
        /// <summary>
        /// A null HIDUKE is sent as DBNull, which matches no round under standard SQL null
        /// comparison.
        /// </summary>
        public string HIDUKE
        {
            get
            {
                return HIDUKE_;
            }

            set
            {
                HIDUKE_ = value;
            }
        }
    }
}
