/*
 * Holds two integers, PRINTNO and KUBUNNO, in a mutable object with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    public class SQL_UPD0111Parameters
    {
        
        /// <summary>
        /// As plain int fields, both default to 0 and cannot express a missing value, so a caller
        /// must assign each one explicitly.
        /// </summary>
        private int PRINTNO_;
        
        private int KUBUNNO_;

        /// <remarks/>
        public int PRINTNO
        {
            get
            {
                return this.PRINTNO_;
            }
            set
            {
                this.PRINTNO_ = value;
            }
        }

        /// <remarks/>
        public int KUBUNNO
        {
            get
            {
                return this.KUBUNNO_;
            }
            set
            {
                this.KUBUNNO_ = value;
            }
        }
    }
}
