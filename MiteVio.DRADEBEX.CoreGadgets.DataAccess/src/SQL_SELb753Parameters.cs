/*
 * Holds the filters SQL_SELb753.ExecuteQuery binds. Rows must match TAIKAINO, both NUMBER parts,
 * KYOGISYAMEI, SYOZOKUNO1 and KYOGISYAFLG, must not have KYOGISYANO, and must join to at most four
 * TBL_SANKAKYOGI rows.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// SQL_SELb753–p‚ÌParameters
	/// </summary>
	public class  SQL_SELb753Parameters
	{
	    #region フィールド
	    int  TAIKAINO_;
	    string  NUMBER1_;
	    /// <summary>
	    /// When NUMBER1, NUMBER2, KYOGISYAMEI, SYOZOKUNO1 or KYOGISYAFLG is null, its parameter is
	    /// bound as DBNull.Value.
	    /// </summary>
	    int? NUMBER2_;
	    string  KYOGISYAMEI_;
	    int? SYOZOKUNO1_;
	    int? KYOGISYAFLG_;
	    int  KYOGISYANO_;
	    #endregion
	    #region プロパティ
	    public int  TAIKAINO {
		    get { return TAIKAINO_; }
		    set { TAIKAINO_ = value; }
	    }
	    public string  NUMBER1 {
		    get { return NUMBER1_; }
		    set { NUMBER1_ = value; }
	    }
	    public int? NUMBER2 {
		    get { return NUMBER2_; }
		    set { NUMBER2_ = value; }
	    }
	    public string  KYOGISYAMEI {
		    get { return KYOGISYAMEI_; }
		    set { KYOGISYAMEI_ = value; }
	    }
	    public int? SYOZOKUNO1 {
		    get { return SYOZOKUNO1_; }
		    set { SYOZOKUNO1_ = value; }
	    }
	    public int? KYOGISYAFLG {
		    get { return KYOGISYAFLG_; }
		    set { KYOGISYAFLG_ = value; }
	    }
	    public int  KYOGISYANO {
		    get { return KYOGISYANO_; }
		    set { KYOGISYANO_ = value; }
	    }
	    #endregion
	}
}
