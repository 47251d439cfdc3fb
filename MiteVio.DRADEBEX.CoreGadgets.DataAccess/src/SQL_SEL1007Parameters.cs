/*
 * SQL_SEL1007 binds TAIKAINO to @TAIKAINO, so MAX(TAIKOSENNO) covers only TBL_TAIKOU rows with
 * that value.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

					public class SQL_SEL1007Parameters {
					private System.Int32 TAIKAINO_;

					public System.Int32 TAIKAINO
                    {
                        get { return TAIKAINO_; }
                        set { TAIKAINO_ = value; }
                    }
}
}
