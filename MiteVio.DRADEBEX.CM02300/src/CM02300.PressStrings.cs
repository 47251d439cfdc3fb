/*
 * Turns result data into the short text used on the press sheet of this narration page: a numeric
 * record becomes a run of zero-padded digits or a one-character status mark, and a comma-separated
 * remark has each item padded. Both helpers are private to this partial control class and keep no
 * state. Disposal releases the designer component container before the base control.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using System.Drawing.Printing;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
#endregion

namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// ナレーション用紙の画面クラスです。
    /// </summary>
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        #region designer created code
        #region private method
        /// <summary>
        /// 記録を報道用の記録文字列に変換します。
        /// </summary>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="intParamKirokuKB">記録区分フラグ</param>
        /// <returns>記録文字列</returns>
        private string MakeKirokuStringForPress(decimal dcmParamKiroku, int intParamKirokuKB)
        {
            // 記録が存在しなければ文字列を返さない
            if (dcmParamKiroku == 0)
            {
                return string.Empty;
            }

            // 記録が‛棄権’ならば’r’を返す
            if (dcmParamKiroku == -3)
            {
                return "r";
            }

            //  記録が‛欠場’ならば’*’を返す
            if (dcmParamKiroku == -1)
            {
                return "*";
            }

            // 記録が‛不能試技’ならば’〇’を返す
            if (dcmParamKiroku == -4)
            {
                return "〇";
            }

            //  記録が‛試技したが成功試技がない’ならば’-’を返す
            if (dcmParamKiroku == -2)
            {
                return "-";
            }

            // Only positive values are formatted; any negative value other than the four codes
            // above falls through to the empty string at the end.
            if (dcmParamKiroku > 0)
            {
                // The record kind flag decides how the value is split into parts. Only the first
                // two parts are padded, and any further parts are joined unchanged.
                string[] strKirokuArray = RecordConverter.ConvertToStringArray(intParamKirokuKB, 0, dcmParamKiroku);
                // For example, parts "12" and "5" become "012" and "05", which join to "01205".
                strKirokuArray[0] = strKirokuArray[0].PadLeft(3, '0');
                strKirokuArray[1] = strKirokuArray[1].PadLeft(2, '0');

                return string.Join(string.Empty, strKirokuArray);
            }

            return string.Empty;
        }

        /// <summary>
        /// 備考文字列のカンマ区切りの各要素を3文字に揃えた文字列を返します。
        /// </summary>
        /// <param name="strParamComment">備考文字列</param>
        /// <returns>整形した備考文字列</returns>
        private string RemakeCommentString(string strParamComment)
        {
            // An empty remark gives one empty item, which comes back as three spaces.
            string[] strTmpWakuArray = strParamComment.Split(new char[] { ',' });

            for (int intArrayCount = 0; intArrayCount < strTmpWakuArray.Length; intArrayCount++)
            {
                // PadRight only lengthens, so "A,BCDE" becomes "A  ,BCDE".
                strTmpWakuArray[intArrayCount] = strTmpWakuArray[intArrayCount].PadRight(3, ' ');
            }

            return string.Join(",", strTmpWakuArray);
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container can be null, so it is disposed only when it exists and only during
            // explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
