

/*
 * Carries two ints, KUBUNNO and PRINTNO, and two strings, KUBUNMEI and BIKO. Until they are set,
 * the ints read 0 and the strings read null. The setters store values without any check.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS010aParameters
	{
		private int KUBUNNO_;
		private string KUBUNMEI_;
		private string BIKO_;
		private int PRINTNO_;

		public int KUBUNNO
		{
			get { return this.KUBUNNO_; }
			set { this.KUBUNNO_ = value; }
		}

		public string KUBUNMEI
		{
			get { return this.KUBUNMEI_; }
			set { this.KUBUNMEI_ = value; }
		}

		public string BIKO
		{
			get { return this.BIKO_; }
			set { this.BIKO_ = value; }
		}

		public int PRINTNO
		{
			get { return this.PRINTNO_; }
			set { this.PRINTNO_ = value; }
		}
	}
}
