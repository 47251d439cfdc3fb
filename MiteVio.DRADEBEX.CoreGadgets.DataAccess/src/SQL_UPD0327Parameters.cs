/*
 * Holds the values SQL_UPD0327 binds: two nullable fields for the SET clause and three int keys
 * for the WHERE clause, each exposed through a get/set property with no checks.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD0327Parameters
	{
		#region Private Fields
        /// <summary>
        /// Leaving these null is allowed; SQL_UPD0327 then writes NULL into the matching columns.
        /// </summary>
        private Nullable<decimal> SEASONBESTKIROKU_;
        private Nullable<int> KIROKUFLG_SB_;

		/// <summary>
		/// The int keys default to 0 if never set, and 0 is bound as is. An unset key therefore
		/// matches only rows whose key is 0.
		/// </summary>
		private int TAIKAINO_;
		private int KYOGINO_;
        private int KYOGISYANO_;
		#endregion

        #region Public Properties
        public Nullable<decimal> SEASONBESTKIROKU
        {
            get { return SEASONBESTKIROKU_; }
            set { SEASONBESTKIROKU_ = value; }
        }

        public Nullable<int> KIROKUFLG_SB
        {
            get { return KIROKUFLG_SB_; }
            set { KIROKUFLG_SB_ = value; }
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

        public int KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
		#endregion
	}
}
