/*
 * A plain settable holder for an int TAIKAINO and an optional NUMBER2; a new instance holds 0 and
 * null, and neither setter checks or changes the value it is given.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
  using System.Xml.Serialization;

  public class SQL_SEL020bParameters {
    private int TAIKAINO_;

    private System.Nullable<int> NUMBER2_;

		public int TAIKAINO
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

		public System.Nullable<int> NUMBER2
		{
			get
			{
                return NUMBER2_;
			}
			set
			{
                NUMBER2_ = value;
			}
		}
	}
}
