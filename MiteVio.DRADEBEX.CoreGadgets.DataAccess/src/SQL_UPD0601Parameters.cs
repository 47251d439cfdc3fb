/*
 * Holds the values for SQL_UPD0601: a nullable KYOGIFLG and a HOST string to write, and four int
 * keys to select rows. There is no validation in any property.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0601Parameters
	{
		#region Private Fields

		private Nullable<int> KYOGIFLG_;
		private string HOST_;

		/// <summary>
		/// An int key left unset is 0 and is sent as 0, matching only rows keyed 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		
        #endregion

		#region Public Properties

		public Nullable<int> KYOGIFLG
		{
			get { return KYOGIFLG_; }
			set { KYOGIFLG_ = value; }
		}
		public string HOST
		{
			get { return HOST_; }
			set { HOST_ = value; }
		}

		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}

		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		#endregion
	}
}
