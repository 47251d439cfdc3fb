/*
 * Carries the two keys that SQL_SEL110f.ExecuteQuery binds as SqlDbType.Int to @DENKONO and
 * @LAYOUTNO to pick BODY_ rows from TBL_FREELAYOUT.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL110fParameters
    {
        /// <summary>
        /// Neither key is nullable, so a key left unset is sent as 0.
        /// </summary>
        private int DENKONO_;
        private int LAYOUTNO_;

        public int DENKONO {
            get {
                return this.DENKONO_;
            }
            set {
                this.DENKONO_ = value;
            }
        }
        
        public int LAYOUTNO {
            get {
                return this.LAYOUTNO_;
            }
            set {
                this.LAYOUTNO_ = value;
            }
        }
    }
}
