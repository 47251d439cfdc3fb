/*
 * Holds one row of data for MN00800, built from a SQL_SEL0415Unit and, when lap data is wanted, a
 * SQL_SEL0406Unit, and turns its raw flags and codes into values for display. Both constructors
 * copy the same base fields from the SQL_SEL0415Unit. Only the two-argument constructor fills the
 * lap fields; the other leaves them at -1 or empty. Read-only properties such as LapStatusString,
 * TyakudoriAndPlus and KYOGIBASYO work their values out again on every read, using GenericCodeMap,
 * AthleticEventMap, EventPlaceMap and the comma-separated host lists compared with
 * PrimaryGears.HostName. CommonMessage groups static helpers that show this module's warnings and
 * one OK/Cancel question through PrimaryGears.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00800
{
    /// <summary>
    /// Plain data holder whose settable properties mirror the fields one to one; the derived
    /// properties below only read fields and never write them back.
    /// </summary>
    internal class ClassDataUnit
    {
        private int _kyogino;
        private int _subno;
        private int _roundno;
        private int _kumino;
        private string _roundmei;
        private int _kumisuu;
        private int _kuminoninzuu;
        private string _hiduke;
        private string _roundkaisi;
        private string _roundsyosyu;
        private string _kumikaisi;
        private string _kumisyosyu;
        /// <summary>
        /// Read together with _plus by TyakudoriAndPlus, where int.MinValue in either field counts
        /// as no value.
        /// </summary>
        private int _tyakudori;
        /// <summary>
        /// Second half of the "tyakudori+plus" pair; int.MinValue here suppresses the pair the same
        /// way as in _tyakudori.
        /// </summary>
        private int _plus;
        private string _roundbasyo;
        private string _kumibasyo;
        /// <summary>
        /// Copied as a decimal straight from the query row; this class does no rounding or
        /// formatting on it.
        /// </summary>
        private decimal _tukakiroku;
        private int _kumiwakeflg;
        /// <summary>
        /// Neither constructor assigns this field or _roundkyogiflg, so both stay 0 unless their
        /// setters are called.
        /// </summary>
        private int _roundrollcallflg;
        private int _roundkyogiflg;
        private string _roundhost;
        private int _kumirollcallflg;
        private int _kumikyogiflg;
        private string _kumihost;
        /// <summary>
        /// Copied unchanged from the row; no property here converts it to a clock time.
        /// </summary>
        private decimal _starttime;
        private string _kyogimei;
        private string _kyogikana;
        private int _seibetuno;
        private int _syumokuno;
        private string _syumokumei;
        private int _kirokukubun;
        private int _syumokukubun;
        private string _submei;
        private int _subkirokukubun;
        private int _subsyumokukubun;

        /// <summary>
        /// The lap fields start at -1 or string.Empty in the one-argument constructor and are only
        /// filled from a SQL_SEL0406Unit in the two-argument one.
        /// </summary>
        private int _lapno;
        private string _lapmei;
        /// <summary>
        /// IsIntegrate tests this for 0, so a row built without lap data (ID -1) is never reported
        /// as integrated.
        /// </summary>
        private int _lapid;
        /// <summary>
        /// Fallback state for LapStatusString, checked only after no other host is named and
        /// _lap_kyogiflg2 matched none of its codes.
        /// </summary>
        private int _lap_kyogiflg;
        /// <summary>
        /// Comma-separated list of host names; LapStatusString reads the newest entry that is not
        /// this machine's name.
        /// </summary>
        private string _lap_host;
        //★2012/07/25 画面表示の処理内容を制御するため追加
        private int _lap_kyogiflg2;
        private string _lap_host2;
        private int _kinouflg;
        /// <summary>
        /// Only the value 2 makes IsGattai true; any other value, including 0, reads as false.
        /// </summary>
        private int _gattaiflg;

        public int KYOGINO
        {
            get { return _kyogino; }
            set { _kyogino = value; }
        }
        public int SUBNO
        {
            get { return _subno; }
            set { _subno = value; }
        }
        public int ROUNDNO
        {
            get { return _roundno; }
            set { _roundno = value; }
        }
        public int KUMINO
        {
            get { return _kumino; }
            set { _kumino = value; }
        }
        public string ROUNDMEI
        {
            get { return _roundmei; }
            set { _roundmei = value; }
        }
        public int KUMISUU
        {
            get { return _kumisuu; }
            set { _kumisuu = value; }
        }
        public int KUMINONINZUU
        {
            get { return _kuminoninzuu; }
            set { _kuminoninzuu = value; }
        }
        public string HIDUKE
        {
            get { return _hiduke; }
            set { _hiduke = value; }
        }
        public string ROUNDKAISI
        {
            get { return _roundkaisi; }
            set { _roundkaisi = value; }
        }
        public string ROUNDSYOSYU
        {
            get { return _roundsyosyu; }
            set { _roundsyosyu = value; }
        }
        public string KUMIKAISI
        {
            get { return _kumikaisi; }
            set { _kumikaisi = value; }
        }
        public string KUMISYOSYU
        {
            get { return _kumisyosyu; }
            set { _kumisyosyu = value; }
        }
        public int TYAKUDORI
        {
            get { return _tyakudori; }
            set { _tyakudori = value; }
        }
        public int PLUS
        {
            get { return _plus; }
            set { _plus = value; }
        }
        public string ROUNDBASYO
        {
            get { return _roundbasyo; }
            set { _roundbasyo = value; }
        }
        public string KUMIBASYO
        {
            get { return _kumibasyo; }
            set { _kumibasyo = value; }
        }
        public decimal TUKAKIROKU
        {
            get { return _tukakiroku; }
            set { _tukakiroku = value; }
        }
        public int KUMIWAKEFLG
        {
            get { return _kumiwakeflg; }
            set { _kumiwakeflg = value; }
        }
        public int ROUNDROLLCALLFLG
        {
            get { return _roundrollcallflg; }
            set { _roundrollcallflg = value; }
        }
        public int ROUNDKYOGIFLG
        {
            get { return _roundkyogiflg; }
            set { _roundkyogiflg = value; }
        }
        public string ROUNDHOST
        {
            get { return _roundhost; }
            set { _roundhost = value; }
        }
        public int KUMIROLLCALLFLG
        {
            get { return _kumirollcallflg; }
            set { _kumirollcallflg = value; }
        }
        public int KUMIKYOGIFLG
        {
            get { return _kumikyogiflg; }
            set { _kumikyogiflg = value; }
        }
        public string KUMIHOST
        {
            get { return _kumihost; }
            set { _kumihost = value; }
        }
        public decimal STARTTIME
        {
            get { return _starttime; }
            set { _starttime = value; }
        }
        public string KYOGIMEI
        {
            get { return _kyogimei; }
            set { _kyogimei = value; }
        }
        public string KYOGIKANA
        {
            get { return _kyogikana; }
            set { _kyogikana = value; }
        }
        public int SEIBETUNO
        {
            get { return _seibetuno; }
            set { _seibetuno = value; }
        }
        public int SYUMOKUNO
        {
            get { return _syumokuno; }
            set { _syumokuno = value; }
        }
        public string SYUMOKUMEI
        {
            get { return _syumokumei; }
            set { _syumokumei = value; }
        }
        public int KIROKUKUBUN
        {
            get { return _kirokukubun; }
            set { _kirokukubun = value; }
        }
        public int SYUMOKUKUBUN
        {
            get { return _syumokukubun; }
            set { _syumokukubun = value; }
        }
        public string SUBMEI
        {
            get { return _submei; }
            set { _submei = value; }
        }
        public int SUBKIROKUKUBUN
        {
            get { return _subkirokukubun; }
            set { _subkirokukubun = value; }
        }
        public int SUBSYUMOKUKUBUN
        {
            get { return _subsyumokukubun; }
            set { _subsyumokukubun = value; }
        }

        public int LAPNO
        {
            get { return _lapno; }
            set { _lapno = value; }
        }
        public string LAPMEI
        {
            get { return _lapmei; }
            set { _lapmei = value; }
        }
        public int LAPID
        {
            get { return _lapid; }
            set { _lapid = value; }
        }

        //
        // ホスト名を扱うメソッド
        //

        /// <summary>
        /// 入力中の端末名（複数）から直近のものを取得する
        /// </summary>
        /// <param name="nowHostName">入力中の端末名（複数）</param>
        /// <returns>直近の入力中端末名</returns>
        private string GetTailHostName(string nowHostName)
        {
            // Null or empty means no host is inputting, so the result is empty rather than an
            // exception from Split.
            if (string.IsNullOrEmpty(nowHostName)) return string.Empty;

            List<string> hostNameList = new List<string>();
            // Split on a non-empty string always yields at least one element, and empty pieces are
            // kept: "A,B,C" gives three entries and "A," gives "A" and "".
            hostNameList.AddRange(nowHostName.Split(new char[] { ',' }));

            if (hostNameList.Count == 0) return nowHostName;

            // The last entry counts as the most recent: "A,B,C" returns "C", and "A," returns ""
            // because of the trailing comma.
            return hostNameList[hostNameList.Count - 1];
        }

        /// <summary>
        /// 入力中の端末名（複数）から、自身を除いた直近の端末名を取得する
        /// </summary>
        /// <param name="nowHostName">入力中の端末名（複数）</param>
        /// <returns>直近の入力中端末名（自身を除く）</returns>
        private string GetHostName(string nowHostName, string targetName)
        {
            if (string.IsNullOrEmpty(nowHostName)) return string.Empty;

            List<string> hostNameList = new List<string>();
            hostNameList.AddRange(nowHostName.Split(new char[] { ',' }));

            if (hostNameList.Count == 0) return nowHostName;

            // Walks from the end so the first match is the newest: ("A,B,C", "C") returns "B", and
            // ("A,C,C", "C") returns "A".
            for (int i = hostNameList.Count - 1; i >= 0; --i)
            {
                if (!hostNameList[i].Equals(targetName))
                    return hostNameList[i];
            }

            // Reached when every entry equals targetName, for example ("C,C", "C"), so a list made
            // up only of this machine reads as no other host.
            return string.Empty;
        }

        //
        // アクセサ提供
        //
        public bool IsGattai
        {
            // Compares with the literal 2; GATTAIFLG is copied from the query row by both
            // constructors.
            get { return (_gattaiflg == 2); }
        }

        /// <summary>
        /// Text shown for the lap's state, chosen in priority order: another host's name, then the
        /// _lap_kyogiflg2 states, then the _lap_kyogiflg states, else empty.
        /// </summary>
        public string LapStatusString
        {
            get
            {
                string lapStateString = string.Empty;

                // Excludes this machine's own name so that a lap being edited only here does not
                // show a host name.
                string lapHost = GetHostName(_lap_host, PrimaryGears.HostName);
                if (!string.IsNullOrEmpty(lapHost) && lapHost.Equals(PrimaryGears.HostName))
                    lapHost = "";

                // Another host's name takes precedence over every state title, so a determined lap
                // being edited elsewhere shows that host.
                if (!string.IsNullOrEmpty(lapHost))
                {
                    lapStateString = lapHost;
                }
                else if (_lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
                {
                    lapStateString = GenericCodeMap.GroupOf("LapState")["Determined"].Title;
                }
                else if (_lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code)
                {
                    lapStateString = GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Title;
                }
                else if (_lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    lapStateString = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                }
                else if (_lap_kyogiflg == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    lapStateString = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                }
                else if (_lap_kyogiflg == GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code)
                {
                    lapStateString = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Title;
                }
                else
                {
                    // Also reached by rows built without lap data, whose flags are -1, unless a
                    // LapState code itself is -1.
                    lapStateString = "";
                }
                return lapStateString;
            }
        }

        /// <summary>
        /// Formats the two counts as "tyakudori+plus", for example 3 and 2 give "3+2"; 0 and 0, or
        /// int.MinValue in either one, give "-".
        /// </summary>
        public string TyakudoriAndPlus
        {
            get
            {
                // Both must be set, and at least one must be nonzero, so "0+0" is never shown,
                // while 0 and 2 still give "0+2".
                if ((_tyakudori != int.MinValue) && (_plus != int.MinValue)
                    && ((_tyakudori != 0) || (_plus != 0)))
                    return _tyakudori.ToString() + "+" + _plus.ToString();

                return "-";
            }
        }

        /// <summary>
        /// Looks up the event entry for _syumokukubun and compares its category id with "Roadrace";
        /// the result depends on AthleticEventMap having an entry for that code.
        /// </summary>
        public bool IsRoadRace { get { return (AthleticEventMap.GetValue(_syumokukubun).Category.Id.Equals("Roadrace")); } }
        /// <summary>
        /// True only when _syumokukubun equals the code registered under "LongRelayRace".
        /// </summary>
        public bool IsLongRelayRace { get { return (_syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code); } }
        /// <summary>
        /// Only a row built with lap data whose ID is 0 returns true, since the one-argument
        /// constructor sets _lapid to -1.
        /// </summary>
        public bool IsIntegrate { get { return (_lapid == 0); } }

        /// <summary>
        /// 強化：機能設定フラグ
        /// </summary>
        public int KINOUFLG
        {
            get { return _kinouflg; }
            set { _kinouflg = value; }
        }

        /// <summary>
        /// Title of the place coded in _kumibasyo; an empty code gives "", and any exception from
        /// the lookup or the cast to GenericCodeValue also gives "", so the display never throws
        /// here.
        /// </summary>
        public string KYOGIBASYO
        { get {
            try
            { return (string.IsNullOrEmpty(_kumibasyo) ? "" :
                  ((GenericCodeValue)EventPlaceMap.GetValueOfCode(_kumibasyo)).Title);
            }
            catch { return ""; } } }

        /// <summary>
        /// Builds a row without lap data: the base fields are copied from unit, and the lap fields
        /// get the -1 / empty values that LapStatusString and IsIntegrate read as no lap.
        /// </summary>
        public ClassDataUnit(SQL_SEL0415Unit unit)
        {
            _kyogino = unit.KYOGINO;
            _subno = unit.SUBNO;
            _roundno = unit.ROUNDNO;
            _kumino = unit.KUMINO;
            _roundmei = unit.ROUNDMEI;
            _kumisuu = unit.KUMISUU;
            _kuminoninzuu = unit.KUMINONINZUU;
            _hiduke = unit.HIDUKE;
            _roundkaisi = unit.ROUNDKAISI;
            _roundsyosyu = unit.ROUNDSYOSYU;
            _kumikaisi = unit.KUMIKAISI;
            _kumisyosyu = unit.KUMISYOSYU;
            _tyakudori = unit.TYAKUDORI;
            _plus = unit.PLUS;
            _roundbasyo = unit.ROUNDBASYO;
            _kumibasyo = unit.KUMIBASYO;
            _tukakiroku = unit.TUKAKIROKU;
            _kumiwakeflg = unit.KUMIWAKEFLG;
            _roundhost = unit.ROUNDHOST;
            _kumirollcallflg = unit.KUMIROLLCALLFLG;
            _kumikyogiflg = unit.KUMIKYOGIFLG;
            _kumihost = unit.KUMIHOST;
            _starttime = unit.STARTTIME;
            _kyogimei = unit.KYOGIMEI;
            _kyogikana = unit.KYOGIKANA;
            _seibetuno = unit.SEIBETUNO;
            _syumokuno = unit.SYUMOKUNO;
            _syumokumei = unit.SYUMOKUMEI;
            _kirokukubun = unit.KIROKUKUBUN;
            _syumokukubun = unit.SYUMOKUKUBUN;
            _submei = unit.SUBMEI;
            _subkirokukubun = unit.SUBKIROKUKUBUN;
            _subsyumokukubun = unit.SUBSYUMOKUKUBUN;

            // Sentinels rather than 0, so that IsIntegrate, which tests _lapid for 0, stays false
            // for this row.
            _lapno = -1;
            _lapmei = string.Empty;
            _lapid = -1;
            _lap_kyogiflg = -1;
            _lap_host = string.Empty;
            _lap_kyogiflg2 = -1;
            _lap_host2 = string.Empty;
            _kinouflg = unit.KINOUFLG;
            _gattaiflg = unit.GATTAIFLG;

        }

        /// <summary>
        /// Builds a row for one lap: the same base copy as the other constructor, plus the lap
        /// number, name, ID, both state flags and both host lists from lapUnit.
        /// </summary>
        public ClassDataUnit(SQL_SEL0415Unit unit, SQL_SEL0406Unit lapUnit)
        {
            _kyogino = unit.KYOGINO;
            _subno = unit.SUBNO;
            _roundno = unit.ROUNDNO;
            _kumino = unit.KUMINO;
            _roundmei = unit.ROUNDMEI;
            _kumisuu = unit.KUMISUU;
            _kuminoninzuu = unit.KUMINONINZUU;
            _hiduke = unit.HIDUKE;
            _roundkaisi = unit.ROUNDKAISI;
            _roundsyosyu = unit.ROUNDSYOSYU;
            _kumikaisi = unit.KUMIKAISI;
            _kumisyosyu = unit.KUMISYOSYU;
            _tyakudori = unit.TYAKUDORI;
            _plus = unit.PLUS;
            _roundbasyo = unit.ROUNDBASYO;
            _kumibasyo = unit.KUMIBASYO;
            _tukakiroku = unit.TUKAKIROKU;
            _kumiwakeflg = unit.KUMIWAKEFLG;
            _roundhost = unit.ROUNDHOST;
            _kumirollcallflg = unit.KUMIROLLCALLFLG;
            _kumikyogiflg = unit.KUMIKYOGIFLG;
            _kumihost = unit.KUMIHOST;
            _starttime = unit.STARTTIME;
            _kyogimei = unit.KYOGIMEI;
            _kyogikana = unit.KYOGIKANA;
            _seibetuno = unit.SEIBETUNO;
            _syumokuno = unit.SYUMOKUNO;
            _syumokumei = unit.SYUMOKUMEI;
            _kirokukubun = unit.KIROKUKUBUN;
            _syumokukubun = unit.SYUMOKUKUBUN;
            _submei = unit.SUBMEI;
            _subkirokukubun = unit.SUBKIROKUKUBUN;
            _subsyumokukubun = unit.SUBSYUMOKUKUBUN;

            _lapno = lapUnit.LAPNO;
            _lapmei = lapUnit.LAPMEI;
            // The lap row's ID feeds IsIntegrate; a value of 0 marks the row as integrated.
            _lapid = lapUnit.ID;
            _lap_kyogiflg = lapUnit.KYOGIFLG;
            _lap_kyogiflg2 = lapUnit.KYOGIFLG2;
            // Stored as the raw comma-separated list; it is split only when LapStatusString is
            // read.
            _lap_host = lapUnit.HOST;
            _lap_host2 = lapUnit.HOST2;
            _kinouflg = unit.KINOUFLG;
            _gattaiflg = unit.GATTAIFLG;

            
        }
    }

    /// <summary>
    /// Static wrappers that give each MN00800 warning a fixed message key and text, so callers only
    /// choose which case to show.
    /// </summary>
    class CommonMessage
    {
        /// <summary>
        /// ミューテックス：排他制御用
        /// </summary>
        public static void ShowMessageLocked()
        {
            // Shown when another machine is already entering data for the same target.
            PrimaryGears.ShowWarning("MN00800_MSG01", "他の端末で入力中です");
        }
        /// <summary>
        /// 組み分け未完了
        /// </summary>
        public static void ShowMessageNotGroupingCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00800_MSG02", "組み分けされていません");
        }
        /// <summary>
        /// 競技確定
        /// </summary>
        public static void ShowMessageEventStateCompletedAll()
        {
            PrimaryGears.ShowWarning("MN00800_MSG03", "競技が確定しています");
        }
        /// <summary>
        /// 集計完了
        /// </summary>
        public static void ShowMessageTotalCompeltedAll()
        {
            PrimaryGears.ShowWarning("MN00800_MSG04", "集計が完了しています");
        }

        /// <summary>
        /// 【大会が正常な状態かどうかのチェック関連】
        /// </summary>
        public static void ShowMessageCompetitionStateNotOpen()
        {
            PrimaryGears.ShowWarning("MN00800_MSG05", "競技会が未開催です");
        }
        public static void ShowMessageCompetitionStateIllegal()
        {
            PrimaryGears.ShowWarning("MN00800_MSG06", "競技会が不正です");
        }

        /// <summary>
        /// ﾛｰﾙｺｰﾙ確定済み
        /// </summary>
        public static System.Windows.Forms.DialogResult ShowMessageRollCallCompleted()
        {
            // Unlike the warnings, this returns the user's OK or Cancel choice, and the caller
            // decides whether to release the roll-call confirmation.
            return PrimaryGears.ShowQuestion(
                "MN00800_MSG07", "ロールコールが確定しています\r\n確定解除しますか？", System.Windows.Forms.MessageBoxButtons.OKCancel);
        }
    }
}
