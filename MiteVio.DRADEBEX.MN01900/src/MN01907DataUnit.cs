/*
 * Wraps rows of competition data for display. MN01907DataUnit copies every column of an
 * SQL_SEL111dUnit row and, through its second constructor, the lap columns of an SQL_SEL111eUnit
 * row; the single-row constructor fills the lap fields with -1 or empty strings instead. Read-only
 * properties derive display text and flags from the copied values by looking up GenericCodeMap,
 * AthleticEventMap and EventPlaceMap entries and comparing host names with HostName. Every stored
 * value also has a setter, so a derived property reflects whatever was last assigned.
 * MN01907DataUnitForRound is a separate settable holder of round-level values that declares no
 * constructor and shares only the IsMixed rule with the first class.
 */
namespace MiteVio.DRADEBEX.MN01900
{
    #region using

    using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
    using System;

    #endregion

    /// <summary>
    /// 競技情報メンテナンス用データ単位
    /// </summary>
    internal class MN01907DataUnit
    {
        #region private

        /// <summary>
        /// Each field is filled one to one from the query row by the constructors; nothing here is
        /// computed until a derived property is read.
        /// </summary>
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
        /// _tyakudori and _plus treat int.MinValue as a missing value, which makes TyakudoriAndPlus
        /// show "-" instead of a number.
        /// </summary>
        private int _tyakudori;
        private int _plus;
        private string _roundbasyo;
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
        private int _syumokukubun;
        private string _submei;
        private int _subkirokukubun;
        private int _subsyumokukubun;
        /// <summary>
        /// The lap fields hold -1 or empty strings when the single-row constructor is used, so
        /// IsIntegrate is then false because _lapid is -1 rather than 0.
        /// </summary>
        private int _lapno;
        private string _lapmei;
        private int _lapid;
        private int _lap_kyogiflg;
        /// <summary>
        /// _lap_host and _lap_host2 may hold comma-separated host names; LapStatusString uses only
        /// the last name of each.
        /// </summary>
        private string _lap_host;
        /// <summary>
        /// In LapStatusString this flag is tested before _lap_kyogiflg, so its matches win over
        /// that flag.
        /// </summary>
        private int _lap_kyogiflg2;
        private string _lap_host2;
        private int _kinouflg;
        private string _syubetumei;

        #endregion
        #region public

        public int KYOGINO
        {
            get { return this._kyogino; }
            set { this._kyogino = value; }
        }

        public int SUBNO
        {
            get { return this._subno; }
            set { this._subno = value; }
        }

        public int ROUNDNO
        {
            get { return this._roundno; }
            set { this._roundno = value; }
        }

        public int KUMINO
        {
            get { return this._kumino; }
            set { this._kumino = value; }
        }

        public string ROUNDMEI
        {
            get { return this._roundmei; }
            set { this._roundmei = value; }
        }

        public int KUMISUU
        {
            get { return this._kumisuu; }
            set { this._kumisuu = value; }
        }

        public int KUMINONINZUU
        {
            get { return this._kuminoninzuu; }
            set { this._kuminoninzuu = value; }
        }

        public string HIDUKE
        {
            get { return this._hiduke; }
            set { this._hiduke = value; }
        }

        public string ROUNDKAISI
        {
            get { return this._roundkaisi; }
            set { this._roundkaisi = value; }
        }

        public string ROUNDSYOSYU
        {
            get { return this._roundsyosyu; }
            set { this._roundsyosyu = value; }
        }

        public string KUMIKAISI
        {
            get { return this._kumikaisi; }
            set { this._kumikaisi = value; }
        }

        public string KUMISYOSYU
        {
            get { return this._kumisyosyu; }
            set { this._kumisyosyu = value; }
        }

        public int TYAKUDORI
        {
            get { return this._tyakudori; }
            set { this._tyakudori = value; }
        }

        public int PLUS
        {
            get { return this._plus; }
            set { this._plus = value; }
        }

        public string ROUNDBASYO
        {
            get { return this._roundbasyo; }
            set { this._roundbasyo = value; }
        }

