using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    /// <summary>
    /// 欠席・途中棄権文字の取得
    /// </summary>
    class Attendance : XmlGroup
    {
        /// <summary>
        /// グループ名
        /// </summary>
        private const string GroupTitle = "Attendance";

        /// <summary>
        /// 文字【出場】
        /// </summary>
        internal const string ID_Presence = "Presence";
        /// <summary>
        /// 文字【欠場】
        /// </summary>
        internal const string ID_Absence = "Absence";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal Attendance()
        {
            try
            {
                // The labels come from the XML group named "Attendance"; loading failures are
                // rethrown to the caller.
                GetXmlList(GroupTitle);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
