/*
 * Holds the values for SQL_UPD0113. The strings may be null and are then written as SQL NULL. The
 * two int properties default to 0 when never set, so PRINTNO stores 0 and KUBUNNO matches only a
 * row keyed 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD0113Parameters
			{
                		private string KUBUNMEI_;
                		private string BIKO_;
                		private int PRINTNO_;
                		private int KUBUNNO_;

                		public string KUBUNMEI
                		{
                    			get { return KUBUNMEI_; }
					set { KUBUNMEI_ = value; }
                		}

                		public string BIKO
                		{
                    			get { return BIKO_; }
					set { BIKO_ = value; }
                		}

                		public int PRINTNO
                		{
                    			get { return PRINTNO_; }
					set { PRINTNO_ = value; }
                		}

                		public int KUBUNNO
                		{
                   			get { return KUBUNNO_; }
					set { KUBUNNO_ = value; }
                		}
			}
		}
	}
}
