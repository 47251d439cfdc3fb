/*
 * Orders DataGridView rows ascending by the integer values of cells 2, 3, 7, 6, 8 and 0, and the
 * first unequal pair decides. The keys match RekidaiKyogiComparer except that cell 3 comes second
 * rather than fifth. Arguments are cast to DataGridViewRow and values converted with
 * Convert.ToInt32, so a non-row or non-numeric value throws and a null value counts as 0.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary> 
    /// 履歴データ編集の種別No,順位でのソートを行うためのクラス
    /// </summary>
    class RekidaiSyubetuComparer : IComparer
    {
        //定義
        private Comparer m_Comparer;

        /// <summary>
        /// 履歴データ編集の種別No,順位でのソートを行うためのクラスのコンストラクタ
        /// </summary>
        public RekidaiSyubetuComparer()
        {
            //初期化
            m_Comparer = new Comparer(System.Globalization.CultureInfo.CurrentCulture);
        }
        /// <summary>
        /// 種別No,順位順を比較する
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

            if (compareResult != 0)
            {
                return compareResult;
            }


            // Cell 3 is read only when cell 2 ties. For example, cell 2 values of 4 and 4 with
            // cell 3 values of 1 and 2 return a negative result without reading cell 7.
            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[3].Value), Convert.ToInt32(row2.Cells[3].Value));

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

            // This is the last key, and a tie here returns 0, as happens when both cells are null
            // because Convert.ToInt32 turns null into 0.
            compareResult = m_Comparer.Compare(Convert.ToInt32(row1.Cells[0].Value), Convert.ToInt32(row2.Cells[0].Value));
            return compareResult;
        }
    }
}
