/*
 * Holds the values SQL_UPD010e binds to its statement. The two strings may be null, and that class
 * turns null into SQL NULL. KUBUNNO is a non-nullable int that defaults to 0 and picks the row to
 * change.
 */
namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD010eParameters
			{
                		private string KUBUNMEI_;
                		private string BIKO_;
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

                		public int KUBUNNO
                		{
                   			get { return KUBUNNO_; }
					set { KUBUNNO_ = value; }
                		}
			}
		}
	}
}
