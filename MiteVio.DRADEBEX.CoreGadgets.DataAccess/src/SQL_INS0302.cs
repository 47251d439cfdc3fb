/*
 * Inserts one TBL_ROUND row of seventeen columns from a SQL_INS0302Parameters object supplied
 * through the constructor or the Parameters setter. Four values, TAIKAINO, KYOGINO, SUBNO and
 * ROUNDNO, come from non-nullable ints and are always bound. Each of the remaining thirteen is a
 * string or int? that becomes DBNull.Value when absent. ExecuteQuery builds the command on the
 * inherited Connection and Transaction, binds all seventeen placeholders and returns the
 * affected-row count.
 */
using System;

using System.Data.SqlClient;

using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_INS0302 : QueryEvaluator
	{
		SQL_INS0302Parameters parameters = null;

		public override string Id
		{
			get
			{
				return "SQL_INS0302";
			}
		}

		public override string Query
		{
			get
			{
				// SQL pairs the columns with the VALUES by position, seventeen each. Adding a
				// column means extending both lists in the same place and adding a matching Add
				// call in ExecuteQuery.
				return 
					"INSERT INTO TBL_ROUND ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, ROUNDMEI, KUMISUU, KUMINONINZUU, HIDUKE, KAISI, SYOSYU, TYAKUDORI, PLUS, BASYO, " +
					"TUKAKIROKU, KUMIWAKEFLG, ROLLCALLFLG, KYOGIFLG ) " +
					"VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @ROUNDMEI, @KUMISUU, @KUMINONINZUU, @HIDUKE, @KAISI, @SYOSYU, @TYAKUDORI, @PLUS, @BASYO, " +
					"@TUKAKIROKU, @KUMIWAKEFLG, @ROLLCALLFLG, @KYOGIFLG )";
			}
		
		}

		public SQL_INS0302Parameters Parameters
		{
			get
			{
				return this.parameters;
			}
			set
			{
				this.parameters = value;
			}
		}

		/// <summary>
		/// Only the reference is kept. The properties are read later, inside ExecuteQuery, so their
		/// values at that moment are what get inserted.
		/// </summary>
		public SQL_INS0302( SQL_INS0302Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				// The command runs within the inherited Transaction when one is set.
				SqlCommand command = new SqlCommand(Query, Connection, Transaction);
				SqlParameterCollection parameterCollection = command.Parameters;

				// These four have no null branch, so an unset one binds its default 0. For
				// example, a new SQL_INS0302Parameters with only TAIKAINO = 5 set inserts KYOGINO,
				// SUBNO and ROUNDNO as 0 and every other column as NULL.
				parameterCollection.Add("@TAIKAINO",System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO",System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				parameterCollection.Add("@SUBNO",System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				parameterCollection.Add("@ROUNDNO",System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				
				// An empty ROUNDMEI is not null and is stored as an empty string. Only null
				// reaches the DBNull branch.
				if (parameters.ROUNDMEI != null)
				{
					parameterCollection.Add("@ROUNDMEI",System.Data.SqlDbType.VarChar).Value = parameters.ROUNDMEI;
				}
				else
				{
					parameterCollection.Add("@ROUNDMEI",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				// KUMISUU and KUMINONINZUU are int?: KUMISUU = 4 binds 4, and null binds NULL.
				if (parameters.KUMISUU.HasValue)
				{
					parameterCollection.Add("@KUMISUU",System.Data.SqlDbType.Int).Value = parameters.KUMISUU;
				}
				else
				{
					parameterCollection.Add("@KUMISUU",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				if (parameters.KUMINONINZUU.HasValue)
				{
					parameterCollection.Add("@KUMINONINZUU",System.Data.SqlDbType.Int).Value = parameters.KUMINONINZUU;
				}
				else
				{
					parameterCollection.Add("@KUMINONINZUU",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				// HIDUKE, KAISI and SYOSYU are sent as VarChar text exactly as held, with no date
				// or time parsing here, so the caller decides their format.
				if (parameters.HIDUKE != null)
				{
					parameterCollection.Add("@HIDUKE",System.Data.SqlDbType.VarChar).Value = parameters.HIDUKE;
				}
				else
				{
					parameterCollection.Add("@HIDUKE",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.KAISI != null)
				{
					parameterCollection.Add("@KAISI",System.Data.SqlDbType.VarChar).Value = parameters.KAISI;
				}
				else
				{
					parameterCollection.Add("@KAISI",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				if (parameters.SYOSYU != null)
				{
					parameterCollection.Add("@SYOSYU",System.Data.SqlDbType.VarChar).Value = parameters.SYOSYU;
				}
				else
				{
					parameterCollection.Add("@SYOSYU",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				// TYAKUDORI and PLUS follow the same int? rule: a value is bound as Int, and null
				// is stored as NULL.
				if (parameters.TYAKUDORI.HasValue)
				{
					parameterCollection.Add("@TYAKUDORI",System.Data.SqlDbType.Int).Value = parameters.TYAKUDORI;
				}
				else
				{
					parameterCollection.Add("@TYAKUDORI",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				if (parameters.PLUS.HasValue)
				{
					parameterCollection.Add("@PLUS",System.Data.SqlDbType.Int).Value = parameters.PLUS;
				}
				else
				{
					parameterCollection.Add("@PLUS",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				if (parameters.BASYO != null)
				{
					parameterCollection.Add("@BASYO",System.Data.SqlDbType.VarChar).Value = parameters.BASYO;
				}
				else
				{
					parameterCollection.Add("@BASYO",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				// TUKAKIROKU is held as a string, not a number, so it is bound as VarChar and any
				// text is passed through.
				if (parameters.TUKAKIROKU != null)
				{
					parameterCollection.Add("@TUKAKIROKU",System.Data.SqlDbType.VarChar).Value = parameters.TUKAKIROKU;
				}
				else
				{
					parameterCollection.Add("@TUKAKIROKU",System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
				}
				
				// The three FLG values are int?, not bool, so any integer is passed unchanged.
				// Only a missing value becomes NULL.
				if (parameters.KUMIWAKEFLG.HasValue)
				{
					parameterCollection.Add("@KUMIWAKEFLG",System.Data.SqlDbType.Int).Value = parameters.KUMIWAKEFLG;
				}
				else
				{
					parameterCollection.Add("@KUMIWAKEFLG",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				if (parameters.ROLLCALLFLG.HasValue)
				{
					parameterCollection.Add("@ROLLCALLFLG",System.Data.SqlDbType.Int).Value = parameters.ROLLCALLFLG;
				}
				else
				{
					parameterCollection.Add("@ROLLCALLFLG",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				
				if (parameters.KYOGIFLG.HasValue)
				{
					parameterCollection.Add("@KYOGIFLG",System.Data.SqlDbType.Int).Value = parameters.KYOGIFLG;
				}
				else
				{
					parameterCollection.Add("@KYOGIFLG",System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				

				// Returns ExecuteNonQuery's affected-row count. A constraint or conversion error
				// surfaces as SqlException through the rethrow below.
				return command.ExecuteNonQuery();
			}
			catch (Exception)
			{
				throw;
			}
		}
	}

	/// <summary>
	/// Mutable holder with no checks. The four int fields start at 0 and are always inserted, while
	/// the string and int? fields start as null and map to NULL columns.
	/// </summary>
	public class SQL_INS0302Parameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private string ROUNDMEI_;
		private int? KUMISUU_;
		private int? KUMINONINZUU_;
		private string HIDUKE_;
		private string KAISI_;
		private string SYOSYU_;
		private int? TYAKUDORI_;
		private int? PLUS_;
		private string BASYO_;
		private string TUKAKIROKU_;
		private int? KUMIWAKEFLG_;
		private int? ROLLCALLFLG_;
		private int? KYOGIFLG_;

		public int TAIKAINO
		{
			get 
			{ 
				return TAIKAINO_; 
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
				return KYOGINO_; 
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
				return SUBNO_; 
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
				return ROUNDNO_; 
			}
			set 
			{ 
				this.ROUNDNO_ = value;
			}
		}
		public string ROUNDMEI
		{
			get 
			{ 
				return ROUNDMEI_; 
			}
			set 
			{ 
				this.ROUNDMEI_ = value;
			}
		}
		public int? KUMISUU
		{
			get 
			{ 
				return KUMISUU_; 
			}
			set 
			{ 
				this.KUMISUU_ = value;
			}
		}
		public int? KUMINONINZUU
		{
			get 
			{ 
				return KUMINONINZUU_; 
			}
			set 
			{ 
				this.KUMINONINZUU_ = value;
			}
		}
		public string HIDUKE
		{
			get 
			{ 
				return HIDUKE_; 
			}
			set 
			{ 
				this.HIDUKE_ = value;
			}
		}
		public string KAISI
		{
			get 
			{ 
				return KAISI_; 
			}
			set 
			{ 
				this.KAISI_ = value;
			}
		}
		public string SYOSYU
		{
			get 
			{ 
				return SYOSYU_; 
			}
			set 
			{ 
				this.SYOSYU_ = value;
			}
		}
		public int? TYAKUDORI
		{
			get 
			{ 
				return TYAKUDORI_; 
			}
			set 
			{ 
				this.TYAKUDORI_ = value;
			}
		}
		public int? PLUS
		{
			get 
			{ 
				return PLUS_; 
			}
			set 
			{ 
				this.PLUS_ = value;
			}
		}
		public string BASYO
		{
			get 
			{ 
				return BASYO_; 
			}
			set 
			{ 
				this.BASYO_ = value;
			}
		}
		public string TUKAKIROKU
		{
			get 
			{ 
				return TUKAKIROKU_; 
			}
			set 
			{ 
				this.TUKAKIROKU_ = value;
			}
		}
		public int? KUMIWAKEFLG
		{
			get 
			{ 
				return KUMIWAKEFLG_; 
			}
			set 
			{ 
				this.KUMIWAKEFLG_ = value;
			}
		}
		public int? ROLLCALLFLG
		{
			get 
			{ 
				return ROLLCALLFLG_; 
			}
			set 
			{ 
				this.ROLLCALLFLG_ = value;
			}
		}
		public int? KYOGIFLG
		{
			get 
			{ 
				return KYOGIFLG_; 
			}
			set 
			{ 
				this.KYOGIFLG_ = value;
			}
		}
	}
}
