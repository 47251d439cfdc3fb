/*
 * Holds one integer, TAIKAINO, in a settable property over a private field, with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

					public class SQL_SEL1001Parameters {
					private System.Int32 TAIKAINO_;

					public System.Int32 TAIKAINO
                    {
                        get { return TAIKAINO_; }
                        set { TAIKAINO_ = value; }
                    }
}
}
