/*
 * Holds one row of round and heat data built from an SQL_SEL061a result, optionally joined with
 * one SQL_SEL061b lap row, and derives display values from it. Both constructors copy the same
 * SQL_SEL061a columns into private fields. The first constructor fills the lap fields with -1 or
 * empty strings, and the second takes them from the lap row. Plain properties read and write each
 * field. Computed properties such as TyakudoriAndPlus, LapStatusString, KYOGIBASYO and the
 * event-type flags read the fields on every call and consult CodeMap tables and
 * PrimaryGears.HostName, so a value changed through a setter shows up in them on the next read.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using CodeMap = MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00600
{
    /// <summary>
    /// SQL_SEL061a, SQL_SEL061b結果格納
    /// </summary>
    internal class ClassDataUnit
    {
        /// <summary>
        /// The fields from here to _subsyumokukubun, and also _kinouflg, are copied one-to-one from
        /// the SQL_SEL061a row by both constructors.
        /// </summary>
        private int _kyogino;
        /// <summary>
        /// A _subno above zero makes IsMixed true.
        /// </summary>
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
        /// _tyakudori and _plus feed TyakudoriAndPlus, where int.MinValue in either one is treated
        /// as having no value to show.
        /// </summary>
        private int _tyakudori;
        private int _plus;
        private string _roundbasyo;
        /// <summary>
        /// _kumibasyo is a place code that KYOGIBASYO resolves to a title through EventPlaceMap.
        /// </summary>
        private string _kumibasyo;
        private decimal _tukakiroku;
        private int _kumiwakeflg;
        private int _roundrollcallflg;
        private int _roundkyogiflg;
        private string _roundhost;
        private int _kumirollcallflg;
        private int _kumikyogiflg;
        private string _kumihost;
        private decimal _starttime;
        private string _kyogimei;
        private string _kyogikana;
        private int _seibetuno;
        private int _syumokuno;
        private string _syumokumei;
        private int _kirokukubun;
        /// <summary>
        /// _syumokukubun is the code that IsRoadRace, IsLongRelayRace and IsRelayOrLongRelayRace
        /// compare against AthleticEventMap entries.
        /// </summary>
        private int _syumokukubun;
        private string _submei;
        private int _subkirokukubun;
        private int _subsyumokukubun;
        /// <summary>
        /// The lap fields from _lapno through _lap_host2 come from the SQL_SEL061b row in the
        /// two-argument constructor. The one-argument constructor sets the numeric ones to -1 and
        /// the strings to empty.
        /// </summary>
        private int _lapno;
        private string _lapmei;
        /// <summary>
        /// A _lapid of 0 makes IsIntegrate true, while the -1 set by the one-argument constructor
        /// keeps it false.
        /// </summary>
        private int _lapid;
        /// <summary>
        /// LapStatusString checks this flag only after _lap_kyogiflg2 has matched none of its
        /// states.
        /// </summary>
        private int _lap_kyogiflg;
        /// <summary>
        /// Holds a comma-separated host list. LapStatusString shows its last entry that differs
        /// from the local host name.
        /// </summary>
        private string _lap_host;
        private int _lap_kyogiflg2;
        private string _lap_host2;
        private int _kinouflg;

        /// <summary>
        /// 競技№のGetter
        /// </summary>
        public int KYOGINO
        {
            get
            {
                return _kyogino;
            }
            set
            {
                _kyogino = value;
            }
        }

        /// <summary>
        /// 混成番号のGetter
        /// </summary>
        public int SUBNO
        {
            get
            {
                return _subno;
            }
            set
            {
                // Any value is stored without a range check, and IsMixed reads it on the next
                // access.
                _subno = value;
            }
        }

        /// <summary>
        /// ラウンド番号のGetter
        /// </summary>
        public int ROUNDNO
        {
            get
            {
                return _roundno;
            }
            set
            {
                _roundno = value;
            }
        }

        /// <summary>
        /// 組番のGetter
        /// </summary>
        public int KUMINO
        {
            get
            {
                return _kumino;
            }
            set
            {
                _kumino = value;
            }
        }

        /// <summary>
        /// ラウンド名のGetter
        /// </summary>
        public string ROUNDMEI
        {
            get
            {
                return _roundmei;
            }
            set
            {
                _roundmei = value;
            }
        }

        /// <summary>
        /// 組数のGetter
        /// </summary>
        public int KUMISUU
        {
            get
            {
                return _kumisuu;
            }
            set
            {
                _kumisuu = value;
            }
        }

        /// <summary>
        /// 組人数のGetter
        /// </summary>
        public int KUMINONINZUU
        {
            get
            {
                return _kuminoninzuu;
            }
            set
            {
                _kuminoninzuu = value;
            }
        }

        /// <summary>
        /// 日付のGetter
        /// </summary>
        public string HIDUKE
        {
            get
            {
                return _hiduke;
            }
            set
            {
                _hiduke = value;
            }
        }

        /// <summary>
        /// ラウンド開始時刻のGetter
        /// </summary>
        public string ROUNDKAISI
        {
            get
            {
                return _roundkaisi;
            }
            set
            {
                _roundkaisi = value;
            }
        }

        /// <summary>
        /// ラウンド終了時刻のGetter
        /// </summary>
        public string ROUNDSYOSYU
        {
            get
            {
                return _roundsyosyu;
            }
            set
            {
                _roundsyosyu = value;
            }
        }

        /// <summary>
        /// 組別開始時刻のGetter
        /// </summary>
        public string KUMIKAISI
        {
            get
            {
                return _kumikaisi;
            }
            set
            {
                _kumikaisi = value;
            }
        }

        /// <summary>
        /// 組別終了時刻のGetter
        /// </summary>
        public string KUMISYOSYU
        {
            get
            {
                return _kumisyosyu;
            }
            set
            {
                _kumisyosyu = value;
            }
        }

        /// <summary>
        /// 着取り人数のGetter
        /// </summary>
        public int TYAKUDORI
        {
            get
            {
                return _tyakudori;
            }
            set
            {
                _tyakudori = value;
            }
        }

        /// <summary>
        /// プラス人数のGetter
        /// </summary>
        public int PLUS
        {
            get
            {
                return _plus;
            }
            set
            {
                _plus = value;
            }
        }

        /// <summary>
        /// ラウンド場所のGetter
        /// </summary>
        public string ROUNDBASYO
        {
            get
            {
                return _roundbasyo;
            }
            set
            {
                _roundbasyo = value;
            }
        }

        /// <summary>
        /// 組場所のGetter
        /// </summary>
        public string KUMIBASYO
        {
            get
            {
                return _kumibasyo;
            }
            set
            {
                // No check is made here; KYOGIBASYO resolves whatever code is stored on each read,
                // and an unknown code shows as an empty name.
                _kumibasyo = value;
            }
        }

        /// <summary>
        /// 通過記録のGetter
        /// </summary>
        public decimal TUKAKIROKU
        {
            get
            {
                return _tukakiroku;
            }
            set
            {
                _tukakiroku = value;
            }
        }

        /// <summary>
        /// 組分FLGのGetter
        /// </summary>
        public int KUMIWAKEFLG
        {
            get
            {
                return _kumiwakeflg;
            }
            set
            {
                _kumiwakeflg = value;
            }
        }

        /// <summary>
        /// ラウンドFLGのGetter
        /// </summary>
        public int ROUNDROLLCALLFLG
        {
            get
            {
                return _roundrollcallflg;
            }
            set
            {
                _roundrollcallflg = value;
            }
        }

        /// <summary>
        /// ラウンド委員FLGのGetter
        /// </summary>
        public int ROUNDKYOGIFLG
        {
            get
            {
                return _roundkyogiflg;
            }
            set
            {
                _roundkyogiflg = value;
            }
        }

        /// <summary>
        /// ラウンドホストのGetter
        /// </summary>
        public string ROUNDHOST
        {
            get
            {
                return _roundhost;
            }
            set
            {
                _roundhost = value;
            }
        }

        /// <summary>
        /// 組別FLGのGetter
        /// </summary>
        public int KUMIROLLCALLFLG
        {
            get
            {
                return _kumirollcallflg;
            }
            set
            {
                _kumirollcallflg = value;
            }
        }

        /// <summary>
        /// 組別委員FLGのGetter
        /// </summary>
        public int KUMIKYOGIFLG
        {
            get
            {
                return _kumikyogiflg;
            }
            set
            {
                _kumikyogiflg = value;
            }
        }

        /// <summary>
        /// 組別ホストのGetter
        /// </summary>
        public string KUMIHOST
        {
            get
            {
                return _kumihost;
            }
            set
            {
                _kumihost = value;
            }
        }

        /// <summary>
        /// 競技開始時刻のGetter
        /// </summary>
        public decimal STARTTIME
        {
            get
            {
                return _starttime;
            }
            set
            {
                _starttime = value;
            }
        }

        /// <summary>
        /// 競技名のGetter
        /// </summary>
        public string KYOGIMEI
        {
            get
            {
                return _kyogimei;
            }
            set
            {
                _kyogimei = value;
            }
        }

        /// <summary>
        /// 競技名（カナ）のGetter
        /// </summary>
        public string KYOGIKANA
        {
            get
            {
                return _kyogikana;
            }
            set
            {
                _kyogikana = value;
            }
        }

        /// <summary>
        /// 性別番号のGetter
        /// </summary>
        public int SEIBETUNO
        {
            get
            {
                return _seibetuno;
            }
            set
            {
                _seibetuno = value;
            }
        }

        /// <summary>
        /// 種目番号のGetter
        /// </summary>
        public int SYUMOKUNO
        {
            get
            {
                return _syumokuno;
            }
            set
            {
                _syumokuno = value;
            }
        }

        /// <summary>
        /// 種目名のGetter
        /// </summary>
        public string SYUMOKUMEI
        {
            get
            {
                return _syumokumei;
            }
            set
            {
                _syumokumei = value;
            }
        }

        /// <summary>
        /// 記録区分のGetter
        /// </summary>
        public int KIROKUKUBUN
        {
            get
            {
                return _kirokukubun;
            }
            set
            {
                _kirokukubun = value; ;
            }
        }

        /// <summary>
        /// 種目区分のGetter
        /// </summary>
        public int SYUMOKUKUBUN
        {
            get
            {
                return _syumokukubun;
            }
            set
            {
                // Changing this value changes all three event-type flags, because they look it up
                // again on every read.
                _syumokukubun = value;
            }
        }

        /// <summary>
        /// 種目名(混成)のGetter
        /// </summary>
        public string SUBMEI
        {
            get
            {
                return _submei;
            }
            set
            {
                _submei = value;
            }
        }

        /// <summary>
        /// 記録区分のGetter
        /// </summary>
        public int SUBKIROKUKUBUN
        {
            get
            {
                return _subkirokukubun;
            }
            set
            {
                _subkirokukubun = value;
            }
        }

        /// <summary>
        /// 種目区分のGetter
        /// </summary>
        public int SUBSYUMOKUKUBUN
        {
            get
            {
                return _subsyumokukubun;
            }
            set
            {
                _subsyumokukubun = value;
            }
        }

        /// <summary>
        /// 機能区分のGetter
        /// </summary>
        public int KINOUFLG
        {
            get
            {
                return _kinouflg;
            }
            set
            {
                _kinouflg = value;
            }
        }

        /// <summary>
        /// 区nのGetter
        /// </summary>
        public int LAPNO
        {
            get
            {
                return _lapno;
            }
            set
            {
                _lapno = value;
            }
        }

        /// <summary>
        /// 区n名のGetter
        /// </summary>
        public string LAPMEI
        {
            get
            {
                return _lapmei;
            }
            set
            {
                _lapmei = value;
            }
        }

        /// <summary>
        /// 区n指標のGetter
        /// </summary>
        public int LAPID
        {
            get
            {
                return _lapid;
            }
            set
            {
                // Changing LAPID changes IsIntegrate on the next read, since only exactly 0 counts
                // as integrated.
                _lapid = value;
            }
        }

        /// <summary>
        /// 区n競技委員FLGのGetter
        /// </summary>
        public int LAP_KYOGIFLG
        {
            get
            {
                return _lap_kyogiflg;
            }
            set
            {
                // LapStatusString looks at this flag only for the Modified and ExistsResult
                // states, after LAP_KYOGIFLG2.
                _lap_kyogiflg = value;
            }
        }

        /// <summary>
        /// 区nホストのGetter
        /// </summary>
        public string LAP_HOST
        {
            get
            {
                return _lap_host;
            }
            set
            {
                // LapStatusString splits this value on commas on every read, so one name or a list
                // such as "A,B" are both accepted.
                _lap_host = value;
            }
        }

        /// <summary>
        /// 区n競技委員FLGのGetter
        /// </summary>
        public int LAP_KYOGIFLG2
        {
            get
            {
                return _lap_kyogiflg2;
            }
            set
            {
                // This flag takes precedence over LAP_KYOGIFLG in LapStatusString for the
                // Determined, UnderDiscussion and Modified states.
                _lap_kyogiflg2 = value;
            }
        }

        /// <summary>
        /// 区nホストのGetter
        /// </summary>
        public string LAP_HOST2
        {
            get
            {
                return _lap_host2;
            }
            set
            {
                _lap_host2 = value;
            }
        }

        /// <summary>
        /// 着取り人数とプラス人数のGetter
        /// </summary>
        public string TyakudoriAndPlus
        {
            get
            {
                // int.MinValue in either count is treated as missing, so the result falls through
                // to "-".
                if (_tyakudori != int.MinValue && _plus != int.MinValue)
                {
                    // When both counts are zero the result is also a dash, so 0 and 0 never shows
                    // as "0+0".
                    if (_tyakudori != 0 || _plus != 0)
                    {
                        // For example, _tyakudori 2 and _plus 3 give "2+3", and 0 and 4 give
                        // "0+4".
                        return _tyakudori.ToString() + "+" + _plus.ToString();
                    }
                }
                // Reached when either value is int.MinValue or when both are zero.
                return "-";
            }
        }

        /// <summary>
        /// ホスト名から最終ホストのみホスト名を取得するメソッド
        /// </summary>
        /// <param name="nowHostName">ホスト名</param>
        /// <returns>文字列</returns>
        private string GetTailHostName(string nowHostName)
        {
            // Null or empty input returns an empty string before Split is called on it.
            if (String.IsNullOrEmpty(nowHostName))
            {
                return string.Empty;
            }
            List<string> hostNames = new List<string>();
            hostNames.AddRange(nowHostName.Split(','));
            if (hostNames.Count == 0)
            {
                return nowHostName;
            }
            // Returns the text after the last comma, so "A,B,C" gives "C", "A," gives an empty
            // string, and a string without commas is returned whole.
            return hostNames[hostNames.Count - 1];
        }

        /// <summary>
        /// 指定したホスト以外のホスト名を返すメソッド
        /// </summary>
        /// <param name="nowHostName">ホスト名</param>
        /// <param name="targetName">ホスト名</param>
        /// <returns>文字列</returns>
        private string GetHostName(string nowHostName, string targetName)
        {
            // Null or empty input gives an empty string, which LapStatusString treats as no other
            // host.
            if (String.IsNullOrEmpty(nowHostName))
            {
                return string.Empty;
            }

            List<string> hostNames = new List<string>();
            hostNames.AddRange(nowHostName.Split(','));
            if (hostNames.Count == 0)
            {
                return nowHostName;
            }

            // The scan runs from the end, so the latest entry that differs from targetName wins.
            // For "A,B,C" with target "C" the result is "B", and with target "X" it is "C". The
            // comparison is exact and case-sensitive, and entries are not trimmed, so " B" and "B"
            // differ.
            for (int i = hostNames.Count - 1; i >= 0; i--)
            {
                if (!hostNames[i].Equals(targetName))
                {
                    return hostNames[i];
                }
            }
            // Reached only when every entry equals targetName, for example "C,C" with target "C".
            return string.Empty;
        }

        /// <summary>
        /// 区の状態文字列プロパティ
        /// </summary>
        public string LapStatusString
        {
            get
            {
                string result = string.Empty;
                // The host check comes first. When _lap_host names a machine other than this one,
                // that name is the whole result and the flags are ignored.
                string statustHost = GetHostName(_lap_host, PrimaryGears.HostName);
                // Clears the host if it equals the local host name, so only another machine's name
                // is shown.
                if (!String.IsNullOrEmpty(statustHost) && statustHost.Equals(PrimaryGears.HostName))
                {
                    statustHost = "";
                }
                // The order of the tests sets precedence: first the host name, then _lap_kyogiflg2
                // as Determined, UnderDiscussion or Modified, then _lap_kyogiflg as Modified or
                // ExistsResult, and otherwise an empty string.
                if (!String.IsNullOrEmpty(statustHost))
                {
                    result = statustHost;
                }
                else if (_lap_kyogiflg2 == CodeMap.GenericCodeMap.GroupOf("LapState")["Determined"].Code)
                {
                    // Both the codes compared and the titles returned come from the LapState group
                    // of CodeMap.GenericCodeMap, so the text shown follows that table.
                    result = CodeMap.GenericCodeMap.GroupOf("LapState")["Determined"].Title;
                }
                else if (_lap_kyogiflg2 == CodeMap.GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code)
                {
                    result = CodeMap.GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Title;
                }
                else if (_lap_kyogiflg2 == CodeMap.GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    result = CodeMap.GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                }
                else if (_lap_kyogiflg == CodeMap.GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    // Modified is accepted from either flag, but _lap_kyogiflg reaches this test
                    // only if _lap_kyogiflg2 matched none of the three states above.
                    result = CodeMap.GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                }
                else if (_lap_kyogiflg == CodeMap.GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code)
                {
                    result = CodeMap.GenericCodeMap.GroupOf("LapState")["ExistsResult"].Title;
                }
                else
                {
                    // No other host and no recognised state give an empty string. After the
                    // one-argument constructor both flags are -1 and the host is empty, so this
                    // branch is taken unless a LapState code equals -1.
                    result = "";
                }
                return result;
            }
        }

        /// <summary>
        /// ロードレースフラグプロパティ
        /// </summary>
        public bool IsRoadRace
        {
            get
            {
                // Looks up the AthleticEventMap entry for the _syumokukubun code and is true only
                // when its category id is exactly "Roadrace".
                return CodeMap.AthleticEventMap.GetValue(_syumokukubun).Category.Id.Equals("Roadrace");
            }
        }

        /// <summary>
        /// 駅伝フラグプロパティ
        /// </summary>
        public bool IsLongRelayRace
        {
            get
            {
                // Here the lookup goes the other way: the LongRelayRace entry is fetched by name
                // and its code compared with _syumokukubun.
                return _syumokukubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("LongRelayRace")).Code;
            }
        }

        /// <summary>
        /// リレー・駅伝フラグプロパティ
        /// </summary>
        public bool IsRelayOrLongRelayRace
        {
            get
            {
                // True for either the LongRelayRace code or the Relay code; any other
                // _syumokukubun gives false.
                return _syumokukubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("LongRelayRace")).Code ||
                       _syumokukubun == ((CodeMap.GenericCodeValue)CodeMap.AthleticEventMap.GetValue("Relay")).Code;
            }
        }

        /// <summary>
        /// 統合かどうかを判定するプロパティ
        /// </summary>
        public bool IsIntegrate
        {
            get
            {
                // Only a lap id of exactly 0 counts, so the -1 default from the one-argument
                // constructor gives false.
                return _lapid == 0;
            }
        }

        /// <summary>
        /// 混成かどうかを判定するプロパティ
        /// </summary>
        public bool IsMixed
        {
            get
            {
                // A SUBNO of zero or below gives false.
                return _subno > 0;
            }
        }

        /// <summary>
        /// 競技場所名
        /// </summary>
        public string KYOGIBASYO
        {
            get
            {
                try
                {
                    // A null or empty _kumibasyo yields "" without any lookup. Otherwise the place
                    // code is resolved in EventPlaceMap and its Title is returned.
                    return string.IsNullOrEmpty(_kumibasyo) ? "" : ((CodeMap.GenericCodeValue)CodeMap.EventPlaceMap.GetValueOfCode(_kumibasyo)).Title;
                }
                catch
                {
                    // Any exception from the lookup or the cast is caught and shown as an empty
                    // place name, so display code reading this property gets no exception.
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unit">SQL_SEL061a結果</param>
        public ClassDataUnit(SQL_SEL061aUnit unit)
        {
            // Copies every SQL_SEL061a column into its matching field. The lap fields below get
            // placeholder values because no lap row is given.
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
            _roundrollcallflg = unit.ROUNDROLLCALLFLG;
            _roundkyogiflg = unit.ROUNDKYOGIFLG;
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
            // -1 marks the lap number, id and both flags as absent. With _lapid at -1, IsIntegrate
            // is false.
            _lapno = -1;
            _lapmei = string.Empty;
            _lapid = -1;
            _lap_kyogiflg = -1;
            _lap_host = string.Empty;
            _lap_kyogiflg2 = -1;
            _lap_host2 = string.Empty;
            // _kinouflg is still taken from the SQL_SEL061a row.
            _kinouflg = unit.KINOUFLG;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="unit">SQL_SEL061a結果</param>
        /// <param name="lapUnit">SQL_SEL061b結果</param>
        public ClassDataUnit(SQL_SEL061aUnit unit, SQL_SEL061bUnit lapUnit)
        {
            // This is the same column copy as in the one-argument constructor, so a column added
            // to SQL_SEL061aUnit has to be copied in both constructors.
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
            _roundrollcallflg = unit.ROUNDROLLCALLFLG;
            _roundkyogiflg = unit.ROUNDKYOGIFLG;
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
            // The lap fields come from the SQL_SEL061b row. Its ID column goes into _lapid, which
            // IsIntegrate tests for 0.
            _lapno = lapUnit.LAPNO;
            _lapmei = lapUnit.LAPMEI;
            _lapid = lapUnit.ID;
            _lap_kyogiflg = lapUnit.KYOGIFLG;
            _lap_kyogiflg2 = lapUnit.KYOGIFLG2;
            _lap_host = lapUnit.HOST;
            _lap_host2 = lapUnit.HOST2;
            _kinouflg = unit.KINOUFLG;
        }
    }
}
