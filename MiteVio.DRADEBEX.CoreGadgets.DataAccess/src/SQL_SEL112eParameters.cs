/*
 * Holds one settable integer, SYUMOKUNO, in a plain field-backed property; since Int32 defaults to
 * 0, an unset instance reports zero rather than null.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    public class SQL_SEL112eParameters {
        private System.Int32 _SYUMOKUNO;

        public System.Int32 SYUMOKUNO {
            get {
                return _SYUMOKUNO;
            }
            set {
                _SYUMOKUNO = value;
            }
        }
    }
}

#pragma warning restore 1591
