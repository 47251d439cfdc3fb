/*
 * Reads and writes the competition database for the record-entry control: each method builds a
 * parameter object keyed by m_Taikaino and the current selection in m_Data, plus a lane or
 * competitor number, and hands it to a ResultRegistration, CombineEvents or CompetitionManagement
 * executor. The write methods mostly come in insert and update pairs for the same columns, and the
 * update methods return the count the executor reports. The read methods store their results in
 * shared fields of the control (remark strings and labels, the joint-event table, and the two
 * competitor lists) rather than returning them. m_Taikaino and m_Data must be set before any of
 * these calls. When m_Data.GATTAIFLG is 2, the personal- and season-best updates are repeated for
 * every event linked to the current one.
 */
using System;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;


namespace MiteVio.DRADEBEX.CM02300
{
    /// <summary>
    /// 記録入力(トラック)
    /// </summary>
    public partial class CM02300 : UserControl, IPage, IHostFunctionClient
    {
        #region ■ 更新処理 ■

        /// <summary>
        /// 記録マスタ[備考(UPDATE)]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="strParamComment">コメント</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateResultComment(int intParamLane,
										string strParamComment)
        {
            // The update sends only the lane key and the remark column, and hands the executor's
            // count straight back. The initial 0 is always overwritten, because the call has no
            // branch that skips it.
            int intRtn = 0;

	        //記録マスタ更新
	        intRtn = ResultRegistration.ExecuteSQL_UPD0606(new SQL_UPD0606Parameters()
												         {
															 TAIKAINO = m_Taikaino,
															 KYOGINO = m_Data.KYOGINO,
															 SUBNO = m_Data.SUBNO,
															 ROUNDNO = m_Data.ROUNDNO,
															 KUMINO = m_Data.KUMINO,
															 LANE = intParamLane,
															 RCOMMENT = strParamComment,
														 });

            return intRtn;
        }

