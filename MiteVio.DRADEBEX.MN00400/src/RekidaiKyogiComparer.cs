/*
 * Orders DataGridView rows ascending by the integer values of cells 2, 7, 6, 8, 3 and 0, in that
 * order, and the first unequal pair decides. Each argument is cast to DataGridViewRow and each
 * cell value goes through Convert.ToInt32. A non-row argument or a non-numeric value therefore
 * throws instead of comparing, and a null value counts as 0.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary> 
    /// 履歴データ編集の競技No,順位でのソートを行うためのクラス
    /// </summary>
    class RekidaiKyogiComparer : IComparer
    {
        //定義
        private Comparer m_Comparer;

        /// <summary>
        /// 履歴データ編集の競技No,順位でのソートを行うためのクラスのコンストラクタ
        /// </summary>
        public RekidaiKyogiComparer()
        {
            //初期化
            m_Comparer = new Comparer(System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// 競技No,順位順を比較する
        /// </summary>
        /// <param name="x">比較する行</param>
        /// <param name="y">比較する行</param>
        /// <returns>0:比較した２つの行値が等しい 0以外:比較した２つの行値が等しくない</returns>
        int IComparer.Compare(Object x, Object y)
        {
            int compareResult = 0;

            //比較オブジェクトをDataGridViewRowオブジェクトに変換
            DataGridViewRow row1 = (DataGridViewRow)x;
            DataGridViewRow row2 = (DataGridViewRow)y;
            //比較

            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[2].Value), Convert.ToInt32(row2.Cells[2].Value));

            // For example, rows whose cell 2 values are 3 and 5 get a negative result here, and
            // cells 7 onward are never read. Cell 7 decides only when cell 2 ties.
            if (compareResult != 0)
            {
                return compareResult;
            }

            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[7].Value), Convert.ToInt32(row2.Cells[7].Value));

            if (compareResult != 0)
            {
                return compareResult;
            }

            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[6].Value), Convert.ToInt32(row2.Cells[6].Value));

            if (compareResult != 0)
            {
                return compareResult;
            }

            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[8].Value), Convert.ToInt32(row2.Cells[8].Value));

            if (compareResult != 0)
            {
                return compareResult;
            }

            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[3].Value), Convert.ToInt32(row2.Cells[3].Value));

            if (compareResult != 0)
            {
                return compareResult;
            }

            // Cell 0 is the last key. If it also ties, 0 is returned and the sort treats the rows
            // as equal.
            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[0].Value), Convert.ToInt32(row2.Cells[0].Value));
            return compareResult;
        }
    }
}