        public string KUMIBASYO
        {
            get { return this._kumibasyo; }
            set { this._kumibasyo = value; }
        }

        public decimal TUKAKIROKU
        {
            get { return this._tukakiroku; }
            set { this._tukakiroku = value; }
        }

        public int KUMIWAKEFLG
        {
            get { return this._kumiwakeflg; }
            set { this._kumiwakeflg = value; }
        }

        public int ROUNDROLLCALLFLG
        {
            get { return this._roundrollcallflg; }
            set { this._roundrollcallflg = value; }
        }

        public int ROUNDKYOGIFLG
        {
            get { return this._roundkyogiflg; }
            set { this._roundkyogiflg = value; }
        }

        public string ROUNDHOST
        {
            get { return this._roundhost; }
            set { this._roundhost = value; }
        }

        public int KUMIROLLCALLFLG
        {
            get { return this._kumirollcallflg; }
            set { this._kumirollcallflg = value; }
        }

        public int KUMIKYOGIFLG
        {
            get { return this._kumikyogiflg; }
            set { this._kumikyogiflg = value; }
        }

        public string KUMIHOST
        {
            get { return this._kumihost; }
            set { this._kumihost = value; }
        }

        public decimal STARTTIME
        {
            get { return this._starttime; }
            set { this._starttime = value; }
        }

        public string KYOGIMEI
        {
            get { return this._kyogimei; }
            set { this._kyogimei = value; }
        }

        public string KYOGIKANA
        {
            get { return this._kyogikana; }
            set { this._kyogikana = value; }
        }

        public int SEIBETUNO
        {
            get { return this._seibetuno; }
            set { this._seibetuno = value; }
        }

        public int SYUMOKUNO
        {
            get { return this._syumokuno; }
            set { this._syumokuno = value; }
        }

        public string SYUMOKUMEI
        {
            get { return this._syumokumei; }
            set { this._syumokumei = value; }
        }

        public int KIROKUKUBUN
        {
            get { return this._kirokukubun; }
            set { this._kirokukubun = value; }
        }

        public int SYUMOKUKUBUN
        {
            get { return this._syumokukubun; }
            set { this._syumokukubun = value; }
        }

        public string SUBMEI
        {
            get { return this._submei; }
            set { this._submei = value; }
        }

        public int SUBKIROKUKUBUN
        {
            get { return this._subkirokukubun; }
            set { this._subkirokukubun = value; }
        }

        public int SUBSYUMOKUKUBUN
        {
            get { return this._subsyumokukubun; }
            set { this._subsyumokukubun = value; }
        }
        public int KINOUFLG
        {
            get { return this._kinouflg; }
            set { this._kinouflg = value; }
        }


        public int LAPNO
        {
            get { return this._lapno; }
            set { this._lapno = value; }
        }

        public string LAPMEI
        {
            get { return this._lapmei; }
            set { this._lapmei = value; }
        }

        public int LAPID
        {
            get { return this._lapid; }
            set { this._lapid = value; }
        }

        public int LAP_KYOGIFLG
        {
            get { return this._lap_kyogiflg; }
            set { this._lap_kyogiflg = value; }
        }

        public string LAP_HOST
        {
            get { return this._lap_host; }
            set { this._lap_host = value; }
        }

        public int LAP_KYOGIFLG2
        {
            get { return this._lap_kyogiflg2; }
            set { this._lap_kyogiflg2 = value; }
        }

        public string LAP_HOST2
        {
            get { return this._lap_host2; }
            set { this._lap_host2 = value; }
        }

        /// <summary>
        /// 着＋Plus文字列
        /// </summary>
        public string TyakudoriAndPlus
        {
            get
            {
                // Text appears only when both values are present and at least one is non-zero: 3
                // and 2 give "3+2", 0 and 2 give "0+2", 0 and 0 give "-", and int.MinValue in
                // either gives "-".
                if(
                    _tyakudori != int.MinValue && _plus != int.MinValue &&
                    (_tyakudori != 0 || _plus != 0)
                )
                    return _tyakudori.ToString() + "+" + _plus.ToString();

                else
                    return "-";
            }
        }