        /// <summary>
        /// 記録マスタInsert処理
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="strParamComment">コメント</param>
        private void InsertResult_Comment(int intParamLane,
                                          string strParamComment)
        {
	        // Writes a whole INS0606 row for the lane with only the remark filled in: numeric
	        // columns are 0 and the other text columns are empty. InsertResultJyuni,
	        // InsertResultTokuten and InsertResultTop8_3Sigijun build the same row shape and
	        // differ only in which single column carries the caller's value.
	        ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters()
											      {
													  TAIKAINO = m_Taikaino,
													  KYOGINO = m_Data.KYOGINO,
													  SUBNO = m_Data.SUBNO,
													  ROUNDNO = m_Data.ROUNDNO,
													  KUMINO = m_Data.KUMINO,
													  LANE = intParamLane,
                                                      JYUNI = 0,
											          KIROKU = 0,
											          PLUS = 0,
											          RANK = 0,
											          SANKOKIROKU = string.Empty,
											          RCOMMENT = strParamComment,
											          EXTEND1 = string.Empty,
											          EXTEND2 = string.Empty,
											          EXTEND3 = string.Empty,
											          EXTEND4 = string.Empty,
											          EXTEND5 = string.Empty,
											      });
        }

        /// <summary>
        /// 記録マスタ[順位Insert]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamJyuni">順位</param>
        private void InsertResultJyuni(int intParamLane,
                                       int intParamJyuni)
        {
	        // Uses the same INS0606 row shape as InsertResult_Comment, but the caller's value goes
	        // into JYUNI and RCOMMENT is left empty. An update to an existing row goes through
	        // UpdateResultJyuni instead.
	        ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters()
											      {
													  TAIKAINO = m_Taikaino,
													  KYOGINO = m_Data.KYOGINO,
													  SUBNO = m_Data.SUBNO,
													  ROUNDNO = m_Data.ROUNDNO,
													  KUMINO = m_Data.KUMINO,
													  LANE = intParamLane,
											          JYUNI = intParamJyuni,
											          KIROKU = 0,
											          PLUS = 0,
											          RANK = 0,
											          SANKOKIROKU = string.Empty,
											          RCOMMENT = string.Empty,
											          EXTEND1 = string.Empty,
											          EXTEND2 = string.Empty,
											          EXTEND3 = string.Empty,
											          EXTEND4 = string.Empty,
											          EXTEND5 = string.Empty,
											      });
        }

        /// <summary>
        /// 記録マスタ[順位UPDATE]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamJyuni">順位</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateResultJyuni(int intParamLane,
                                      int intParamJyuni)
        {
            // UPD0605 receives the group key, the lane and JYUNI only, so no other column of the
            // lane's row is sent.
            int intRtn = 0;

            //記録マスタ更新
            intRtn = ResultRegistration.ExecuteSQL_UPD0605(new SQL_UPD0605Parameters()
												           {
															   TAIKAINO = m_Taikaino,
															   KYOGINO = m_Data.KYOGINO,
															   SUBNO = m_Data.SUBNO,
															   ROUNDNO = m_Data.ROUNDNO,
															   KUMINO = m_Data.KUMINO,
															   LANE = intParamLane,
															   JYUNI = intParamJyuni,
														   });

            return intRtn;
        }

        /// <summary>
        /// 記録マスタ[得点Insert]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="intParamTokuten">得点</param>
        private void InsertResultTokuten(int intParamLane,
                                         decimal dcmParamKiroku,
                                         int intParamTokuten)
        {
            // Both strings stay empty unless the test below passes. With record 0 and score 0,
            // EXTEND3 and EXTEND4 are therefore inserted as empty strings.
            string strTokuten = string.Empty;
            string strSigiKB = string.Empty;

	        // The test passes when either value is positive. Record 12.5 with score 0 stores "0"
	        // and "1". Record 0 with score 5 stores "5" and "1". Record 0 with score 0, or
	        // negative values, stores nothing. dcmParamKiroku only takes part in this test; the
	        // KIROKU column below is still 0.
	        if (dcmParamKiroku > 0 || intParamTokuten > 0)
	        {
		        strTokuten = intParamTokuten.ToString();
		        strSigiKB = "1";
	        }

	        // The score text goes into EXTEND3 and the "1" flag into EXTEND4; every other column
	        // uses the same empty defaults as the other INS0606 inserts.
	        ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters()
											      {
													  TAIKAINO = m_Taikaino,
													  KYOGINO = m_Data.KYOGINO,
													  SUBNO = m_Data.SUBNO,
													  ROUNDNO = m_Data.ROUNDNO,
													  KUMINO = m_Data.KUMINO,
													  LANE = intParamLane,
											          JYUNI = 0,
											          KIROKU = 0,
											          PLUS = 0,
											          RANK = 0,
											          SANKOKIROKU = string.Empty,
											          RCOMMENT = string.Empty,
											          EXTEND1 = string.Empty,
											          EXTEND2 = string.Empty,
											          EXTEND3 = strTokuten,
											          EXTEND4 = strSigiKB,
											          EXTEND5 = string.Empty,
											      });
        }

        /// <summary>
        /// 記録マスタ[TOP8 3回目試技順Insert]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigijun">試技順</param>
        private void InsertResultTop8_3Sigijun(int intParamLane,
                                               int intParamShigijun)
        {
	        // The attempt order is stored as text in EXTEND2 through int.ToString.
	        // UpdateTop8_3Sigijun writes the same column for a row that already exists.
	        ResultRegistration.ExecuteSQL_INS0606(new SQL_INS0606Parameters()
											      {
													  TAIKAINO = m_Taikaino,
													  KYOGINO = m_Data.KYOGINO,
													  SUBNO = m_Data.SUBNO,
													  ROUNDNO = m_Data.ROUNDNO,
													  KUMINO = m_Data.KUMINO,
													  LANE = intParamLane,
											          JYUNI = 0,
											          KIROKU = 0,
											          PLUS = 0,
											          RANK = 0,
											          SANKOKIROKU = string.Empty,
											          RCOMMENT = string.Empty,
											          EXTEND1 = string.Empty,
											          EXTEND2 = intParamShigijun.ToString(),
											          EXTEND3 = string.Empty,
											          EXTEND4 = string.Empty,
											          EXTEND5 = string.Empty,
											      });
        }

        /// <summary>
        /// 記録マスタ[TOP8 3回目試技順UPDATE]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigijun">試技順</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateTop8_3Sigijun(int intParamLane,
                                        int intParamShigijun)
        {
            // UPD0614 sends only EXTEND2 for the lane. This matches the column
            // InsertResultTop8_3Sigijun fills, so the two methods act as the update and insert
            // forms of the same value.
            int intRtn = 0;

            //記録マスタ更新
            intRtn = ResultRegistration.ExecuteSQL_UPD0614(new SQL_UPD0614Parameters()
												           {
															   TAIKAINO = m_Taikaino,
															   KYOGINO = m_Data.KYOGINO,
															   SUBNO = m_Data.SUBNO,
															   ROUNDNO = m_Data.ROUNDNO,
															   KUMINO = m_Data.KUMINO,
															   LANE = intParamLane,
															   EXTEND2 = intParamShigijun.ToString(),
														   });

            return intRtn;
        }

        /// <summary>
        /// 記録マスタ[TOP8 5回目試技順UPDATE]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigijun">試技順</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateTop8_5Sigijun(int intParamLane,
                                        int intParamShigijun)
        {
            // This method has the same shape as UpdateTop8_3Sigijun, but the order text goes to
            // EXTEND5 through UPD0615.
            int intRtn = 0;

            //記録マスタ更新
            intRtn = ResultRegistration.ExecuteSQL_UPD0615(new SQL_UPD0615Parameters()
												           {
															   TAIKAINO = m_Taikaino,
															   KYOGINO = m_Data.KYOGINO,
															   SUBNO = m_Data.SUBNO,
															   ROUNDNO = m_Data.ROUNDNO,
															   KUMINO = m_Data.KUMINO,
															   LANE = intParamLane,
															   EXTEND5 = intParamShigijun.ToString(),
														   });

            return intRtn;
        }

        /// <summary>
        /// 記録マスタ[記録UPDATE] (記録、風速を指定)
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigiNo">試技番号</param>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="strParamKaze">風</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateResultSigiKiroku(int intParamLane,
                                           int intParamShigiNo,
                                           decimal dcmParamKiroku,
                                           string strParamKaze)
        {
            // The row is identified by the group key plus both the lane and SIGINO. The wind text
            // goes into EXTEND1, the same column that InsertResultSigi fills with the same four
            // inputs.
            int intRtn = 0;

	        //記録マスタ更新
	        intRtn = ResultRegistration.ExecuteSQL_UPD0616(new SQL_UPD0616Parameters()
											             {
														     TAIKAINO = m_Taikaino,
														     KYOGINO = m_Data.KYOGINO,
														     SUBNO = m_Data.SUBNO,
														     ROUNDNO = m_Data.ROUNDNO,
														     KUMINO = m_Data.KUMINO,
														     LANE = intParamLane,
                                                             SIGINO = intParamShigiNo,
															 KIROKU = dcmParamKiroku,
															 EXTEND1 = strParamKaze,
													     });

            return intRtn;
        }

        /// <summary>
        /// 記録マスタ[記録UPDATE] (記録のみを指定)
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigiNo">試技番号</param>
        /// <param name="dcmParamKiroku">記録</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateResultSigiKiroku(int intParamLane,
                                           int intParamShigiNo,
                                           decimal dcmParamKiroku)
        {
            // Passes string.Empty for the wind, so this overload also writes an empty EXTEND1 and
            // overwrites any wind value already stored for that attempt.
            return this.UpdateResultSigiKiroku(intParamLane, intParamShigiNo, dcmParamKiroku, string.Empty);
        }

		/// <summary>
		/// 記録マスタ存在チェック(1件でも存在するか)
		/// </summary>
		/// <param name="intParamLane">レーン</param>
		/// <returns>true:存在 / false:存在しない</returns>
		private bool IsExistResult(int intParamLane)
		{
			// The result stays false unless the query returns at least one item with a positive
			// COUNT.
			bool blnRtn = false;
			SQL_SEL0621 sqlSel0621 = null;

			//記録マスタ取得
			sqlSel0621 = ResultRegistration.ExecuteSQL_SEL0621(new SQL_SEL0621Parameters()
													  {
															  TAIKAINO = m_Taikaino,
															  KYOGINO = m_Data.KYOGINO,
															  SUBNO = m_Data.SUBNO,
															  ROUNDNO = m_Data.ROUNDNO,
															  KUMINO = m_Data.KUMINO,
															  LANE = intParamLane,
													  });

			// Length is checked before Items[0] is read, so an empty result gives false instead of
			// an index error. Only the first item's COUNT is used: no items gives false, COUNT 0
			// gives false, and COUNT 3 gives true.
			if ((sqlSel0621.Items.Length > 0) &&
				(sqlSel0621.Items[0].COUNT > 0))
			{
				blnRtn = true;
			}

			return blnRtn;
		}

        /// <summary>
        /// 記録マスタ[記録Insert]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigiNo">試技番号</param>
        /// <param name="dcmParamKiroku">記録</param>
        /// <param name="strParamKaze">風</param>
        private void InsertResultSigi(int intParamLane,
                                      int intParamShigiNo,
                                      decimal dcmParamKiroku,
                                      string strParamKaze)
        {
	        // Inserts one attempt row through INS0602. The row is keyed by SIGINO as well as the
	        // lane, holds the record and wind, and leaves EXTEND2 and EXTEND3 empty.
	        // UpdateResultSigiKiroku changes the same values on an existing row.
	        ResultRegistration.ExecuteSQL_INS0602(new SQL_INS0602Parameters()
											      {
													  TAIKAINO = m_Taikaino,
													  KYOGINO = m_Data.KYOGINO,
													  SUBNO = m_Data.SUBNO,
													  ROUNDNO = m_Data.ROUNDNO,
													  KUMINO = m_Data.KUMINO,
                                                      SIGINO = intParamShigiNo,
													  LANE = intParamLane,
											          KIROKU = dcmParamKiroku,
											          EXTEND1 = strParamKaze,
											          EXTEND2 = string.Empty,
											          EXTEND3 = string.Empty,
											      });
        }

        /// <summary>
        /// 組マスタ[競技フラグUPDATE]
        /// </summary>
        /// <param name="intParamKyougiflag">競技Flag</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateKyogiFlg(int intParamKyougiflag)
        {
            // UPD0627 is keyed at group level with no lane, so a single call sets KYOGIFLG for the
            // whole group identified by m_Data.
            int intRtn = 0;

	        //組マスタ更新
	        intRtn = ResultRegistration.ExecuteSQL_UPD0627(new SQL_UPD0627Parameters()
											             {
														     TAIKAINO = m_Taikaino,
														     KYOGINO = m_Data.KYOGINO,
														     SUBNO = m_Data.SUBNO,
														     ROUNDNO = m_Data.ROUNDNO,
														     KUMINO = m_Data.KUMINO,
														     KYOGIFLG = intParamKyougiflag,
													     });

            return intRtn;
        }

        #endregion

        #region ■ 各種情報取得処理 ■

        /// <summary>
        /// 種目マスタ情報取得
        /// </summary>
        private void GetShumokuMasterInf()
        {
	        SQL_SELb724 sqlSelb724 = null;
	        SQL_SELb724Parameters sqlSelb724param = new SQL_SELb724Parameters();

	        sqlSelb724param.TAIKAINO = m_Taikaino;
	        sqlSelb724param.KYOGINO = m_Data.KYOGINO;

	        // Only the tournament and event numbers are sent, so the event's remark does not
	        // depend on the round or group.
	        sqlSelb724 = ResultRegistration.ExecuteSQL_SELb724(sqlSelb724param);
	        // Only the first row is used. If there are no rows, the fields and labels are not
	        // reset and keep whatever an earlier call left in them, because the clearing happens
	        // inside this branch.
	        if (sqlSelb724.ResultSet.Tables[0].Rows.Count > 0)
	        {
		        m_strShumokuMaster_Bikou = sqlSelb724.ResultSet.Tables[0].Rows[0]["BIKOU"].ToString();
				// The split fields and both labels are cleared before parsing. A remark without
				// ';' therefore leaves them empty instead of holding values from a previous event.
				m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
				m_strShumokuMaster_Bikou_Sankaten = string.Empty;

				lblKagenchi.Text = string.Empty;
				lblSankaten.Text = string.Empty;

		        // A remark such as "10;5" sets the first field to "10" and the second to "5", and
		        // the labels show "10 点" and "5 点". Any parts after the second are ignored. A
		        // remark of "10" with no ';' leaves everything empty.
		        if (m_strShumokuMaster_Bikou.Contains(";"))
		        {
			        string[] btArray = m_strShumokuMaster_Bikou.Split(';');

					m_strShumokuMaster_Bikou_Kagenchi = btArray[0];
					lblKagenchi.Text = string.Format("{0} 点", btArray[0]);
			        // This check always passes here, because a string that contains ';' splits
			        // into at least two parts. "10;" gives an empty second part and a label that
			        // reads " 点".
			        if (btArray.Length > 1)
			        {
						m_strShumokuMaster_Bikou_Sankaten = btArray[1];
						lblSankaten.Text = string.Format("{0} 点", btArray[1]);
			        }
		        }
	        }
        }

		/// <summary>
		/// 合同競技個人内訳情報取得
		/// </summary>
		private void GetGattaiKyougiInf()
		{
			int intIdx = 0;
            int intIndex = comboBoxViewMode.Items.Count - 1;
			int intKyougiNo = 0;
			int intKumiNo = 0;
			string strKyougiMeiTmp = string.Empty;
			ComboxItem combodata = null;
			SQL_SELb726 sqlSelb726 = null;
			SQL_SELb726Parameters sqlSelb726param = new SQL_SELb726Parameters();

			//競技会毎の内訳情報保持用HashTable初期化
			m_htbGattaiUchiwakeInf.Clear();

			sqlSelb726param.TAIKAINO = m_Taikaino;
			sqlSelb726param.KYOGINO = m_Data.KYOGINO;
			sqlSelb726param.SUBNO = m_Data.SUBNO;
			sqlSelb726param.ROUNDNO = m_Data.ROUNDNO;

			// The query is keyed by event, sub number and round, but not by group, so it returns
			// the breakdown rows for the whole round.
			sqlSelb726 = ResultRegistration.ExecuteSQL_SELb726(sqlSelb726param);
			if (sqlSelb726.ResultSet.Tables.Count > 0)
			{
				// Each row becomes one entry keyed 0, 1, 2 … in row order. If the result set has
				// no tables, the table stays empty. A DBNull in KYOGINO or KUMINO makes
				// Convert.ToInt32 throw, which leaves the entries added before that row in place.
				foreach (DataRow row in sqlSelb726.ResultSet.Tables[0].Rows)
				{
					strKyougiMeiTmp = row["KYOGIMEI"].ToString();
					intKyougiNo = Convert.ToInt32(row["KYOGINO"]);
					intKumiNo = Convert.ToInt32(row["KUMINO"]);

					//対象行の情報を退避
					combodata = new ComboxItem(strKyougiMeiTmp, intKyougiNo, intKumiNo, 1, false, false);
					m_htbGattaiUchiwakeInf.Add(intIdx, combodata);

					intIdx++;
				}
			}
		}

        #endregion

		#region ■ 自己ベスト／シーズンベスト　更新処理 ■

		/// <summary>
		/// 競技者マスタ[自己ベストUPDATE]
		/// </summary>
		/// <param name="intParamKyougishaNo">競技者No</param>
		/// <param name="dcmParamKiroku">記録</param>
		/// <param name="intParamSokuteiKB">測定区分</param>
		/// <returns>影響を受けた行の数</returns>
		private int UpdatePersonalBest(int intParamKyougishaNo,
								       decimal dcmParamKiroku,
								       int intParamSokuteiKB)
		{
			int intRtn = 0;

			SQL_UPD0326Parameters sqlUpd0326param = new SQL_UPD0326Parameters();

			//競技者マスタ更新
			sqlUpd0326param.TAIKAINO = m_Taikaino;
			// Writes first for the current event. The same parameter object is reused below, with
			// only KYOGINO changed.
			sqlUpd0326param.KYOGINO = m_Data.KYOGINO;
			sqlUpd0326param.KYOGISYANO = intParamKyougishaNo;
			sqlUpd0326param.PERSONALBESTKIROKU = dcmParamKiroku;
			sqlUpd0326param.KIROKUFLG_PB = intParamSokuteiKB;
			intRtn = ResultRegistration.ExecuteSQL_UPD0326(sqlUpd0326param);

			// 合同競技の場合は自分が含まれている競技会の自己（シーズン）ベストの記録も更新する
			if (m_Data.GATTAIFLG == 2)
			{
				SQL_SEL1504Parameters sqlSel1504Param = new SQL_SEL1504Parameters();

				sqlSel1504Param.TAIKAINO = m_Taikaino;
				sqlSel1504Param.GATTAINO = m_Data.KYOGINO;
				SQL_SEL1504 sqlSel1504 = CombineEvents.ExecuteSQL_SEL1504(sqlSel1504Param);
				foreach (SQL_SEL1504Unit item in sqlSel1504)
				{
					// The competitor number, record and flag carry over from the first call, so
					// each pass changes only the event. Counts are summed: one row for the current
					// event plus one in each of two linked events returns 3.
					sqlUpd0326param.KYOGINO = item.KYOGINO;
					intRtn += ResultRegistration.ExecuteSQL_UPD0326(sqlUpd0326param);
				}
			}

			return intRtn;
		}

		/// <summary>
		/// 競技者マスタ[シーズンベストUPDATE]
		/// </summary>
		/// <param name="intParamKyougishaNo">競技者No</param>
		/// <param name="dcmParamKiroku">記録</param>
		/// <param name="intParamSokuteiKB">測定区分</param>
		/// <returns>影響を受けた行の数</returns>
		private int UpdateSeasonBest(int intParamKyougishaNo,
                                     decimal dcmParamKiroku,
                                     int intParamSokuteiKB)
        {
            int intRtn = 0;

			SQL_UPD0327Parameters sqlUpd0327param = new SQL_UPD0327Parameters();

            //競技者マスタ更新
			sqlUpd0327param.TAIKAINO = m_Taikaino;
			sqlUpd0327param.KYOGINO = m_Data.KYOGINO;
			sqlUpd0327param.KYOGISYANO = intParamKyougishaNo;
			sqlUpd0327param.SEASONBESTKIROKU = dcmParamKiroku;
			sqlUpd0327param.KIROKUFLG_SB = intParamSokuteiKB;
            // Mirrors UpdatePersonalBest, but uses UPD0327 and the season-best fields.
            intRtn = ResultRegistration.ExecuteSQL_UPD0327(sqlUpd0327param);

			// 合同競技の場合は自分が含まれている競技会の自己（シーズン）ベストの記録も更新する
			if (m_Data.GATTAIFLG == 2)
			{
				SQL_SEL1504Parameters sqlSel1504Param = new SQL_SEL1504Parameters();

				sqlSel1504Param.TAIKAINO = m_Taikaino;
				sqlSel1504Param.GATTAINO = m_Data.KYOGINO;
                SQL_SEL1504 sqlSel1504 = CombineEvents.ExecuteSQL_SEL1504(sqlSel1504Param);
				// The same fan-out as the personal best: KYOGINO is swapped for each linked event,
				// and the counts are added to intRtn.
				foreach (SQL_SEL1504Unit item in sqlSel1504)
				{
					sqlUpd0327param.KYOGINO = item.KYOGINO;
					intRtn += ResultRegistration.ExecuteSQL_UPD0327(sqlUpd0327param);
				}
			}

			return intRtn;
        }

		#endregion

        #region ○ COMPLETE情報 取得・挿入・更新 ○

        //********************************** COMPLETE情報 *******************************************

        /// <summary>
        /// Yコンプリート競技者情報の取得
        /// </summary>
        private void GetYCKyougishaInf()
        {
            SQL_SELb782Parameters sqlSelb782param;
            SQL_SELb782 sqlSelb782;

            YC_KyogisyaInfo YCKyogisyaInfo;

            // The list is cleared first, so calling this again replaces the contents instead of
            // adding duplicates.
            m_YC_KyogisyaInfoList.Clear();

            sqlSelb782param = new SQL_SELb782Parameters();
            sqlSelb782param.TAIKAINO = m_Taikaino;

            // Only the tournament number is sent, so the list covers every competitor row the
            // query returns for the tournament, not just the current group.
            sqlSelb782 = ResultRegistration.ExecuteSQL_SELb782(sqlSelb782param);

            foreach (SQL_SELb782Unit item in sqlSelb782)
            {
                // A new object is made for each item, so list entries never share state. Only
                // KYOGISYANO and EXTEND8 are copied.
                YCKyogisyaInfo = new YC_KyogisyaInfo();
                YCKyogisyaInfo.KYOGISYANO = item.KYOGISYANO;
                YCKyogisyaInfo.EXTEND8 = item.EXTEND8;

                this.m_YC_KyogisyaInfoList.Add(YCKyogisyaInfo);
            }
        }

        /// <summary>
        /// 競技者Exte情報挿入
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者No</param>
        /// <param name="strParamExtend8">拡張項目8</param>
        /// <returns>影響を受けた行数</returns>
        private int InsertKyogisyaExte_extend8(int intParamKyougishaNo,
                                               string strParamExtend8) {
            int intRtn;

            //競技者Exteを挿入
            intRtn = CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters() {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = intParamKyougishaNo,
                KYOGISYAMEI_E = string.Empty,
                COUNTRY = "JPN",
                KOJINSYOZOKUTIMEI_E = string.Empty,
                EXTEND1 = 0,
                EXTEND2 = 0,
                EXTEND3 = 0,
                EXTEND4 = 0,
                EXTEND5 = 0,
                EXTEND6 = 0,
                EXTEND7 = string.Empty,
                EXTEND8 = strParamExtend8,
                EXTEND9 = string.Empty
            });

            return intRtn;
        }

        /// <summary>
        /// 競技者Exte情報更新
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者No</param>
        /// <param name="strParamExtend8">拡張項目8</param>
        /// <returns>影響を受けた行数</returns>
        private int UpdateKyogisyaExte_extend8(int intParamKyougishaNo,
                                               string strParamExtend8) {
            int intRtn;

            // The update goes through ResultRegistration instead of the CompetitionManagement
            // executor used by the insert. It sends only EXTEND8, so the other columns in the row
            // are not part of the call.
            intRtn = ResultRegistration.ExecuteSQL_UPD0328(new SQL_UPD0328Parameters() {
                TAIKAINO = m_Taikaino,
                KYOGISYANO= intParamKyougishaNo,
                EXTEND8 = strParamExtend8
            });

            return intRtn;
        }

        #endregion

        #region ○ PUSH情報 取得・挿入・更新 ○

        //********************************** PUSH情報 *******************************************

        /// <summary>
        /// P競技者情報の取得
        /// </summary>
        private void GetPKyougishaInf()
        {
            SQL_SELb797Parameters sqlSelb797param;
            SQL_SELb797 sqlSelb797;

            P_KyogisyaInfo PKyogisyaInfo;

            // As in GetYCKyougishaInf, the list is cleared first and then reloaded for the whole
            // tournament, copying only KYOGISYANO and EXTEND9.
            m_P_KyogisyaInfoList.Clear();

            sqlSelb797param = new SQL_SELb797Parameters();
            sqlSelb797param.TAIKAINO = m_Taikaino;

            sqlSelb797 = ResultRegistration.ExecuteSQL_SELb797(sqlSelb797param);

            foreach (SQL_SELb797Unit item in sqlSelb797)
            {
                PKyogisyaInfo = new P_KyogisyaInfo();
                PKyogisyaInfo.KYOGISYANO = item.KYOGISYANO;
                PKyogisyaInfo.EXTEND9 = item.EXTEND9;

                this.m_P_KyogisyaInfoList.Add(PKyogisyaInfo);
            }
        }

        /// <summary>
        /// 競技者Exte情報挿入
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者No</param>
        /// <param name="strParamExtend9">拡張項目9</param>
        /// <returns>影響を受けた行数</returns>
        private int InsertKyogisyaExte_extend9(int intParamKyougishaNo,
                                               string strParamExtend9)
        {
            int intRtn;

            //競技者Exteを挿入
            intRtn = CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters()
            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = intParamKyougishaNo,
                KYOGISYAMEI_E = string.Empty,
                COUNTRY = "JPN",
                KOJINSYOZOKUTIMEI_E = string.Empty,
                EXTEND1 = 0,
                EXTEND2 = 0,
                EXTEND3 = 0,
                EXTEND4 = 0,
                EXTEND5 = 0,
                EXTEND6 = 0,
                EXTEND7 = string.Empty,
                EXTEND8 = string.Empty,
                EXTEND9 = strParamExtend9
            });

            return intRtn;
        }

        /// <summary>
        /// 競技者Exte情報更新
        /// </summary>
        /// <param name="intParamKyougishaNo">競技者No</param>
        /// <param name="strParamExtend9">拡張項目9</param>
        /// <returns>影響を受けた行数</returns>
        private int UpdateKyogisyaExte_extend9(int intParamKyougishaNo,
                                               string strParamExtend9)
        {
            int intRtn;

            // UPD0332 sends only EXTEND9 for the competitor, in the same way that UPD0328 sends
            // only EXTEND8.
            intRtn = ResultRegistration.ExecuteSQL_UPD0332(new SQL_UPD0332Parameters()
            {
                TAIKAINO = m_Taikaino,
                KYOGISYANO = intParamKyougishaNo,
                EXTEND9 = strParamExtend9
            });

            return intRtn;
        }

        //********************************** PUSH情報 *******************************************

        /// <summary>
        /// PUSH組情報挿入
        /// </summary>
        /// <param name="intParamExtend1">拡張項目1</param>
        /// <returns>影響を受けた行数</returns>
        private int InsertKumiExte_extend1(int intParamExtend1)
        {
            int intRtn;

            // Creates the group's extension row with the caller's value in EXTEND1, the group
            // names left empty, and every other extension set to 0 or empty.
            // UpdateKumiExte_extend1 writes the same column on an existing row.
            intRtn = ResultRegistration.ExecuteSQL_INS060a(new SQL_INS060aParameters()
            {
                TAIKAINO = m_Taikaino,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO,
                ROUNDNO = m_Data.ROUNDNO,
                KUMINO = m_Data.KUMINO,
                KUMIMEI = string.Empty,
                KUMIMEI_E = string.Empty,
                EXTEND1 = intParamExtend1,
                EXTEND2 = 0,
                EXTEND3 = 0,
                EXTEND4 = 0,
                EXTEND5 = 0,
                EXTEND6 = 0,
                EXTEND7 = string.Empty,
                EXTEND8 = string.Empty,
                EXTEND9 = string.Empty
            });

            return intRtn;
        }

        /// <summary>
        /// PUSH組情報更新
        /// </summary>
        /// <param name="intParamExtend1">拡張項目1</param>
        /// <returns>影響を受けた行数</returns>
        private int UpdateKumiExte_extend1(int intParamExtend1)
        {
            int intRtn;

            // The update is keyed by the full group identity and sends only EXTEND1.
            intRtn = ResultRegistration.ExecuteSQL_UPD0649(new SQL_UPD0649Parameters()
            {
                TAIKAINO = m_Taikaino,
                KYOGINO = m_Data.KYOGINO,
                SUBNO = m_Data.SUBNO,
                ROUNDNO = m_Data.ROUNDNO,
                KUMINO = m_Data.KUMINO,
                EXTEND1 = intParamExtend1
            });

            return intRtn;
        }

        #endregion

        #region ● TOP8抽出処理 ●

        /// <summary>
        /// 組情報[TOP選出フラグ取得]
        /// </summary>
        /// <returns>TOP選出フラグ</returns>
        private int GetTopSensyutuFlg()
        {
            int intSensyutuFlg = 0;
            SQL_SEL0646 sqlSel0646 = null;
            SQL_SEL0646Parameters sqlSel0646param = new SQL_SEL0646Parameters();

            sqlSel0646param.TAIKAINO = m_Taikaino;
            sqlSel0646param.KYOGINO = m_Data.KYOGINO;
            sqlSel0646param.SUBNO = m_Data.SUBNO;
            sqlSel0646param.ROUNDNO = m_Data.ROUNDNO;
            sqlSel0646param.KUMINO = m_Data.KUMINO;

            sqlSel0646 = ResultRegistration.ExecuteSQL_SEL0646(sqlSel0646param);

            // The break means only the first item's EXTEND1 is read. If the query returns no
            // items, the method returns 0.
            foreach (SQL_SEL0646Unit item in sqlSel0646)
            {
                intSensyutuFlg = item.EXTEND1;
                break;
            }

            return intSensyutuFlg;
        }

        /// <summary>
        /// 記録マスタ[TOP選出試技順UPDATE]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigiti">試技値</param>
        /// <param name="intParamShigijyun">試技順</param>
        /// <returns>影響を受けた行の数</returns>
        private int UpdateTopSensyutuShigijyun(int intParamLane, 
                                               int intParamShigiti, 
                                               int intParamShigijyun)
        {
            int intRtn = 0;

            // The attempt index 0–4 selects one of five separate statements, each writing one
            // column: 0→SHIGI2, 1→SHIGI3, 2→SHIGI4, 3→SHIGI5, 4→SHIGI6. For example, index 2 calls
            // UPD064c with SHIGI4.
            switch(intParamShigiti) 
            {
                // Any index outside 0–4 matches no case, so no statement runs and the method
                // returns 0.
                case 0:
                    intRtn = ResultRegistration.ExecuteSQL_UPD064a(new SQL_UPD064aParameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = intParamLane,
                        SHIGI2 = intParamShigijyun,
                    });
                    break;

                case 1:
                    intRtn = ResultRegistration.ExecuteSQL_UPD064b(new SQL_UPD064bParameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = intParamLane,
                        SHIGI3 = intParamShigijyun,
                    });
                    break;

                case 2:
                    intRtn = ResultRegistration.ExecuteSQL_UPD064c(new SQL_UPD064cParameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = intParamLane,
                        SHIGI4 = intParamShigijyun,
                    });
                    break;

                case 3:
                    intRtn = ResultRegistration.ExecuteSQL_UPD064d(new SQL_UPD064dParameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = intParamLane,
                        SHIGI5 = intParamShigijyun,
                    });
                    break;

                case 4:
                    intRtn = ResultRegistration.ExecuteSQL_UPD064e(new SQL_UPD064eParameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = m_Data.KYOGINO,
                        SUBNO = m_Data.SUBNO,
                        ROUNDNO = m_Data.ROUNDNO,
                        KUMINO = m_Data.KUMINO,
                        LANE = intParamLane,
                        SHIGI6 = intParamShigijyun,
                    });
                    break;
            }

            return intRtn;
        }

        /// <summary>
        /// 記録マスタ[TOP選出試技順INSERT]
        /// </summary>
        /// <param name="intParamLane">レーン</param>
        /// <param name="intParamShigiti">試技値</param>
        /// <param name="intParamShigijyun">試技順</param>
        /// <returns>影響を受けた行の数</returns>
        private int InsertTopSensyutuShigijyun(int intParamLane, 
                                               int intParamShigiti, 
                                               int intParamShigijyun)
        {
            SQL_INS060bParameters sqlins060bparam = new SQL_INS060bParameters();

            sqlins060bparam.TAIKAINO = m_Taikaino;
            sqlins060bparam.KYOGINO = m_Data.KYOGINO;
            sqlins060bparam.SUBNO = m_Data.SUBNO;
            sqlins060bparam.ROUNDNO = m_Data.ROUNDNO;
            sqlins060bparam.KUMINO = m_Data.KUMINO;
            // The row key matches the key used by UpdateTopSensyutuShigijyun. Here a single
            // INS060b parameter object serves every attempt index instead of one statement per
            // index.
            sqlins060bparam.LANE = intParamLane;

            //試技値毎にパラメーターに試技順をセット
            switch(intParamShigiti)
            {
                // The same 0–4 to SHIGI2–SHIGI6 mapping as the update, and only the selected SHIGI
                // property is assigned. With an index outside 0–4 no SHIGI property is assigned,
                // but the insert below still runs.
                case 0:
                    sqlins060bparam.SHIGI2 = intParamShigijyun;
                    break;

                case 1:
                    sqlins060bparam.SHIGI3 = intParamShigijyun;
                    break;

                case 2:
                    sqlins060bparam.SHIGI4 = intParamShigijyun;
                    break;

                case 3:
                    sqlins060bparam.SHIGI5 = intParamShigijyun;
                    break;

                case 4:
                    sqlins060bparam.SHIGI6 = intParamShigijyun;
                    break;
            }

            //記録マスタに挿入
            return ResultRegistration.ExecuteSQL_INS060b(sqlins060bparam);
        }

        #endregion
    }
}
