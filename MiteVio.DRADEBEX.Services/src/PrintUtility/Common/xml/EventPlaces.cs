using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
    /// <summary>
    /// 競技場情報のXMLファイルを扱います
    /// </summary>
    class EventPlaces : XmlGroup
    {
        #region 構築・破棄

        /// <summary>
        /// 競技場情報を初期化します
        /// </summary>
        public EventPlaces()
        {	}

        #endregion



    }
}
