/*
 * Holds the data-side helpers of the recording-unit correction form: checking hour and minute text
 * boxes, showing the entry count for an event, and reading, inserting or updating one correction
 * value per tournament number and event number. The correction is built from the hour and minute
 * boxes, with seconds fixed at "00", and converted to a decimal by RecordConverter.
 * Execute_HoseiDataUpdate then looks for an existing row through ExistsHoseiDataByPK and
 * GetHoseiDataByPK, and either updates that row or inserts a new one. Several of these methods
 * read m_TaikaiNo and the event chosen in comboBoxEvent as shared form state instead of taking
 * them as arguments.
 */
namespace MiteVio.DRADEBEX.CM01600
{
	using System;
	using System.Windows.Forms;
	using System.Data.Odbc;

	using MiteVio.DRADEBEX.CoreGadgets;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
	using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
	using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
	using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
	using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
	using MiteVio.DRADEBEX.CoreGadgets.CustomControl;

	/// <summary>
	/// 説　明  ： 収録単位修正画面クラス
	/// </summary>
	public partial class CM01600 : System.Windows.Forms.Form, IPage
	{
		#region 生成・破棄
		/// <summary>
		/// validateしてデータ取得(String→int)
		/// </summary>
		/// <param name="txtParamHHMMSS">時分秒テキストボックス(必ずTagに項目名を入れること)</param>
		/// <returns>入力チェックＯＫならtrue、ＮＧならfalse</returns>
		private bool IsValidation(System.Windows.Forms.TextBox txtParamHHMMSS)
		{
			// Starts false and is set true only when every check passes, so each failure path just
			// warns, moves focus to the box, selects its text and falls through to the return.
			bool HHMMSSreturnCode = false;

			int iInt32Value = 0;
			// The upper bound defaults to 23 for hours and drops to 59 when the Tag lacks the
			// character 時. Example: a box whose Tag has no 時 and whose text is "75" gets a maximum
			// of 59 and fails the range check.
			int iMaxValue = 23;

			// null or empty ?
			if (string.IsNullOrEmpty(txtParamHHMMSS.Text))
			{
				// The Tag is read with ToString here and in every other message, so a box with a
				// null Tag throws instead of showing a warning.
				PrimaryGears.ShowWarning(this.Name + "_" + "MSG00", txtParamHHMMSS.Tag.ToString() + "が" + "未入力です");

				txtParamHHMMSS.Focus();
				txtParamHHMMSS.SelectAll();
			}
			else if (!int.TryParse(txtParamHHMMSS.Text, out iInt32Value))
			{
				// TryParse rejects text such as "1a" but accepts a leading sign, so "-5" passes
				// this step and is caught by the range check below.
				PrimaryGears.ShowWarning(this.Name + "_" + "MSG00", txtParamHHMMSS.Tag.ToString() + "において、入力が可能であるのは数値のみです");

				txtParamHHMMSS.Focus();
				txtParamHHMMSS.SelectAll();
			}
			else
			{
				//数値の場合の判定
				if (!txtParamHHMMSS.Tag.ToString().Contains("時"))
				{
					iMaxValue = 59;
				}
				// Both ends are inclusive, so 0 and iMaxValue are both accepted.
				if ((0 > iInt32Value) || (iInt32Value > iMaxValue))
				{
					// The message states the allowed range built from iMaxValue, for example
					// "0～23" for an hour box.
					PrimaryGears.ShowWarning("CM05500_MSG00", txtParamHHMMSS.Tag.ToString() + "が不正です" + "\n" + "0～" + iMaxValue.ToString() + "の範囲で入力してください");

					txtParamHHMMSS.Focus();
					txtParamHHMMSS.SelectAll();
				}
				else
				{
					HHMMSSreturnCode = true;
				}
			}
			return HHMMSSreturnCode;
		}


		/// <summary>
		/// 参加選手数を設定する
		/// </summary>
		/// <param name="intParamSyumokuKb">競技種目区分</param>
		/// <param name="intParamKyogiNo">競技ナンバー</param>
		private void SetEntryCount(int intParamSyumokuKb, int intParamKyogiNo)
		{
			//リレー判定用区分
			int iKyogiFlagRelay = 0;

			//リレー競技または800mリレー競技
			if (intParamSyumokuKb == AthleticEventMap.GetValue("Relay").Code ||
				intParamSyumokuKb == AthleticEventMap.GetValue("LongRelayRace").Code)
			{
				// The flag becomes 1 for either relay code and is passed to the count query as
				// KYOGISYAFLG.
				iKyogiFlagRelay = 1;
			}

			// The first row of the count query's result supplies SANKAKYOGISYA, which is shown as
			// text in viewRegCount.
			SQL_SEL0305Parameters p = new SQL_SEL0305Parameters();

			p.TAIKAINO = m_TaikaiNo;
			p.KYOGINO = intParamKyogiNo;
			p.KYOGISYAFLG = iKyogiFlagRelay;	//1のときリレー競技または800mリレー競技、0はそれ以外

			//-------------------------------------------------
			// SQL_SEL0305:登録数抽出クエリの実行
			//-------------------------------------------------
			this.viewRegCount.Text = ProgramOrganization.ExecuteSQL_SEL0305(p).Items[0].SANKAKYOGISYA.ToString();
		}


