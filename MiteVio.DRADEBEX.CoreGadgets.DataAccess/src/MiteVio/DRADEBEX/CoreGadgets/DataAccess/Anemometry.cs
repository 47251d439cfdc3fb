/*
 * Static entry points that each build one query evaluator from the caller's parameter object and
 * hand it to DataAccessClient.Evaluate. The select methods ignore what Evaluate returns and give
 * back the evaluator instance itself, so the caller reads whatever Evaluate left on that object.
 * The insert and delete methods return Evaluate's int result instead.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess {
	public static class Anemometry {
		/// <summary>
		/// Unlike the other select methods, this one takes no parameters object, because its
		/// evaluator is constructed with none.
		/// </summary>
		public static SQL_SEL0a01 ExecuteSQL_SEL0a01() {
			SQL_SEL0a01 sqlSEL0a01 = new SQL_SEL0a01();
			DataAccessClient.Evaluate(sqlSEL0a01);
			return sqlSEL0a01;
		}
		public static SQL_SEL0a02 ExecuteSQL_SEL0a02(SQL_SEL0a02Parameters parameters) {
			SQL_SEL0a02 sqlSEL0a02 = new SQL_SEL0a02(parameters);
			DataAccessClient.Evaluate(sqlSEL0a02);
			return sqlSEL0a02;
		}
		public static SQL_SEL0a03 ExecuteSQL_SEL0a03(SQL_SEL0a03Parameters parameters) {
			SQL_SEL0a03 sqlSEL0a03 = new SQL_SEL0a03(parameters);
			DataAccessClient.Evaluate(sqlSEL0a03);
			return sqlSEL0a03;
		}
		public static SQL_SEL0a04 ExecuteSQL_SEL0a04(SQL_SEL0a04Parameters parameters) {
			SQL_SEL0a04 sqlSEL0a04 = new SQL_SEL0a04(parameters);
			DataAccessClient.Evaluate(sqlSEL0a04);
			return sqlSEL0a04;
		}
		public static SQL_SEL0a05 ExecuteSQL_SEL0a05(SQL_SEL0a05Parameters parameters) {
			SQL_SEL0a05 sqlSEL0a05 = new SQL_SEL0a05(parameters);
			DataAccessClient.Evaluate(sqlSEL0a05);
			return sqlSEL0a05;
		}
		public static SQL_SEL0a06 ExecuteSQL_SEL0a06(SQL_SEL0a06Parameters parameters) {
			SQL_SEL0a06 sqlSEL0a06 = new SQL_SEL0a06(parameters);
			DataAccessClient.Evaluate(sqlSEL0a06);
			return sqlSEL0a06;
		}
		public static int ExecuteSQL_INS0a01(SQL_INS0a01Parameters parameters) {
			return DataAccessClient.Evaluate(new SQL_INS0a01(parameters));
		}
		public static int ExecuteSQL_DEL0a01(SQL_DEL0a01Parameters parameters) {
			return DataAccessClient.Evaluate(new SQL_DEL0a01(parameters));
		}
	}
}
