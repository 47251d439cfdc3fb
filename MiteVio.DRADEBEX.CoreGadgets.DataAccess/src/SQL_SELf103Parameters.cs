/*
 * Holds one integer, SYUMOKUNO, in a private backing field with a plain getter and setter.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_SELf103Parameters
	{
		private int SYUMOKUNO_;
		/// <summary>
		/// ゲッター：種目ｺｰﾄﾞ, セッター：種目ｺｰﾄﾞ
		/// </summary>
		public int SYUMOKUNO
		{
			get
			{
				return SYUMOKUNO_;
			}
			set
			{
				SYUMOKUNO_ = value;
			}
		}
	}
}
