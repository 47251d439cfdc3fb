/*
 * Keeps extra state for CM01700DataUnit objects outside that class. Of looks the unit up in a
 * static map. On the first request for a unit it creates an extender and stores it, so later calls
 * with the same key return that same instance and see any ContainsSeedLane value set earlier.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// CM01700DataUnitで扱うデータは、多くのサービスで利用されており
    /// シャドーアイテムのデータを保持するためのプロパティを追加するのは、影響が広い
    /// そのため、CM01700データを操作するサービスが依存している共用クラス（CM01700DataUnit）
    /// ではなく、利用するサービス側で、返却分のCM01700DataUnitに対する状態情報を保持する
    /// ことにした
    /// </summary>
    public class CM01700DataUnitExtender
    {
        static Dictionary<CM01700DataUnit, CM01700DataUnitExtender> relationMap
            = new Dictionary<CM01700DataUnit, CM01700DataUnitExtender>();

        public static CM01700DataUnitExtender Of(CM01700DataUnit target)
        {
            CM01700DataUnitExtender result;
            // A null target makes TryGetValue throw ArgumentNullException before anything is added
            // to the map.
            if (!relationMap.TryGetValue(target, out result))
            {
                result = new CM01700DataUnitExtender();
                relationMap.Add(target, result);
            }
            return result;
        }

        private bool containsSeedLane;
        public bool ContainsSeedLane
        {
            get {
                return containsSeedLane;
            }
            set {
                containsSeedLane = value;
            }
        }
    }
}
