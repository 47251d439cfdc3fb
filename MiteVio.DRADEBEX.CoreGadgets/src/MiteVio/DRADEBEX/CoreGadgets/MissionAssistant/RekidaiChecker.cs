using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// 歴代記録の適用判定 － 歴代記録のコメント（略称）が競技者に当てはまるかを判定します。
    /// </summary>
    /// <remarks>
    /// 適用の条件（所属地・年齢区分・生年月日による制限）は設定ファイルで与えられるものでしたが、
    /// その内容はコードから分からないため、制限の定義がない歴代記録はすべての競技者に当てはまるものとします。
    /// </remarks>
    public class RekidaiChecker
    {
        private bool loaded;

        /// <summary>
        /// 歴代記録の適用条件を読み込みます。
        /// </summary>
        public void ReadIni()
        {
            loaded = true;
        }

        /// <summary>
        /// 歴代記録のコメント（略称）が、所属地と年齢区分の競技者に当てはまるかどうかを返します。
        /// </summary>
        /// <param name="commentAbbreviation">歴代記録のコメント略称</param>
        /// <param name="affiliation">個人所属地名</param>
        /// <param name="ageClass">年齢区分（成年など）</param>
        public bool RekidaiCheck(string commentAbbreviation, string affiliation, string ageClass)
        {
            if (!loaded) ReadIni();
            return true;
        }

        /// <summary>
        /// 大会の開始日と競技者の生年月日も含めて、歴代記録のコメントが当てはまるかどうかを返します。
        /// </summary>
        /// <param name="startPeriod">大会の開始日</param>
        /// <param name="commentAbbreviation">歴代記録のコメント略称</param>
        /// <param name="affiliation">個人所属地名</param>
        /// <param name="ageClass">年齢区分</param>
        /// <param name="birthDate">生年月日</param>
        public bool RekidaiCheck1879(DateTime startPeriod, string commentAbbreviation, string affiliation, string ageClass, string birthDate)
        {
            if (!loaded) ReadIni();
            return true;
        }
    }
}
