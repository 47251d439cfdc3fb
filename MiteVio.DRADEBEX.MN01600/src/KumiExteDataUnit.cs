using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN01600
{
    /// <summary>
    /// 競技ごとの組み合わせ名称を保有する構造体
    /// </summary>
    class KumiExteDataUnit
    {
        /// <summary>
        /// Starts as an empty list, so a new unit reports no heats rather than null. Assigning
        /// EXTE_INFO_LIST replaces this instance entirely.
        /// </summary>
        private List<ExteInfo> ExteInfoList = new List<ExteInfo>();

        private int taikaiNo;
        public int TAIKAINO
        {
            set { this.taikaiNo = value; }
            get { return this.taikaiNo; }
        }
        /// <summary> 組名・レーン表示単位１ 競技マスタ保有 </summary>
        private int kyogiNo;
        public int KYOGINO
        {
            set { this.kyogiNo = value; }
            get { return this.kyogiNo; }
        }
        /// <summary> 組名・レーン表示単位２ 競技マスタ保有 </summary>
        private int subNo;
        public int SUBNO
        {
            set { this.subNo = value; }
            get { return this.subNo; }
        }
        /// <summary> 組名・レーン表示単位３ 競技マスタ保有 </summary>
        private int roundNo;
        public int ROUNDNO
        {
            set { this.roundNo = value; }
            get { return this.roundNo; }
        }
        /// <summary>
        /// 組情報
        /// </summary>
        public List<ExteInfo> EXTE_INFO_LIST
        {
            // The setter stores the given list reference as is, and a null value is accepted.
            // Readers after a null assignment get null, not an empty list.
            set { this.ExteInfoList = value; }
            get { return this.ExteInfoList; }
        }

        /// <summary>
        /// 組情報構築関数
        /// </summary>
        public class ExteInfo
        {
            /// <summary> 組番号 （算出値） </summary>
            public int KumiNo { get; set; }
            /// <summary>  組名 </summary>
            public string KumiMei { get; set; }
            /// <summary>  組名（英語） </summary>
            public string KumiMeiEng { get; set; }
        }
    }
}
