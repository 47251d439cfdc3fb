/*
 * Wraps the "RoundCode" group of XML code definitions for round types, exposing its IDs as
 * constants and reading a kana title for one ID.
 */
using System;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    /// <summary>
    /// ラウンド区分系XML定義用ラッパークラス
    /// </summary>
    internal class RoundCode : XmlGroup
    {
        /// <summary>
        /// The same name goes to GetXmlList in the constructor and to GenericCodeMap in
        /// GetTitleKana, so both work on one group.
        /// </summary>
        private const string GroupTitle = "RoundCode";  //--XML用グループ名

        #region [ラウンド区分公開用定数]
        internal const string ID_FirstPreliminary = "FirstPreliminary";  // １次予選
        internal const string ID_SecondPreliminary = "SecondPreliminary";  // ２次予選
        internal const string ID_ThirdPreliminary = "ThirdPreliminary";  // ３次予選
        internal const string ID_Quarterfinal = "Quarterfinal";  // 準々決勝
        internal const string ID_Semifinal = "Semifinal";  // 準決勝
        internal const string ID_Final = "Final";  // 決勝
        internal const string ID_TimeRace = "TimeRace";  // タイムレース
        internal const string ID_TimeRace2 = "TimeRace2";  // タイムレース(周回数決め)

        #endregion

        internal RoundCode()
        {
            try
            {
                List<string> list = new List<string>();
                list.Add(ID_FirstPreliminary);
                list.Add(ID_SecondPreliminary);
                list.Add(ID_ThirdPreliminary);
                list.Add(ID_Quarterfinal);
                list.Add(ID_Semifinal);
                list.Add(ID_Final);
                list.Add(ID_TimeRace);
                list.Add(ID_TimeRace2);

                // Passes the group title to the XmlGroup base.
                GetXmlList(GroupTitle);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// タイトル読みかな取得処理
        /// </summary>
        /// <param name="id">取得対象のコード</param>
        internal string GetTitleKana(string id)
        {
            try
            {
                // Reads the optional "TitleKana" value of the entry with code id; any exception
                // from the lookup is rethrown to the caller.
                return GenericCodeMap.GroupOf(GroupTitle).GetValue(id).OptionalValueOf("TitleKana");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