		#region データベース操作

		/// <summary>
		/// テーブルが存在するか確認する
		/// </summary>
		/// <returns>テーブルが存在するとき-> true、それ以外 -> false</returns>
		private bool ExistsTBL_KIROKU_HOSEI()
		{
			// Becomes true only when the first result row's TBL_EXISTS_FLAG is greater than zero.
			bool boolReturn = false;
			SQL_SEL0645 SQLSEL0645 = null;

			//-------------------------------------------------
			// SQL_SEL0645:存在チェック(TBL_KIROKU_HOSEI)
			//-------------------------------------------------
			SQLSEL0645 = ResultRegistration.ExecuteSQL_SEL0645();

			if (SQLSEL0645.Items.Length == 0)
			{
				//-------存在チェック
				SQLSEL0645 = null;
			}

			//　行数：1行
			if (SQLSEL0645.Items[0].TBL_EXISTS_FLAG > 0)
			{
				boolReturn = true;
			}

			return boolReturn;
		}

		/// <summary>
		/// PKを指定して補正値情報を取得する
		/// </summary>
		/// <param name="intParamTAIKAINO">大会番号</param>
		/// <param name="intParamKYOGINO">競技ナンバー</param>
		/// <returns>補正値情報</returns>
		private SQL_SEL0644Unit GetHoseiDataByPK(int intParamTAIKAINO, int intParamKYOGINO)
		{
			//-------------------------------------------------
			// SQL_SEL0644:抽出クエリの実行（補正値情報の取得） 
			//-------------------------------------------------
			SQL_SEL0644 SQLSEL0644 = null;
			SQL_SEL0644Parameters p = new SQL_SEL0644Parameters();

			try
			{
				p.TAIKAINO = intParamTAIKAINO;
				p.KYOGINO = intParamKYOGINO;

				//-------実行
				SQLSEL0644 = ResultRegistration.ExecuteSQL_SEL0644(p);

				// An empty result is turned into null, so the caller gets null instead of a unit.
				// Otherwise only the first row is returned.
				if (SQLSEL0644.Items.Length == 0)
				{
					//-------抽出該当なし
					SQLSEL0644 = null;
				}
			}
			finally
			{
				// Clearing p in finally also runs when the query throws, and the exception still
				// propagates to the caller.
				p = null;
			}

			if (SQLSEL0644 == null)
			{
				return null;
			}
			else
			{
				//　行数：0-1行
				return SQLSEL0644.Items[0];
			}
		}


		/// <summary>
		/// 補正値情報の登録・更新を行う
		/// </summary>
		/// <returns>更新件数</returns>
		private int Execute_HoseiDataUpdate()
		{
			int intResultExec_HoseiDataUpdate = 0;

			//補正値が存在するかチェック
			if (this.ExistsHoseiDataByPK(m_TaikaiNo, this.GetCurrentEvent().KYOGINO))
			{
				//登録済みの場合、update
				int iSyumokuKb = GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code;
				// The Time recording-unit code together with detail code 0 tells ConvertToDecimal
				// how to read the three strings.
				int iSyumokuKbSyosaiKb = 0;

				// Seconds are fixed at "00", so the stored correction carries only the hours and
				// minutes typed into the two boxes.
				string[] strArgRecords = { this.nstxtHosei_hh.Text,
											 this.nstxtHosei_mm.Text, 
											 "00" };

				decimal dcmRecordValue =
					RecordConverter.ConvertToDecimal(iSyumokuKb, iSyumokuKbSyosaiKb, strArgRecords);

				// The update uses the same tournament and event key as the existence check, so it
				// targets the row that was just found.
				intResultExec_HoseiDataUpdate =
					this.UpdateHoseiDataByPK(
						m_TaikaiNo,
						this.GetCurrentEvent().KYOGINO,
						dcmRecordValue);
			}
			else
			{
				//未登録の場合、insert
				intResultExec_HoseiDataUpdate = this.InsertHoseiData();
			}

			// Returns the affected-row count reported by whichever query ran, update or insert.
			return intResultExec_HoseiDataUpdate;
		}

		/// <summary>
		/// 補正値存在チェック
		/// </summary>
		/// <param name="intParamTAIKAINO">大会番号</param>
		/// <param name="intParamKYOGINO">競技ナンバー</param>
		/// <returns>該当データあり -> true、それ以外 -> false</returns>
		private bool ExistsHoseiDataByPK(int intParamTAIKAINO, int intParamKYOGINO)
		{
			bool boolReturn = false;

			//補正値が存在するかチェック
			SQL_SEL0644Unit unitHosei = this.GetHoseiDataByPK(m_TaikaiNo, m_KyougiInf[this.comboBoxEvent.SelectedIndex].KYOGINO);
			// The lookup key comes from m_TaikaiNo and from the m_KyougiInf entry at
			// comboBoxEvent's SelectedIndex. A null unit from GetHoseiDataByPK means no row
			// exists.
			if (unitHosei != null)
			{
				boolReturn = true;
			}

			return boolReturn;
		}