        /// <summary>
        /// Returns the text after the last comma: "S1,S2,S3" gives "S3", "S1" gives "S1", and a
        /// trailing comma as in "S1," gives an empty string because Split yields a final empty
        /// entry.
        /// </summary>
        private string GetTailHostName(string nowHostName)
        {
            // Null and empty input both become an empty string, so callers can test the result
            // with IsNullOrEmpty alone.
            if (string.IsNullOrEmpty(nowHostName))
                return string.Empty;

            // The whole list is built only to read its last element; Split on a non-empty string
            // returns at least one entry.
            var list = new System.Collections.Generic.List<string>();
            list.AddRange(nowHostName.Split(','));
            if (list.Count == 0)
                return nowHostName;

            else
                return list[list.Count - 1];
        }

        /// <summary>
        /// RUNNING_LAPテーブルより取得したLAP状態についての文字列
        /// </summary>
        public string LapStatusString
        {
            get
            {
                // Starts empty so that a lap with no host name and no matching flag yields an
                // empty status.
                string str = string.Empty;

                // Only the last entry of _lap_host is compared with HostName, using a
                // case-sensitive ordinal Equals: for "S1,S2" with HostName "S2" the name is
                // dropped, but for "S2,S1" it is kept as "S1".
                var leaveHostName = GetTailHostName(_lap_host);
                //現在ステーションなら空にしてしまう
                if (!string.IsNullOrEmpty(leaveHostName))
                    if (leaveHostName.Equals(HostName))
                        leaveHostName = string.Empty;
                
                // _lap_host2 is never compared with HostName, and when non-empty it is preferred
                // over the first host name: hosts "S1" and "S3" give "S3", hosts "S1" and "" give
                // "S1".
                var leavedHostName = GetTailHostName(_lap_host2);
                // Host names take precedence over every flag. Only when both are empty are the
                // flags checked: _lap_kyogiflg2 first against Determined, UnderDiscussion and
                // Modified, then _lap_kyogiflg against Modified and ExistsResult, with the first
                // match's Title returned. So _lap_kyogiflg2 equal to Determined shows Determined
                // even when _lap_kyogiflg is Modified, and each test looks the LapState group up
                // again.
                if (!string.IsNullOrEmpty(leaveHostName) || !string.IsNullOrEmpty(leavedHostName))
                    str = string.IsNullOrEmpty(leavedHostName) ? leaveHostName : leavedHostName;

                #region 最終Stn&ホスト 離脱履歴がない場合は最終Stn&ホスト 到着履歴を調べる

                else if (_lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
                    str = GenericCodeMap.GroupOf("LapState")["Determined"].Title;
                else if (_lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code)
                    str = GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Title;
                else if (_lap_kyogiflg2 == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                    str = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                else if (_lap_kyogiflg == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
                    str = GenericCodeMap.GroupOf("LapState")["Modified"].Title;
                else if (_lap_kyogiflg == GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code)
                    str = GenericCodeMap.GroupOf("LapState")["ExistsResult"].Title;
                else
                    str = string.Empty;
                #endregion

                // For a unit built without a lap row, both hosts are empty, so the result depends
                // only on whether -1 matches one of the LapState codes.
                return str;
            }
        }

        #region 競技情報のクエリデータラッパから直接参照すべき処理

        /// <summary>
        /// ロードレース判定
        /// さらにロードレースのカテゴリ指定の種目かどうかの判定が追加された
        /// プロパティ名は変更しない
        /// </summary>
        public bool IsRoadRace
        {
            get
            {
                // The event entry is found from _syumokukubun and its category Id is compared
                // case-sensitively, so only an Id of exactly "Roadrace" gives true; this looks at
                // the category, not at one event code.
                return AthleticEventMap.GetValue(this._syumokukubun).Category.Id.Equals("Roadrace");
            }
        }

        /// <summary>
        /// 長距離リレー判定
        /// </summary>
        public bool IsLongRelayRace
        {
            get
            {
                // Compares against the code of a single named entry, so only that exact event code
                // counts and other relay kinds give false.
                return (this._syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code);
            }
        }

        public bool IsRelayOrLongRelayRace
        {
            get
            {
                // True when _syumokukubun equals the code of either the LongRelayRace or the Relay
                // entry; any other value gives false.
                return (
                    (this._syumokukubun == AthleticEventMap.GetValue("LongRelayRace").Code) ||
                    (this._syumokukubun == AthleticEventMap.GetValue("Relay").Code)
                );
            }
        }

        public bool IsIntegrate
        {
            get
            {
                // Only a lap ID of exactly 0 counts, so the -1 set when no lap row is given makes
                // this false.
                return _lapid == 0;
            }
        }

        public bool IsMixed
        {
            get
            {
                // A sub number of 0 or below means not mixed; any positive value means mixed.
                return (this._subno > 0);
            }
        }

        /// <summary>
        /// 競技場の表示文字列
        /// </summary>
        public string KYOGIBASYO
        {
            get
            {
                // Any failure in the lookup, in the cast to GenericCodeValue, or in reading Title
                // from a null result is caught and shown as an empty string instead of stopping
                // the display.
                try
                {
                    // Uses the group venue _kumibasyo only; _roundbasyo is never consulted, so a
                    // null or empty group venue gives an empty string even when a round venue
                    // exists.
                    return
                        string.IsNullOrEmpty(this._kumibasyo) ?
                        string.Empty :
                        ((GenericCodeValue)EventPlaceMap.GetValueOfCode(this._kumibasyo)).Title;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        public string SYUBETUMEI
        {
            get { return this._syubetumei; }
            set { this._syubetumei = value; }
        }

        #endregion
        #endregion
        #region initialize

        /// <summary>
        /// コンストラクタ（初期化処理）
        /// </summary>
        public MN01907DataUnit(SQL_SEL111dUnit unit)
        {

            // Both arguments are read without a null check, so a null unit throws
            // NullReferenceException before any field is set.
            this._kyogino = unit.KYOGINO;
            this._subno = unit.SUBNO;
            this._roundno = unit.ROUNDNO;
            this._kumino = unit.KUMINO;
            this._roundmei = unit.ROUNDMEI;
            this._kumisuu = unit.KUMISUU;
            this._kuminoninzuu = unit.KUMINONINZUU;
            this._hiduke = unit.HIDUKE;
            this._roundkaisi = unit.ROUNDKAISI;
            this._roundsyosyu = unit.ROUNDSYOSYU;
            this._kumikaisi = unit.KUMIKAISI;
            this._kumisyosyu = unit.KUMISYOSYU;
            this._tyakudori = unit.TYAKUDORI;
            this._plus = unit.PLUS;
            this._roundbasyo = unit.ROUNDBASYO;
            this._kumibasyo = unit.KUMIBASYO;
            this._tukakiroku = unit.TUKAKIROKU;
            this._kumiwakeflg = unit.KUMIWAKEFLG;
            this._roundrollcallflg = unit.ROUNDROLLCALLFLG;
            this._roundkyogiflg = unit.ROUNDKYOGIFLG;
            this._roundhost = unit.ROUNDHOST;
            this._kumirollcallflg = unit.KUMIROLLCALLFLG;
            this._kumikyogiflg = unit.KUMIKYOGIFLG;
            this._kumihost = unit.KUMIHOST;
            this._starttime = unit.STARTTIME;
            this._kyogimei = unit.KYOGIMEI;
            this._kyogikana = unit.KYOGIKANA;
            this._seibetuno = unit.SEIBETUNO;
            this._syumokuno = unit.SYUMOKUNO;
            this._syumokumei = unit.SYUMOKUMEI;
            this._kirokukubun = unit.KIROKUKUBUN;
            this._syumokukubun = unit.SYUMOKUKUBUN;
            this._submei = unit.SUBMEI;
            this._subkirokukubun = unit.SUBKIROKUKUBUN;
            this._subsyumokukubun = unit.SUBSYUMOKUKUBUN;
            // With no lap row, the lap numbers become -1 and the lap host names become empty
            // strings, which LapStatusString and IsIntegrate then read as missing.
            this._lapno = (int)-1;
            this._lapmei = string.Empty;
            this._lapid = (int)-1;
            this._lap_kyogiflg = (int)-1;
            this._lap_host = string.Empty;
            this._lap_kyogiflg2 = (int)-1;
            this._lap_host2 = string.Empty;
            this._kinouflg = unit.KINOUFLG;
            this._syubetumei = unit.SYUBETUMEI;
        }

        public MN01907DataUnit
        (
            SQL_SEL111dUnit unit,
            SQL_SEL111eUnit lapUnit
        )
        {

            // Copies the same columns as the single-row constructor, and a null unit or lapUnit
            // throws NullReferenceException.
            this._kyogino = unit.KYOGINO;
            this._subno = unit.SUBNO;
            this._roundno = unit.ROUNDNO;
            this._kumino = unit.KUMINO;
            this._roundmei = unit.ROUNDMEI;
            this._kumisuu = unit.KUMISUU;
            this._kuminoninzuu = unit.KUMINONINZUU;
            this._hiduke = unit.HIDUKE;
            this._roundkaisi = unit.ROUNDKAISI;
            this._roundsyosyu = unit.ROUNDSYOSYU;
            this._kumikaisi = unit.KUMIKAISI;
            this._kumisyosyu = unit.KUMISYOSYU;
            this._tyakudori = unit.TYAKUDORI;
            this._plus = unit.PLUS;
            this._roundbasyo = unit.ROUNDBASYO;
            this._kumibasyo = unit.KUMIBASYO;
            this._tukakiroku = unit.TUKAKIROKU;
            this._kumiwakeflg = unit.KUMIWAKEFLG;
            this._roundrollcallflg = unit.ROUNDROLLCALLFLG;
            this._roundkyogiflg = unit.ROUNDKYOGIFLG;
            this._roundhost = unit.ROUNDHOST;
            this._kumirollcallflg = unit.KUMIROLLCALLFLG;
            this._kumikyogiflg = unit.KUMIKYOGIFLG;
            this._kumihost = unit.KUMIHOST;
            this._starttime = unit.STARTTIME;
            this._kyogimei = unit.KYOGIMEI;
            this._kyogikana = unit.KYOGIKANA;
            this._seibetuno = unit.SEIBETUNO;
            this._syumokuno = unit.SYUMOKUNO;
            this._syumokumei = unit.SYUMOKUMEI;
            this._kirokukubun = unit.KIROKUKUBUN;
            this._syumokukubun = unit.SYUMOKUKUBUN;
            this._submei = unit.SUBMEI;
            this._subkirokukubun = unit.SUBKIROKUKUBUN;
            this._subsyumokukubun = unit.SUBSYUMOKUKUBUN;
            // The seven lap fields come from lapUnit, and lapUnit.ID goes into _lapid, which
            // IsIntegrate tests for 0.
            this._lapno = lapUnit.LAPNO;
            this._lapmei = lapUnit.LAPMEI;
            this._lapid = lapUnit.ID;
            this._lap_kyogiflg = lapUnit.KYOGIFLG;
            this._lap_kyogiflg2 = lapUnit.KYOGIFLG2;
            this._lap_host = lapUnit.HOST;
            this._lap_host2 = lapUnit.HOST2;
            this._kinouflg = unit.KINOUFLG;
            this._syubetumei = unit.SYUBETUMEI;

        }
        #endregion
    }

    /// <summary>
    /// ラウンドのみ
    /// </summary>
    internal class MN01907DataUnitForRound
    {
        #region private

        /// <summary>
        /// No constructor is declared, so int fields start at 0 and string fields at null until
        /// callers set them; IsMixed stays false until SUBNO is set above 0.
        /// </summary>
        private int kyogino;
        private int subno;
        private int roundno;
        private string roundmei;
        private int kumisuu;
        private int kuminoninzuu;
        private string hiduke;
        private string kaisi;
        private string syosyu;
        private int tyakudori;
        private int plus;
        private string basyo;
        private int kumiwakeflg;
        private int rollcallflg;
        private int kyogiflg;
        private string kyogimei;
        private string kyogikana;
        private string kyogiseisiki;
        private int seibetuno;
        private int syumokuno;
        private int kirokukubun;
        private int syumokukubun;
        private string submei;
        private int subkirokukubun;
        private int subsyumokukubun;
        private int gattaiflg;
        /// <summary>
        /// These two strings are stored exactly as given; nothing in this class derives them from
        /// KYOGIFLG or ROLLCALLFLG.
        /// </summary>
        private string dispKyogiflg;
        private string dispRollcallFlg;

        #endregion
        #region public

        public int KYOGINO
        {
            get { return this.kyogino; }
            set { this.kyogino = value; }
        }

        public int SUBNO
        {
            get { return this.subno; }
            set { this.subno = value; }
        }

        public int ROUNDNO
        {
            get { return this.roundno; }
            set { this.roundno = value; }
        }

        public string ROUNDMEI
        {
            get { return this.roundmei; }
            set { this.roundmei = value; }
        }

        public int KUMISUU
        {
            get { return this.kumisuu; }
            set { this.kumisuu = value; }
        }

        public int KUMINONINZUU
        {
            get { return this.kuminoninzuu; }
            set { this.kuminoninzuu = value; }
        }

        public string HIDUKE
        {
            get { return this.hiduke; }
            set { this.hiduke = value; }
        }

        public string KAISI
        {
            get { return this.kaisi; }
            set { this.kaisi = value; }
        }

        public string SYOSYU
        {
            get { return this.syosyu; }
            set { this.syosyu = value; }
        }

        public int TYAKUDORI
        {
            get { return this.tyakudori; }
            set { this.tyakudori = value; }
        }

        public int PLUS
        {
            get { return this.plus; }
            set { this.plus = value; }
        }

        public string BASYO
        {
            get { return this.basyo; }
            set { this.basyo = value; }
        }

        public int KUMIWAKEFLG
        {
            get { return this.kumiwakeflg; }
            set { this.kumiwakeflg = value; }
        }

        public int ROLLCALLFLG
        {
            get { return this.rollcallflg; }
            set { this.rollcallflg = value; }
        }

        public int KYOGIFLG
        {
            get { return this.kyogiflg; }
            set { this.kyogiflg = value; }
        }

        public string KYOGIMEI
        {
            get { return this.kyogimei; }
            set { this.kyogimei = value; }
        }

        public string KYOGIKANA
        {
            get { return this.kyogikana; }
            set { this.kyogikana = value; }
        }

        public string KYOGISEISIKI
        {
            get { return this.kyogiseisiki; }
            set { this.kyogiseisiki = value; }
        }

        public int SEIBETUNO
        {
            get { return this.seibetuno; }
            set { this.seibetuno = value; }
        }

        public int SYUMOKUNO
        {
            get { return this.syumokuno; }
            set { this.syumokuno = value; }
        }

        public int KIROKUKUBUN
        {
            get { return this.kirokukubun; }
            set { this.kirokukubun = value; }
        }

        public int SYUMOKUKUBUN
        {
            get { return this.syumokukubun; }
            set { this.syumokukubun = value; }
        }

        public string SUBMEI
        {
            get { return this.submei; }
            set { this.submei = value; }
        }

        public int SUBKIROKUKUBUN
        {
            get { return this.subkirokukubun; }
            set { this.subkirokukubun = value; }
        }

        public int SUBSYUMOKUKUBUN
        {
            get { return this.subsyumokukubun; }
            set { this.subsyumokukubun = value; }
        }

        public int GATTAIFLG
        {
            get { return this.gattaiflg; }
            set { this.gattaiflg = value; }
        }

        public string DispKyogiflg
        {
            get { return this.dispKyogiflg; }
            set { this.dispKyogiflg = value; }
        }

        public string DispRollcallFlg
        {
            get { return this.dispRollcallFlg; }
            set { this.dispRollcallFlg = value; }
        }

        public bool IsMixed
        {
            get
            {
                // Same rule as MN01907DataUnit.IsMixed: only a positive sub number counts as
                // mixed.
                return (this.subno > 0);
            }
        }

        #endregion
    }
}
