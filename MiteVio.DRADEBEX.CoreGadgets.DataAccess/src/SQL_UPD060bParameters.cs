/*
 * Holds the inputs of SQL_UPD060b: a nullable KYOGIFLG, a HOST string and five integer keys. Each
 * property just stores or returns its private field.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD060bParameters
	{

		/// <summary>
		/// Starts as null; if it is left that way, ExecuteQuery writes SQL NULL into KYOGIFLG.
		/// </summary>
		private System.Nullable<int> KYOGIFLG_;

		private string HOST_;

		/// <summary>
		/// The five keys are ints defaulting to 0, and every one of them is part of the WHERE
		/// clause.
		/// </summary>
		private int TAIKAINO_;

		private int KYOGINO_;

		private int SUBNO_;

		private int ROUNDNO_;

		private int KUMINO_;

		public System.Nullable<int> KYOGIFLG
		{
			get
			{
				return this.KYOGIFLG_;
			}
			set
			{
				this.KYOGIFLG_ = value;
			}
		}

		public string HOST
		{
			get
			{
				return this.HOST_;
			}
			set
			{
				this.HOST_ = value;
			}
		}

		public int TAIKAINO
		{
			get
			{
				return this.TAIKAINO_;
			}
			set
			{
				this.TAIKAINO_ = value;
			}
		}

		public int KYOGINO
		{
			get
			{
				return this.KYOGINO_;
			}
			set
			{
				this.KYOGINO_ = value;
			}
		}

		public int SUBNO
		{
			get
			{
				return this.SUBNO_;
			}
			set
			{
				this.SUBNO_ = value;
			}
		}

		public int ROUNDNO
		{
			get
			{
				return this.ROUNDNO_;
			}
			set
			{
				this.ROUNDNO_ = value;
			}
		}

		public int KUMINO
		{
			get
			{
				return this.KUMINO_;
			}
			set
			{
				this.KUMINO_ = value;
			}
		}

		public SQL_UPD060bParameters()
		{
		}

	}
}
