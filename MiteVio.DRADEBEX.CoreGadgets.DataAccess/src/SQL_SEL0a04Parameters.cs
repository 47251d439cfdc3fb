namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
  public class SQL_SEL0a04Parameters
  {
    /// <summary>
    /// Null TAIKAINO is bound to the int parameter as DBNull.
    /// </summary>
    private int? TAIKAINO_;
    public int? TAIKAINO
    {
        get
        {
            return TAIKAINO_;
        }

        set
        {
            TAIKAINO_ = value;
        }
    } 
  }
}
