/*
 * Holds one round or heat row, with event, round, group, date, lap and name data, mostly as plain
 * get/set properties. The derived properties classify the event through AthleticEventMap and
 * GenericCodeMap. When SYUMOKUKUBUN equals the "Mixed" code, they classify by SUBSYUMOKUKUBUN
 * instead. HIDUKE is stored as yyyyMMdd text, and FormattedDate renders it with the pattern held
 * in DateTimeFormat. The copy constructor copies the row fields one by one.
 */
using System;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
	/// <summary>
	/// RoundテーブルにViewテーブルing GamesおよびAthleticEventの各々から
	/// 大会番号、競技番号、種目番号、ラウンド番号、組番号、組数、組の人数、日付、開始時刻、集合時刻、
	/// 風速、スタート地点、組の記録単位、種目区分、記録区分、
	/// 種目区分、競技の記録区分の順番で取り出したデータを格納するクラス
	/// </summary>
	public class ViewRoundData
	{
		/// <summary>
		/// 取り出されるテーブルの日付形式
		/// </summary>
		private const string _fromFormatDateTime = "yyyyMMdd";
		/// <summary>
		/// 日付の文字列形式を指定するstring
		/// </summary>
		private string _toFormatDateTime = "yyyy/MM/dd";

		/// <summary>
		/// These five numbers together identify the round and group that the row belongs to.
		/// </summary>
		private int _taikaino;
		private int _kyogino;
		private int _subno;
		private int _roundno;
		private int _kumino;
		private string _roundmei;
		private int _kumisuu;
		private int _kuminoninzuu;
		/// <summary>
		/// Expected in yyyyMMdd form. FormattedDate yields an empty string for any other text.
		/// </summary>
		private string _hiduke;
		private string _kaisi;
		private string _syosyu;
		private decimal _starttime;
		private int _tyakudori;
		private int _plus;
		private string _basyo;
		private decimal _tukakiroku;
		private int _syumokuno;
		private int _syumokukubun;
		private int _kirokukubun;
		// 以下の各フィールドは混種目の場合にのみ、SELECT文の3番目以降の引数に与えるAndNamespaceで返される。
		// それ以外の種目ではNothingが返る。
		private int _subsyumokukubun;
		/// <summary>
		/// Read by the classification properties only when IsMixedEvent is true.
		/// </summary>
		private int _subkirokukubun;
		// ここまで
		private string _kyogimei;
        private string _kyogiseisikimei;	// 競技正式名
		private string _submei;
		private int _seibetu;
		private string _syubetumei;
		private int _lapsuu;
		private int _lapNo;
		private int _lapId;
		private string _lapmei;
        /// <summary>
        /// The copy constructor does not assign this field, so a copy holds 0 here.
        /// </summary>
        private int kyogiflg;

#region //==[ 各プロパティ
		/// <summary>
		/// TAIKAINO格納用プロパティ
		/// </summary>
		public int TAIKAINO
		{
			get { return _taikaino; }
			set { _taikaino = value; }
		}

		/// <summary>
		/// KYOGINO格納用プロパティ
		/// </summary>
		public int KYOGINO
		{
			get { return _kyogino; }
			set { _kyogino = value; }
		}

		/// <summary>
		/// SUBNO格納用プロパティ
		/// </summary>
		public int SUBNO
		{
			get { return _subno; }
			set { _subno = value; }
		}

		/// <summary>
		/// ROUNDNO格納用プロパティ
		/// </summary>
		public int ROUNDNO
		{
			get { return _roundno; }
			set { _roundno = value; }
		}

		/// <summary>
		/// KUMINO格納用プロパティ
		/// </summary>
		public int KUMINO
		{
			get { return _kumino; }
			set { _kumino = value; }
		}

		/// <summary>
		/// ROUNDMEI格納用プロパティ
		/// </summary>
		public string ROUNDMEI
		{
			get { return _roundmei; }
			set { _roundmei = value; }
		}

		/// <summary>
		/// KUMISUU格納用プロパティ
		/// </summary>
		public int KUMISUU
		{
			get { return _kumisuu; }
			set { _kumisuu = value; }
		}

		/// <summary>
		/// KUMINONINZUU格納用プロパティ
		/// </summary>
		public int KUMINONINZUU
		{
			get { return _kuminoninzuu; }
			set { _kuminoninzuu = value; }
		}

		/// <summary>
		/// HIDUKE格納用プロパティ
		/// </summary>
		public string HIDUKE
		{
			get { return _hiduke; }
			set { _hiduke = value; }
		}

		/// <summary>
		/// KAISI格納用プロパティ
		/// </summary>
		public string KAISI
		{
			get { return _kaisi; }
			set { _kaisi = value; }
		}

		/// <summary>
		/// SYOSYU格納用プロパティ
		/// </summary>
		public string SYOSYU
		{
			get { return _syosyu; }
			set { _syosyu = value; }
		}

		/// <summary>
		/// STARTTIME格納用プロパティ
		/// </summary>
		public decimal STARTTIME
		{
			get { return _starttime; }
			set { _starttime = value; }
		}

		/// <summary>
		/// TYAKUDORI格納用プロパティ
		/// </summary>
		public int TYAKUDORI
		{
			get { return _tyakudori; }
			set { _tyakudori = value; }
		}

		/// <summary>
		/// PLUS格納用プロパティ
		/// </summary>
		public int PLUS
		{
			get { return _plus; }
			set { _plus = value; }
		}

		/// <summary>
		/// BASYO格納用プロパティ
		/// </summary>
		public string BASYO
		{
			get { return _basyo; }
			set { _basyo = value; }
		}

		/// <summary>
		/// TUKAKIROKU格納用プロパティ
		/// </summary>
		public decimal TUKAKIROKU
		{
			get { return _tukakiroku; }
			set { _tukakiroku = value; }
		}

		/// <summary>
		/// SYUMOKUNO格納用プロパティ
		/// </summary>
		public int SYUMOKUNO
		{
			get { return _syumokuno; }
			set { _syumokuno = value; }
		}

		/// <summary>
		/// SYUMOKUKUBUN格納用プロパティ
		/// </summary>
		public int SYUMOKUKUBUN
		{
			get { return _syumokukubun; }
			set { _syumokukubun = value; }
		}

		/// <summary>
		/// KIROKUKUBUN格納用プロパティ
		/// </summary>
		public int KIROKUKUBUN
		{
			get { return _kirokukubun; }
			set { _kirokukubun = value; }
		}

		/// <summary>
		/// SUBSYUMOKUKUBUN格納用プロパティ
		/// </summary>
		public int SUBSYUMOKUKUBUN
		{
			get { return _subsyumokukubun; }
			set { _subsyumokukubun = value; }
		}

		/// <summary>
		/// SUBKIROKUKUBUN格納用プロパティ
		/// </summary>
		public int SUBKIROKUKUBUN
		{
			get { return _subkirokukubun; }
			set { _subkirokukubun = value; }
		}

		/// <summary>
		/// KYOGIMEI格納用プロパティ
		/// </summary>
		public string KYOGIMEI
		{
			get { return _kyogimei; }
			set { _kyogimei = value; }
		}

		/// <summary>
		/// KYOGISEISIKIMEI格納用プロパティ
		/// </summary>
		public string KYOGISEISIKIMEI
		{
			get { return _kyogiseisikimei; }
			set { _kyogiseisikimei = value; }
		}

		/// <summary>
		/// SUBMEI格納用プロパティ
		/// </summary>
		public string SUBMEI
		{
			get { return _submei; }
			set { _submei = value; }
		}

		/// <summary>
		/// SEIBETU格納用プロパティ
		/// </summary>
		public int SEIBETU
		{
			get { return _seibetu; }
			set { _seibetu = value; }
		}

		/// <summary>
		/// SYUBETUMEI格納用プロパティ
		/// </summary>
		public string SYUBETUMEI
		{
			get { return _syubetumei; }
			set { _syubetumei = value; }
		}

		/// <summary>
		/// LAPSUU格納用プロパティ
		/// </summary>
		public int LAPSUU
		{
			get { return _lapsuu; }
			set { _lapsuu = value; }
		}

		/// <summary>
		/// LAPNO格納用プロパティ
		/// </summary>
		public int LAPNO
		{
			get { return _lapNo; }
			set { _lapNo = value; }
		}

		/// <summary>
		/// LAPID格納用プロパティ
		/// </summary>
		public int LAPID
		{
			get { return _lapId; }
			set { _lapId = value; }
		}

		/// <summary>
		/// LAPMEI格納用プロパティ
		/// </summary>
		public string LAPMEI
		{
			get { return _lapmei; }
			set { _lapmei = value; }
		}

        /// <summary>
        /// KYOGIFLG
        /// </summary>
        public int KUMI_KYOGIFLG
        {
            get { return kyogiflg; }
            set { kyogiflg = value; }
        }

		/// <summary>
		/// 日付の書式。読み込もうとする書式が不正だった場合は、変更前の書式を維持する。
		/// </summary>
		public string DateTimeFormat
		{
			get
			{
				return _toFormatDateTime;
			}
			set
			{
				// A pattern is accepted only if formatting the fixed sample date with it gives
				// non-empty text. When it does not, the previous pattern is kept. With
				// "yyyy/MM/dd" under a "/" date separator, the sample gives "1999/01/01".
				if (!String.IsNullOrEmpty(ConvertToDateTimeFormat("19990101", _fromFormatDateTime, value)))
				{
					_toFormatDateTime = value;
				}
			}
		}

		public string FormattedDate
		{
			get
			{
				// A null or empty HIDUKE returns an empty string without parsing. An unparsable
				// value also ends as an empty string through ConvertToDateTimeFormat.
				if (String.IsNullOrEmpty(_hiduke)) return String.Empty;
				return ConvertToDateTimeFormat(_hiduke, _fromFormatDateTime, DateTimeFormat);
			}
		}

		public string SexesString
		{
			get
			{
				// A sex code not defined in the "Sexes" group gives an empty string instead of a
				// title.
				if (GenericCodeMap.GroupOf("Sexes").IsDefined(_seibetu))
				{
					return GenericCodeMap.GroupOf("Sexes")[_seibetu].Title;
				}
				return String.Empty;
			}
		}

		public bool IsMixedEvent
		{
			get
			{
				// Decides which code every other event property inspects.
				return SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code;
			}
		}
		
		public bool IsTrackEvent
		{
			get
			{
				// For a mixed event the sub-event code is classified, otherwise the main code.
				// Every event-type property below repeats this choice.
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				// A code not found among AthleticEventMap.Values returns false before GetValue is
				// called with it.
				if (!ExistsAthleticEventCode(eventCode)) return false;
				return AthleticEventMap.GetValue(eventCode).Category.Id.Equals("Track");
			}
		}

		public bool IsRoadRaceEvent
		{
			get
			{
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				if (!ExistsAthleticEventCode(eventCode)) return false;
				return AthleticEventMap.GetValue(eventCode).Category.Id.Equals("Roadrace");
			}
		}

		public bool IsFieldEvent
		{
			get
			{
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				if (!ExistsAthleticEventCode(eventCode)) return false;
				// Field events are the union of the Jump and Throwing categories. IsThrowEvent
				// checks Throwing alone.
				return AthleticEventMap.GetValue(eventCode).Category.Id.Equals("Jump") ||
					   AthleticEventMap.GetValue(eventCode).Category.Id.Equals("Throwing");
			}
		}

		public bool IsJumpOfHeightEvent
		{
			get
			{
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				if (!ExistsAthleticEventCode(eventCode)) return false;
				// Unlike the category checks, this compares against one specific event code.
				if (eventCode == AthleticEventMap.GetValue("JumpOfHeight").Code) return true;
				return false;
			}
		}

		public bool IsJumpOfLengthEvent
		{
			get
			{
                int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
                if (!ExistsAthleticEventCode(eventCode)) return false;
                if (eventCode == AthleticEventMap.GetValue("JumpOfLength").Code) return true;
                return false;
			}
		}

		public bool IsThrowEvent
		{
			get
			{
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				if (!ExistsAthleticEventCode(eventCode)) return false;
				return AthleticEventMap.GetValue(eventCode).Category.Id.Equals("Throwing");
			}
		}

		/// <summary>
		/// True only for the TrackInWindy and TrackInWindless codes.
		/// </summary>
		public bool IsIwakuniLaneNoDispEvent
		{
			get
			{
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				if (!ExistsAthleticEventCode(eventCode)) return false;
				if (eventCode == AthleticEventMap.GetValue("TrackInWindy").Code ||
					eventCode == AthleticEventMap.GetValue("TrackInWindless").Code)
				{
					return true;
				}
				return false;
			}
		}

		public bool IsFinalRound
		{
			get
			{
				// Counts a round as final when ROUNDNO equals any of the Final, TimeRace or
				// TimeRace2 codes.
				return (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["Final"].Code) ||
					   (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace"].Code) ||
					   (ROUNDNO == GenericCodeMap.GroupOf("RoundCode")["TimeRace2"].Code);
			}
		}

		public bool IsTeamEvent
		{
			get
			{
				// This check and those that follow compare codes directly without
				// ExistsAthleticEventCode, so an unknown code simply gives false. Team events are
				// Relay and LongRelayRace.
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				return eventCode == AthleticEventMap.GetValue("Relay").Code ||
					   eventCode == AthleticEventMap.GetValue("LongRelayRace").Code;
			}
		}
		
		public bool IsRelayEvent
		{
			get
			{
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				// A narrower test than IsTeamEvent: LongRelayRace is a team event but not a relay.
				return eventCode == AthleticEventMap.GetValue("Relay").Code;
			}
		}

		public bool IsWindHavingEvent
		{
			get
			{
				int eventCode = IsMixedEvent ? SUBSYUMOKUKUBUN : SYUMOKUKUBUN;
				// Wind matters only for the TrackInWindy and JumpOfLength codes.
				return (
						eventCode == AthleticEventMap.GetValue("TrackInWindy").Code ||
						eventCode == AthleticEventMap.GetValue("JumpOfLength").Code
					   );
			}
		}

		public bool IsSelectedLocale
		{
			get
			{
				// Both lap values must be positive. A row with LAPNO 2 and LAPID 0 gives false.
				return (LAPNO > 0) && (LAPID > 0);
			}
		}
#endregion

		public ViewRoundData()
		{
		}

		/// <summary>
		/// A null argument raises NullReferenceException. DateTimeFormat is not copied, so the new
		/// row starts with the default pattern.
		/// </summary>
		public ViewRoundData(ViewRoundData view)
		{
			_taikaino = view.TAIKAINO;
			_kyogino = view.KYOGINO;
			_subno = view.SUBNO;
			_roundno = view.ROUNDNO;
			_kumino = view.KUMINO;
			_roundmei = view.ROUNDMEI;
			_kumisuu = view.KUMISUU;
			_kuminoninzuu = view.KUMINONINZUU;
			_hiduke = view.HIDUKE;
			_kaisi = view.KAISI;
			_syosyu = view.SYOSYU;
			_starttime = view.STARTTIME;
			_tyakudori = view.TYAKUDORI;
			_plus = view.PLUS;
			_basyo = view.BASYO;
			_tukakiroku = view.TUKAKIROKU;
			_syumokuno = view.SYUMOKUNO;
			_syumokukubun = view.SYUMOKUKUBUN;
			_kirokukubun = view.KIROKUKUBUN;
			_subsyumokukubun = view.SUBSYUMOKUKUBUN;
			_subkirokukubun = view.SUBKIROKUKUBUN;
			_kyogimei = view.KYOGIMEI;
			_kyogiseisikimei = view.KYOGISEISIKIMEI;
			_submei = view.SUBMEI;
			_seibetu = view.SEIBETU;
			_syubetumei = view.SYUBETUMEI;
			_lapsuu = view.LAPSUU;
			_lapNo = view.LAPNO;
			_lapId = view.LAPID;
			_lapmei = view.LAPMEI;
		}
			
		/// <summary>
		/// 文字列形式変換メソッド。
		/// 変換もとのフォーマットをもとに日付を判別変換する。
		/// </summary>
		/// <param name="target">日付を表す文字列。変換もとのフォーマットに沿ったものでなければならない</param>
		/// <param name="fromFormat">変換前の文字列形式を指定する。</param>
		/// <param name="toFormat">変換後の文字列形式を指定する。</param>
		/// <returns>変換された文字列</returns>
		private string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
		{
			DateTime date;
			// A null provider means the current culture. DateTimeStyles.None rejects surrounding
			// whitespace, so " 19990101" fails and an empty string is returned.
			if (DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out date))
			{
				return date.ToString(toFormat);
			}
			return String.Empty;
		}


		private bool ExistsAthleticEventCode(int code)
		{
			// Linear scan over every map value, comparing the Code of each. It is repeated on each
			// classification property read.
			foreach(AthleticEventValue value in AthleticEventMap.Values)
			{
				if (((GenericCodeValue)value).Code == code) return true;
			}
			return false;
		}
	}
}
