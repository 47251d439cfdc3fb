/*
 * Groups four integer keys with a list of entries, each holding a number and two name strings. The
 * class only stores values and has no logic, so callers set the keys and add to the list
 * themselves.
 */
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.MN01500
{
    class KumiExteDataUnit
    {
        private int taikaiNo;
        private int kyogiNo;
        private int subNo;
        private int roundNo;

        public int TAIKAINO
        {
            get { return taikaiNo; }
            set { taikaiNo = value; }
        }
        public int KYOGINO
        {
            get { return kyogiNo; }
            set { kyogiNo = value; }
        }
        public int SUBNO
        {
            get { return subNo; }
            set { subNo = value; }
        }
        public int ROUNDNO
        {
            get { return roundNo; }
            set { roundNo = value; }
        }
        /// <summary>
        /// Starts as an empty list, so EXTE_INFO_LIST can be added to without setup; the setter
        /// replaces the whole list reference, and can set it to null.
        /// </summary>
        private List<ExteInfo> ExteInfoList = new List<ExteInfo>();
        public List<ExteInfo> EXTE_INFO_LIST 
        {
          get { return ExteInfoList; }
          set { ExteInfoList = value; }
        }

        /// <summary>
        /// Nested entry type: KumiNo defaults to 0 and both name strings stay null until they are
        /// assigned.
        /// </summary>
        public class ExteInfo
        {
            public int KumiNo { get; set; }
            public string KumiMei { get; set; }
            public string KumiMeiEng { get; set; }
        }
    }
}
