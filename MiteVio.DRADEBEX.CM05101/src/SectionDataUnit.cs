using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM05101
{
	/// <summary>
	/// セクションデータクラス
	/// </summary>
	class SectionDataUnit
	{
		private int _lapid;					//LAPID
		private int _lane;					//LANE
		private int _kyogisyano;			//競技者NO
		private int _teamno;				//コード（チーム）
		private string _teammei;			//名称（チーム）
		private string _teamkana;			//名称カナ（チーム）
		private string _kyogisyamei;		//名称（競技者）
		private string _kyogisyakana;		//名称カナ（競技者）

		private string _number1;				//ゼッケン①
		private int _number2;				//ゼッケン②
		private int _seibetuno;				//性別NO
		private string _seinen;				//青年
		private string _gakunen;			//学年
		private string _syozokumei;			//所属名
		private string _syozokutimei;		//所属地域名
		private string _kojinsyozokutimei;	//個人所属地域名
		private string _comment;			//記録備考
		private string _commentRyaku;		//記録備考（略記号）
		private int _openflg;				//是非選定フラグ
		private int _syukketu;

		private decimal _starttime;			//登録時刻
		private decimal _tukatime;			//通過時間
		private int _tukajyuni;				//通過時間順位
		private decimal _kukankiroku;		//区間記録
		private string _kukankirokuryaku;	//区間記録（略記号）
		private int _kukanjyuni;			//区間順位
		private decimal _tukakiroku;		//通過記録
		private int _tukakirokujyuni;		//通過記録順位
		private decimal _prestarttime;		//登録時刻(前の出場順)
		private decimal _pretukatime;		//通過時間(前の出場順)
		private decimal _nextstarttime;		//登録時刻(次の出場順)
		private decimal _nexttukatime;		//通過時間(次の出場順)
		private bool _isAdvancing;			//進出判定

		/// <summary>
		/// LAPID
		/// </summary>
		public int LAPID
		{
			get { return _lapid; }
			set { _lapid = value; }
		}

		/// <summary>
		/// LANE
		/// </summary>
		public int LANE
		{
			get { return _lane; }
			set { _lane = value; }
		}

		/// <summary>
		/// 競技者NO
		/// </summary>
		public int KYOGISYANO
		{
			get { return _kyogisyano; }
			set { _kyogisyano = value; }
		}

		/// <summary>
		/// コード（チーム）
		/// </summary>
		public int TEAMNO
		{
			get { return _teamno; }
			set { _teamno = value; }
		}

		/// <summary>
		/// 名称（チーム）
		/// </summary>
		public string TEAMMEI
		{
			get { return _teammei; }
			set { _teammei = value; }
		}

		/// <summary>
		/// 名称カナ（チーム）
		/// </summary>
		public string TEAMKANA
		{
			get { return _teamkana; }
			set { _teamkana = value; }
		}

		/// <summary>
		/// 名称（競技者）
		/// </summary>
		public string KYOGISYAMEI
		{
			get { return _kyogisyamei; }
			set { _kyogisyamei = value; }
		}

		/// <summary>
		/// 名称カナ（競技者）
		/// </summary>
		public string KYOGISYAKANA
		{
			get { return _kyogisyakana; }
			set { _kyogisyakana = value; }
		}

		/// <summary>
		/// ゼッケン①
		/// </summary>
		public string NUMBER1
		{
			get { return _number1; }
			set { _number1 = value; }
		}

		/// <summary>
		/// ゼッケン②
		/// </summary>
		public int NUMBER2
		{
			get { return _number2; }
			set { _number2 = value; }
		}

		/// <summary>
		/// 性別NO
		/// </summary>
		public int SEIBETUNO
		{
			get { return _seibetuno; }
			set { _seibetuno = value; }
		}

		/// <summary>
		/// 青年
		/// </summary>
		public string SEINEN
		{
			get { return _seinen; }
			set { _seinen = value; }
		}

		/// <summary>
		/// 学年
		/// </summary>
		public string GAKUNEN
		{
			get { return _gakunen; }
			set { _gakunen = value; }
		}

		/// <summary>
		/// 所属名
		/// </summary>
		public string SYOZOKUMEI
		{
			get { return _syozokumei; }
			set { _syozokumei = value; }
		}

		/// <summary>
		/// 所属地域名
		/// </summary>
		public string SYOZOKUTIMEI
		{
			get { return _syozokutimei; }
			set { _syozokutimei = value; }
		}

		/// <summary>
		/// 個人所属地域名
		/// </summary>
		public string KOJINSYOZOKUTIMEI
		{
			get { return _kojinsyozokutimei; }
			set { _kojinsyozokutimei = value; }
		}

		/// <summary>
		/// 登録時刻
		/// </summary>
		public decimal STARTTIME
		{
			get { return _starttime; }
			set { _starttime = value; }
		}

		/// <summary>
		/// 通過時刻
		/// </summary>
		public decimal TUKATIME
		{
			get { return _tukatime; }
			set { _tukatime = value; }
		}

		/// <summary>
		/// 登録時刻(前の出場順)
		/// </summary>
		public decimal PRESTARTTIME
		{
			get { return _prestarttime; }
			set { _prestarttime = value; }
		}

		/// <summary>
		/// 通過時刻(前の出場順)
		/// </summary>
		public decimal PRETUKATIME
		{
			get { return _pretukatime; }
			set { _pretukatime = value; }
		}

		/// <summary>
		/// 登録時刻(次の出場順)
		/// </summary>
		public decimal NEXTSTARTTIME
		{
			get { return _nextstarttime; }
			set { _nextstarttime = value; }
		}

		/// <summary>
		/// 通過時刻(次の出場順)
		/// </summary>
		public decimal NEXTTUKATIME
		{
			get { return _nexttukatime; }
			set { _nexttukatime = value; }
		}

		/// <summary>
		/// 通過時間順位
		/// </summary>
		public int TUKAJYUNI
		{
			get { return _tukajyuni; }
			set { _tukajyuni = value; }
		}

		/// <summary>
		/// 出欠
		/// </summary>
		public int SYUKKETU
		{
			get { return _syukketu; }
			set { _syukketu = value; }
		}

		/// <summary>
		/// 記録備考
		/// </summary>
		public string COMMENT
		{
			get { return _comment; }
			set { _comment = value; }
		}

		/// <summary>
		/// 記録備考（略記号）
		/// </summary>
		public string COMMENTRYAKU
		{
			get { return _commentRyaku; }
			set { _commentRyaku = value; }
		}

		/// <summary>
		/// 是非選定フラグ
		/// </summary>
		public int OPENFLG
		{
			get { return _openflg; }
			set { _openflg = value; }
		}

		/// <summary>
		/// 区間記録
		/// </summary>
		public decimal KUKANKIROKU
		{
			get { return _kukankiroku; }
			set { _kukankiroku = value; }
		}

		/// <summary>
		/// 区間記録（略記号）
		/// </summary>
		public string KUKANKIROKURYAKU
		{
			get { return _kukankirokuryaku; }
			set { _kukankirokuryaku = value; }
		}

		/// <summary>
		/// 区間記録順位
		/// </summary>
		public int KUKANJYUNI
		{
			get { return _kukanjyuni; }
			set { _kukanjyuni = value; }
		}

		/// <summary>
		/// 通過記録
		/// </summary>
		public decimal TUKAKIROKU
		{
			get { return _tukakiroku; }
			set { _tukakiroku = value; }
		}

		/// <summary>
		/// 通過記録順位
		/// </summary>
		public int TUKAKIROKUJYUNI
		{
			get { return _tukakirokujyuni; }
			set { _tukakirokujyuni = value; }
		}

		/// <summary>
		/// 進出判定
		/// </summary>
		public bool IsAdvancing
		{
			get { return _isAdvancing; }
			// Not part of the query row. Only callers set it, and Clone carries it over.
			set { _isAdvancing = value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="unit">SQL_SEL0630Unitユニット</param>
		public SectionDataUnit(SQL_SEL0630Unit unit)
		{
			// The query row is copied field by field. Five values are not read from the row: the
			// two records start at 0, the two abbreviated strings stay null and IsAdvancing stays
			// false until the caller sets them.
			_lapid				= Convert.ToInt32(unit.LAPID);
			_lane				= unit.LANE;
			_kyogisyano			= unit.KYOGISYANO;
			_teamno				= unit.TEAMNO;
			_teammei			= unit.TEAMMEI;
			_teamkana			= unit.TEAMKANA;
			_kyogisyamei		= unit.KYOGISYAMEI;
			_kyogisyakana		= unit.KYOGISYAKANA;
			_number1			= unit.NUMBER1;
			_number2			= unit.NUMBER2;
			_seibetuno			= unit.SEIBETU;
			_seinen				= unit.SEINEN;
			_gakunen			= unit.GAKUNEN;
			_syozokumei			= unit.SYOZOKUMEI;
			_syozokutimei		= unit.SYOZOKUTIMEI;
			_kojinsyozokutimei	= unit.KOJINSYOZOKUTIMEI;
			// The query uses -1 for a missing time (a missing row reads as decimal.MinValue). Each -1 is turned into 0 so the times here are
			// never negative, which means 0 stands for both no time and a real zero.
			_starttime			= (unit.NOWSTARTTIME < 0) ? 0 : unit.NOWSTARTTIME;
			_tukatime			= (unit.NOWRECORD < 0) ? 0 : unit.NOWRECORD; ;
			_kukankiroku		= 0;
			_tukakiroku			= 0;
			_prestarttime		= (unit.PRESTARTTIME < 0) ? 0 : unit.PRESTARTTIME;
			_pretukatime		= (unit.PRERECORD < 0) ? 0 : unit.PRERECORD; ;
			_nextstarttime		= (unit.NEXTSTARTTIME < 0) ? 0 : unit.NEXTSTARTTIME;
			_nexttukatime		= (unit.NEXTRECORD < 0) ? 0 : unit.NEXTRECORD; ;
			// Ranks arrive as strings. Null or empty becomes 0, and any other text must parse as
			// an integer or Convert.ToInt32 throws FormatException.
			_tukajyuni			= (string.IsNullOrEmpty(unit.NOWORDER)) ? 0 : Convert.ToInt32(unit.NOWORDER);
			_kukanjyuni			= (string.IsNullOrEmpty(unit.NOWSECTIONORDER)) ? 0 : Convert.ToInt32(unit.NOWSECTIONORDER);
			_tukakirokujyuni	= (string.IsNullOrEmpty(unit.NOWRECORDORDER)) ? 0 : Convert.ToInt32(unit.NOWRECORDORDER);
			// A missing remark is stored as an empty string rather than null, so callers can
			// compare or concatenate it without a null check.
			_comment			= (string.IsNullOrEmpty(unit.NOWCOMMENT)) ? "" : unit.NOWCOMMENT;
			_openflg			= unit.OPENFLG;
			_syukketu			= unit.SYUKKETU;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public SectionDataUnit()
		{
		}

		/// <summary>
		/// 自身のクローンを返します。
		/// </summary>
		/// <returns></returns>
		public SectionDataUnit Clone()
		{
			return new SectionDataUnit
			{
				LAPID = _lapid,
				LANE = _lane,
				KYOGISYANO = _kyogisyano,
				TEAMNO = _teamno,
				TEAMMEI = _teammei,
				TEAMKANA = _teamkana,
				KYOGISYAMEI = _kyogisyamei,
				KYOGISYAKANA = _kyogisyakana,
				NUMBER1 = _number1,
				NUMBER2 = _number2,
				SEIBETUNO = _seibetuno,
				SEINEN = _seinen,
				GAKUNEN = _gakunen,
				SYOZOKUMEI = _syozokumei,
				SYOZOKUTIMEI = _syozokutimei,
				KOJINSYOZOKUTIMEI = _kojinsyozokutimei,
				COMMENT = _comment,
				COMMENTRYAKU = _commentRyaku,
				OPENFLG = _openflg,
				SYUKKETU = _syukketu,
				STARTTIME = _starttime,
				TUKATIME = _tukatime,
				TUKAJYUNI = _tukajyuni,
				KUKANKIROKU = _kukankiroku,
				KUKANJYUNI = _kukanjyuni,
				TUKAKIROKU = _tukakiroku,
				TUKAKIROKUJYUNI = _tukakirokujyuni,
				PRESTARTTIME = _prestarttime,
				PRETUKATIME = _pretukatime,
				NEXTSTARTTIME = _nextstarttime,
				NEXTTUKATIME = _nexttukatime,
				IsAdvancing = _isAdvancing,
				KUKANKIROKURYAKU = _kukankirokuryaku
			};
		}
	}

}
