/*
 * Holds one row of athlete data: heat, lane, rank, athlete number and names, bib numbers,
 * affiliation and region, record, record flag and open-entry flag. Each constructor copies one
 * query result unit into the fields. The units differ in which fields they fill, so values a
 * constructor leaves unset keep their defaults: 0, null or false, except IS_MIKUMIWAKE, which
 * starts true. Several constructors store 0 where the unit holds Int32.MinValue or
 * decimal.MinValue, and most copy the record flag into EXTEND2 as text. EqualsEX decides whether
 * two rows are the same athlete from three numbers only.
 */
using System;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema
{
	/// <summary>
	/// 行情報
	/// </summary>
	public class CM01700DataUnit
	{
		/// <summary>
		/// 組番号
		/// </summary>
		private Int32 m_Kumi;

		/// <summary>
		/// コース
		/// </summary>
		private Int32 m_Lane;

		/// <summary>
		/// 順位
		/// </summary>
		private Int32 m_Ranking;

		/// <summary>
		/// 競技者番号
		/// </summary>
		private Int32 m_Kyogisyano;

		/// <summary>
		/// ゼッケン1
		/// </summary>
		private String m_Number1;

		/// <summary>
		/// ゼッケン2
		/// </summary>
		private Int32 m_Number2;

		/// <summary>
		/// 競技者名
		/// </summary>
		private String m_Kyogisyamei;

		/// <summary>
		/// 競技者名フリガナ
		/// </summary>
		private String m_Kyogisyakana;

		/// <summary>
		/// 学年
		/// </summary>
		private String m_Gakunen;

		/// <summary>
		/// 在籍
		/// </summary>
		private String m_Seinen;

		/// <summary>
		/// 所属番号
		/// </summary>
		private Int32 m_Syozokuno;

		/// <summary>
		/// 所属名
		/// </summary>
		private String m_Syozokumei;

		/// <summary>
		/// 所属名フリガナ
		/// </summary>
		private String m_strShozokuKana;

		/// <summary>
		/// 所属地区番号
		/// </summary>
		private Int32 m_Syozokutino;

		/// <summary>
		/// 所属地区名
		/// </summary>
		private String m_Syozokutimei;

		/// <summary>
		/// 記録
		/// </summary>
		private decimal m_Kiroku;

		/// <summary>
		/// 記録FLG
		/// </summary>
		private Int32 m_Kirokuflg;

		/// <summary>
		/// 個人所属地区名
		/// </summary>
		private String m_Kojinsyozokutimei;

		/// <summary>
		/// オープン参加
		/// </summary>
		private Int32 m_Openflg;

		/// <summary>
		/// エキストラ
		/// </summary>
		private String m_Extend2;

		/// <summary>
		/// 組分け前の所属に該当するか
		/// </summary>
		private bool m_blnIsKumiwakeMae = true;

		/// <summary>
		/// 組番号
		/// </summary>
		public Int32 KUMI
		{
			get { return m_Kumi; }
			set { m_Kumi = value; }
		}

		/// <summary>
		/// コース
		/// </summary>
		public Int32 LANE
		{
			get { return m_Lane; }
			set { m_Lane = value; }
		}

		/// <summary>
		/// 順位
		/// </summary>
		public Int32 RANKING
		{
			get { return m_Ranking; }
			set { m_Ranking = value; }
		}

		/// <summary>
		/// 競技者番号
		/// </summary>
		public Int32 KYOGISYANO
		{
			get { return m_Kyogisyano; }
			set { m_Kyogisyano = value; }
		}

		/// <summary>
		/// 競技者名
		/// </summary>
		public String KYOGISYAMEI
		{
			get { return m_Kyogisyamei; }
			set { m_Kyogisyamei = value; }
		}

		/// <summary>
		/// 競技者名フリガナ
		/// </summary>
		public String KYOGISYAKANA
		{
			get { return m_Kyogisyakana; }
			set { m_Kyogisyakana = value; }
		}

		/// <summary>
		/// ゼッケン1
		/// </summary>
		public String NUMBER1
		{
			get { return m_Number1; }
			set { m_Number1 = value; }
		}

		/// <summary>
		/// ゼッケン2
		/// </summary>
		public Int32 NUMBER2
		{
			get { return m_Number2; }
			set { m_Number2 = value; }
		}

		/// <summary>
		/// 学年
		/// </summary>
		public String GAKUNEN
		{
			get { return m_Gakunen; }
			set { m_Gakunen = value; }
		}

		/// <summary>
		/// 在籍
		/// </summary>
		public String SEINEN
		{
			get { return m_Seinen; }
			set { m_Seinen = value; }
		}

		/// <summary>
		/// 所属番号
		/// </summary>
		public Int32 SYOZOKUNO
		{
			get { return m_Syozokuno; }
			set { m_Syozokuno = value; }
		}

		/// <summary>
		/// 所属名
		/// </summary>
		public String SYOZOKUMEI
		{
			get { return m_Syozokumei; }
			set { m_Syozokumei = value; }
		}

		/// <summary>
		/// 所属名フリガナ
		/// </summary>
		public String SYOZOKUKANA
		{
			get { return m_strShozokuKana; }
			set { m_strShozokuKana = value; }
		}

		/// <summary>
		/// 所属地区番号
		/// </summary>
		public Int32 SYOZOKUTINO
		{
			get { return m_Syozokutino; }
			set { m_Syozokutino = value; }
		}

		/// <summary>
		/// 所属地区名
		/// </summary>
		public String SYOZOKUTIMEI
		{
			get { return m_Syozokutimei; }
			set { m_Syozokutimei = value; }
		}

		/// <summary>
		/// 記録
		/// </summary>
		public decimal KIROKU
		{
			get { return m_Kiroku; }
			set { m_Kiroku = value; }
		}

		/// <summary>
		/// 記録FLG
		/// </summary>
		public Int32 KIROKUFLG
		{
			get { return m_Kirokuflg; }
			set { m_Kirokuflg = value; }
		}

		/// <summary>
		/// 個人所属地区名
		/// </summary>
		public String KOJINSYOZOKUTIMEI
		{
			get { return m_Kojinsyozokutimei; }
			set { m_Kojinsyozokutimei = value; }
		}

		/// <summary>
		/// オープン参加
		/// </summary>
		public Int32 OPENFLG
		{
			get { return m_Openflg; }
			set { m_Openflg = value; }
		}

		/// <summary>
		/// エキストラ
		/// </summary>
		public String EXTEND2
		{
			get { return m_Extend2; }
			set { m_Extend2 = value; }
		}

		/// <summary>
		/// 組分け前の所属に該当するか
		/// </summary>
		public bool IS_MIKUMIWAKE
		{
			// Defaults to true; the only constructor that touches it sets it to true again, so it
			// becomes false only through this setter.
			get { return m_blnIsKumiwakeMae; }
			set { m_blnIsKumiwakeMae = value; }
		}

		// GUIO-564 2013/10/10 (システム) 対チーム団体競技で記録ありの選手削除処理追加 ここから
		private bool m_IsDeleteForKirokuAri;

		/// <summary>
		/// 記録ありの選手の削除時の為に使う削除対象フラグ
		/// </summary>
		public bool IS_DELETE_FOR_KIROKUARI
		{
			// Plain flag with default false; no constructor sets it.
			get { return m_IsDeleteForKirokuAri; }
			set { m_IsDeleteForKirokuAri = value; }
		}
		// GUIO-564 2013/10/10 (システム) 対チーム団体競技で記録ありの選手削除処理追加 ここまで

		// GUIO-703 2013/11/25 (システム) ④リレー入力時の記録のOner状態チェックの強化
		#region GUIO-703 2013/11/25 (システム) ④リレー入力時の記録のOner状態チェックの強化 ここから
		/// <summary>
		/// 構成内訳のみの時の種目区分
		/// </summary>
		private int m_KonseiUchiwakeSyumokuKB;

		/// <summary>
		/// 構成内訳のみの時の種目記録区分
		/// </summary>
		private int m_KonseiUchiwakeSyumokuKirokuKB;

		/// <summary>
		/// 構成内訳のみの時の種目区分
		/// </summary>
		public int KONSEI_UCHIWAKE_SYUMOKU_KB
		{
			// Filled only by the SQL_SELb803Unit and SQL_SELb804Unit constructors, so it is 0 for
			// rows built any other way.
			get { return m_KonseiUchiwakeSyumokuKB; }
			set { m_KonseiUchiwakeSyumokuKB = value; }
		}

		/// <summary>
		/// 構成内訳のみの時の種目記録区分
		/// </summary>
		public int KONSEI_UCHIWAKE_SYUMOKU_KIROKU_KB
		{
			get { return m_KonseiUchiwakeSyumokuKirokuKB; }
			set { m_KonseiUchiwakeSyumokuKirokuKB = value; }
		}
		#endregion GUIO-703 2013/11/25 (システム) ④リレー入力時の記録のOner状態チェックの強化 ここまで

		/// <summary>
		/// 行情報(組み合わせ入力時)
		/// </summary>
		public CM01700DataUnit()
		{
		}

		/// <summary>
		/// 行情報(個人記録入力時用)
		/// </summary>
		public CM01700DataUnit(SQL_SEL030aUnit unit)
		{
			// Heat and lane come from the unit here, unlike the registration import constructors,
			// which leave them 0.
			m_Kumi = unit.KUMINO;
			m_Lane = unit.LANE;
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			m_Syozokuno = unit.SYOZOKUNO;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			m_Kiroku = unit.KIROKU;
			m_Kirokuflg = unit.KIROKUFLG;
			// EXTEND2 mirrors the record flag as text, e.g. flag 2 gives '2'; the two agree until
			// either setter changes one of them.
			m_Extend2 = m_Kirokuflg.ToString();
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			// Int32.MinValue is stored as 0, so OPENFLG never holds that value after construction;
			// other values such as 1 are kept.
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
            // Affiliation kana is copied as is; the parameterless constructor leaves it null.
            m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 行情報(個人記録入力時用 対チーム)
		/// GUIO-564 2013/10/09 (システム) 対チーム団体競技で記録ありの選手削除処理追加
		/// </summary>
		public CM01700DataUnit(SQL_SEL0338Unit unit)
		{
			// Same mapping as the SQL_SEL030aUnit constructor, taken from the team result unit.
			m_Kumi = unit.KUMINO;
			m_Lane = unit.LANE;
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			m_Syozokuno = unit.SYOZOKUNO;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			m_Kiroku = unit.KIROKU;
			m_Kirokuflg = unit.KIROKUFLG;
			m_Extend2 = m_Kirokuflg.ToString();
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
			m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 行情報(個人内訳記録入力時用 構成内訳用のみ)
		/// GUIO-703 2013/11/25 (システム) ④リレー入力時の記録のOner状態チェックの強化
		/// </summary>
		public CM01700DataUnit(SQL_SELb803Unit unit)
		{
			// Breakdown rows keep heat and lane from the unit, like the other per-record
			// constructors.
			m_Kumi = unit.KUMINO;
			m_Lane = unit.LANE;
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			m_Syozokuno = unit.SYOZOKUNO;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			// Record and flag come from the breakdown columns rather than the main record, and
			// EXTEND2 below is built from the same breakdown flag.
			m_Kiroku = unit.UCHIWAKE_KIROKU;
			m_Kirokuflg = unit.UCHIWAKE_KIROKU_FLG;
			// The breakdown's event class and record class are kept only here and in the
			// SQL_SELb804Unit constructor.
			m_KonseiUchiwakeSyumokuKB = unit.SYUMOKUKUBUN;
			m_KonseiUchiwakeSyumokuKirokuKB = unit.KIROKUKUBUN;
			m_Extend2 = unit.UCHIWAKE_KIROKU_FLG.ToString();
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
			m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 行情報(個人記録入力時用)
		/// </summary>
		public CM01700DataUnit(SQL_SEL030bUnit unit)
		{
			// Set explicitly, although the field already starts true.
			m_blnIsKumiwakeMae = true;

			// A rank of Int32.MinValue becomes 0; e.g. a unit with RANK 3 keeps 3.
			m_Ranking = unit.RANK == Int32.MinValue ? 0 : unit.RANK;
			m_Kumi = unit.KUMINO;
			m_Lane = unit.LANE;
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			m_Syozokuno = unit.SYOZOKUNO;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			// decimal.MinValue becomes 0m; KIROKUFLG is not assigned in this constructor and stays
			// 0.
			m_Kiroku = unit.KIROKU == decimal.MinValue ? 0m : unit.KIROKU;
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			// EXTEND2 is taken from the unit with null turned into an empty string, instead of
			// being built from the flag.
			m_Extend2 = String.IsNullOrEmpty(unit.EXTEND2) ? String.Empty : unit.EXTEND2;
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
            m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 行情報(登録ファイルインポート用)
		/// </summary>
		public CM01700DataUnit(SQL_SEL0301Unit unit)
		{
			// Registration import units carry no heat or lane, so KUMI and LANE stay 0.
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			// The affiliation number comes from this unit's SYOZOKUNO1.
			m_Syozokuno = unit.SYOZOKUNO1;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			m_Kiroku = unit.KIROKU;
			m_Kirokuflg = unit.KIROKUFLG;
			m_Extend2 = m_Kirokuflg.ToString();
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
            m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 行情報(登録ファイルインポート用 対チーム用)
		/// GUIO-564 2013/10/09 (システム) 対チーム団体競技で記録ありの選手削除処理追加
		/// </summary>
		public CM01700DataUnit(SQL_SEL0339Unit unit)
		{
			// Team variant of the registration import mapping: the same fields as the
			// SQL_SEL0301Unit constructor, including SYOZOKUNO1.
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			m_Syozokuno = unit.SYOZOKUNO1;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			m_Kiroku = unit.KIROKU;
			m_Kirokuflg = unit.KIROKUFLG;
			m_Extend2 = m_Kirokuflg.ToString();
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
            m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 行情報(登録ファイルインポート用 リレー人数組替え用)
		/// </summary>
		public CM01700DataUnit(SQL_SEL0319Unit unit)
		{
			// RANK is copied as is, with no Int32.MinValue mapping, and KIROKUFLG is not assigned
			// here.
			m_Ranking = unit.RANK;
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			m_Syozokuno = unit.SYOZOKUNO;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			m_Kiroku = unit.KIROKU;
			// EXTEND2 is copied directly from the unit rather than built from a flag, so it is
			// null if the unit's value is null.
			m_Extend2 = unit.EXTEND2;
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
            m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 行情報(登録ファイルインポート用 構成内訳用のみ)
		/// GUIO-703 2013/11/25 (システム) ④リレー入力時の記録のOner状態チェックの強化
		/// </summary>
		public CM01700DataUnit(SQL_SELb804Unit unit)
		{
			// Registration import from the breakdown unit: no heat or lane is set, and the record,
			// flag and EXTEND2 come from the breakdown columns.
			m_Kyogisyano = unit.KYOGISYANO;
			m_Kyogisyamei = unit.KYOGISYAMEI;
			m_Kyogisyakana = unit.KYOGISYAKANA;
			m_Number1 = unit.NUMBER1;
			m_Number2 = unit.NUMBER2;
			m_Gakunen = unit.GAKUNEN;
			m_Seinen = unit.SEINEN;
			m_Syozokuno = unit.SYOZOKUNO1;
			m_Syozokumei = unit.SYOZOKUMEI;
			m_Syozokutino = unit.SYOZOKUTINO;
			m_Syozokutimei = unit.SYOZOKUTIMEI;
			m_Kiroku = unit.UCHIWAKE_KIROKU;
			m_Kirokuflg = unit.UCHIWAKE_KIROKU_FLG;
			m_KonseiUchiwakeSyumokuKB = unit.SYUMOKUKUBUN;
			m_KonseiUchiwakeSyumokuKirokuKB = unit.KIROKUKUBUN;
			m_Extend2 = unit.UCHIWAKE_KIROKU_FLG.ToString();
			m_Kojinsyozokutimei = unit.KOJINSYOZOKUTIMEI;
			m_Openflg = unit.OPENFLG == Int32.MinValue ? 0 : unit.OPENFLG;
			m_strShozokuKana = unit.SYOZOKUKANA;
		}

		/// <summary>
		/// 指定した競技者番号か同一の競技者か判定する
		/// </summary>
		public bool EqualsEX(CM01700DataUnit n)
		{
			// Two rows match when athlete, affiliation and region numbers are all equal; names,
			// heat, lane and record are ignored, so the same athlete in two heats counts as the
			// same.
			return (this.KYOGISYANO == n.KYOGISYANO)
				&& (this.SYOZOKUNO == n.SYOZOKUNO)
				&& (this.SYOZOKUTINO == n.SYOZOKUTINO);
		}
	}
}