		/// <summary>
		/// 補正値情報を(PK指定版)を更新する
		/// </summary>
		/// <param name="intParamTAIKAINO">大会番号</param>
		/// <param name="intParamKYOGINO">競技ナンバー</param>
		/// <param name="dcmParamHoseiValue">補正値</param>
		/// <returns>更新件数</returns>
		private int UpdateHoseiDataByPK(int intParamTAIKAINO, int intParamKYOGINO, decimal dcmParamHoseiValue)
		{
			//-------------------------------------------------
			// SQL_UPD0644:更新クエリの実行（補正値情報(PK指定版)を更新） 
			//-------------------------------------------------
			int intReturn = 0;
			SQL_UPD0644Parameters p = new SQL_UPD0644Parameters();

			try
			{
				p.TAIKAINO = intParamTAIKAINO;
				p.KYOGINO = intParamKYOGINO;
				p.HOSEI = dcmParamHoseiValue;

				// The count returned by ExecuteSQL_UPD0644 is passed back unchanged.
				intReturn = ResultRegistration.ExecuteSQL_UPD0644(p);
			}
			finally
			{
				p = null;
			}

			return intReturn;
		}

		/// <summary>
		/// 補正値情報を登録する
		/// </summary>
		/// <returns>処理件数</returns>
		private int InsertHoseiData()
		{
			int iResultExecProcess = 0;

			// 大会番号
			int iTaikaiNo = this.m_TaikaiNo;

			// 競技ナンバー
			int iKyogiNo = this.GetCurrentEvent().KYOGINO;

			// 時間
			int iSyumokuKb = GenericCodeMap.GroupOf("RecordingUnits")["Time"].Code;
			int iSyumokuKbSyosaiKb = 0;

			// The value is built the same way as on the update path, so inserted and updated
			// corrections are converted identically.
			string[] strArgRecords = { this.nstxtHosei_hh.Text,
											 this.nstxtHosei_mm.Text, 
											 "00" };

			decimal dcmRecordValue =
				RecordConverter.ConvertToDecimal(iSyumokuKb, iSyumokuKbSyosaiKb, strArgRecords);

			// Extension fields 1 to 4 are stored as 0, and fields 5 and 6 as empty strings.
			iResultExecProcess =
				this.InsertHoseiData(
					iTaikaiNo,
					iKyogiNo,
					dcmRecordValue,
					0,
					0,
					0,
					0,
					string.Empty,
					string.Empty);

			return iResultExecProcess;
		}

        /// <summary>
        /// 補正値情報を登録する
        /// </summary>
        /// <param name="intParamTaikaiNo">大会番号</param>
        /// <param name="intParamKyogiNo">競技ナンバー</param>
        /// <param name="dcmParamHosei">補正値</param>
        /// <param name="intParamExtend1">拡張1</param>
        /// <param name="intParamExtend2">拡張2</param>
        /// <param name="dcmParamExtend3">拡張3</param>
        /// <param name="dcmParamExtend4">拡張4</param>
        /// <param name="strParamExtend5">拡張5</param>
        /// <param name="strParamExtend6">拡張6</param>
        /// <returns>処理件数</returns>
        private int InsertHoseiData(
            int intParamTaikaiNo,
            int intParamKyogiNo,
            decimal dcmParamHosei,
            int intParamExtend1,
            int intParamExtend2,
            decimal dcmParamExtend3,
            decimal dcmParamExtend4,
            string strParamExtend5,
            string strParamExtend6)
        {
            //-------------------------------------------------
            // SQL_INS030e:追加クエリの実行（補正値登録） 
            //-------------------------------------------------
            int intReturn = 0;
            SQL_INS030eParameters p = new SQL_INS030eParameters();

            try
            {
                p.TAIKAINO = intParamTaikaiNo;
                p.KYOGINO = intParamKyogiNo;
                p.HOSEI = dcmParamHosei;
                p.EXTEND1 = intParamExtend1;
                p.EXTEND2 = intParamExtend2;
                p.EXTEND3 = dcmParamExtend3;
                p.EXTEND4 = dcmParamExtend4;
                p.EXTEND5 = strParamExtend5;
                p.EXTEND6 = strParamExtend6;

                // The insert runs through ProgramOrganization, while the select and update queries
                // go through ResultRegistration.
                intReturn = ProgramOrganization.ExecuteSQL_INS030e(p);
            }
            finally
            {
                p = null;
            }

            return intReturn;
        }

		#endregion

		#region IDisposable の実装

		/// <summary>
		/// 使用されているリソースを、破棄します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false</param>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only when disposing is true, and base.Dispose runs
			// in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion


        #endregion
    }
}
