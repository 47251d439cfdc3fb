/*
 * SQL_SEL1004 binds TAIKAINO to @TAIKAINO, limiting both the competitors and their entries to that
 * value.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

					public class SQL_SEL1004Parameters {
					private System.Int32 TAIKAINO_;

					public System.Int32 TAIKAINO
                    {
                        get { return TAIKAINO_; }
                        set { TAIKAINO_ = value; }
                    }
}
}
