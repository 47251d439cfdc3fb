/*
 * Represents the XML group titled "EventState". Constructing it makes the base XmlGroup load that
 * group through GetXmlList. The ID constants hold the string identifiers of the individual event
 * states within the group.
 */
using System;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    /// <summary>
    /// 競技状態
    /// </summary>
    internal class EventState : XmlGroup
    {
        #region 変数定義
        /// <summary>XMLグループのタイトル</summary>
        private const string GroupTitle = "EventState";
        /// <summary>XMLのID(完了)</summary>
        internal const string ID_Completed = "Completed";
        /// <summary>XMLのID(すべて完了)</summary>
        internal const string ID_CompletedAll = "CompletedAll";
        /// <summary>XMLのID(未完了)</summary>
        internal const string ID_Incomplete = "Incomplete";
        /// <summary>XMLのID(審議中)</summary>
        internal const string ID_UnderDiscussion = "UnderDiscussion";
        /// <summary>XMLのID(変更中)</summary>
        internal const string ID_NowModifing = "NowModifing";
        /// <summary>XMLのID(トップ８)</summary>
        internal const string ID_Best8 = "Best8";
        /// <summary>XMLのID(発走順)</summary>
        internal const string ID_Ordered = "Ordered";
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal EventState()
        {
            // Any failure while loading the group is rethrown, so construction fails instead of
            // producing an EventState whose load did not succeed.
            try
            {
                //---指定されたタイトルのグループ(XML)を取得する
                GetXmlList(GroupTitle);
                //---
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion
    }
}
