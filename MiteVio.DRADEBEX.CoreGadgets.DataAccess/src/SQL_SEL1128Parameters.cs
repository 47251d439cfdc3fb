/*
 * Carries the single key that SQL_SEL1128.ExecuteQuery binds as @SYOZOKUTINO, and it stays zero
 * unless set.
 */
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL1128Parameters
    {
        private int SYOZOKUTINO_;

        public int SYOZOKUTINO
        {
            get { return SYOZOKUTINO_; }
            set { SYOZOKUTINO_ = value; }
        }

        public SQL_SEL1128Parameters()
        {
        }
    }
}
