/*
 * Formats stored Kiroku values for display according to the RecordingUnits code group, and gives
 * each unit's sort direction. Every ConvertDisplay overload ends in the four-argument one, which
 * resolves the KirokuKbn to its ID through GroupTable and normalizes SokuteiKbn to Auto or Manual.
 * It then formats the value as seconds, a clock time, metres or a score. SortOrder makes times
 * ascending and metres and scores descending, and XmlCovert.SortField embeds the result in its
 * sort string.
 */
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common.xml
{
	/// <summary>
	/// XMLカテゴリグループのサブクラス定義テンプレート
	/// <para>実際の定義名 記録単位の区分リスト</para>
	/// </summary>
	internal class RecordingUnits : XmlGroup
	{
		private const string GroupTitle = "RecordingUnits";

		// ＩＤ定義
		internal const string ID_Seconds = "Seconds";
		internal const string ID_Time = "Time";
		internal const string ID_Meters = "Meters";
		internal const string ID_Score = "Score";
		internal const string ID_StrictTime = "StrictTime";

		internal RecordingUnits()
		{
			try {
				GetXmlList(GroupTitle);
			} catch (System.Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 記録を表示用の文字列に変換する
		/// </summary>
		/// <param name="Code">記録単位区分</param>
		/// <param name="Kiroku">記録</param>
		/// <returns>表示用の記録</returns>
		internal string ConvertDisplay(int Code, decimal Kiroku)
		{
			try {
				// Passes 1 as both SyumokuKbn and SokuteiKbn; a SokuteiKbn of 1 is formatted as
				// Manual unless 1 is the Auto code.
				return ConvertDisplay(Code, Kiroku, 1, 1);
			} catch (System.Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// 記録を表示用の文字列に変換する
		/// </summary>
		/// <param name="Code">記録単位区分</param>
		/// <param name="Kiroku">記録</param>
		/// <param name="SyumokuKbn">種目区分</param>
		/// <returns>表示用の記録</returns>
		internal string ConvertDisplay(int Code, decimal Kiroku, int SyumokuKbn)
		{
			try {
				return ConvertDisplay(Code, Kiroku, SyumokuKbn, 1);
			} catch (System.Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// Takes SyumokuKbn before KirokuKbn, unlike the three-argument overload above, and always
		/// formats with the Manual division.
		/// </summary>
		internal string ConvertDisplay(int SyumokuKbn, int KirokuKbn, decimal Kiroku)
		{
			try {
				MeasurementDivision MD = new MeasurementDivision();
				int Manual = MD.GetCode(MeasurementDivision.ID_Manual);
				return ConvertDisplay(KirokuKbn, Kiroku, SyumokuKbn, Manual);
			} catch (System.Exception ex) {
				throw ex;
			}
		}
		internal string ConvertDisplay(int KirokuKbn, decimal Kiroku, int SyumokuKbn, int SokuteiKbn)
		{
			try {
				// decimal.MinValue, zero and decimal.MaxValue all display as an empty string.
				if (Kiroku == decimal.MinValue | Kiroku == 0) {
					return string.Empty;
				} else if (Kiroku == decimal.MaxValue) {
					return string.Empty;
				}

				// 記録単位を取得
				DataRow[] Rows = GroupTable.Select("Code = " + KirokuKbn);
				if (Rows.Length <= 0)
					return string.Empty;
				object ret = Rows[0][TBID];
				if (ret == System.DBNull.Value || ret == null)
					return string.Empty;
				string ID = ret.ToString();
				string roundString = string.Empty;
				MeasurementDivision MD = new MeasurementDivision();
				// Any SokuteiKbn other than the Auto or Manual code is replaced with Manual before
				// formatting.
				if (SokuteiKbn != MD.GetCode(MeasurementDivision.ID_Auto) && SokuteiKbn != MD.GetCode(MeasurementDivision.ID_Manual)) {
					SokuteiKbn = MD.GetCode(MeasurementDivision.ID_Manual);
				}
				switch (ID) {
					case ID_Seconds:
						// 秒
						switch (MD.GetId(SokuteiKbn)) {
							case MeasurementDivision.ID_Auto:
								// Rounding is always upward; for example, Auto turns 10.231 into
								// "10.24", and Manual turns 10.21 into "10.3".
								Kiroku = System.Math.Ceiling(Kiroku * 100) / 100;
								roundString = Kiroku.ToString("0.00");
								break;
							case MeasurementDivision.ID_Manual:
								Kiroku = System.Math.Ceiling(Kiroku * 10) / 10;
								roundString = Kiroku.ToString("0.0");
								break;
							default:
								roundString = Kiroku.ToString();
								break;
						}
						break;
					case ID_StrictTime:
						// ｽﾄﾘｸﾄﾀｲﾑ
						decimal HH = System.Math.Floor(Kiroku / 3600);   // 時
						decimal MM = System.Math.Floor((Kiroku % 3600) / 60);    // 分
						decimal SS = Kiroku % 60;    // 秒
						string ssString;

						AthleticEvents AE = new AthleticEvents();
						switch (MD.GetId(SokuteiKbn)) {
							case MeasurementDivision.ID_Auto:
								SS = System.Math.Ceiling(SS * 100) / 100;
								ssString = SS.ToString("00.00");
								break;
							case MeasurementDivision.ID_Manual:
								SS = System.Math.Ceiling(SS * 10) / 10;
								ssString = SS.ToString("00.0");
								break;
							default:
								ssString = SS.ToString();
								break;
						}

						// 秒の繰り上がり
						if (SS >= 60) {
							MM++;
							SS = 0;
							switch (MD.GetId(SokuteiKbn)) {
								case MeasurementDivision.ID_Auto:
									ssString = SS.ToString("00.00");
									break;
								case MeasurementDivision.ID_Manual:
									ssString = SS.ToString("00.0");
									break;
								default:
									ssString = SS.ToString();
									break;
							}
						}
						// 分の繰り上がり
						if (MM >= 60) {
							HH++;
							MM = 0;
						}
						roundString = HH.ToString("0") + ":" + MM.ToString("00") + ":" + ssString;

						// Strips leading zeros and colons but stops at "0.", so "0:02:05.43"
						// becomes "2:05.43" and "0:00:00.5" becomes "0.5".
						while (roundString.StartsWith("0") || roundString.StartsWith(":")) {
							if (roundString.StartsWith("0.")) {
								break;
							}
							roundString = roundString.Substring(1);
							if (string.IsNullOrEmpty(roundString)) {
								break;
							}
						}
						break;
					case ID_Time:
						// 時間
						HH = System.Math.Floor(Kiroku / 3600);   // 時
						MM = System.Math.Floor((Kiroku % 3600) / 60);    // 分
						SS = Kiroku % 60;    // 秒

						AE = new AthleticEvents();
						// Track events use the same upward rounding with a minute carry, the Load
						// case rounds to whole seconds away from zero (29.5 becomes 30), and any
						// other value prints SS unrounded.
						switch (AE.GetRecTime(SyumokuKbn)) {
							case AthleticEvents.RecTime.Track:
								// ﾄﾗｯｸ用
								switch (MD.GetId(SokuteiKbn)) {
									case MeasurementDivision.ID_Auto:
										SS = System.Math.Ceiling(SS * 100) / 100;
										if (SS >= 60) {
											MM++;
											SS = 0;
										}
										ssString = SS.ToString("00.00");
										break;
									case MeasurementDivision.ID_Manual:
										SS = System.Math.Ceiling(SS * 10) / 10;
										if (SS >= 60) {
											MM++;
											SS = 0;
										}
										ssString = SS.ToString("00.0");
										break;
									default:
										ssString = SS.ToString();
										break;
								}
								if (MM >= 60) {
									HH++;
									MM = 0;
								}
								break;
							case AthleticEvents.RecTime.Load:
								// 遠投用
								SS = System.Math.Round(SS, 0, System.MidpointRounding.AwayFromZero);
								ssString = SS.ToString("00");
								break;
							default:
								// なし
								ssString = SS.ToString();
								break;
						}
						roundString = HH.ToString("0") + ":" + MM.ToString("00") + ":" + ssString;
						while (roundString.StartsWith("0") || roundString.StartsWith(":")) {
							if (roundString.StartsWith("0.")) {
								break;
							}
							roundString = roundString.Substring(1);
							if (string.IsNullOrEmpty(roundString)) {
								break;
							}
						}
						break;
					case ID_Meters:
						// メートル
						if (Kiroku == 0) {
							return string.Empty;
						}
						// decimal.ToInt32 truncates toward zero and throws OverflowException
						// outside the int range, and a value below 1 gives an empty string.
						int RET = decimal.ToInt32(Kiroku);
						if (RET == 0) {
							return string.Empty;
						}
						int syousu = 0;
						// The last two digits follow the "m"; for example, 1523 gives "15m23" and
						// 705 gives "7m05".
						System.Math.DivRem(RET, 100, out syousu);
						int m = RET - syousu;
						m = m / 100;
						roundString = m.ToString("0") + "m";
						roundString += syousu.ToString("00");
						break;
					case ID_Score:
						// バウト得点
						decimal _Kiroku = System.Math.Ceiling(Kiroku);
						string RetString = _Kiroku.ToString("0");
						roundString = RetString;
						break;
					default:
						return string.Empty;
				}

				return roundString;
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 得点、メートルの場合はDESC順なのでFalseを返す
		/// </summary>
		/// <param name="KirokuKbn"></param>
		/// <returns></returns>
		internal bool SortOrder(int KirokuKbn)
		{
			try {
				// An undefined KirokuKbn, or a defined one with an ID outside the five listed,
				// falls through to false, which means descending.
				if (GenericCodeMap.GroupOf(GroupName).IsDefined(KirokuKbn)) {
					switch (GetId(KirokuKbn)) {
						case ID_Meters:
						case ID_Score:
							return false;
						case ID_Seconds:
						case ID_Time:
						case ID_StrictTime:
							return true;
					}
				}
			} catch (System.Exception ex) {
				throw ex;
			}
			return false;
		}

		/// <summary>
		/// 得点、メートルの場合はDESC順 それ以外はASC順を返す
		/// </summary>
		/// <param name="KirokuKbn"></param>
		/// <param name="KirokuField"></param>
		/// <returns></returns>
		internal string SortOrder(int KirokuKbn, string KirokuField)
		{
			try {
				// Ascending returns the field name as it is, and any other case appends " DESC".
				if (SortOrder(KirokuKbn)) {
					return KirokuField;
				} else {
					return KirokuField + " DESC";
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}
	}
}
