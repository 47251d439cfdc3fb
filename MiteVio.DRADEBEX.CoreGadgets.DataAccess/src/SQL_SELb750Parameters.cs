/*
 * Carries the five integer keys that SQL_SELb750.ExecuteQuery binds as Int parameters, so the
 * query returns only TBL_KUMI rows whose five key columns all equal them.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELb750のParameters
	/// </summary>
	public class  SQL_SELb750Parameters
	{
	    #region フィールド
	    /// <summary>
	    /// These fields are plain ints, so any key left unset is sent as 0 rather than NULL.
	    /// </summary>
	    int  TAIKAINO_;
	    int  KYOGINO_;
	    int  SUBNO_;
	    int  ROUNDNO_;
	    int  KUMINO_;
	    #endregion
	    #region プロパティ
	    public int  TAIKAINO {
		    get { return TAIKAINO_; }
		    set { TAIKAINO_ = value; }
	    }
	    public int  KYOGINO {
		    get { return KYOGINO_; }
		    set { KYOGINO_ = value; }
	    }
	    public int  SUBNO {
		    get { return SUBNO_; }
		    set { SUBNO_ = value; }
	    }
	    public int  ROUNDNO {
		    get { return ROUNDNO_; }
		    set { ROUNDNO_ = value; }
	    }
	    public int  KUMINO {
		    get { return KUMINO_; }
		    set { KUMINO_ = value; }
	    }
	    #endregion
	}
}
