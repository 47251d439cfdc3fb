/*
 * Exposes the RoadraceTotal reads and writes as static one-call methods. Each method builds a
 * query evaluator object, usually from a typed parameters object, and hands it to
 * DataAccessClient.Evaluate. Read methods (SEL) return the evaluator instance itself once Evaluate
 * has run, so callers read results from that object. Write methods (INS, UPD, DEL) return the int
 * that Evaluate yields, unchanged. There are no fields and no method calls another, so any order
 * between calls, such as a delete followed by a re-insert, is left to the caller.
 */
using System.Data.SqlClient;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// Static class with no state. Each method only constructs an evaluator and runs Evaluate on
	/// it, and the evaluator types decide what is executed and with which values. Nothing is caught
	/// or validated here, so exceptions from a constructor or from Evaluate reach the caller
	/// directly.
	/// </summary>
	public static class RoadraceTotal
	{
		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static SQL_SEL1801 ExecuteSQL_SEL1801(SQL_SEL1801Parameters parameters)
		{
			// The local variable carries the same name as its type, which C# allows. The next two
			// lines refer to this instance, not to the type.
			SQL_SEL1801 SQL_SEL1801 = new SQL_SEL1801(parameters);
			// The value Evaluate returns is discarded here. Evaluate must run before the return,
			// because the caller receives this same object and reads from it after the call.
			DataAccessClient.Evaluate(SQL_SEL1801);
			return SQL_SEL1801;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static SQL_SEL1802 ExecuteSQL_SEL1802(SQL_SEL1802Parameters parameters)
		{
			// Same build-evaluate-return shape as SEL1801, with its own parameters type. The
			// parameters are passed straight to the constructor with no null check at this level.
			SQL_SEL1802 SQL_SEL1802 = new SQL_SEL1802(parameters);
			DataAccessClient.Evaluate(SQL_SEL1802);
			return SQL_SEL1802;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal取得>
		/// </summary>
		public static SQL_SEL1803 ExecuteSQL_SEL1803(SQL_SEL1803Parameters parameters)
		{
			// List fetch for the inter-university listing. The rows the caller reads come from
			// this evaluated instance.
			SQL_SEL1803 SQL_SEL1803 = new SQL_SEL1803(parameters);
			DataAccessClient.Evaluate(SQL_SEL1803);
			return SQL_SEL1803;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal件数取得>
		/// </summary>
		public static SQL_SEL1804 ExecuteSQL_SEL1804(SQL_SEL1804Parameters parameters)
		{
			// Described as the count fetch that goes with SEL1803. A caller needing both the list
			// and the count makes two separate calls, each building and evaluating its own object.
			SQL_SEL1804 SQL_SEL1804 = new SQL_SEL1804(parameters);
			DataAccessClient.Evaluate(SQL_SEL1804);
			return SQL_SEL1804;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceRepresentative存在チェック(第1番目区間)>
		/// </summary>
		public static SQL_SEL1805 ExecuteSQL_SEL1805(SQL_SEL1805Parameters parameters)
		{
			// The existence check comes back as the evaluated object rather than a bool, so the
			// caller decides presence from what that object holds.
			SQL_SEL1805 SQL_SEL1805 = new SQL_SEL1805(parameters);
			DataAccessClient.Evaluate(SQL_SEL1805);
			return SQL_SEL1805;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal取得(区分付き)>
		/// </summary>
		public static SQL_SEL1806 ExecuteSQL_SEL1806(SQL_SEL1806Parameters parameters)
		{
			// Category-qualified variant of the SEL1803 fetch. The category travels inside
			// SQL_SEL1806Parameters, not as a separate argument.
			SQL_SEL1806 SQL_SEL1806 = new SQL_SEL1806(parameters);
			DataAccessClient.Evaluate(SQL_SEL1806);
			return SQL_SEL1806;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal件数取得(区分付き)>
		/// </summary>
		public static SQL_SEL1807 ExecuteSQL_SEL1807(SQL_SEL1807Parameters parameters)
		{
			// Count counterpart of SEL1806, with its own parameters type, so the two calls do not
			// share an argument object.
			SQL_SEL1807 SQL_SEL1807 = new SQL_SEL1807(parameters);
			DataAccessClient.Evaluate(SQL_SEL1807);
			return SQL_SEL1807;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal順位最大取得>
		/// </summary>
		public static SQL_SEL1808 ExecuteSQL_SEL1808(SQL_SEL1808Parameters parameters)
		{
			// Fetches the maximum rank. Its count counterpart is SEL1809, called separately.
			SQL_SEL1808 SQL_SEL1808 = new SQL_SEL1808(parameters);
			DataAccessClient.Evaluate(SQL_SEL1808);
			return SQL_SEL1808;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal順位最大件数取得>
		/// </summary>
		public static SQL_SEL1809 ExecuteSQL_SEL1809(SQL_SEL1809Parameters parameters)
		{
			SQL_SEL1809 SQL_SEL1809 = new SQL_SEL1809(parameters);
			DataAccessClient.Evaluate(SQL_SEL1809);
			return SQL_SEL1809;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal取得(大会ID指定)>
		/// </summary>
		public static SQL_SEL1810 ExecuteSQL_SEL1810(SQL_SEL1810Parameters parameters)
		{
			// Lookup keyed by tournament ID. SEL1811 is the relay variant and follows the same
			// pattern.
			SQL_SEL1810 SQL_SEL1810 = new SQL_SEL1810(parameters);
			DataAccessClient.Evaluate(SQL_SEL1810);
			return SQL_SEL1810;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal取得・リレー(大会ID指定)>
		/// </summary>
		public static SQL_SEL1811 ExecuteSQL_SEL1811(SQL_SEL1811Parameters parameters)
		{
			SQL_SEL1811 SQL_SEL1811 = new SQL_SEL1811(parameters);
			DataAccessClient.Evaluate(SQL_SEL1811);
			return SQL_SEL1811;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal存在チェック(チームIDをキーに)>
		/// </summary>
		public static SQL_SEL1813 ExecuteSQL_SEL1813(SQL_SEL1813Parameters parameters)
		{
			// Existence check keyed by team ID. Like SEL1805, it returns the evaluator rather than
			// a flag.
			SQL_SEL1813 SQL_SEL1813 = new SQL_SEL1813(parameters);
			DataAccessClient.Evaluate(SQL_SEL1813);
			return SQL_SEL1813;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal存在チェック(大会ID、チーム、区分)>
		/// </summary>
		public static SQL_SEL1814 ExecuteSQL_SEL1814(SQL_SEL1814Parameters parameters)
		{
			// Existence check over tournament ID, team and category together. All three come in
			// through SQL_SEL1814Parameters.
			SQL_SEL1814 SQL_SEL1814 = new SQL_SEL1814(parameters);
			DataAccessClient.Evaluate(SQL_SEL1814);
			return SQL_SEL1814;
		}

		/// <summary>
		/// Description:<RoadraceTotal登録>
		/// </summary>
		public static SQL_SEL1815 ExecuteSQL_SEL1815(SQL_SEL1815Parameters parameters)
		{
			// Although its description speaks of registration, this method follows the SEL pattern
			// and returns the evaluated object rather than an int.
			SQL_SEL1815 SQL_SEL1815 = new SQL_SEL1815(parameters);
			DataAccessClient.Evaluate(SQL_SEL1815);
			return SQL_SEL1815;
		}

		/// <summary>
		/// Description:<大学対抗成績-チームリスト＞
		/// </summary>
		public static SQL_SEL1816 ExecuteSQL_SEL1816(SQL_SEL1816Parameters parameters)
		{
			// Team-list fetch for the results screen, returned as the evaluated instance.
			SQL_SEL1816 SQL_SEL1816 = new SQL_SEL1816(parameters);
			DataAccessClient.Evaluate(SQL_SEL1816);
			return SQL_SEL1816;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal取得(予想)>
		/// </summary>
		public static SQL_SEL1817 ExecuteSQL_SEL1817()
		{
			// Takes no arguments, so the evaluator is built with its parameterless constructor.
			// Each call still creates a fresh instance.
			SQL_SEL1817 SQL_SEL1817 = new SQL_SEL1817();
			DataAccessClient.Evaluate(SQL_SEL1817);
			return SQL_SEL1817;
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal件数取得(予想)>
		/// </summary>
		public static SQL_SEL1818 ExecuteSQL_SEL1818(SQL_SEL1818Parameters parameters)
		{
			// Count for the forecast listing. Unlike SEL1817, it takes a parameters object.
			SQL_SEL1818 SQL_SEL1818 = new SQL_SEL1818(parameters);
			DataAccessClient.Evaluate(SQL_SEL1818);
			return SQL_SEL1818;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1801(SQL_INS1801Parameters parameters)
		{
			// Write path: the evaluator is created inline and never kept, so the int from Evaluate
			// is the only thing the caller gets back. For example, if Evaluate returns 2, the
			// caller receives 2.
			return DataAccessClient.Evaluate(new SQL_INS1801(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1802(SQL_INS1802Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_INS1802(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1803(SQL_INS1803Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_INS1803(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1804(SQL_INS1804Parameters parameters)
		{
			// INS1801 through INS1808 share one shape and differ only in evaluator and parameters
			// type. Choosing the right one means choosing the right parameters type.
			return DataAccessClient.Evaluate(new SQL_INS1804(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1805(SQL_INS1805Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_INS1805(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1806(SQL_INS1806Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_INS1806(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1807(SQL_INS1807Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_INS1807(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS1808(SQL_INS1808Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_INS1808(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL1801(SQL_DEL1801Parameters parameters)
		{
			// Delete for the listing. As with the inserts, the caller gets only Evaluate's int
			// result.
			return DataAccessClient.Evaluate(new SQL_DEL1801(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL1802(SQL_DEL1802Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_DEL1802(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL1803(SQL_DEL1803Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_DEL1803(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL1804(SQL_DEL1804Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_DEL1804(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL1805(SQL_DEL1805Parameters parameters)
		{
			// DEL1801 through DEL1805 each take their own parameters type, so what a given delete
			// matches is set by that type and its evaluator.
			return DataAccessClient.Evaluate(new SQL_DEL1805(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotalステータス更新>
		/// </summary>
		public static int ExecuteSQL_UPD1801(SQL_UPD1801Parameters parameters)
		{
			// Status update for the listing. Values come only from SQL_UPD1801Parameters.
			return DataAccessClient.Evaluate(new SQL_UPD1801(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal承認解除情報設定>
		/// </summary>
		public static int ExecuteSQL_UPD1802(SQL_UPD1802Parameters parameters)
		{
			// Sets the approval-release information for results. UPD2000 carries the same
			// description but is a separate evaluator with its own parameters.
			return DataAccessClient.Evaluate(new SQL_UPD1802(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_UPD1803(SQL_UPD1803Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_UPD1803(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal結果更新>
		/// </summary>
		public static int ExecuteSQL_UPD1804(SQL_UPD1804Parameters parameters)
		{
			// Result update for the listing. The int from Evaluate is returned as is.
			return DataAccessClient.Evaluate(new SQL_UPD1804(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_UPD1805(SQL_UPD1805Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_UPD1805(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_UPD1806(SQL_UPD1806Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_UPD1806(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得>
		/// </summary>
		public static SQL_SEL2000 ExecuteSQL_SEL2000()
		{
			// Parameterless results fetch. As with SEL1817, a new evaluator is constructed on
			// every call.
			SQL_SEL2000 SQL_SEL2000 = new SQL_SEL2000();
			DataAccessClient.Evaluate(SQL_SEL2000);
			return SQL_SEL2000;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得(大会ID指定)>
		/// </summary>
		public static SQL_SEL2001 ExecuteSQL_SEL2001(SQL_SEL2001Parameters parameters)
		{
			// Results fetch by tournament ID. SEL2002 is the relay variant.
			SQL_SEL2001 SQL_SEL2001 = new SQL_SEL2001(parameters);
			DataAccessClient.Evaluate(SQL_SEL2001);
			return SQL_SEL2001;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得・リレー(大会ID指定)>
		/// </summary>
		public static SQL_SEL2002 ExecuteSQL_SEL2002(SQL_SEL2002Parameters parameters)
		{
			SQL_SEL2002 SQL_SEL2002 = new SQL_SEL2002(parameters);
			DataAccessClient.Evaluate(SQL_SEL2002);
			return SQL_SEL2002;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS2000(SQL_INS2000Parameters parameters)
		{
			// Insert for the results side. Its parameters type is separate from those of INS1801
			// through INS1808.
			return DataAccessClient.Evaluate(new SQL_INS2000(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得>
		/// </summary>
		public static SQL_SEL2003 ExecuteSQL_SEL2003(SQL_SEL2003Parameters parameters)
		{
			SQL_SEL2003 SQL_SEL2003 = new SQL_SEL2003(parameters);
			DataAccessClient.Evaluate(SQL_SEL2003);
			return SQL_SEL2003;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal修正・解除>
		/// </summary>
		public static SQL_SEL2004 ExecuteSQL_SEL2004(SQL_SEL2004Parameters parameters)
		{
			// Described as correction or release, yet it returns the evaluated object like the
			// other reads.
			SQL_SEL2004 SQL_SEL2004 = new SQL_SEL2004(parameters);
			DataAccessClient.Evaluate(SQL_SEL2004);
			return SQL_SEL2004;
		}

		/// <summary>
		/// Description:<大学対抗成績-順位取得>
		/// </summary>
		public static SQL_SEL2005 ExecuteSQL_SEL2005(SQL_SEL2005Parameters parameters)
		{
			// Rank fetch for results. The caller reads the rank from the returned evaluator.
			SQL_SEL2005 SQL_SEL2005 = new SQL_SEL2005(parameters);
			DataAccessClient.Evaluate(SQL_SEL2005);
			return SQL_SEL2005;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal>
		/// </summary>
		public static int ExecuteSQL_INS2001(SQL_INS2001Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_INS2001(parameters));
		}

		/// <summary>
		/// Description:<大学対抗一覧-RoadraceTotal全削除>
		/// </summary>
		public static int ExecuteSQL_DEL2000(SQL_DEL2000Parameters parameters)
		{
			// Described as a full delete for the listing. It still takes a parameters object, so
			// whatever that object carries reaches the evaluator.
			return DataAccessClient.Evaluate(new SQL_DEL2000(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal承認解除情報設定>
		/// </summary>
		public static int ExecuteSQL_UPD2000(SQL_UPD2000Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_UPD2000(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得(通常)>
		/// </summary>
		public static SQL_SEL2006 ExecuteSQL_SEL2006(SQL_SEL2006Parameters parameters)
		{
			// Normal-entry results fetch. SEL2007 is its count counterpart.
			SQL_SEL2006 SQL_SEL2006 = new SQL_SEL2006(parameters);
			DataAccessClient.Evaluate(SQL_SEL2006);
			return SQL_SEL2006;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得(通常・件数)>
		/// </summary>
		public static SQL_SEL2007 ExecuteSQL_SEL2007(SQL_SEL2007Parameters parameters)
		{
			SQL_SEL2007 SQL_SEL2007 = new SQL_SEL2007(parameters);
			DataAccessClient.Evaluate(SQL_SEL2007);
			return SQL_SEL2007;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得(オープン)>
		/// </summary>
		public static SQL_SEL2008 ExecuteSQL_SEL2008(SQL_SEL2008Parameters parameters)
		{
			// Open-entry results fetch. SEL2009 is its count counterpart, mirroring the normal
			// pair.
			SQL_SEL2008 SQL_SEL2008 = new SQL_SEL2008(parameters);
			DataAccessClient.Evaluate(SQL_SEL2008);
			return SQL_SEL2008;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal取得(オープン・件数)>
		/// </summary>
		public static SQL_SEL2009 ExecuteSQL_SEL2009(SQL_SEL2009Parameters parameters)
		{
			SQL_SEL2009 SQL_SEL2009 = new SQL_SEL2009(parameters);
			DataAccessClient.Evaluate(SQL_SEL2009);
			return SQL_SEL2009;
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal作成完了日時クリア>
		/// </summary>
		public static int ExecuteSQL_DEL2001()
		{
			// Takes no parameters. Its description calls it a clear of the creation-completed
			// timestamp, and the int from Evaluate is returned unchanged.
			return DataAccessClient.Evaluate(new SQL_DEL2001());
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL2002(SQL_DEL2002Parameters parameters)
		{
			// Delete for results, with its own parameters type.
			return DataAccessClient.Evaluate(new SQL_DEL2002(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL2003(SQL_DEL2003Parameters parameters)
		{
			return DataAccessClient.Evaluate(new SQL_DEL2003(parameters));
		}

		/// <summary>
		/// Description:<大学対抗成績-RoadraceTotal削除>
		/// </summary>
		public static int ExecuteSQL_DEL2004(SQL_DEL2004Parameters parameters)
		{
			// Last of the results deletes, DEL2002 to DEL2004. Each is an independent Evaluate
			// call, so running more than one of them means separate calls by the caller.
			return DataAccessClient.Evaluate(new SQL_DEL2004(parameters));
		}
	}
}
