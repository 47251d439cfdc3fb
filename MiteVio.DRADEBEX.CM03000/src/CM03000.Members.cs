/*
 * Supplies an enum that mirrors the two m_Mode constants, and one-argument overloads of IsEndShigi
 * and MakeString that pass a fixed second argument to their two-argument forms.
 */
using System.Collections.Generic;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM03000
{
    /// <summary>
    /// 呼び出し元はあるがどのピースにも無かったメンバ（呼び出し元と隣の定義から書いたもの）
    /// </summary>
    public partial class CM03000
    {
        /// <summary>
        /// m_Mode の値（CS_MODE_NORMAL / CS_MODE_JUMPOFF と同じ値）
        /// </summary>
        private enum CS_MODE_VALUE
        {
            Normal = CS_MODE_NORMAL,    // モード：通常
            JumpOff = CS_MODE_JUMPOFF,  // モード：決定戦
        }

        /// <summary>
        /// 終了かどうか（全試技を対象にする）
        /// </summary>
        private bool IsEndShigi(List<CM03000DataUnitSub> lstParamKyougisha_ShigiInf)
        {
            // -1 skips the attempt-number search, so IsEndShigi examines every attempt in the
            // list.
            return IsEndShigi(lstParamKyougisha_ShigiInf, -1);
        }

        /// <summary>
        /// 文字列変数の配列を結合（改行なし）
        /// </summary>
        private string MakeString(string[] str)
        {
            return MakeString(str, false);
        }
    }
}
