/*
 * Orders CM05200DataUnit rows through private comparison methods and sets which controls are
 * enabled for one screen state. Each comparison method takes two rows and returns a negative, zero
 * or positive int, so it fits a Comparison<CM05200DataUnit> delegate. CompareHantei and
 * CompareJyuniAsc are the top-level orders: both put absent rows last, and both hand ties to
 * CompareKirokuAsc. CompareJyuniAsc also uses CompareJyuni and, as its final tie-break,
 * CompareNumberAsc. The Desc methods negate their Asc counterparts, and each comparison looks up
 * the absence code from GenericCodeMap on every call.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Xml.Xsl;
using System.Xml.XPath;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Logging;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM05200
{
	/// <summary>
	/// CM05200 の概要の説明です。
	/// </summary>
	public partial class CM05200 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
	{
		#region  局所的なデータ処理

		/// <summary>
		/// Turns off record editing, record deletion, rank editing and number input while keeping
		/// time change on, then enables the four host functions looked up by key in hostFunctions.
		/// </summary>
		private void SetSougou()
		{

			//
			// 表示コンポーネントのビヘイビアを指定します。
			//
			this.buttonEditKiroku.Enabled = false;
			this.buttonDeleteKiroku.Enabled = false;
            this.buttonEditJyuni.Enabled = false;
            this.panelInputNumber.Enabled = false;
			this.buttonTimeChange.Enabled = true;

			//
			// ホスト側ファンクションのビヘイビアを指定します。
			//
			hostFunctions ["DETERMINE"].Enabled = true;
			hostFunctions ["DISCUSSION"].Enabled = true;
            
            this.hostFunctions["EXCEL"].Enabled = true;
            this.hostFunctions["PRINT"].Enabled = true;


		}

		#region 判定順位比較
		/// <summary>
		/// 判定順位を昇順で比較する
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		private int CompareHantei(CM05200DataUnit x, CM05200DataUnit y)
        {
            // Keys in order are attendance, then OPENFLG, then record, and the first nonzero
            // difference wins. The absence code is replaced by Int32.MaxValue so absent rows sort
            // after every present one, while other attendance codes compare by their raw value.
            int ret = 0;

            // 出欠が一致しているか
            int x_c = ((x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? Int32.MaxValue : x.SYUKKETU);
            int y_c = ((y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? Int32.MaxValue : y.SYUKKETU);
            ret = x_c - y_c;
            if (ret != 0) return ret;

            // 標準記録との比較
            ret = x.OPENFLG - y.OPENFLG;
            // A smaller OPENFLG sorts first among rows with the same attendance.
            if (ret != 0) return ret;

            // 記録を比較
            ret = CompareKirokuAsc(x, y);
            if (ret != 0) return ret;

            // Reached only when attendance, OPENFLG and record all tie, so this returns 0.
            return ret;
        }

        /// <summary>
        /// 記録を昇順で比較する
        /// 未記録は地理最大扱いとする
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareKirokuAsc(CM05200DataUnit x, CM05200DataUnit y)
        {
            // Scales the record to thousandths and truncates it so decimal records compare as
            // ints, with -1 mapped to 0. Example: 10.5678 becomes 10567.
            int x_k = (x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(x.KIROKU * 1000)));
            int y_k = (y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate(y.KIROKU * 1000)));

            // Zero, whether it came from -1 or from a record that truncates to 0, becomes
            // Int32.MaxValue. Unrecorded rows therefore sort after every recorded one, and two
            // unrecorded rows compare equal.
            if (x_k == 0) x_k = Int32.MaxValue;
            if (y_k == 0) y_k = Int32.MaxValue;
            return x_k - y_k;
        }
        #endregion

        #region 順位比較
        /// <summary>
        /// 順位を昇順で比較する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareJyuni(CM05200DataUnit x, CM05200DataUnit y)
        {
            int x_j = x.JYUNI;
            int y_j = y.JYUNI;

            // A rank of 0 is moved to Int32.MaxValue, so ranks 2, 0 and 1 sort as 1, 2, 0.
            if (x_j == 0) x_j = Int32.MaxValue;
            if (y_j == 0) y_j = Int32.MaxValue;
            return x_j - y_j;
        }

		/// <summary>
		/// 順位を昇順で比較する
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
        private int CompareJyuniAsc(CM05200DataUnit x, CM05200DataUnit y)
        {
            // Keys in order: absent rows last, then rank through CompareJyuni, then rows with
            // KIROKU at or below 0 after rows with a record, then OPENFLG, then record through
            // CompareKirokuAsc, then number and lane through CompareNumberAsc.
            int ret = 0;

            // 出欠が一致しているか
            int x_c = ((x.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? Int32.MaxValue : x.SYUKKETU);
            int y_c = ((y.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code) ? Int32.MaxValue : y.SYUKKETU);
            ret = x_c - y_c;
            if (ret != 0) return ret;

            // 順位を比較する
            ret = CompareJyuni(x, y);
            if (ret != 0) return ret;

            // 記録空欄のレコードを遅らせる
            x_c = (x.KIROKU <= 0 ? Int32.MaxValue : 0);
            // This test also catches negative values other than -1, so within one rank those rows
            // trail the rows that have a positive record.
            y_c = (y.KIROKU <= 0 ? Int32.MaxValue : 0);
            ret = x_c - y_c;
            if (ret != 0) return ret;

            // 標準記録との比較
            ret = x.OPENFLG - y.OPENFLG;
            if (ret != 0) return ret;

           
            // 記録を比較
            ret = CompareKirokuAsc(x, y);
            if (ret != 0) return ret;

            // 試技番号を比較
            ret = CompareNumberAsc(x, y);
            return ret;
        }

        /// <summary>
        /// 順位を降順で比較する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareJyuniDesc(CM05200DataUnit x, CM05200DataUnit y)
        {
            // Negation reverses every key, so in descending order absent and rank-0 rows come
            // first.
            return CompareJyuniAsc(x, y) * -1;
        }


		#endregion

		#region 試技番号比較


		/// <summary>
		/// 試技番号を昇順で比較する
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
        private int CompareNumberAsc(CM05200DataUnit x, CM05200DataUnit y)
        {
            // NUMBER1 is compared with String.Compare under the current culture, where null sorts
            // before any string. NUMBER2 and then LANE break ties.
            int ret = 0;

            // 番号1を比較
            ret = String.Compare(x.NUMBER1, y.NUMBER1);
            if (ret != 0) return ret;

            // 番号2を比較
            ret = x.NUMBER2 - y.NUMBER2;
            if (ret != 0) return ret;

            // レーンを比較
            return x.LANE - y.LANE;
        }

        /// <summary>
        /// 試技番号を降順で比較する
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int CompareNumberDesc(CM05200DataUnit x, CM05200DataUnit y)
        {
            // Negation reverses all three keys, including the lane tie-break.
            return CompareNumberAsc(x, y) * -1;
        }
        
        #endregion


		#endregion
	}

}
