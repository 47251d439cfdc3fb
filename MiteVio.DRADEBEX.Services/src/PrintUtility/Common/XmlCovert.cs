/*
 * Holds per-event print settings and turns stored result values into the strings and flags used on
 * printed sheets. SetParam stores the KirokuKbn and SyumokuKbn codes. The short Write_Kiroku,
 * LeanTitle and Sinpan overloads read those stored codes, and SetRoundData reads the SyumokuKbn
 * code to size its rows, so SetParam has to be called before them. SetRoundData then loads
 * per-round lane and group data, which RoundChkLane and RoundKumiCnt look up. Jyuni values pass
 * through JyuniCov, which needs JyuniCovStart to have created Attendance, and then through
 * RankingCov and JyuniDisplayCov, where four values at the top of the int range are reserved
 * markers. The remaining methods build sort strings and round titles and run the NM check on
 * attempt rows.
 */
using System;
using System.Data;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.CoreGadgets;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common
{
#region "NANS21XMLコードとの連係"

	internal class XmlCovert
	{
		/// <summary>
		/// Row count used for every SyumokuKbn that ChangeKoteiRow does not raise to 12.
		/// </summary>
		protected const int LaneMaxDefault = 10;
		/// <summary>
		/// Starting MemberSu; SetEkidenMember replaces it only for the long relay event.
		/// </summary>
		protected const int OrderSu_Defalut = 4;

		// 順位の区分
		protected const int JyuniCovOp1A = 2147483644;
		/// <summary>
		/// The four reserved Jyuni markers are int.MaxValue-3 through int.MaxValue, so an ascending
		/// sort on JYUNI puts them after any ordinary Jyuni.
		/// </summary>
		protected const int JyuniCovRetire = 2147483645;
		protected const int JyuniCovOp1 = 2147483646;
		protected const int JyuniCovAbsence = int.MaxValue;

		// 並び順の区分
		protected const int SortOrderByLane = 1;
		/// <summary>
		/// SortField turns these two flags into a sort string; any other flag gives an empty
		/// string.
		/// </summary>
		protected const int SortOrderbyJyuni = 2;

		/// <summary>
		/// One entry per ROUNDNO, kept boxed in RoundDataHash; KumiSu is int.MaxValue when the
		/// column is missing or negative.
		/// </summary>
		private struct RoundData
		{
			//開始ｺｰｽ
			internal int StartLane;
			//使用ｺｰｽ数
			internal int LaneSu;
			//ラウンドNO頭出し
			internal int FstRound;
			//予選時の組数
			internal int KumiSu;
		}

		/// <summary>
		/// Both codes stay int.MinValue until SetParam is called.
		/// </summary>
		private int CommonKirokuKbn;
		private int CommonSyumokuKbn;
		protected MyParse MyParse;
		internal Attendance Attendance;

		/// <summary>
		/// Starts as the FirstPreliminary code, but SetRoundData overwrites it with each row's
		/// FIRSTROUNDNO, so BeforeKirokuTitle compares against the last loaded row's value.
		/// </summary>
		private int RoundYosenCode;
		private string RoundYosenId;
        private List<int> LastRoundCodeList;  //0:Final 1:TimeRace 2:TimeRace2

		private int AthleticEventsMixedCode;
		private string AthleticEventsMixedId;
		/// <summary>
		/// Null until SetRoundData runs; the lookup methods treat null the same as an unknown
		/// round.
		/// </summary>
		private System.Collections.Hashtable RoundDataHash;

		/// <summary>
		/// メンバー人数設定を書き換える
		/// </summary>
		internal void SetEkidenMember(int Lapsu)
		{
			// Reads the SyumokuKbn stored by SetParam; for any event other than the long relay,
			// OrderSu keeps its current value.
			try {
				AthleticEvents AE = new AthleticEvents();
				if (AE.GetCode(AthleticEvents.ID_LongRelayRace) == CommonSyumokuKbn) {
					OrderSu = Lapsu;
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 種目に応じた固定行数
		/// </summary>
		/// <returns></returns>
		internal int KoteiRow {
			// Returns 10 until SetRoundData calls ChangeKoteiRow with a throwing or jumping
			// SyumokuKbn, after which it returns 12.
			get { return LaneMax; }
		}

		/// <summary>
		/// メンバー人数
		/// </summary>
        /// <returns></returns>
		internal int MemberSu {
			get { return OrderSu; }
		}

		protected int LaneMax = LaneMaxDefault;
		protected int OrderSu = OrderSu_Defalut;

		internal XmlCovert()
		{
			CommonKirokuKbn = int.MinValue;
			CommonSyumokuKbn = int.MinValue;
			MyParse = new MyParse();

			//ラウンドコードを取得
			RoundCode RC2 = new RoundCode();

			RoundYosenId = RoundCode.ID_FirstPreliminary;
			RoundYosenCode = RC2.GetCode(RoundYosenId);
			LastRoundCodeList = new List<int> { RC2.GetCode(RoundCode.ID_Final), RC2.GetCode(RoundCode.ID_TimeRace), RC2.GetCode(RoundCode.ID_TimeRace2) };

			AthleticEvents AE = new AthleticEvents();
			AthleticEventsMixedId = AthleticEvents.ID_Mixed;
			AthleticEventsMixedCode = AE.GetCode(AthleticEventsMixedId);
		}

		/// <summary>
		/// ラウンドごとの条件をセットする
		/// </summary>
		/// <param name="RoundTB"></param>
		internal void SetRoundData(DataTable RoundTB)
		{
			int key;
            // value is reused for every row, but RoundData is a struct, so each Add stores a boxed
            // copy and later rows do not change earlier entries.
            RoundData value = default(RoundData);

			try {
				//種目毎に行数を変更
				ChangeKoteiRow(CommonSyumokuKbn);

				RoundDataHash = new System.Collections.Hashtable();
				foreach (DataRow row in RoundTB.Rows) {
					// A repeated ROUNDNO makes Hashtable.Add throw ArgumentException, which is
					// rethrown and ends the load partway through.
					key = MyParse.TO_Int(row["ROUNDNO"]);
					value.StartLane = MyParse.TO_Int(row["KAISILANE"]);
					if (value.StartLane <= 0) {
						// A zero or negative KAISILANE falls back to the configured
						// PrivateProFile.Start_LANE.
						value.StartLane = MyParse.TO_Int(PrivateProFile.Start_LANE);
					}
					value.LaneSu = MyParse.TO_Int(row["LANESUU"]);
					if (value.LaneSu <= 0) {
						// For example, a LANESUU of 0 in a throwing event becomes 12, while in any
						// other event it becomes 10.
						value.LaneSu = LaneMax;
					}

					value.FstRound = MyParse.TO_Int(row["FIRSTROUNDNO"]);

					// A missing or negative KUMISUU becomes int.MaxValue, so RoundKumiCnt then
					// reports two or more groups.
					if (RoundTB.Columns.Contains("KUMISUU")) {
						value.KumiSu = MyParse.TO_Int(row["KUMISUU"]);
						if (value.KumiSu < 0) {
							value.KumiSu = int.MaxValue;
						}
					} else {
						value.KumiSu = int.MaxValue;
					}
					RoundDataHash.Add(key, value);

					// An empty table leaves the constructor's FirstPreliminary code in place.
					RoundYosenCode = MyParse.TO_Int(row["FIRSTROUNDNO"]);
				}

			} catch (System.Exception ex) {
				throw ex;
			}
		}

		protected void ChangeKoteiRow(int SyumokuKbn)
		{
			try {
				AthleticEvents AE = new AthleticEvents();

				// Throwing, high-jump and long-jump codes give 12 rows, and every other code
				// resets LaneMax to 10.
				if (AE.GetCode(AthleticEvents.ID_Throwing) == SyumokuKbn) {
					LaneMax = 12;
				} else if (AE.GetCode(AthleticEvents.ID_JumpOfHeight) == SyumokuKbn) {
					LaneMax = 12;
				} else if (AE.GetCode(AthleticEvents.ID_JumpOfLength) == SyumokuKbn) {
					LaneMax = 12;
				} else {
					LaneMax = LaneMaxDefault;
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// ラウンドを元に使用ｺｰｽの制御を行う
		/// </summary>
		/// <param name="RoundNo"></param>
		/// <param name="StartLane"></param>
		/// <param name="LaneSu"></param>
		/// <returns></returns>
		internal bool RoundChkLane(int RoundNo, out int StartLane, out int LaneSu)
		{
			try {
				// The outs are set before any lookup, so a false return still hands back a start
				// lane of 1 and LaneMax lanes.
				StartLane = 1;
				LaneSu = LaneMax;
				if (RoundDataHash == null) {
					return false;
				}
				if (!RoundDataHash.Contains(RoundNo)) {
					return false;
				}
				RoundData _RD = (RoundData)RoundDataHash[RoundNo];
				StartLane = _RD.StartLane;
				LaneSu = _RD.LaneSu;

				// Caps the stored lane count at one above LaneMax; for example, LANESUU 12 with
				// LaneMax 10 yields 11.
				if (LaneSu > LaneMax + 1) {
					//ﾌﾟﾛｸﾞﾚｽﾊﾞｰ
					LaneSu = LaneMax + 1;
				}
				return true;
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 決勝ラウンドの組数が２以上かを判定する
		/// </summary>
		/// <param name="RoundNo"></param>
		/// <returns></returns>
		internal bool RoundKumiCnt(int RoundNo)
		{
			try {
				RoundCode RC = new RoundCode();
				// Every non-final round, and a final with no stored data, counts as having
				// multiple groups; only a final whose KumiSu is 1 or less returns false.
				if (RC.GetCode(RoundCode.ID_Final) != RoundNo) {
					return true;
				}
				if (RoundDataHash == null) {
					return true;
				}
				if (!RoundDataHash.Contains(RoundNo)) {
					return true;
				}
				RoundData _RD = (RoundData)RoundDataHash[RoundNo];
				if (1 < _RD.KumiSu) {
					//組数が２以上
					return true;
				}
				return false;
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 種別区分．混合のコードを取得
		/// </summary>
		internal int AthleticEventsByMixedCode {
			get { return AthleticEventsMixedCode; }
		}

		/// <summary>
		/// 最初の予選ラウンドのコード
		/// </summary>
		/// <returns></returns>
		internal int RoundCodeByFirstYosen {
			get { return RoundYosenCode; }
		}

		/// <summary>
		/// 使用区分'記録単位区分と種目区分
		/// </summary>
		/// <param name="KirokuKbn"></param>
		/// <param name="SyumokuKbn"></param>
		internal void SetParam(int KirokuKbn, int SyumokuKbn)
		{
			CommonKirokuKbn = KirokuKbn;
			CommonSyumokuKbn = SyumokuKbn;
		}

		/// <summary>
		/// 記録表示、記録フラグ
		/// </summary>
		/// <param name="Kiroku"></param>
		/// <returns></returns>
		internal string Write_Kiroku(decimal Kiroku, int KirokuFlg)
		{
			try {
				// Uses the codes stored by SetParam, so it formats with int.MinValue codes if
				// SetParam was never called.
				return Write_Kiroku(CommonKirokuKbn, CommonSyumokuKbn, Kiroku, KirokuFlg);
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 記録表示
		/// </summary>
        /// <param name="Kiroku"></param>
        /// <returns></returns>
		internal string Write_Kiroku(decimal Kiroku)
		{
			try {
				return Write_Kiroku(CommonKirokuKbn, CommonSyumokuKbn, Kiroku, 1);
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 記録区分、種目区分、記録、記録フラグから表示用の記録を返す
		/// </summary>
		/// <param name="KirokuKbn"></param>
		/// <param name="SyumokuKbn"></param>
		/// <param name="Kiroku"></param>
		/// <param name="KirokuFlg"></param>
		/// <returns></returns>
		internal string Write_Kiroku(int KirokuKbn, int SyumokuKbn, decimal Kiroku, int KirokuFlg)
		{
			try {
				RecordingUnits _RecordingUnits = new RecordingUnits();
				// The fourth argument fills ConvertDisplay's SokuteiKbn slot, so a KirokuFlg that
				// is neither the Auto nor the Manual code is formatted as Manual.
				return _RecordingUnits.ConvertDisplay(KirokuKbn, Kiroku, SyumokuKbn, KirokuFlg);
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 種目区分に応じたﾚｰﾝのタイトルを返す
		/// </summary>
        /// <returns></returns>
		internal string LeanTitle()
		{
			try {
				AthleticEvents _AthleticEvents = new AthleticEvents();
				string Title = string.Empty;
				// For the Mixed result and any unmatched value, Title stays empty and the method
				// returns an empty string.
				switch (_AthleticEvents.GetLaneTitle(CommonSyumokuKbn)) {
					case AthleticEvents.LaneTitle.LANE:
						//ﾚｰﾝ表示
						Title = "ﾚｰﾝ";
						break;
					case AthleticEvents.LaneTitle.ORD:
						//ord表示
						Title = "ORD";
						break;
					case AthleticEvents.LaneTitle.SIGIJUN:
						//試順表示
						Title = "試順";
						break;
					case AthleticEvents.LaneTitle.Mixed:
						Exception ex = new Exception("ﾚｰﾝのタイトルを判別する種目区分に混成競技が指定されました。\n混成競技の場合は各種目の種目区分を使って指定してください。");

						ex.Source = "MiteVio.NANS21.UtilityEfml.Common.XmlCovert.LeanTitle()";
						break;
				}
				return Title;
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 種目区分に応じた審判の項目を返す
		/// </summary>
		/// <param name="TaikaiDataRow"></param>
		/// <returns></returns>
		internal string Sinpan(DataRow TaikaiDataRow)
		{
			try {
				return Sinpan(CommonSyumokuKbn, TaikaiDataRow);
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 種目区分に応じた審判の項目を返す
		/// </summary>
		/// <param name="SyumokuKbn"></param>
		/// <param name="TaikaiDataRow"></param>
		/// <returns></returns>
		internal string Sinpan(int SyumokuKbn, DataRow TaikaiDataRow)
		{
			AthleticEvents _AthleticEvents = new AthleticEvents();
			string Name = string.Empty;
			// An unmatched Sinpan value returns an empty string; a matched case needs its column
			// in TaikaiDataRow, because the DataRow indexer throws on an unknown column name.
			switch (_AthleticEvents.GetSinpan(SyumokuKbn)) {
				case AthleticEvents.Sinpan.TRACK:
					Name = MyParse.TO_Char(TaikaiDataRow["SINPAN_TRACK"]);
					break;
				case AthleticEvents.Sinpan.JUMP:
					Name = MyParse.TO_Char(TaikaiDataRow["SINPAN_JUMP"]);
					break;
				case AthleticEvents.Sinpan.THROW:
					Name = MyParse.TO_Char(TaikaiDataRow["SINPAN_THROW"]);
					break;
				case AthleticEvents.Sinpan.KONSEI:
					Name = MyParse.TO_Char(TaikaiDataRow["SINPAN_KONSEI"]);
					break;
				case AthleticEvents.Sinpan.KYOSO:
					Name = MyParse.TO_Char(TaikaiDataRow["SINPAN_KYOSO"]);
					break;
				case AthleticEvents.Sinpan.KYOHO:
					Name = MyParse.TO_Char(TaikaiDataRow["SINPAN_KYOHO"]);
					break;
			}
			return Name;
		}

		/// <summary>
		/// ラウンドに応じた前記録のタイトルを返す
		/// </summary>
        /// <param name="RoundNo"></param>
        /// <returns></returns>
		internal string BeforeKirokuTitle(int RoundNo)
		{
			try {
                // For example, when RoundNo equals the first preliminary code, the heading is the
                // qualifying-record title; every other round gets the previous-record title.
                if (RoundNo == RoundYosenCode)
                {
                    return "資格記録";
                }
                else
                {
                    return "前記録";
                }
			} catch (Exception ex) {
				throw ex;
			}
		}

        /// <summary>
        /// ラウンドNoから最終ラウンドかを判定する
        /// </summary>
        /// <returns></returns>
        internal bool LastRoundCheck(int RoundNo)
        {
            try
            {
                if (LastRoundCodeList.Contains(RoundNo))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// 順位変換の準備を行う
		/// </summary>
		internal void JyuniCovStart()
		{
			try {
				// Has to run before JyuniCov, which dereferences Attendance.
				Attendance = new Attendance();
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 順位の区分以外は順位を返す
		/// </summary>
		/// <param name="Rank"></param>
		/// <param name="Jyuni"></param>
		/// <returns></returns>
		internal int RankingCov(int Rank, int Jyuni)
		{
			try {
				// The reserved markers pass through unchanged, and any other Jyuni is replaced by
				// Rank.
				switch (Jyuni) {
					case JyuniCovOp1A:
					case JyuniCovRetire:
					case JyuniCovOp1:
					case JyuniCovAbsence:
						//記録なし
						return Jyuni;
					default:
						return Rank;
				}

			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 出欠、OPフラグ、記録から順位の区分を返す
		/// </summary>
        /// <param name="Jyuni"></param>
        /// <param name="OpFLG"></param>
        /// <param name="Syukketu"></param>
        /// <param name="Kiroku"></param>
        /// <returns></returns>
		internal int JyuniCov(int Jyuni, int OpFLG, int Syukketu, decimal Kiroku)
		{
			try {
				// Absence is checked first, so it outranks OpFLG and Kiroku.
				if (Attendance.GetCode(Attendance.ID_Absence) == Syukketu) {
					return JyuniCovAbsence;
				}

				if (OpFLG == 1) {
					// Zero and decimal.MinValue both count as no Kiroku. For example, OpFLG 1 with
					// Kiroku 12.34 gives JyuniCovOp1A, and OpFLG 0 with Kiroku 0 gives
					// JyuniCovRetire.
					if (Kiroku == 0 | Kiroku == decimal.MinValue) {
						//返却ﾃﾞｰﾀを作成
						return JyuniCovOp1;
					} else {
						return JyuniCovOp1A;
					}
				} else {
					if (Kiroku == 0 | Kiroku == decimal.MinValue) {
						return JyuniCovRetire;
					} else {
						return Jyuni;
					}
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 順位を表示用の文字列に変換する
		/// </summary>
        /// <param name="Jyuni"></param>
        /// <param name="JyuniFLG"></param>
        /// <returns></returns>
		internal string JyuniDisplayCov(int Jyuni, out bool JyuniFLG)
		{
			try {
				// JyuniFLG stays true in every case except absence.
				JyuniFLG = true;
				switch (Jyuni) {
					case int.MinValue:
						return string.Empty;

					case JyuniCovOp1A:
					case JyuniCovOp1:
						return "OP";

					case JyuniCovRetire:
						return string.Empty;

					case JyuniCovAbsence:
						JyuniFLG = false;
						return string.Empty;

					default:
						// Ordinary values are printed as they are, so 3 becomes "3".
						return MyParse.TO_Char(Jyuni);
				}

			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// 並び順の区分からソート条件を返す
		/// </summary>
        /// <param name="KirokuKbn"></param>
        /// <param name="SortFlg"></param>
        /// <returns></returns>
		internal string SortField(int KirokuKbn, int SortFlg)
		{
			RecordingUnits _RecordingUnits;

			try {
				_RecordingUnits = new RecordingUnits();
				// For example, a Meters KirokuKbn gives "JYUNI,KIROKU DESC,LANE" and a Seconds
				// KirokuKbn gives "JYUNI,KIROKU,LANE".
				switch (SortFlg) {
					case SortOrderByLane:
						//レーン順
						return "LANE";
					case SortOrderbyJyuni:
						//順位順
						return "JYUNI," + _RecordingUnits.SortOrder(KirokuKbn, "" + "KIROKU") + ",LANE";
					default:
						//指定なし
						return string.Empty;
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// ラウンド名、組数、着順、プラス、通過記録からラウンドのタイトルを作成する
		/// </summary>
        /// <param name="RoundMei"></param>
        /// <param name="KumiSu"></param>
        /// <param name="Tyakudori"></param>
        /// <param name="Plus"></param>
        /// <param name="TuukaKirokuText"></param>
        /// <param name="SyumokuKbn"></param>
        /// <param name="RoundNo"></param>
        /// <returns></returns>
		internal string RoundTitle(string RoundMei, int KumiSu, int Tyakudori, int Plus, string TuukaKirokuText, int SyumokuKbn, int RoundNo)
		{
			try {
				if (string.IsNullOrEmpty(RoundMei)) {
					RoundMei = string.Empty;
				}
				// An int.MinValue count is treated as 0, so it adds nothing to the title.
				if (KumiSu == int.MinValue) {
					KumiSu = 0;
				}
				if (Tyakudori == int.MinValue) {
					Tyakudori = 0;
				}
				if (Plus == int.MinValue) {
					Plus = 0;
				}

				// Final and time-race rounds return RoundMei unchanged, without the trailing space
				// that is added below.
				if (LastRoundCheck(RoundNo)) {
					return RoundMei;
					//Plusしないので返す
				}
				RoundMei += " ";

				// A single group, or no groups, prints no group count.
				if (1 < KumiSu) {
					RoundMei = RoundMei + KumiSu + "組";
				}

				// Without a SyumokuKbn the title ends at the group count, still with its trailing
				// space.
				if (SyumokuKbn == int.MinValue) {
					return RoundMei;
				}
				AthleticEvents _AthleticEvents = new AthleticEvents();

				_AthleticEvents.GetId(SyumokuKbn);

				if (!LastRoundCheck(RoundNo)) {
					//ラウンドNoが最終以外の場合
					if (0 < KumiSu * Tyakudori + Plus) {
						RoundMei = RoundMei + Tyakudori + "着＋" + Plus;
					}

					if (!string.IsNullOrEmpty(TuukaKirokuText)) {
						RoundMei = RoundMei + " 通過記録" + TuukaKirokuText;
					}
				}
				
				return RoundMei;
			} catch (System.Exception ex) {
				throw ex;
			}
		}

        /// <summary>
        /// 試技記録からNM判定を行う
        /// </summary>
        /// <param name="TB"></param>
        /// <param name="RoundNo"></param>
        /// <param name="SyumokuKbn"></param>
        /// <returns></returns>
		internal bool NMChk(DataTable TB, int RoundNo, int SyumokuKbn)
		{
			try {

				EventState _EventState = new EventState();
				AthleticEvents _AthleticEvents = new AthleticEvents();
                	_EventState.GetCode(EventState.ID_Completed);

				// An empty attempt table is never NM.
				if (TB.Rows.Count <= 0) {
					return false;
				}
				DataRow Row = TB.Rows[0];

				// A single row with no KIROKU returns false.
				if (TB.Rows.Count == 1 && MyParse.TO_Decimal(Row["KIROKU"]) == decimal.MinValue) {
					return false;
				}

			    // A positive KIROKU in the first row means a mark was recorded, so the result is
			    // false.
			    if (0 < MyParse.TO_Decimal(Row["KIROKU"])) {
					return false;
				}

				int Top;
				if (string.IsNullOrEmpty(MyParse.TO_Char(Row["TOP8"]))) {
					Top = 3;
				} else {
					Top = 6;
				}

				// Top is the NG count that marks NM: 6 in the last round of a non-mixed event and
				// 3 in every other case, so the TOP8 value read above never decides it.
				if (LastRoundCheck(RoundNo)) {
					//最終ラウンドのみのチェック
					if (SyumokuKbn == _AthleticEvents.GetCode(AthleticEvents.ID_Mixed)) {
						Top = 3;
					} else {
						Top = 6;
					}
				} else {
					Top = 3;
				}

				bool NMFlg = false;
				//NM/NGが何個入っているか？
				DataView View = new DataView(TB);
				// Attempts are walked in SIGINO order because cnt counts attempt positions.
				View.Sort = "SIGINO";
				decimal Sigi;
				int Ng = 0;
				int cnt = 1;

				foreach (DataRowView RowView in View) {
					Sigi = MyParse.TO_Decimal(RowView["SIGIKIROKU"]);
					// A SIGIKIROKU of -3 makes the result true at once.
					if (Sigi == -3) {
						return true;
					}
					if (Sigi < 0) {
						Ng++;
					}
					// Three NGs in the first three attempts set the flag.
					if (cnt == 3 && Ng == 3) {
						NMFlg = true;
					}
					// After the third attempt, any nonzero attempt clears the flag, and reaching
					// Top NGs sets it again. For example, -1, -1, -1, 5.20 gives true when Top is
					// 3 and false when Top is 6.
					if (cnt > 3) {
						if (Sigi != 0) {
							NMFlg = false;
						}
						if (Ng == Top) {
							NMFlg = true;
						}
					}
					cnt++;
				}

				if (NMFlg) {
					return true;
				} else {
					return false;
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}
	}
#endregion    
}
