/*
 * Carries the two integers SQL_SELb751.ExecuteQuery binds to select TBL_SANKAKYOGI rows, ordered
 * by KYOGINO; an unset value is sent as 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELb751のParameters
	/// </summary>
	public class  SQL_SELb751Parameters
	{
	    #region フィールド
	    int  TAIKAINO_;
	    int  KYOGISYANO_;
	    #endregion
	    #region プロパティ
	    public int  TAIKAINO {
		    get { return TAIKAINO_; }
		    set { TAIKAINO_ = value; }
	    }
	    public int  KYOGISYANO {
		    get { return KYOGISYANO_; }
		    set { KYOGISYANO_ = value; }
	    }
	    #endregion
	}
}
