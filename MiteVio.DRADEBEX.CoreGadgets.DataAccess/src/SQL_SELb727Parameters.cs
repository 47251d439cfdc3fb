/*
 * Carries the six integers that SQL_SELb727.ExecuteQuery binds as the same-named SQL Int
 * parameters; any value left unset is sent as 0, not NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELb727Parameters
    {
	    int TAIKAINO_ = 0;
	    int KYOGINO_ = 0;
	    int ROUNDNO_ = 0;
	    int SUBNO_ = 0;
	    int KUMINO_ = 0;
	    int ROUNDNO_PRE_ = 0;

	    public int TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value; } }
	    public int KYOGINO { get { return KYOGINO_; } set { KYOGINO_ = value; } }
	    public int ROUNDNO { get { return ROUNDNO_; } set { ROUNDNO_ = value; } }
	    public int SUBNO { get { return SUBNO_; } set { SUBNO_ = value; } }
	    public int KUMINO { get { return KUMINO_; } set { KUMINO_ = value; } }
	    /// <summary>
	    /// Only the PRE_RE subquery reads this, and that subquery supplies PRE_KIROKU; every other
	    /// round filter in the query uses ROUNDNO.
	    /// </summary>
	    public int ROUNDNO_PRE { get { return ROUNDNO_PRE_; } set { ROUNDNO_PRE_ = value; } }
			
    }
}
