/*
 * Holds one row of round data copied from an SQL_SEL061aUnit, optionally with one lap row from an
 * SQL_SEL061bUnit, and exposes it as properties together with display values derived from it. Both
 * constructors copy the round fields one by one. The one-argument constructor fills the lap fields
 * with -1 or string.Empty instead of lap data. The derived properties work from the stored fields:
 * TyakudoriAndPlus and GATTAIFLG treat int.MinValue as no value. LapStatusString picks another
 * terminal's name out of the comma-separated LAP_HOST text through GetHostName, or turns the lap
 * flags into a "LapState" title. The event-type checks and KYOGIBASYO look codes up in
 * AthleticEventMap and EventPlaceMap on every read.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.MN00900
{
    /// <summary>
    /// データ格納用クラス
    /// </summary>
    class ClassDataUnit
    {
        #region データ定義

        /// <summary>
        /// 競技会番号
        /// </summary>
        private int _kyogino;

        /// <summary>
        /// サブ番号
        /// </summary>
        private int _subno;

        /// <summary>
        /// ラウンド番号
        /// </summary>
        private int _roundno;

        /// <summary>
        /// 組番号
        /// </summary>
        private int _kumino;

        /// <summary>
        /// ラウンド名
        /// </summary>
        private string _roundmei;

        /// <summary>
        /// 組数
        /// </summary>
        private int _kumisuu;

        /// <summary>
        /// 組人数
        /// </summary>
        private int _kuminoninzuu;

        /// <summary>
        /// 競技日
        /// </summary>
        private string _hiduke;

        /// <summary>
        /// ラウンド開始時間
        /// </summary>
        private string _roundkaisi;

        /// <summary>
        /// ラウンド集合予定時間
        /// </summary>
        private string _roundsyosyu;

        /// <summary>
        /// 組開始時間
        /// </summary>
        private string _kumikaisi;

        /// <summary>
        /// 組集合予定時間
        /// </summary>
        private string _kumisyosyu;

        /// <summary>
        /// 着取り
        /// </summary>
        private int _tyakudori;

        /// <summary>
        /// プラス
        /// </summary>
        private int _plus;

        /// <summary>
        /// ラウンド競技場
        /// </summary>
        private string _roundbasyo;

        /// <summary>
        /// 組競技場
        /// </summary>
        private string _kumibasyo;

        /// <summary>
        /// 通過記録
        /// </summary>
        private decimal _tukakiroku;

        /// <summary>
        /// 組分フラグ
        /// </summary>
        private int _kumiwakeflg;

        /// <summary>
        /// ラウンドデジタルロールコールフラグ
        /// </summary>
        private int _roundrollcallflg;

        /// <summary>
        /// ラウンド競技実施フラグ
        /// </summary>
        private int _roundkyogiflg;

        /// <summary>
        /// ラウンド記録入力端末
        /// </summary>
        private string _roundhost;

        /// <summary>
        /// 組デジタルロールコールフラグ
        /// </summary>
        private int _kumirollcallflg;

        /// <summary>
        /// 組競技実施フラグ
        /// </summary>
        private int _kumikyogiflg;

        /// <summary>
        /// 組記録入力端末
        /// </summary>
        private string _kumihost;

        /// <summary>
        /// スタート時間
        /// </summary>
        private decimal _starttime;

        /// <summary>
        /// 行事名
        /// </summary>
        private string _kyogimei;

        /// <summary>
        /// 行事名カナ
        /// </summary>
        private string _kyogikana;

        /// <summary>
        /// 性別
        /// </summary>
        private int _seibetuno;

        /// <summary>
        /// 種目番号
        /// </summary>
        private int _syumokuno;

        /// <summary>
        /// 種目名
        /// </summary>
        private string _syumokumei;

        /// <summary>
        /// 記録区分
        /// </summary>
        private int _kirokukubun;

        /// <summary>
        /// 種目区分
        /// </summary>
        private int _syumokukubun;

        /// <summary>
        /// サブ種目名
        /// </summary>
        private string _submei;

        /// <summary>
        /// サブ記録区分
        /// </summary>
        private int _subkirokukubun;

        /// <summary>
        /// サブ種目区分
        /// </summary>
        private int _subsyumokukubun;

        /// <summary>
        /// 区間数
        /// </summary>
        private int _lapno;

        /// <summary>
        /// 区間名
        /// </summary>
        private string _lapmei;

        /// <summary>
        /// 区間区分
        /// </summary>
        private int _lapid;

        /// <summary>
        /// 区間競技フラグ
        /// </summary>
        private int _lap_kyogiflg;

        /// <summary>
        /// 区間記録入力端末
        /// </summary>
        private string _lap_host;

        /// <summary>
        /// 区間競技フラグ2
        /// </summary>
        private int _lap_kyogiflg2;

        /// <summary>
        /// 区間記録入力端末2
        /// </summary>
        private string _lap_host2;

        /// <summary>
        /// 機能フラグ
        /// </summary>
        private int _kinouflg;

        #endregion

        #region プロパティ類

        /// <summary>
        /// Each of these properties reads and writes its backing field with no checks, so a value
        /// set after construction replaces what the constructor copied and goes straight into the
        /// derived properties further down.
        /// </summary>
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

        public int KINOUFLG
        {
            get { return _kinouflg; }
            set { _kinouflg = value; }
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

        public int LAP_KYOGIFLG
        {
            get { return _lap_kyogiflg; }
            set { _lap_kyogiflg = value; }
        }

        public string LAP_HOST
        {
            get { return _lap_host; }
            set { _lap_host = value; }
        }

        public int LAP_KYOGIFLG2
        {
            get { return _lap_kyogiflg2; }
            set { _lap_kyogiflg2 = value; }
        }

        public string LAP_HOST2
        {
            get { return _lap_host2; }
            set { _lap_host2 = value; }
        }

        /// <summary>
        /// 着取り+プラス
        /// </summary>
        public string TyakudoriAndPlus
        {
            get
            {
                // Both values must differ from int.MinValue, which this class treats as no value;
                // if either one is int.MinValue the text is "-".
                if (_tyakudori != int.MinValue
                    && _plus != int.MinValue)
                {
                    // Only a pair of zeros also gives "-", while a single zero still prints: 3 and
                    // 2 give "3+2", 0 and 2 give "0+2", 0 and 0 give "-".
                    if (_tyakudori != 0
                        || _plus != 0)
                    {
                        return _tyakudori.ToString() + "+" + _plus.ToString();
                    }
                }

                return "-";
            }
        }

        /// <summary>
        /// 合体フラグ
        /// </summary>
        public int GATTAIFLG
        {
            get
            {
                // Maps a stored int.MinValue to 0 and passes every other value through unchanged,
                // negatives included; IsGattai reads the field directly and does not use this
                // mapping.
                if (_gattaiflg != int.MinValue)
                { return _gattaiflg; }

                return 0;
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// データ格納用クラス
        /// </summary>
        /// <param name="unit">ラウンドテーブルの情報</param>
        public ClassDataUnit(SQL_SEL061aUnit unit)
        {
            // The round-level fields are taken one to one from unit, which must not be null, since
            // the first member access would throw.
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

            // No lap row is given here, so the lap fields get -1 for numbers and string.Empty for
            // text. With these values IsIntegrate is false, because LAPID is -1 rather than 0, and
            // LapStatusString finds no host name.
            _lapno = -1;
            _lapmei = string.Empty;
            _lapid = -1;
            _lap_kyogiflg = -1;
            _lap_host = string.Empty;
            _lap_kyogiflg2 = -1;
            _lap_host2 = string.Empty;

            // _kinouflg and _gattaiflg always come from the round row, in this constructor and in
            // the two-argument one.
            _kinouflg = unit.KINOUFLG;
            _gattaiflg = unit.GATTAIFLG;
        }

        /// <summary>
        /// データ格納用クラス
        /// </summary>
        /// <param name="unit">ラウンドテーブルの情報</param>
        public ClassDataUnit(SQL_SEL061aUnit unit, SQL_SEL061bUnit lapUnit)
        {
            // Same copying as the single-argument constructor; here both unit and lapUnit must be
            // non-null.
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

            // The lap fields come from lapUnit instead of the sentinels, with LAPID taken from
            // lapUnit.ID. LapStatusString later reads LAP_HOST for a busy terminal and checks
            // KYOGIFLG2 before KYOGIFLG.
            _lapno = lapUnit.LAPNO;
            _lapmei = lapUnit.LAPMEI;
            _lapid = lapUnit.ID;
            _lap_kyogiflg = lapUnit.KYOGIFLG;
            _lap_kyogiflg2 = lapUnit.KYOGIFLG2;
            _lap_host = lapUnit.HOST;
            _lap_host2 = lapUnit.HOST2;

            _kinouflg = unit.KINOUFLG;
            _gattaiflg = unit.GATTAIFLG;
        }

        /// <summary>
        /// 入力端末名として格納前（直前）に設定されていた名前を取得する。
        /// </summary>
        /// <param name="nowHostName">現在の入力端末名</param>
        /// <returns>入力端末名として格納前（直前）に設定されていた名前</returns>
        private string GetTailHostName(string nowHostName)
        {
            // Null or empty input gives string.Empty.
            if (string.IsNullOrEmpty(nowHostName)) { return string.Empty; }

            List<string> hosts = new List<string>();
            // The stored text is a comma-separated list and its last element is returned, so "A,B"
            // gives "B". "A," gives an empty string, because Split keeps the trailing empty entry.
            hosts.AddRange(nowHostName.Split(','));

            if (hosts.Count == 0) { return nowHostName; }

            return hosts[hosts.Count - 1];
        }

        /// <summary>
        /// 入力端末名として格納前（直前）に設定されていた名前を取得する。
        /// </summary>
        /// <param name="nowHostName">現在の入力端末名</param>
        /// <param name="targetName">現在の入力端末名から除外して探す文字列</param>
        /// <returns>入力端末名として格納前（直前）に設定されていた名前</returns>
        private string GetHostName(string nowHostName, string targetName)
        {
            // LapStatusString calls this method; null or empty list text gives string.Empty.
            if (string.IsNullOrEmpty(nowHostName)) { return string.Empty; }

            List<string> hosts = new List<string>();
            hosts.AddRange(nowHostName.Split(','));

            if (hosts.Count == 0) { return nowHostName; }

            // Walks the comma-separated entries from the end and returns the first one that is not
            // equal to targetName, compared ordinally and case-sensitively. For "A,B,ME" with
            // targetName "ME" the result is "B", and for "ME,ME" it is string.Empty from after the
            // loop. Entries are not trimmed, so " ME" does not match "ME".
            for (int i = hosts.Count - 1; i >= 0; i--)
            {
                if (!hosts[i].Equals(targetName))
                { return hosts[i]; }
            }

            return string.Empty;
        }

        /// <summary>
        /// 区間の記録準備状態を表現した文字列を返す
        /// </summary>
        public string LapStatusString
        {
            get
            {
                string st = string.Empty;
                // The current terminal's own name is passed as targetName, so the result is the
                // most recent other terminal listed in _lap_host.
                string host = GetHostName(this._lap_host, MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.HostName);
                // Makes sure this terminal's own name is never shown as the terminal that is busy
                // with the lap.
                if (!string.IsNullOrEmpty(host) && host.Equals(MiteVio.DRADEBEX.CoreGadgets.PrimaryGears.HostName))
                { host = ""; }

                // The order of the checks sets their priority. Another terminal's name wins over
                // any flag. Then _lap_kyogiflg2 is tested for Determined, UnderDiscussion and
                // Modified, and only after that _lap_kyogiflg for Modified and ExistsResult. For
                // example, with no other host, _lap_kyogiflg2 at the Modified code and
                // _lap_kyogiflg at the ExistsResult code, the Modified title is shown.
                if (!string.IsNullOrEmpty(host))
                {
                    // 入力中の端末があればそれを表示
                    st = host;
                }
                else if (this._lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
                {
                    st = GenericCodeMap.GroupOf("LapState")["Determined"].Title;
                }
                else if (this._lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code)
                {
                    st = GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Title;
                }
                else if (this._lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    st = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                }
                else if (this._lap_kyogiflg == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                {
                    st = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                }
                else if (this._lap_kyogiflg == GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code)
                {
                    st = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Title;
                }
                else
                {
                    // A flag value matching none of these codes gives an empty string; this
                    // includes the -1 set by the single-argument constructor, unless a LapState
                    // code is itself -1.
                    st = string.Empty;
                }
                return st;
            }
        }

        /// <summary>
        /// ロードレースかどうか
        /// </summary>
        public bool IsRoadRace
        {
            get
            {
                // The result depends only on the category of the map entry for _syumokukubun;
                // SUBSYUMOKUKUBUN is not consulted.
                GenericCodeMap gm = AthleticEventMap.GetValue(_syumokukubun);
                return gm.Category.Id.Equals("Roadrace");
            }
        }

        public bool IsLongRelayRace
        {
            get
            {
                // Compares _syumokukubun with the code registered under "LongRelayRace" in
                // AthleticEventMap, querying the map on each read.
                return _syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code;
            }
        }

        public bool IsRelayOrLongRelayRace
        {
            get
            {
                // True for either the "LongRelayRace" code or the "Relay" code; the sub-event kind
                // is not considered.
                return _syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code
                    || _syumokukubun == AthleticEventMap.GetValue("Relay").Code;
            }
        }

        public bool IsIntegrate
        {
            get
            {
                // True only when LAPID is exactly 0, so an object built without a lap row, whose
                // LAPID is -1, returns false.
                return this.LAPID == 0;
            }
        }

        public bool IsMixed
        {
            get
            {
                // Any positive SUBNO gives true; 0 and negative values give false.
                return this.SUBNO > 0;
            }
        }

        /// <summary>
        /// 競技場一覧
        /// </summary>
        public string KYOGIBASYO
        {
            get
            {
                try
                {
                    // A null or empty _kumibasyo gives an empty string without a lookup. Otherwise
                    // the code is resolved through EventPlaceMap and cast to GenericCodeValue to
                    // read its Title.
                    return string.IsNullOrEmpty(_kumibasyo)
                        ? ""
                        : ((GenericCodeValue)EventPlaceMap.GetValueOfCode(_kumibasyo)).Title;
                }
                catch
                {
                    // Any exception from the lookup or the cast is caught and an empty string
                    // returned, so an unknown place code looks the same as no place at all.
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 合体フラグ
        /// </summary>
        private int _gattaiflg;

        /// <summary>
        /// 合体しているかどうか。
        /// </summary>
        public bool IsGattai
        {
            get
            {
                // Reads the raw field, so a stored int.MinValue gives false here while GATTAIFLG
                // reports 0; only the value 2 gives true.
                return this._gattaiflg == 2;
            }
        }


        #endregion
    }
}
