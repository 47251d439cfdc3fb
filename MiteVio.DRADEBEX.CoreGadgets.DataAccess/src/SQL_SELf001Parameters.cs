/*
 * Carries one optional integer query parameter through a plain property over its backing field.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// クエリで使われるパラメータを指定してください。
	/// </summary>
	public class SQL_SELf001Parameters
	{
		/// <summary>
		/// Nullable, so an unset value stays null instead of defaulting to 0.
		/// </summary>
		private System.Int32? TAIKAIFLG_;
		
		public System.Int32? TAIKAIFLG {
			get { return TAIKAIFLG_; }
			set { TAIKAIFLG_ = value; }
		}
	}
}
