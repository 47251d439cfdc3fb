/*
 * Holds one integer, TAIKAINO, in a property over a private field; it reads zero until set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
public class SQL_SEL0c09Parameters
{
	#region properties
	/// <remarks/>
	public int TAIKAINO
	{
		get { return this.TAIKAINO_; }
		set { this.TAIKAINO_ = value; }
	}
	
	#endregion

	#region local variables
	private int TAIKAINO_;
	#endregion
}
}
