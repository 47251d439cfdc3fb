/*
 * Gives callers one static entry point per query evaluator: each ExecuteSQL_ method wraps its
 * typed parameter object in the matching evaluator class and hands that instance to
 * DataAccessClient.Evaluate. The methods take one of two shapes. SEL methods drop the value
 * Evaluate returns and give back the evaluator itself, so the caller reads from that object after
 * the call. INS, UPD and DEL methods return Evaluate's int unchanged. The class holds no fields,
 * no call order is needed between methods, and nothing here catches exceptions, so a failure in
 * construction or evaluation reaches the caller.
 */
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
    //Events・・・データベースにクエリを送信し結果を受け取る
    /// <summary>
    /// プロセスイベントの統合クラス
    /// </summary>
    public static class CombineEvents
    {
        // SQL 呼び出しイベント定義
        #region Method:ExecuteSQL_SEL1501(SQL_SEL1501Parameters parameters)
        public static SQL_SEL1501 ExecuteSQL_SEL1501(SQL_SEL1501Parameters parameters)
        {
            // The parameter object goes straight into the evaluator with no null check here, so
            // any handling of a null argument is left to the evaluator constructor and to
            // Evaluate.
            SQL_SEL1501 se = new SQL_SEL1501(parameters);
            // On the select path the return value of Evaluate is discarded; the caller gets the
            // evaluator object instead.
            DataAccessClient.Evaluate(se);
            // The instance returned is the same one that was evaluated, so whatever state Evaluate
            // left on it is visible to the caller; constructing a fresh instance here would hand
            // back one that was never evaluated.
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL1502(SQL_SEL1502Parameters parameters)
        public static SQL_SEL1502 ExecuteSQL_SEL1502(SQL_SEL1502Parameters parameters)
        {
            // Same select shape as ExecuteSQL_SEL1501, but built from SQL_SEL1502 and its own
            // parameter type, so the two cannot be swapped by mistake at compile time.
            SQL_SEL1502 se = new SQL_SEL1502(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion


        #region Method:ExecuteSQL_INS1501(SQL_INS1501Parameters parameters)
        public static int ExecuteSQL_INS1501(SQL_INS1501Parameters parameters)
        {
            // The evaluator is a local that is not returned, so on the insert, update and delete
            // paths nothing about it other than the int outlives the call.
            SQL_INS1501 ie = new SQL_INS1501(parameters);
            // The int from Evaluate is passed through untouched; if it is 0 the caller receives 0,
            // since this method does no check on its sign or size.
            return DataAccessClient.Evaluate(ie);
        }
        #endregion

        #region Method:ExecuteSQL_SEL1503(SQL_SEL1503Parameters parameters)
        public static SQL_SEL1503 ExecuteSQL_SEL1503(SQL_SEL1503Parameters parameters)
        {
            // Each call constructs a new evaluator, so two calls with the same parameter object
            // produce two separate instances that share only that parameter object.
            SQL_SEL1503 se = new SQL_SEL1503(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL1504(SQL_SEL1504Parameters parameters)
        public static SQL_SEL1504 ExecuteSQL_SEL1504(SQL_SEL1504Parameters parameters)
        {
            // If Evaluate throws, the exception leaves this method before the return, and the
            // evaluator built just above is never seen by the caller.
            SQL_SEL1504 se = new SQL_SEL1504(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion


        #region Method:ExecuteSQL_INS1502(SQL_INS1502Parameters parameters)
        public static int ExecuteSQL_INS1502(SQL_INS1502Parameters parameters)
        {
            // Same pass-through shape as ExecuteSQL_INS1501, with SQL_INS1502 and its own
            // parameter type.
            SQL_INS1502 ie = new SQL_INS1502(parameters);
            return DataAccessClient.Evaluate(ie);
        }
        #endregion



        #region Method:ExecuteSQL_INS1503(SQL_INS1503Parameters parameters)
        public static int ExecuteSQL_INS1503(SQL_INS1503Parameters parameters)
        {
            // A third insert wrapper in the same form; the return value comes only from Evaluate.
            SQL_INS1503 ie = new SQL_INS1503(parameters);
            return DataAccessClient.Evaluate(ie);
        }
        #endregion



        #region Method:ExecuteSQL_UPD1501(SQL_UPD1501Parameters parameters)
        public static int ExecuteSQL_UPD1501(SQL_UPD1501Parameters parameters)
        {
            // Update wrappers follow the same one-expression form as the inserts: build the
            // evaluator, then return whatever Evaluate reports for it.
            SQL_UPD1501 ue = new SQL_UPD1501(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion



        #region Method:ExecuteSQL_DEL1501(SQL_DEL1501Parameters parameters)
        public static int ExecuteSQL_DEL1501(SQL_DEL1501Parameters parameters)
        {
            // Delete wrappers use the same form again, so a caller treats the int from a delete
            // exactly as it treats the one from an update or insert.
            SQL_DEL1501 de = new SQL_DEL1501(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion




        #region Method:ExecuteSQL_UPD1502(SQL_UPD1502Parameters parameters)
        public static int ExecuteSQL_UPD1502(SQL_UPD1502Parameters parameters)
        {
            // Because every update wrapper is independent, calling ExecuteSQL_UPD1502 before or
            // after ExecuteSQL_UPD1501 needs no setup in this class.
            SQL_UPD1502 ue = new SQL_UPD1502(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion


        #region Method:ExecuteSQL_UPD1503(SQL_UPD1503Parameters parameters)
        public static int ExecuteSQL_UPD1503(SQL_UPD1503Parameters parameters)
        {
            SQL_UPD1503 ue = new SQL_UPD1503(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion


        #region Method:ExecuteSQL_UPD1504(SQL_UPD1504Parameters parameters)
        public static int ExecuteSQL_UPD1504(SQL_UPD1504Parameters parameters)
        {
            SQL_UPD1504 ue = new SQL_UPD1504(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion

        #region Method:ExecuteSQL_SEL1505(SQL_SEL1505Parameters parameters)
        public static SQL_SEL1505 ExecuteSQL_SEL1505(SQL_SEL1505Parameters parameters)
        {
            // Select wrapper for SQL_SEL1505; as with the others, the result type is the evaluator
            // class itself rather than a list or table.
            SQL_SEL1505 se = new SQL_SEL1505(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL1506(SQL_SEL1506Parameters parameters)
        public static SQL_SEL1506 ExecuteSQL_SEL1506(SQL_SEL1506Parameters parameters)
        {
            SQL_SEL1506 se = new SQL_SEL1506(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion
        #region Method:ExecuteSQL_SEL1507(SQL_SEL1507Parameters parameters)
        public static SQL_SEL1507 ExecuteSQL_SEL1507(SQL_SEL1507Parameters parameters)
        {
            // No field of this class is touched, so concurrent calls to this or any other wrapper
            // share no state held here.
            SQL_SEL1507 se = new SQL_SEL1507(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL1508(SQL_SEL1508Parameters parameters)
        public static SQL_SEL1508 ExecuteSQL_SEL1508(SQL_SEL1508Parameters parameters)
        {
            SQL_SEL1508 se = new SQL_SEL1508(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL1509(SQL_SEL1509Parameters parameters)
        public static SQL_SEL1509 ExecuteSQL_SEL1509(SQL_SEL1509Parameters parameters)
        {
            SQL_SEL1509 se = new SQL_SEL1509(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL150a(SQL_SEL150aParameters parameters)
        public static SQL_SEL150a ExecuteSQL_SEL150a(SQL_SEL150aParameters parameters)
        {
            // SQL_SEL150a is handled the same way as the numbered selects: its own parameter type
            // goes in and its own evaluator type comes back.
            SQL_SEL150a se = new SQL_SEL150a(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL150b(SQL_SEL150bParameters parameters)
        public static SQL_SEL150b ExecuteSQL_SEL150b(SQL_SEL150bParameters parameters)
        {
            SQL_SEL150b se = new SQL_SEL150b(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL150c(SQL_SEL150cParameters parameters)
        public static SQL_SEL150c ExecuteSQL_SEL150c(SQL_SEL150cParameters parameters)
        {
            SQL_SEL150c se = new SQL_SEL150c(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_UPD1505(SQL_UPD1505Parameters parameters)
        /// <summary>
        /// SQL_UPD1505
        /// </summary>
        public static int ExecuteSQL_UPD1505(SQL_UPD1505Parameters parameters)
        {
            SQL_UPD1505 ue = new SQL_UPD1505(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion

        #region Method:ExecuteSQL_UPD1506(SQL_UPD1506Parameters parameters)
        public static int ExecuteSQL_UPD1506(SQL_UPD1506Parameters parameters)
        {
            // Update wrapper for SQL_UPD1506 in the pass-through form.
            SQL_UPD1506 ue = new SQL_UPD1506(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion

        #region Method:ExecuteSQL_UPD1507(SQL_UPD1507Parameters parameters)
        public static int ExecuteSQL_UPD1507(SQL_UPD1507Parameters parameters)
        {
            SQL_UPD1507 ue = new SQL_UPD1507(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1502(SQL_DEL1502Parameters parameters)
        public static int ExecuteSQL_DEL1502(SQL_DEL1502Parameters parameters)
        {
            // Delete wrapper for SQL_DEL1502; the int is whatever Evaluate returns for that
            // evaluator.
            SQL_DEL1502 de = new SQL_DEL1502(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1503(SQL_DEL1503Parameters parameters)
        public static int ExecuteSQL_DEL1503(SQL_DEL1503Parameters parameters)
        {
            SQL_DEL1503 de = new SQL_DEL1503(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_INS1504(SQL_INS1504Parameters parameters)
        public static int ExecuteSQL_INS1504(SQL_INS1504Parameters parameters)
        {
            // Insert wrapper for SQL_INS1504, in the same pass-through form as the other inserts.
            SQL_INS1504 ie = new SQL_INS1504(parameters);
            return DataAccessClient.Evaluate(ie);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1504(SQL_DEL1504Parameters parameters)
        public static int ExecuteSQL_DEL1504(SQL_DEL1504Parameters parameters)
        {
            SQL_DEL1504 de = new SQL_DEL1504(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1505(SQL_DEL1505Parameters parameters)
        public static int ExecuteSQL_DEL1505(SQL_DEL1505Parameters parameters)
        {
            SQL_DEL1505 de = new SQL_DEL1505(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1506(SQL_DEL1506Parameters parameters)
        /// <summary>
        /// SQL_DEL1506
        /// </summary>
        public static int ExecuteSQL_DEL1506(SQL_DEL1506Parameters parameters)
        {
            SQL_DEL1506 de = new SQL_DEL1506(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1507(SQL_DEL1507Parameters parameters)
        /// <summary>
        /// SQL_DEL1507
        /// </summary>
        public static int ExecuteSQL_DEL1507(SQL_DEL1507Parameters parameters)
        {
            SQL_DEL1507 de = new SQL_DEL1507(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1508(SQL_DEL1508Parameters parameters)
        /// <summary>
        /// SQL_DEL1508
        /// </summary>
        public static int ExecuteSQL_DEL1508(SQL_DEL1508Parameters parameters)
        {
            SQL_DEL1508 de = new SQL_DEL1508(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL1509(SQL_DEL1509Parameters parameters)
        /// <summary>
        /// SQL_DEL1509
        /// </summary>
        public static int ExecuteSQL_DEL1509(SQL_DEL1509Parameters parameters)
        {
            SQL_DEL1509 de = new SQL_DEL1509(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL150a(SQL_DEL150aParameters parameters)
        /// <summary>
        /// SQL_DEL150a
        /// </summary>
        public static int ExecuteSQL_DEL150a(SQL_DEL150aParameters parameters)
        {
            SQL_DEL150a de = new SQL_DEL150a(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL150b(SQL_DEL150bParameters parameters)
        public static int ExecuteSQL_DEL150b(SQL_DEL150bParameters parameters)
        {
            // Delete wrapper for SQL_DEL150b; like the other delete wrappers, it keeps no
            // reference to the evaluator after returning.
            SQL_DEL150b de = new SQL_DEL150b(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL150c(SQL_DEL150cParameters parameters)
        public static int ExecuteSQL_DEL150c(SQL_DEL150cParameters parameters)
        {
            SQL_DEL150c de = new SQL_DEL150c(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_DEL150d(SQL_DEL150dParameters parameters)
        public static int ExecuteSQL_DEL150d(SQL_DEL150dParameters parameters)
        {
            SQL_DEL150d de = new SQL_DEL150d(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_SEL150d(SQL_SEL150dParameters parameters)
        public static SQL_SEL150d ExecuteSQL_SEL150d(SQL_SEL150dParameters parameters)
        {
            // Select wrapper for SQL_SEL150d; the caller keeps the returned object to reach what
            // evaluation produced.
            SQL_SEL150d se = new SQL_SEL150d(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL150e(SQL_SEL150eParameters parameters)
        public static SQL_SEL150e ExecuteSQL_SEL150e(SQL_SEL150eParameters parameters)
        {
            SQL_SEL150e se = new SQL_SEL150e(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_SEL150f(SQL_SEL150fParameters parameters)
        public static SQL_SEL150f ExecuteSQL_SEL150f(SQL_SEL150fParameters parameters)
        {
            SQL_SEL150f se = new SQL_SEL150f(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion
        #region Method:ExecuteSQL_SEL1510(SQL_SEL1510Parameters parameters)
        /// <summary>
        /// SQL_SEL1510
        /// </summary>
        public static SQL_SEL1510 ExecuteSQL_SEL1510(SQL_SEL1510Parameters parameters)
        {
            SQL_SEL1510 se = new SQL_SEL1510(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion


        #region Method:ExecuteSQL_DEL150e(SQL_DEL150eParameters parameters)
        public static int ExecuteSQL_DEL150e(SQL_DEL150eParameters parameters)
        {
            // Delete wrapper for SQL_DEL150e in the pass-through form.
            SQL_DEL150e de = new SQL_DEL150e(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_UPD1508(SQL_UPD1508Parameters parameters)
        /// <summary>
        /// SQL_UPD1508
        /// </summary>
        public static int ExecuteSQL_UPD1508(SQL_UPD1508Parameters parameters)
        {
            SQL_UPD1508 ue = new SQL_UPD1508(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion

        #region Method:ExecuteSQL_DEL150f(SQL_DEL150fParameters parameters)
        public static int ExecuteSQL_DEL150f(SQL_DEL150fParameters parameters)
        {
            // Delete wrapper for SQL_DEL150f, built the same way as the other delete wrappers.
            SQL_DEL150f de = new SQL_DEL150f(parameters);
            return DataAccessClient.Evaluate(de);
        }
        #endregion

        #region Method:ExecuteSQL_UPD1509(SQL_UPD1509Parameters parameters)
        /// <summary>
        /// SQL_UPD1509
        /// </summary>
        public static int ExecuteSQL_UPD1509(SQL_UPD1509Parameters parameters)
        {
            SQL_UPD1509 ue = new SQL_UPD1509(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion

        #region Method:ExecuteSQL_SEL1511(SQL_SEL1511Parameters parameters)
        public static SQL_SEL1511 ExecuteSQL_SEL1511(SQL_SEL1511Parameters parameters)
        {
            // Select wrapper for SQL_SEL1511; like every select here, it returns the evaluator and
            // not Evaluate's value.
            SQL_SEL1511 se = new SQL_SEL1511(parameters);
            DataAccessClient.Evaluate(se);
            return se;
        }
        #endregion

        #region Method:ExecuteSQL_INS1505(SQL_INS1505Parameters parameters)
        /// <summary>
        /// <c>exec</c> SQL_INS1505
        /// </summary>
        public static int ExecuteSQL_INS1505(SQL_INS1505Parameters parameters)
        {
            SQL_INS1505 ie = new SQL_INS1505(parameters);
            return DataAccessClient.Evaluate(ie);
        }
        #endregion

        #region Method:ExecuteSQL_UPD0646(SQL_UPD0646Parameters parameters)
        /// <summary>
        /// <c>exec</c> SQL_UPD0646
        /// </summary>
        public static int ExecuteSQL_UPD0646(SQL_UPD0646Parameters parameters)
        {
            // SQL_UPD0646 follows the same pass-through shape as the other updates, even though
            // its number sits outside the 15xx range used by the rest of this class.
            SQL_UPD0646 ue = new SQL_UPD0646(parameters);
            return DataAccessClient.Evaluate(ue);
        }
        #endregion
    }
}
