/*
 * Holds one value per parameter of SQL_UPD0207. The ten SET values are strings or Nullable<T>, so
 * null can clear a column. TAIKAINO and KYOGINO pick the row and are plain Int32 values that start
 * at 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System;
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using System.Xml.Schema;
	using System.Data.SqlClient;

	public class SQL_UPD0207Parameters {
	
		#region KYOGIMEI_E

		/// <summary>
		/// Null here makes SQL_UPD0207 write NULL to KYOGIMEI_E rather than leave the column
		/// unchanged.
		/// </summary>
		private String KYOGIMEI_E_;

		public String KYOGIMEI_E {
			get { return KYOGIMEI_E_; }
			set { KYOGIMEI_E_ = value; }
		}

		#endregion
		#region EXTEND1

		/// <summary>
		/// EXTEND1 to EXTEND3 are Nullable&lt;Int32&gt;; a value without HasValue is sent as NULL.
		/// </summary>
		private Nullable<Int32> EXTEND1_;

		public Nullable<Int32> EXTEND1 {
			get { return EXTEND1_; }
			set { EXTEND1_ = value; }
		}

		#endregion
		#region EXTEND2

		private Nullable<Int32> EXTEND2_;

		public Nullable<Int32> EXTEND2 {
			get { return EXTEND2_; }
			set { EXTEND2_ = value; }
		}

		#endregion
		#region EXTEND3

		private Nullable<Int32> EXTEND3_;

		public Nullable<Int32> EXTEND3 {
			get { return EXTEND3_; }
			set { EXTEND3_ = value; }
		}

		#endregion
		#region EXTEND4

		/// <summary>
		/// EXTEND4 to EXTEND6 are Nullable&lt;Decimal&gt; and are bound as Decimal.
		/// </summary>
		private Nullable<Decimal> EXTEND4_;

		public Nullable<Decimal> EXTEND4 {
			get { return EXTEND4_; }
			set { EXTEND4_ = value; }
		}

		#endregion
		#region EXTEND5

		private Nullable<Decimal> EXTEND5_;

		public Nullable<Decimal> EXTEND5 {
			get { return EXTEND5_; }
			set { EXTEND5_ = value; }
		}

		#endregion
		#region EXTEND6

		private Nullable<Decimal> EXTEND6_;

		public Nullable<Decimal> EXTEND6 {
			get { return EXTEND6_; }
			set { EXTEND6_ = value; }
		}

		#endregion
		#region EXTEND7

		/// <summary>
		/// EXTEND7 to EXTEND9 are strings bound as VarChar, with null sent as NULL.
		/// </summary>
		private String EXTEND7_;

		public String EXTEND7 {
			get { return EXTEND7_; }
			set { EXTEND7_ = value; }
		}

		#endregion
		#region EXTEND8

		private String EXTEND8_;

		public String EXTEND8 {
			get { return EXTEND8_; }
			set { EXTEND8_ = value; }
		}

		#endregion
		#region EXTEND9

		private String EXTEND9_;

		public String EXTEND9 {
			get { return EXTEND9_; }
			set { EXTEND9_ = value; }
		}

		#endregion
		#region TAIKAINO

		private Int32 TAIKAINO_;

		public Int32 TAIKAINO {
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}

		#endregion
		#region KYOGINO

		private Int32 KYOGINO_;

		public Int32 KYOGINO {
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}

		#endregion
	}
}
