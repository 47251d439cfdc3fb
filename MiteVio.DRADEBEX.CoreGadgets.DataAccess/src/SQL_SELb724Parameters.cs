/*
 * Carries the two integers that SQL_SELb724.ExecuteQuery binds as @TAIKAINO and @KYOGINO; unset
 * values bind as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELb724Parameters
    {
	    int TAIKAINO_ = 0;
	    int KYOGINO_ = 0;

	    public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	    public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
			
    }
}
