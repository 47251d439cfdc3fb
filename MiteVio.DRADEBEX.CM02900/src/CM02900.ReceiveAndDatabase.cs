/*
 * Handles readings from a measuring device and the database writes for a wind and reaction-time
 * entry screen. OnReceive reads a device telegram. If the telegram is from the "NMF1000" device
 * type and has wind footer fields, it fills the wind box. Otherwise it builds a time record from
 * the body fields and assigns it to the first matching entry in m_List. The match uses lane,
 * number or both, as the checkboxes select. Inside a transaction scope it then writes placings,
 * the record and the event state, commits and redraws the screen. A reading that matches no entry
 * but has a lane is queued as a reservation. The other methods each wrap one database call, keyed
 * by m_Taikaino and fields of m_Data. Several update methods return an affected-row count, and a
 * count of 0 leads to an insert instead.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using CommonParam = MiteVio.DRADEBEX.CoreGadgets.ParameterMap.CommonParameterMap;

using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;


namespace MiteVio.DRADEBEX.CM02900 {
/// <summary>
/// CM02900[入力他]（風力・反応時間入力画面）
/// 結果の風力・反応時間入力を行う。
/// </summary>
public partial class CM02900 : UserControl, IPage {

	//------------------------------------------------------
	// 計測機器よりデータを受信した際のイベント
	//------------------------------------------------------
	private void OnReceive( ReceptionHelper r )
	{
		// Any exception from parsing the telegram or from the database calls is logged in the
		// catch block, and the handler returns without rethrowing.
		try
		{
			// 計測機器設定でアクセスの許可がおりていなければ処理終了
			if (this.checkBoxCOMAccess.Checked == false)
			{
				return;
			}

			// Lane and number stay empty through the wind branch and are filled only on the time
			// path below.
			string bufBodyLane = string.Empty;
			string bufBodyNumber = string.Empty;

			// 写真判定装置からの風力受信
			if (this._device.TYPE == "NMF1000")
			{
				// Missing or empty footer fields default to "0", and NUL padding from the device
				// is stripped, so the wind string is built from text only. A telegram without any
				// wind field is a time reading.
				string sign = string.IsNullOrEmpty(r.GetFooterData("Sign"))		? "0" : r.GetFooterData("Sign").Replace("\0", string.Empty);
				string m = string.IsNullOrEmpty(r.GetFooterData("Meters"))		? "0" : r.GetFooterData("Meters").Replace("\0", string.Empty);
				string cm = string.IsNullOrEmpty(r.GetFooterData("Centis"))		? "0" : r.GetFooterData("Centis").Replace("\0", string.Empty);

				// The test joins the raw footer values, not the defaulted ones. Three null or
				// empty fields give an empty string and fall through to the time path. A field
				// holding only NUL characters still counts as present here.
				if (string.IsNullOrEmpty(r.GetFooterData("Sign") + r.GetFooterData("Meters") + r.GetFooterData("Centis")) == false)
				{
					// 受付可能な状態のときのみ処理する
					if (this.inputWind.Enabled == false)
					{
						// While the wind box is disabled, a wind telegram is dropped here rather
						// than handled as a time.
						return;
					}

					// 風力がゼロ＝＋０.０または－０.０として転送された場合は符号をクリアする
					if (m == "0" && cm == "0")
					{
						sign = string.Empty;
					}

					// Spaces are removed from the metres and centis parts, and the sign is
					// prefixed. For example, sign "-", metres " 1" and centis "20" give "-1.20".
					// Metres "0" with centis "0" have their sign cleared first, giving "0.0".
					string bufData = sign + m.Replace(" ", string.Empty) + "." + cm.Replace(" ", string.Empty);
					if (string.IsNullOrEmpty(this.inputWind.Text))
					{
						// 風力テキストが未入力なら設定して再計測
						this.inputWind.Text = bufData;
						// The wind box's leave handler is run by hand, with null sender and event
						// arguments, so a device value is processed the same way as a typed one.
						this.inputWind_Leave(null, null);
					}
					else if (this.inputWind.Text.Replace("+", string.Empty) != bufData.Replace("+", string.Empty) &&
							DialogResult.Yes == MessageBox.Show("写真判定装置から風力データを受信しました。" + Environment.NewLine + "上書きしますか？" + Environment.NewLine + Environment.NewLine +
									"受信データ　：　" + bufData + "m/s", "風力確認", MessageBoxButtons.YesNo))
					{
						// 風力テキストが異なるなら確認して上書き
						this.inputWind.Text = bufData;
						// Reached only when the current text differs from the received value once
						// every "+" is removed, so "+1.20" and "1.20" count as equal and raise no
						// prompt. The text is overwritten only when the user answers Yes.
						this.inputWind_Leave(null, null);
					}

					// Every wind telegram ends here, whether it was applied, was unchanged or was
					// declined, so it never reaches the time logic.
					return;
				}
			}

			// 入力対象の情報を取得
			bufBodyLane = r.GetBodyData("Lane");
			bufBodyNumber = r.GetBodyData("Number");
			// A number of "0" is treated as no number. It is compared as an empty string below and
			// stored empty in a reservation.
			if (bufBodyNumber.Equals( "0" ))		
			{
				bufBodyNumber = string.Empty;
			}

			// 記録計算
			string buf60 = string.Empty;
			// A missing minutes, seconds or milliseconds field defaults to "0". A non-numeric
			// value makes Convert.ToInt32 throw, and the catch block then drops the telegram.
			string buf1 = string.IsNullOrEmpty( r.GetBodyData( "Minutes" ) ) ? "0" : r.GetBodyData( "Minutes" );
			string buf2 = string.IsNullOrEmpty( r.GetBodyData( "Seconds" ) ) ? "0" : r.GetBodyData( "Seconds" );
			string buf3 = string.IsNullOrEmpty( r.GetBodyData( "Milliseconds" ) ) ? "0" : r.GetBodyData( "Milliseconds" );
			// 秒数が60以上なら後の処理をする必要が無い
			int intBuf2 = System.Convert.ToInt32(buf2);
			// A seconds value of 60 or more is treated as invalid, so the telegram is ignored
			// entirely and no reservation is made.
			if (intBuf2 >= 60)
			{
				return;
			}
			int intBuf1 = System.Convert.ToInt32(buf1);
			// Minutes are split into an hours part and a remaining-minutes part using
			// SECONDS_PER_MINUTE. If that constant is 60, a Minutes value of 75 gives buf60 "1"
			// and buf1 "15".
			int intBuf60 = intBuf1 / CommonParam.SECONDS_PER_MINUTE;
			intBuf1 = intBuf1 % CommonParam.SECONDS_PER_MINUTE;
			buf60 = intBuf60.ToString();
			buf1 = intBuf1.ToString();
			// The record is converted once, before matching, so the same decimal goes to the
			// matched entry or to a reservation. The parts are passed as hours, minutes, seconds
			// and milliseconds strings.
			decimal decRecordParam = RecordConverter.ConvertToDecimal(GenericCodeMap.GroupOf("RecordingUnits")["StrictTime"].Code, 3, buf60, buf1, buf2, buf3);

			// レーン番号または選手番号より対象選手を決定する
			// （最初にはまる人に設定）
			foreach( CM02900DataUnit bufData in m_List )
			{	
				// レーン番号条件にもナンバー条件にもチェックがない場合
				if( !this.checkBoxLane.Checked && !this.checkBoxNumber.Checked )
				{
					// With neither condition checked, no entry can match. Control leaves the loop
					// and goes on to the reservation path. An empty m_List reaches that path too.
					break;		// 対象なしで終了
				}

				// レーン番号が一致している場合
				if( this.checkBoxLane.Checked )
				{
					// The match is exact string equality against LANE.ToString(). A body lane of
					// "3" matches lane 3, but "03" does not.
					if( !bufBodyLane.Equals(bufData.LANE.ToString()) )
					{
						continue;		// for文の次頭に戻る
					}
				}
				// 選手番号が一致している場合
				if( this.checkBoxNumber.Checked )
				{
					// When both checkboxes are checked, an entry must match on lane and on number.
					// Entries marked absent are skipped after this test.
					if( !bufBodyNumber.Equals(bufData.NUMBER2.ToString()) )
					{
						continue;		// for文の次頭に戻る
					}
				}

				// ★対象データの欠場・出場辞退の判定
				if( bufData.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code ) continue;

				// トランザクション
				using (TransactionHelper.Scope)
				{
					// 記録情報を設定
					bufData.KIROKU = decRecordParam;

					int intSokuteiKB = 0;
					// Combo index 0 selects the Auto measurement division, and any other index
					// selects Manual. The value is stored as text on the entry and passed as an
					// int to UpdateResultKiroku.
					if (this.comboBoxSokutei.SelectedIndex == 0)
					{
						intSokuteiKB = GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Auto").Code;
					}
					else
					{
						intSokuteiKB = GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code;
					}
					bufData.KIROKUFLG = intSokuteiKB.ToString();

					// 着順を設定
					SetJyuni();

					// This runs after SetJyuni, so each entry's current lane and placing is
					// written. An update that affects 0 rows means no row exists yet, so a row is
					// inserted with that placing and zeroed fields.
					for (int jyuni = 0; jyuni < m_List.Count; jyuni++)
					{
						// 着順登録処理時にレコードが無い場合は追加する
						if (UpdateResultJyuni(m_List[jyuni].LANE, m_List[jyuni].JYUNI) == 0)
						{
							InsertResultJyuni(m_List[jyuni].LANE, m_List[jyuni].JYUNI);
						}
					}

					// For mixed events, SetKonsei runs before the record update, so any points it
					// sets on bufData are included in the write below.
					if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)		// 混成
					{
						SetKonsei(bufData);
					}
					UpdateRekidaiComment(bufData);
					// The update is followed inside the same scope by the state-flag update,
					// Commit, the BeforeRegist press, a redraw and MoveNext. Only the first
					// matching entry is processed, because the method returns after the scope.
					UpdateResultKiroku(bufData.LANE, bufData.JYUNI, bufData.KIROKU, intSokuteiKB, bufData.TOKUTEN, bufData.IsManualInputTOKUTEN);

					// ★競技フラグを更新
					UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

					// 情報を確定する
					DataAccessClient.Commit();

					// 登録前處理
					ExecutePress(PressType.BeforeRegist);
					// 画面を初期表示
					DispMain();
					// 順序性のチェック
					MoveNext();
				}


				// 本処理を抜ける
				return;
			}


			// レーン番号が指定されていない場合は何もしない
			if( bufBodyLane.Equals(string.Empty) )
			{
				// A reading without a lane is discarded here, even if it carries a number.
				return;
			}


			// 対象の選手なし（データ未ロード含む）の場合
				// データを保管（予約）
			ReservationData r3 = new ReservationData();
			// The reservation keeps the converted record, the lane and the number. A non-numeric
			// lane makes Convert.ToInt32 throw, so nothing is queued and the error is logged.
			r3.KIROKU = decRecordParam;
			r3.LANE = Convert.ToInt32( bufBodyLane );
			r3.NUMBER = bufBodyNumber;
			mReservationDataList.Add( r3 );

			// 予約情報を表示
			DispReservation();
		}
		catch (Exception e)
		{
			// ログを記録
			LogSender.SendTraceLog(TraceType.Trace, e);
			return;
		}
	}

	/// <summary>
	/// COMアクセスチェックボックスチェック時処理
	/// </summary>
	private void checkBoxCOMAccess_CheckedChanged(object sender, System.EventArgs e)
	{
		try
		{
			// A disabled checkbox always shows "未接続" on light gray, whatever its checked state.
			// When it is enabled, the label shows the device type on green while receiving and on
			// gray when disconnected.
			if (this.checkBoxCOMAccess.Enabled)
			{
				if (this.checkBoxCOMAccess.Checked)
				{
					this.viewDeviceStatus.BackColor = Color.ForestGreen;
					this.viewDeviceStatus.Text = string.Format("{0} 受信中", this._device.TYPE);
				}
				else
				{
					this.viewDeviceStatus.BackColor = Color.Gray;
					this.viewDeviceStatus.Text = string.Format("{0} 切断", this._device.TYPE);
				}
				this.viewDeviceStatus.ForeColor = Color.White;
			}
			else
			{
				this.viewDeviceStatus.BackColor = Color.LightGray;
				this.viewDeviceStatus.Text = "未接続";
				this.viewDeviceStatus.ForeColor = Color.Black;
			}
		}
		catch (Exception ex)
		{
			LogSender.SendTraceLog(TraceType.Trace, ex);
		}
	}

	// コメント情報の更新
	private int UpdateResultComment(int intParamLane, string strParamComment)
	{
		// Updates the comment for one lane within the current group and returns the affected-row
		// count.
		return ResultRegistration.ExecuteSQL_UPD0606(new SQL_UPD0606Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, RCOMMENT = strParamComment });
	}

	/// <summary>
	/// SQL_UPD0605 着順情報の更新
	/// </summary>
	private int UpdateResultJyuni(int intParamLane, int intParamJyuni)
	{
		// Returns the affected-row count. OnReceive treats 0 as a missing row and inserts one.
		return ResultRegistration.ExecuteSQL_UPD0605(new SQL_UPD0605Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, JYUNI = intParamJyuni});
	}
	

	/// <summary>
	/// 記録テーブル状態区分（処理中）の更新
	/// </summary>
	/// <param name="intParamKyougiFlag">記録テーブル状態区分[制御用]</param>
	private void execSQL_UPD0601( int intParamKyougiFlag )
	{
		// Unlike UpdateKyogiFlg, this update is not narrowed by KUMINO, and HOST is sent as an
		// empty string.
		ResultRegistration.ExecuteSQL_UPD0601(new SQL_UPD0601Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KYOGIFLG = intParamKyougiFlag, HOST = string.Empty });
	}

			/// <summary>
			/// 記録情報の更新(件数を返す)
			/// </summary>
			/// <param name="intParamLane">レーンNo.</param>
			/// <param name="intParamJyuni">順位</param>
			/// <param name="dcmParamKiroku">記録</param>
			/// <param name="intParamSokuteiKB">記録フラグ</param>
			/// <returns>更新件数</returns>
			private int UpdateResultKiroku(int intParamLane, int intParamJyuni, decimal dcmParamKiroku, int intParamSokuteiKB, int intParamTokuten
				, int intParamIsManualInputTokuten
			)
			{
				// Points and the manual-input flag are written only for mixed events, and only
				// when the record or the points are positive. Otherwise EXTEND3 and EXTEND4 are
				// sent empty. For example, a mixed event with record 0 and points 0 clears both.
				string strBufTokuten = string.Empty;
				string strIsManualInputTokuten = string.Empty;
				if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)		// 混成
				{
					if (dcmParamKiroku > 0 || intParamTokuten > 0)
					{
						strBufTokuten = intParamTokuten.ToString();
						strIsManualInputTokuten = intParamIsManualInputTokuten.ToString();
					}
				}
				
				// The measurement division goes into EXTEND2 as text, alongside the record and
				// placing for the lane.
				return ResultRegistration.ExecuteSQL_UPD0604(new SQL_UPD0604Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, KIROKU = dcmParamKiroku, EXTEND3 = strBufTokuten, EXTEND4 = strIsManualInputTokuten, EXTEND2 = intParamSokuteiKB.ToString(), JYUNI = intParamJyuni });
			}

			/// <summary>
			/// 記録テーブル状態区分の更新
			/// </summary>
			private int UpdateKyogiFlg(int intParamKyougiFlag)
			{
				// Sets the state flag for the current group, keyed by KUMINO, and returns the
				// affected-row count.
				return ResultRegistration.ExecuteSQL_UPD0627(new SQL_UPD0627Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, KYOGIFLG = intParamKyougiFlag });
			}

			// 記録テーブルへのデータ挿入
			private void InsertResult(int intParamLane)
			{
				// Inserts a blank result row for a lane, with placing, record, PLUS and RANK set
				// to 0 and all text columns empty.
				ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, JYUNI = 0, KIROKU = 0, RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty });
			}

			// 結果情報をまとめて記録テーブルへ挿入
		private void InsertResult(CM02900DataUnit untParamResultInf)
		{
			// Applies the same mixed-event rule for EXTEND3 and EXTEND4 as UpdateResultKiroku. The
			// row also carries the comment, PLUS, the record flag in EXTEND2 and the reaction time
			// in EXTEND5. RANK is always 0.
			string strBufTokuten = string.Empty;
			string strIsManualInputTokuten = string.Empty;
			if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)		// 混成
			{
				if (untParamResultInf.KIROKU > 0 || untParamResultInf.TOKUTEN > 0)
				{
					int kirokuTokuten = untParamResultInf.TOKUTEN;
					strBufTokuten = kirokuTokuten.ToString();
					strIsManualInputTokuten = untParamResultInf.IsManualInputTOKUTEN.ToString();
				}
			}
			ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters() 
			{
				TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = untParamResultInf.LANE, JYUNI=untParamResultInf.JYUNI
				,KIROKU = untParamResultInf.KIROKU, RCOMMENT = untParamResultInf.COMMENT,SANKOKIROKU = string.Empty, PLUS = untParamResultInf.PLUS, RANK = 0
				,EXTEND1 = string.Empty, EXTEND2 = untParamResultInf.KIROKUFLG, EXTEND3 = strBufTokuten, EXTEND4 = strIsManualInputTokuten, EXTEND5 = untParamResultInf.REACTIONTIME
			});

		}

		// 着順テーブル挿入処理
		private void InsertResultJyuni(int intParamLane, int intParamJyuni)
		{
			// Each insert helper below writes one value into an otherwise zeroed row. Here that
			// value is the placing.
			ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, JYUNI = intParamJyuni, KIROKU = 0, RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty });
		}

		// コメントテーブル挿入処理
		private void InsertResultComment(int intParamLane, string strParamComment)
		{
			// The comment goes into RCOMMENT, and every other value column is zero or empty.
			ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, JYUNI = 0, KIROKU = 0, RCOMMENT = strParamComment, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty });
		}

		// 記録得点テーブル挿入処理
		private void InsertResultTokuten(int intParamLane, decimal dcmParamKiroku, int intParamTokuten)
		{
			string strBufTokuten = string.Empty;
			string strIsManualInputTokuten = string.Empty;
			// Unlike the mixed-event check elsewhere, this does not look at the event type. The
			// manual flag is fixed at "1" whenever the record or the points are positive.
			if (dcmParamKiroku > 0 || intParamTokuten > 0)
			{
				strBufTokuten = intParamTokuten.ToString();
				strIsManualInputTokuten = "1";
			}
			ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, JYUNI = 0, KIROKU = 0, RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = strBufTokuten, EXTEND4 = strIsManualInputTokuten, EXTEND5 = string.Empty });
		}

		// 風力挿入処理
		private void InsertResultFuryoku(int intParamLane, string strPAramKaze)
		{
			string strFuryoku;
			strFuryoku = strPAramKaze;
			// The wind text goes into EXTEND1, and every other column stays blank.
			ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, JYUNI = 0, KIROKU = 0, RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = strFuryoku, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = string.Empty });
		}

		private void InsertResultReactiontime(int intParamLane, string strParamReactionTime)
		{
			// The reaction time goes into EXTEND5 in an otherwise blank row.
			ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, JYUNI = 0, KIROKU = 0, RCOMMENT = string.Empty, SANKOKIROKU = string.Empty, PLUS = 0, RANK = 0, EXTEND1 = string.Empty, EXTEND2 = string.Empty, EXTEND3 = string.Empty, EXTEND4 = string.Empty, EXTEND5 = strParamReactionTime });			
		}

		/// <summary>
		/// Writes the reaction time to the lane's row, inserting a row only when the update affects
		/// 0 rows.
		/// </summary>
		private void UpdateResultReactiontime(int intParamLane, string strParamReactionTime)
		{
			// レコードが無い場合は追加する
			if (ResultRegistration.ExecuteSQL_UPD0633(new SQL_UPD0633Parameters() { TAIKAINO = m_Taikaino, KYOGINO = m_Data.KYOGINO, SUBNO = m_Data.SUBNO, ROUNDNO = m_Data.ROUNDNO, KUMINO = m_Data.KUMINO, LANE = intParamLane, EXTEND5 = strParamReactionTime }) == 0)
			{
				InsertResultReactiontime(intParamLane, strParamReactionTime);
			}
		}

#region 種目マスタ情報取得
		// 種目マスタの備考（加減値;参加点;参考記録フラグ）を取得する
		private void GetShumokuMasterInf()
		{
			SQL_SELb724Parameters parameter = new SQL_SELb724Parameters();
			parameter.TAIKAINO = this.m_Taikaino;
			parameter.KYOGINO = this.m_Data.KYOGINO;
			SQL_SELb724 records = ResultRegistration.ExecuteSQL_SELb724(parameter);
			// With no master row, the method returns before the fields and labels are cleared, so
			// values from an earlier call remain.
			if (records.ResultSet.Tables[0].Rows.Count <= 0)
			{
				return;
			}

			m_strShumokuMaster_Bikou = records.ResultSet.Tables[0].Rows[0]["BIKOU"].ToString();
			// The fields and labels are cleared before the delimiter check, so a remark without
			// ";" leaves them all empty.
			m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
			m_strShumokuMaster_Bikou_Sankaten = string.Empty;
			m_blnFSSankouKiroku = false;
			this.lblKagenchi.Text = string.Empty;
			this.lblSankaten.Text = string.Empty;

			// 区切り文字がなければ対象外
			if (!m_strShumokuMaster_Bikou.Contains(";"))
			{
				return;
			}

			// For example, "5;10;1" gives an adjustment value of "5" shown as "5 点", a
			// participation value of "10" and a reference flag of true. "5;" gives "5" and an
			// empty participation value.
			string[] items = m_strShumokuMaster_Bikou.Split(';');
			// 加減値
			m_strShumokuMaster_Bikou_Kagenchi = items[0];
			this.lblKagenchi.Text = string.Format("{0} 点", items[0]);
			// 参加点
			if (items.Length > 1)
			{
				m_strShumokuMaster_Bikou_Sankaten = items[1];
				this.lblSankaten.Text = string.Format("{0} 点", items[1]);
			}
			// 参考記録フラグ（"1"のときのみ有効）
			if (items.Length > 2)
			{
				m_blnFSSankouKiroku = items[2].Equals("1");
			}
		}
#endregion

#region レーン対象競技者情報取得
private void GetLaneShingaiKyogisyaInfo()
{
	// The list is cleared first, so repeated calls rebuild it rather than append duplicates. It
	// then gets one entry per row returned for the tournament.
	m_LaneShingaiKyogisyaInfoList.Clear();
	SQL_SELb775Parameters parameter = new SQL_SELb775Parameters();
	parameter.TAIKAINO = this.m_Taikaino;
	SQL_SELb775 records = ResultRegistration.ExecuteSQL_SELb775(parameter);

	LaneShingaiKyogisyaInfo work;
	foreach (SQL_SELb775Unit unit in records)
	{
		work = new LaneShingaiKyogisyaInfo();
		work.KYOGISYANO = unit.KYOGISYANO;
		work.EXTEND7 = unit.EXTEND7;

		m_LaneShingaiKyogisyaInfoList.Add(work);
	}
}

#endregion


#region 競技者情報更新(EXTEND7)
		// ﾚｰﾝ対象競技者情報マスタのEXTEND7列（非表示のタイム）を更新する
		private int InsertKyogisyaExte_extend7(int intParamKyougishaNo, string strParamExtend7)
		{
			int retSQL_INS020d;
			// Inserts a competitor extension row holding only EXTEND7. The country is fixed at
			// "JPN", the other extension columns are zero or empty, and the count is returned.
			retSQL_INS020d = CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters() { TAIKAINO = m_Taikaino, KYOGISYANO = intParamKyougishaNo, KYOGISYAMEI_E = string.Empty, COUNTRY = "JPN", KOJINSYOZOKUTIMEI_E = string.Empty, EXTEND1 = 0, EXTEND2 = 0, EXTEND3 = 0, EXTEND4 = 0m, EXTEND5 = 0m, EXTEND6 = 0m, EXTEND7 = strParamExtend7, EXTEND8 = string.Empty, EXTEND9 = string.Empty });
			return retSQL_INS020d;
		}

		private int UpdateKyogisyaExte_extend7(int intParamKyougishaNo, string strParamExtend7)
		{
			// Updates only EXTEND7 for the competitor and returns the affected-row count.
			return ResultRegistration.ExecuteSQL_UPD0648(new SQL_UPD0648Parameters() { TAIKAINO = m_Taikaino, KYOGISYANO = intParamKyougishaNo, EXTEND7 = strParamExtend7 });
		}

#region 個人得点対応
		private void GetYCKyougishaInf()
		{
			// Rebuilt from scratch on each call, with one entry per SELb782 row holding the
			// competitor number and EXTEND8.
			m_YC_KyogisyaInfoList.Clear();
			// 全ての種目総得点を取得する
			SQL_SELb782Parameters parameter = new SQL_SELb782Parameters();
			parameter.TAIKAINO = this.m_Taikaino;
			SQL_SELb782 records = ResultRegistration.ExecuteSQL_SELb782(parameter);

			YC_KyogisyaInfo work;
			foreach (SQL_SELb782Unit unit in records)
			{
				work = new YC_KyogisyaInfo();
				work.KYOGISYANO = unit.KYOGISYANO;
				work.EXTEND8 = unit.EXTEND8;

				m_YC_KyogisyaInfoList.Add(work);
			}
		}

		// 総得点
		private int InsertKyogisyaExte_extend8(int intParamKyougishaNo, string strParamExtend8)
		{
			int retSQL_INS020d;
			// Same insert as the EXTEND7 version, except that only EXTEND8 carries a value.
			retSQL_INS020d = CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGISYANO = intParamKyougishaNo,
				KYOGISYAMEI_E = string.Empty,
				COUNTRY = "JPN",
				KOJINSYOZOKUTIMEI_E = string.Empty,
				EXTEND1 = 0,
				EXTEND2 = 0,
				EXTEND3 = 0,
				EXTEND4 = 0m,
				EXTEND5 = 0m,
				EXTEND6 = 0m,
				EXTEND7 = string.Empty,
				EXTEND8 = strParamExtend8,
				EXTEND9 = string.Empty
			});
			return retSQL_INS020d;
		}

		private int UpdateKyogisyaExte_extend8(int intParamKyougishaNo, string strParamExtend8)
		{
			// Updates only EXTEND8 for the competitor and returns the affected-row count.
			return ResultRegistration.ExecuteSQL_UPD0328(new SQL_UPD0328Parameters()
			{
				TAIKAINO = m_Taikaino,
				KYOGISYANO = intParamKyougishaNo,
				EXTEND8 = strParamExtend8,
			});
		}

#endregion


#endregion


#region 個人最高記録、シーズンベスト記録更新メソッド

		// 個人最高記録更新
		private int UpdatePersonalBest(int intParamKyougishaNo, decimal dcmParamKiroku, int intParamSokuteiKB)
		{
			int retSql = 0;
			// Updates the personal best for the current event. When GATTAIFLG is 2, it also
			// repeats the update for each event that SEL1504 returns for this KYOGINO. The same
			// parameter object is reused with only KYOGINO changed.
			SQL_UPD0326Parameters param = new SQL_UPD0326Parameters();
			// 対象大会No
			param.TAIKAINO = m_Taikaino;
			// 対象競技NO
			param.KYOGINO = m_Data.KYOGINO;
			// 対象競技者NO(リレー団体の場合は、複合と同じ競技者NOとする)
			param.KYOGISYANO = intParamKyougishaNo;
			// 個人最高記録
			param.PERSONALBESTKIROKU = dcmParamKiroku;
			// 記録計測方法
			param.KIROKUFLG_PB = intParamSokuteiKB;
			// UPD0326
			retSql = ResultRegistration.ExecuteSQL_UPD0326(param);

			// 団体の場合、複合も更新する
			if (m_Data.GATTAIFLG == 2)								// 2=団体
			{
				// 団体に紐ずく複合を取得する
				SQL_SEL1504Parameters SQL_SEL1504_param = new SQL_SEL1504Parameters();
				//大会コード
				SQL_SEL1504_param.TAIKAINO = m_Taikaino;
				//団体ID
				SQL_SEL1504_param.GATTAINO = m_Data.KYOGINO;

				SQL_SEL1504 SQL_SEL1504_records = CombineEvents.ExecuteSQL_SEL1504( SQL_SEL1504_param );

				// 種目毎に処理を行う
				foreach( SQL_SEL1504Unit SQL_SEL1504_unit in SQL_SEL1504_records ){
					// 対象競技NO(取得した競技NOを設定)
					param.KYOGINO = SQL_SEL1504_unit.KYOGINO;

					retSql += ResultRegistration.ExecuteSQL_UPD0326(param);
				}
			}

			// The returned value is the sum of all update counts. For example, 1 row for the base
			// event plus 1 row for each of two linked events returns 3.
			return retSql;
		}

		// シーズンベスト記録更新
		private int UpdateSeasonBest(int intParamKyougishaNo, decimal dcmParamKiroku, int intParamSokuteiKB)
		{
			int retSql = 0;
			// Follows the same pattern as UpdatePersonalBest, but for the season best using
			// UPD0327, and again returns the summed affected-row count.
			SQL_UPD0327Parameters param = new SQL_UPD0327Parameters();
			// 対象大会No
			param.TAIKAINO = m_Taikaino;
			// 対象競技NO
			param.KYOGINO = m_Data.KYOGINO;
			// 対象競技者NO(リレー団体の場合は、複合と同じ競技者NOとする)
			param.KYOGISYANO = intParamKyougishaNo;
			// 個人シーズンベスト
			param.SEASONBESTKIROKU = dcmParamKiroku;
			// 記録計測方法
			param.KIROKUFLG_SB = intParamSokuteiKB;
			// UPD0327
			retSql = ResultRegistration.ExecuteSQL_UPD0327(param);

			// 団体の場合、複合も更新する
			if (m_Data.GATTAIFLG == 2)								// 2=団体
			{
				// 団体に紐ずく複合を取得する
				SQL_SEL1504Parameters SQL_SEL1504_param = new SQL_SEL1504Parameters();
				//大会コード
				SQL_SEL1504_param.TAIKAINO = m_Taikaino;
				//団体ID
				SQL_SEL1504_param.GATTAINO = m_Data.KYOGINO;

				SQL_SEL1504 SQL_SEL1504_records = CombineEvents.ExecuteSQL_SEL1504( SQL_SEL1504_param );

				// 種目毎に処理を行う
				foreach( SQL_SEL1504Unit SQL_SEL1504_unit in SQL_SEL1504_records ){
					// 対象競技NO(取得した競技NOを設定)
					param.KYOGINO = SQL_SEL1504_unit.KYOGINO;

					retSql += ResultRegistration.ExecuteSQL_UPD0327(param);
				}
			}

			return retSql;
		}


#endregion



	} // public partial class CM02900 : UserControl, IPage
} // namespace MiteVio.NANS21.CM02900
