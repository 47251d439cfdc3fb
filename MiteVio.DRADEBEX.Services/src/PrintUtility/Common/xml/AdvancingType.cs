/*
 * Defines an internal XmlGroup subclass that loads the XML list for the "AdvancingType" group when
 * it is constructed, and exposes three identifiers for ways of advancing.
 */
using System;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    /// <summary>
    /// 進出タイプ (01,01)専用クラス
    /// </summary>
    internal class AdvancingType : XmlGroup
    {
        private const string GroupTitle = "AdvancingType";
        internal const string ID_RankedByOrder = "RankedByOrder";                   // 順位決定進出(通常進出)
        internal const string ID_RankedByRecord = "RankedByRecord";                 // 成績上位進出
        internal const string ID_Salvage = "Salvage";                               // 敗者復活進出

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal AdvancingType()
        {
            try
            {
                // Loading runs inside the constructor, so a failure comes out of new
                // AdvancingType() as an exception and no instance is returned.
                GetXmlList(GroupTitle);
            }
            catch (Exception e)
            {
               
                throw e;

            }
        }
    }
}
