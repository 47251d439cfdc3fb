using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
    /// <summary>
    /// 速度種目情報データ画面にて使用。
    /// </summary>
    public class CM02200AndMN00800Data
    {
        /// <summary> Get a string value of "KYOGIMEI. </summary>
        public string KYOGIMEI
        {
            set { _kyogimei = value; }
            get { return _kyogimei; }
        }
        string _kyogimei;

        /// <summary> Get a integer value of "ROUNDNO. </summary>
        public int ROUNDNO
        {
            set { _roundNo = value; }
            get { return _roundNo; }
        }
        Int32 _roundNo;

        /// <summary> Get a integer value of "KUMINO. </summary>
        public int KUMINO
        {
            set { _kumiNo = value; }
            get { return _kumiNo; }
        }
        Int32 _kumiNo;

        /// <summary> Get a integer value of "SYUMOKUKUBUN. </summary>
        public int SYUMOKUKUBUN
        {
            set { _syumokukubun = value; }
            get { return _syumokukubun; }
        }
        Int32 _syumokukubun;

        /// <summary> Get a integer value of "KYOGINO. </summary>
        public int KYOGINO
        {
            set { _kyogino = value; }
            get { return _kyogino; }
        }
        Int32 _kyogino;

        /// <summary> Get a integer value of "SUBNO. </summary>
        public int SUBNO
        {
            set { _subno = value; }
            get { return _subno; }
        }
        Int32 _subno;

        /// <summary> Get a integer value of "TYAKUDORI. </summary>
        public int TYAKUDORI
        {
            set { _tyakudori = value; }
            get { return _tyakudori; }
        }
        Int32 _tyakudori;

        /// <summary> Get a integer value of "PLUS. </summary>
        public int PLUS
        {
            set { _plus = value; }
            get { return _plus; }
        }
        Int32 _plus;

        /// <summary> Get a integer value of "KUMI_ROLLCALLFLG. </summary>
        public int KUMI_ROLLCALLFLG
        {
            // The backing field is named as a roll-call state, but it holds the KUMI_ROLLCALLFLG
            // value.
            set { _kumirollcallstate = value; }
            get { return _kumirollcallstate; }
        }
        Int32 _kumirollcallstate;

        /// <summary> Get a integer value of "ROUND_ROLLCALLFLG. </summary>
        public int ROUND_ROLLCALLFLG
        {
            // Like the heat flag above, this backing field is named as a state but holds the
            // round-level roll-call flag.
            set { _roundrollcallstate = value; }
            get { return _roundrollcallstate; }
        }
        Int32 _roundrollcallstate;
    }
}
