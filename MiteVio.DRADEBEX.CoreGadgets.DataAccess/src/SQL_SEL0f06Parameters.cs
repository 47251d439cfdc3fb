/*
 * Holds the four integer filters for SQL_SEL0f06. Its constructor stores this object, and
 * ExecuteQuery binds each property as an Int parameter of the same name, so a change here is seen
 * by the next call.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

					public class SQL_SEL0f06Parameters {
					private System.Int32 TAIKAINO_;

					public System.Int32 TAIKAINO
                    {
                        get { return TAIKAINO_; }
                        set { TAIKAINO_ = value; }
                    }
				
					/// <summary>
					/// KYOGINO, SUBNO and ROUNDNO each filter both the TBL_RESULT subquery and the
					/// TBL_LANE join, so rows must match in both.
					/// </summary>
					private System.Int32 KYOGINO_;

					public System.Int32 KYOGINO
                    {
                        get { return KYOGINO_; }
                        set { KYOGINO_ = value; }
                    }
				
					private System.Int32 SUBNO_;

					public System.Int32 SUBNO
                    {
                        get { return SUBNO_; }
                        set { SUBNO_ = value; }
                    }
				
					private System.Int32 ROUNDNO_;

					public System.Int32 ROUNDNO
                    {
                        get { return ROUNDNO_; }
                        set { ROUNDNO_ = value; }
                    }
}
}
