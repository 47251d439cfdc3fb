/*
 * Handles the function keys and buttons of the record input page: confirming an event or putting
 * it under discussion, opening the record-history dialogs, editing a competitor's comment and
 * toggling attendance. The constructor builds the view-mode list, registers the function keys and
 * reads the comment strings and the Excel and PbSb settings from mission settings. The comment and
 * attendance handlers find the competitor through the first cell of the selected grid row, write
 * inside a TransactionHelper scope committed by DataAccessClient.Commit, then update the in-memory
 * row and redraw with DispMain. Comment editing keeps m_YC_KyogisyaInfoList and
 * m_P_KyogisyaInfoList in step with extension columns 8 and 9. Each handler logs exceptions
 * through LogSender instead of rethrowing them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM02300
{
	/// <summary>
	/// 記録入力画面
	/// </summary>
	public partial class CM02300 : UserControl, IPage, IHostFunctionClient
	{
		#region プロパティ
		/// <summary>
		/// Entries are looked up by the key strings registered in the constructor, for example
		/// EXCEL and PRINT, so those keys must stay identical in both places.
		/// </summary>
		private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
		#endregion

		#region '### Public メソッド ###

		/// -------------------------------------------------------------------------
		/// <summary>
		///     コンストラクタです。
		/// </summary>
		/// -------------------------------------------------------------------------
		public CM02300()
		{
			InitializeComponent();

			//表示モードの設定
			ComboxItem item0 = new ComboxItem("通常", 0, 0, 0, false, false);
			ComboxItem item1 = new ComboxItem("TOP8", 0, 0, 0, true, false);

			//合体状態で表示モードを「TOP8」の場合は、
			//添え字を固定のため、プロパティウィンドウの「項目の編集」に設定した表示文字列は
			//表示されない。変更するには、コードで指定する必要がある。
			this.comboBoxViewMode.Items.Add(item0);
			this.comboBoxViewMode.Items.Add(item1);

			// Hidden by default and shown only if the maintenance flag is already true when the
			// constructor runs; the check happens only here.
			smiDeleteKiroku.Visible = false;

			if (m_blnIsMaintenance_System)
			{
				smiDeleteKiroku.Visible = true;
			}


			// Index 0 is the 通常 item added above, so the page opens in the normal view.
			this.comboBoxViewMode.SelectedIndex = 0;

			// The key strings here are the identifiers used for later lookups such as
			// hostFunctions["EXCEL"]; renaming a key means changing those lookups as well.
			HostFunctions.Register(new PageHostFunction[]{
				new PageHostFunction("DETERMINE", "確定", true),
				new PageHostFunction("DISCUSSION", "審議", true),//下位トグルメニュー
				new PageHostFunction("READINI", "INI読込", true, FunctionIconAlignment.RightOrBottom),
				new PageHostFunction("RELOAD", "再表示", true, FunctionIconAlignment.RightOrBottom),
				new PageHostFunction("OUTCSV", "CSV出力", true, FunctionIconAlignment.RightOrBottom),
				new PageHostFunction("INCSV", "CSV入力", true, FunctionIconAlignment.RightOrBottom),
				new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.RightOrBottom),
				new PageHostFunction("EXCEL", "EXCEL起動", true, FunctionIconAlignment.RightOrBottom)
			});
			// One handler receives the calls for the function keys registered above; it is
			// attached once, in the constructor.
			HostFunctions.Called += new HostFunctionEventHandler(OnHostFunctionCalled);

			// The Absence, Field, DontFinish and Disqualification sections are indexed directly,
			// without the ContainsSection check that the PbSb block below uses.
			this.m_CommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
			this.m_CommentStr2 = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
			this.m_CommentStr3 = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
			this.m_CommentStr4 = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;

			// When Excel is present, the template path and the print settings file are loaded
			// here; otherwise the two Excel-dependent function keys are disabled.
			if (PrimaryGears.MSExcelExists)
			{
				UtilityEfml.Utility.PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
				UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
			}
			else
			{
				this.hostFunctions["EXCEL"].Enabled = false;
				this.hostFunctions["PRINT"].Enabled = false;
			}

			//PBSBが使用するかどうか
			if (PrimaryGears.MissionSettings.ContainsSection("PbSb")
				&& PrimaryGears.MissionSettings["PbSb"].ContainsKey("UsePbSb")
				&& Convert.ToInt32(PrimaryGears.MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
			{
				// Set only when the PbSb section, its UsePbSb key and a value of exactly 1 are all
				// present; in any other case the field keeps its prior value.
				m_blnIsUsePBSB = true;
			}
		}
		#endregion

		#region '### Private メンバー変数 ###

		private string m_FDenkoSockServer = string.Empty;
		private int m_FDenkoSockPort = -1;

		/// <summary>
		/// FDマシンに自動打ち込みを行うか
		/// 行うならTrue
		/// </summary>
		private bool m_deviceFDenko = true;

        /// <summary>
        /// 自動打ち込みを行う際に、最後まで打ち込むか
		/// 最後まで打ち込むならTrue
        /// </summary>
        private bool m_AutoTurnFlg = true;
		private RekidaiChecker m_rckRekidaiCheckerObj = new RekidaiChecker();

		private List<int> m_TopSensyutuShigitiList = new List<int>();
		private int[] m_TopSensyutuJyuniArray = new int[5];

		private string m_strShumokuMaster_Bikou = string.Empty;
		private string m_strShumokuMaster_Bikou_Kagenchi = string.Empty;
		private string m_strShumokuMaster_Bikou_Sankaten = string.Empty;
		private Hashtable m_htbGattaiUchiwakeInf = new Hashtable();

		//YC（容赦なく棄権）が入っている競技者のリスト
		private List<YC_KyogisyaInfo> m_YC_KyogisyaInfoList = new List<YC_KyogisyaInfo>();

		//リレー対校戦で『P（ペースの異なる者）』が入っている競技者の情報リスト
		private List<P_KyogisyaInfo> m_P_KyogisyaInfoList = new List<P_KyogisyaInfo>();

		#endregion

		#region '### Private メソッド ###

		/// -------------------------------------------------------------------------
		/// <summary>
		///     「確定」ファンクションキー押下時の処理です。
		/// </summary>
		/// -------------------------------------------------------------------------
		private void OnClickDetermine()
		{
			try
			{
                // For combined events, confirmation is blocked while the selected view-mode item
                // is TOP8-flagged and has a Value above zero, which the warning treats as the
                // breakdown view; returning here leaves all state and data untouched.
                if (m_blnIsGattaiKyougi)
				{
					ComboxItem itemGattaiBikou = (ComboxItem)this.comboBoxViewMode.SelectedItem;
					if (itemGattaiBikou.IsTop8 && itemGattaiBikou.Value > 0)
					{
						PrimaryGears.ShowWarning("CM02300_MSG93", "合体処理された競技の内訳表示状態のため、確定処理を行えません。\r\n確定処理を行う場合は、画面左上の表示状態に「通常」\r\nあるいは「TOP8」を選択してください。");
						return;
					}
				}

                // Cancel aborts before anything is printed or written; only OK continues.
                if (PrimaryGears.ShowQuestion("CM02900_MSG00", "競技結果を確定します\r\nよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}

                // Print watching and press output run before the state change, so they have
                // already happened if a later database step throws; any exception is only logged
                // by the catch, and the page stays open.
                ExecutePrintWatch();
				ExecutePress(PressType.AfterRegist, -1);

				// 中間結果HTMLを生成させる。
				ExtraImageRecorder.RequestToCreateMHtml(RequestType.Confirmation, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO);
				ExtraImageRecorder.RequestToCreateMHtmlIndex(RequestType.Confirmation);

                // The Completed state is written and committed in its own scope first, so the
                // confirmation log in the next scope runs only after the state is saved.
                using (TransactionHelper.Scope)
                {
                    UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code);
                    DataAccessClient.Commit();
                }

				using (TransactionHelper.Scope)
				{
				    CommonFunctions.LoggingForKakutei(m_Taikaino, m_Data.KYOGINO, m_Data.SUBNO, m_Data.ROUNDNO, m_Data.KUMINO);
				}

				// Reached only when every step above succeeded; an exception skips leaving the
				// page.
				PrimaryGears.BackToPrevious();
			}
			catch(Exception ex)
			{
                LogSender.SendTraceLog(TraceType.Error, ex);
			}
        }

		/// -------------------------------------------------------------------------
		/// <summary>
		///     「審議」ファンクションキー押下時の処理です。
		/// </summary>
		/// -------------------------------------------------------------------------
		private void OnClickDiscussion()
		{
			try
			{
				// Sets the event state to UnderDiscussion and leaves the page; unlike
				// OnClickDetermine, this opens no transaction scope and calls no commit.
				UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);
				PrimaryGears.BackToPrevious();
			}
			catch(Exception ex)
			{
                LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}
		#endregion

		#region '### イベント ###

		/// -------------------------------------------------------------------------
		/// <summary>
		///     連記録確認ボタン押下
		/// </summary>
		/// <param name="sender">イベント ソース</param>
		/// <param name="e">イベント データ</param>
		/// <returns>なし</returns>
		/// <remarks>なし</remarks>
		/// -------------------------------------------------------------------------
		private void OnClickButtonRekidai(object sender, EventArgs e)
		{
			//KIROKUKUBUNの格納用
			//初期化
			int KIROKUKUBUN = 0;
			SharedData untSharedData = null;

			try
			{
				// GATTAIFLG 2 opens CM02601 with one list per event name; any other value opens
				// CM02600 with the single list. In each branch the values go into the volatile
				// shared data before ShowDialog, so the dialog can read them.
				if (m_Data.GATTAIFLG == 2)
				{
					untSharedData = PrimaryGears.GetSharedData("CM02601");
					Dictionary<string, List<CM02600DataUnit>> dic = new Dictionary<string, List<CM02600DataUnit>>();
					foreach (SetRekidaiKirokuData item in m_RekidaiListEx)
					{
						// Keyed by KYOGIMEI: a repeated name makes Dictionary.Add throw, the catch
						// logs the exception, and no dialog opens.
						dic.Add(item.KYOGIMEI, item.LIST);
					}
					KIROKUKUBUN = m_Data.KIROKUKUBUN;
					untSharedData.Volatilly.SetValue("KIROKUKUBUN", KIROKUKUBUN);
					untSharedData.Volatilly.SetValue("LIST", dic);
					PrimaryGears.ShowDialog("CM02601");
					return;
				}
				else
				{
					untSharedData = PrimaryGears.GetSharedData("CM02600");
					untSharedData.Volatilly.SetValue("LIST", m_RekidaiList);

					//KIROKUKUBUNの設定変更
					//最初に化代入
					KIROKUKUBUN = m_Data.KIROKUKUBUN;
					// For a mixed event, the dialog receives the sub-event's SUBKIROKUKUBUN
					// instead of the main KIROKUKUBUN.
					if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
					{
						KIROKUKUBUN = m_Data.SUBKIROKUKUBUN;
					}

					untSharedData.Volatilly.SetValue("KIROKUKUBUN", KIROKUKUBUN);
					PrimaryGears.ShowDialog("CM02600");
					return;
				}
			}
			catch (Exception ex)
			{
                LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		/// -------------------------------------------------------------------------
		/// <summary>
		///     コメント入力ボタン押下
		/// </summary>
		/// <param name="sender">イベント ソース</param>
		/// <param name="e">イベント データ</param>
		/// <returns>なし</returns>
		/// <remarks>なし</remarks>
		/// -------------------------------------------------------------------------
		private void OnClickButtonInputComment(object sender, EventArgs e)
		{
			try
			{
				//行を選択していないとき処理をしない
				if (this.dataGridMain.SelectedCells.Count == 0)
					return;

				//行番号の格納用
				int selectedRow = this.dataGridMain.SelectedCells[0].RowIndex;
				// The competitor number comes from column 0 of the row holding the first selected
				// cell; an empty cell converts to 0, and a number with no match in m_List triggers
				// the error below.
				int intSelKyougishaNo = Convert.ToInt32(this.dataGridMain.Rows[selectedRow].Cells[0].Value);

				CM02300DataUnit untKyougishaInf = m_List.Find(delegate(CM02300DataUnit n) { return n.KYOGISYANO == intSelKyougishaNo; });
				if (untKyougishaInf == null)
				{
					PrimaryGears.ShowError("CM02300_MSG00", "選択されている競技者は不正データです");
					return;
				}

				// The previous abbreviation string is kept for the points recalculation that runs
				// after the commit.
				string strOldCommentryaku = untKyougishaInf.COMMENTRYAKU;

				SharedData sdt = PrimaryGears.GetSharedData("CM02400");
				sdt.Volatilly.SetValue("COMMENT", untKyougishaInf.COMMENT);
				//	YCかの判定
				bool blnIsYC = this.IsYC(intSelKyougishaNo);
				// The dialog receives the result of IsYC under the key CS_YC_COMMENT.
				sdt.Volatilly.SetValue(CS_YC_COMMENT, blnIsYC);

                switch (PrimaryGears.ShowDialog("CM02400"))
				{
					case DialogResult.OK:
                        // The dialog returns the full comment under COMMENT and the
                        // comma-separated abbreviations under COMMENTSTR; Convert.ToString turns a
                        // null value into an empty string.
                        SharedData sdtSub = PrimaryGears.GetSharedData("CM02400");
						string strComment = Convert.ToString(sdtSub.Volatilly["COMMENT"]);
						string strCommentryaku = Convert.ToString(sdtSub.Volatilly["COMMENTSTR"]);

                        using (TransactionHelper.Scope)
						{
							//更新件数が0件ならインサート
							if (this.UpdateResultComment(untKyougishaInf.LANE, strComment) == 0)
							{
								// Update-then-insert: a comment row is inserted only when the
								// update changed zero rows.
								this.InsertResult_Comment(untKyougishaInf.LANE, strComment);
							}

							//COMMENT.RYAKUの更新
							untKyougishaInf.COMMENT = strComment;
							untKyougishaInf.COMMENTRYAKU = strCommentryaku;

							//YCの棄権対象者登録 or 削除
							if (!string.IsNullOrEmpty(strCommentryaku))
							{
								//YC（容赦なく棄権）をコメント履歴参照に入力したかチェック
								bool blnIsInputYC = false;
								// Event key in the form KYOGINO,SUBNO,ROUNDNO; for example, 12, 1
								// and 2 give "12,1,2". This key is written to extension column 8.
								string strYC_Syumoku = string.Format("{0},{1},{2}", m_Data.KYOGINO.ToString(), m_Data.SUBNO.ToString(), m_Data.ROUNDNO.ToString());
								// Each comma-separated token is compared whole, so YC matches only
								// as its own token.
								string[] strComments = strCommentryaku.Split(',');
								foreach (string strTmpCMT in strComments)
								{
									//	YC(容赦なく棄権対象の特例コメントが入力された場合
									if (strTmpCMT.Equals(CS_YC_COMMENT))
									{
										blnIsInputYC = true;
										//	中間メモリ上にデータが登録済みであれば
										if (0 <= m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info) { return info.KYOGISYANO == untKyougishaInf.KYOGISYANO; }))
										{
											// If the competitor is already in
											// m_YC_KyogisyaInfoList, nothing is written, whichever
											// event the stored entry names.
											break;
										}
										//	中間メモリ上に登録されていなかった場合は、登録処理を行う
										else
										{
											//	YC_KIRO_No.上書き更新
											int updResult = this.UpdateKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, strYC_Syumoku);
											//	0件更新であれば登録処理を行う
											if (updResult <= 0)
											{
												// Same update-then-insert pattern for extension
												// column 8; after the write, the competitor is added
												// to the in-memory YC list.
												this.InsertKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, strYC_Syumoku);
											}

											this.AddYC_KyougishaInf(untKyougishaInf.KYOGISYANO, strYC_Syumoku);
										}
										break;
									}
								}

								// YC is no longer among the abbreviations: the stored key is
								// parsed back into three numbers, and it is cleared only when it
								// names the displayed event, so a YC entry for another event
								// survives.
								if (!blnIsInputYC)
								{
									//	中間メモリ上にデータが登録済みであれば
									int idx = m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info) { return info.KYOGISYANO == untKyougishaInf.KYOGISYANO; });
									if (0 <= idx)
									{
										//	事前に取得していた拡張属性から対象を取得
										string[] strTekityu = m_YC_KyogisyaInfoList[idx].EXTEND8.Split(',');
										if (strTekityu != null && 0 < strTekityu.Length)
										{
											int kyougino;
											int subno;
											int roundno;

											// The stored value must hold at least three
											// comma-separated integers; fewer parts or non-numeric
											// text throw before the commit, and the catch logs the
											// exception.
											kyougino = Convert.ToInt32(strTekityu[0]);
											subno = Convert.ToInt32(strTekityu[1]);
											roundno = Convert.ToInt32(strTekityu[2]);

											//	拡張属性に登録されていた競技が表示中の競技と一致する場合
											if (kyougino == this.m_Data.KYOGINO
												&& subno == this.m_Data.SUBNO
												&& roundno == this.m_Data.ROUNDNO)
											{
												//	削除処理（カラム内容クリア）を行う
												this.UpdateKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, string.Empty);
												//	情報はリストから削除
												m_YC_KyogisyaInfoList.RemoveAt(idx);
											}
										}
									}
								}
							}
							else
							{
								//	中間メモリ上にデータが登録済みであれば
								int idx = m_YC_KyogisyaInfoList.FindIndex(delegate(YC_KyogisyaInfo info) { return info.KYOGISYANO == untKyougishaInf.KYOGISYANO; });
								// Empty abbreviation string: the same clearing rule as above
								// applies.
								if (0 <= idx)
								{
									//	事前に取得していた拡張属性から対象を取得
									string[] strTekityu = m_YC_KyogisyaInfoList[idx].EXTEND8.Split(',');
									if (strTekityu != null && 0 < strTekityu.Length)
									{
										int kyougino;
										int subno;
										int roundno;

										kyougino = Convert.ToInt32(strTekityu[0]);
										subno = Convert.ToInt32(strTekityu[1]);
										roundno = Convert.ToInt32(strTekityu[2]);

										//	拡張属性に登録されていた競技が表示中の競技と一致する場合
										if (kyougino == this.m_Data.KYOGINO
											&& subno == this.m_Data.SUBNO
											&& roundno == this.m_Data.ROUNDNO)
										{
											//	削除処理（カラム内容クリア）を行う
											this.UpdateKyogisyaExte_extend8(untKyougishaInf.KYOGISYANO, string.Empty);
											//	情報はリストから削除
											m_YC_KyogisyaInfoList.RemoveAt(idx);
										}
									}
								}
							}

							//P指定された競技者は、拡張属性へ登録する。

							if (!string.IsNullOrEmpty(strCommentryaku))
							{
								bool blnIsInputP = false;
								// P entries build up in extension column 9 as slash-separated
								// event keys, for example "12,1,2/15,0,1", because one competitor
								// can be marked P in several events.
								string strP_Syumoku = string.Format("{0},{1},{2}", m_Data.KYOGINO.ToString(), m_Data.SUBNO.ToString(), m_Data.ROUNDNO.ToString());
								string[] strComments = strCommentryaku.Split(',');
								foreach (string strTmpCMT in strComments)
								{
									//	P入力のケース
									if (strTmpCMT.Equals("P"))
									{
										blnIsInputP = true;

										//	情報があるかどうかを確認
										int idx = m_P_KyogisyaInfoList.FindIndex(delegate(P_KyogisyaInfo info) { return info.KYOGISYANO == untKyougishaInf.KYOGISYANO; });

										//	情報がある場合。
										if (0 <= idx)
										{
											//Pで指定された複数の種目を持っている可能性が出てきたので、内容を確認し、上書きするのではなく、追加して行かなければならない。
											if (Array.IndexOf(m_P_KyogisyaInfoList[idx].EXTEND9.Split('/'), strP_Syumoku) < 0)
											{
												// A key not yet present is appended: "12,1,2" plus
												// "20,1,1" gives "12,1,2/20,1,1". A key already
												// present leaves the string unchanged.
												strP_Syumoku = string.Format("{0}/{1}", m_P_KyogisyaInfoList[idx].EXTEND9, strP_Syumoku);
												m_P_KyogisyaInfoList[idx].EXTEND9 = strP_Syumoku;
											}
											// From here on, strP_Syumoku holds the full list, and
											// that whole list is what the database receives below,
											// not only the current key.
											strP_Syumoku = m_P_KyogisyaInfoList[idx].EXTEND9;
										}
										//	なかった場合、追加する。
										else
										{
											P_KyogisyaInfo pKyogisyaInfo = new P_KyogisyaInfo();
											pKyogisyaInfo.KYOGISYANO = untKyougishaInf.KYOGISYANO;
											pKyogisyaInfo.EXTEND9 = strP_Syumoku;
											m_P_KyogisyaInfoList.Add(pKyogisyaInfo);
										}

										//データベースへの反映
										int updateResult = this.UpdateKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, strP_Syumoku);

										//	更新されていない場合。
										if (updateResult <= 0)
										{
											this.InsertKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, strP_Syumoku);
										}
										break;
									}
								}

								//玉突きの奴が現れた場合は、そいつだけを対象として、
								//中間メモリデータと、データベースが整合するように動かなければならない。
								if (!blnIsInputP)
								{
									//中間メモリから検索して、指定部分を作成
									int idx = m_P_KyogisyaInfoList.FindIndex(delegate(P_KyogisyaInfo info) { return info.KYOGISYANO == untKyougishaInf.KYOGISYANO; });

									// P is absent from the abbreviations: the displayed event's
									// key is dropped from the competitor's list. For example,
									// "12,1,2/20,1,1" without "20,1,1" becomes "12,1,2". The
									// Contains test is a substring check, while the removal
									// matches whole keys.
									if (0 <= idx && m_P_KyogisyaInfoList[idx].EXTEND9.Contains(strP_Syumoku))
									{
										string strTargetStr = strP_Syumoku;
										strP_Syumoku = string.Empty;
										string[] strTargetStr2 = m_P_KyogisyaInfoList[idx].EXTEND9.Split('/');

										foreach (string strTmpStr in strTargetStr2)
										{
											if (!strTargetStr.Equals(strTmpStr))
											{
												if (string.IsNullOrEmpty(strP_Syumoku))
												{
													strP_Syumoku = strTmpStr;
												}
												else
												{
													strP_Syumoku = string.Format("{0}/{1}", strP_Syumoku, strTmpStr);
												}
											}
										}
										this.UpdateKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, strP_Syumoku);

										// An empty result means no P event is left: the column is
										// written as an empty string and the entry is removed from
										// memory. Otherwise the shorter list replaces the stored
										// one.
										if (string.IsNullOrEmpty(strP_Syumoku))
										{
											m_P_KyogisyaInfoList.RemoveAt(idx);
										}
										else
										{
											m_P_KyogisyaInfoList[idx].EXTEND9 = strP_Syumoku;
										}
									}
								}
							}
							else
							{
								//指定部分文字列を作成する
								string strP_Syumoku = string.Format("{0},{1},{2}", m_Data.KYOGINO.ToString(), m_Data.SUBNO.ToString(), m_Data.ROUNDNO.ToString());

								//中間メモリから検索して、指定部分を作成
								int idx = m_P_KyogisyaInfoList.FindIndex(delegate(P_KyogisyaInfo info) { return info.KYOGISYANO == untKyougishaInf.KYOGISYANO; });

								//指定部分文字列が含まれる場合
								if (0 <= idx && m_P_KyogisyaInfoList[idx].EXTEND9.Contains(strP_Syumoku))
								{
									// The same removal as in the non-P branch above, taken when
									// the abbreviation string is empty.
									string strTargetStr = strP_Syumoku;
									strP_Syumoku = string.Empty;
									string[] strTargetStr2 = m_P_KyogisyaInfoList[idx].EXTEND9.Split('/');

									foreach (string strTmpStr in strTargetStr2)
									{
										if (!strTargetStr.Equals(strTmpStr))
										{
											if (string.IsNullOrEmpty(strP_Syumoku))
											{
												strP_Syumoku = strTmpStr;
											}
											else
											{
												strP_Syumoku = string.Format("{0}/{1}", strP_Syumoku, strTmpStr);
											}
										}
									}
									this.UpdateKyogisyaExte_extend9(untKyougishaInf.KYOGISYANO, strP_Syumoku);

									if (string.IsNullOrEmpty(strP_Syumoku))
									{
										m_P_KyogisyaInfoList.RemoveAt(idx);
									}
									else
									{
										m_P_KyogisyaInfoList[idx].EXTEND9 = strP_Syumoku;
									}
								}
							}

        					// Any confirmed comment change returns the event to UnderDiscussion
        					// inside the same transaction, so the new state is committed together
        					// with the comment and the extension columns.
        					this.UpdateKyogiFlg(GenericCodeMap.GroupOf("EventState").GetValue("UnderDiscussion").Code);

							//登録確定

							DataAccessClient.Commit();
                        }

						// When m_blnIsShougakuseiCombineKyougi is set, points are recalculated
						// from the old abbreviation string and the updated row; this runs after
						// the transaction has closed.
						if (m_blnIsShougakuseiCombineKyougi)
						{
							SetTokutenByNMDQDNFCommnetInput(strOldCommentryaku, untKyougishaInf);
						}

						// The grid is redrawn only after OK; Cancel and other results leave it as
						// it was.
						this.DispMain();
						break;
					case DialogResult.Cancel:
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
                LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		/// -------------------------------------------------------------------------
		/// <summary>
		///     棄権(欠場)ボタン押下
		/// </summary>
		/// <param name="sender">イベント ソース</param>
		/// <param name="e">イベント データ</param>
		/// <returns>なし</returns>
		/// <remarks>なし</remarks>
		/// -------------------------------------------------------------------------
		private void OnClickButtonRollCall(object sender, EventArgs e)
		{
			try
			{
				//行を選択していないとき処理をしない
				if (this.dataGridMain.SelectedCells.Count == 0)
					return;

				//行番号の格納用
				int selectedRow = this.dataGridMain.SelectedCells[0].RowIndex;

				// Same lookup as in the comment handler: column 0 of the row holding the first
				// selected cell, matched against m_List.
				int intSelectKyougishaNo = Convert.ToInt32(this.dataGridMain.Rows[selectedRow].Cells[0].Value);
				CM02300DataUnit untKyougishaInf = m_List.Find(delegate(CM02300DataUnit n) { return n.KYOGISYANO == intSelectKyougishaNo; });
				if (untKyougishaInf == null)
				{
					PrimaryGears.ShowError("CM02300_MSG00", "選択されている競技者は不正データです");
					return;
				}

				//出欠が出場→欠場の場合
				if (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
				{
					//記録が入っているまたは走者経過に登録がある場合は欠場に変更できない
					if ((untKyougishaInf.KIROKU != 0 && untKyougishaInf.KIROKU != -1) || this.IsEndSigi(untKyougishaInf.SIGILIST))
					{
						// Switching to absent is refused when KIROKU holds anything other than 0
						// or -1, or when IsEndSigi returns true for SIGILIST; switching back to
						// present has no such check.
						PrimaryGears.ShowWarning("CM02300_MSG00", "記録が登録されています\r\n欠場にできません");
						return;
					}
				}

                using (TransactionHelper.Scope)
                {
					//出欠情報を更新
					//UPD0608
					SQL_UPD0608Parameters UPD0608 = new SQL_UPD0608Parameters();
					UPD0608.TAIKAINO = m_Taikaino;
					UPD0608.KYOGINO = m_Data.KYOGINO;
					UPD0608.SUBNO = m_Data.SUBNO;
					UPD0608.ROUNDNO = m_Data.ROUNDNO;
					UPD0608.KUMINO = m_Data.KUMINO;
					UPD0608.LANE = untKyougishaInf.LANE;
					// Toggles attendance: Presence becomes Absence, and any other code becomes
					// Presence.
					UPD0608.SYUKKETU = (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
					ResultRegistration.ExecuteSQL_UPD0608(UPD0608);

					//結果情報（記録、順位、決勝記録局情報）を更新
					//UPD061a

					//欠場にする場合のみ更新
					if (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
					{
						// Record, rank and EXTEND1 to EXTEND5 are cleared only when the competitor
						// becomes absent; returning to present leaves the result row unchanged.
						SQL_UPD061aParameters UPD061a = new SQL_UPD061aParameters();
						UPD061a.TAIKAINO = m_Taikaino;
						UPD061a.KYOGINO = m_Data.KYOGINO;
						UPD061a.SUBNO = m_Data.SUBNO;
						UPD061a.ROUNDNO = m_Data.ROUNDNO;
						UPD061a.KUMINO = m_Data.KUMINO;
						UPD061a.LANE = untKyougishaInf.LANE;
						UPD061a.KIROKU = 0;
						UPD061a.JYUNI = 0;
						UPD061a.EXTEND1 = string.Empty;
						UPD061a.EXTEND2 = string.Empty;
						UPD061a.EXTEND3 = string.Empty;
						UPD061a.EXTEND4 = string.Empty;
						UPD061a.EXTEND5 = string.Empty;
						ResultRegistration.ExecuteSQL_UPD061a(UPD061a);
					}

					//混成種目の場合、下位種目の出欠も変更する
					if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
					{
						int intSelKyougisyaNo = untKyougishaInf.KYOGISYANO;
						SQL_SEL1202Parameters SEL1202 = new SQL_SEL1202Parameters();
						SEL1202.TAIKAINO = m_Taikaino;
						SEL1202.KYOGINO = m_Data.KYOGINO;
						// SEL1202 returns the mixed event's sub-events, which the loop walks in
						// the order the query returns them.
						SQL_SEL1202 SEL1202_t = MixedTotal.ExecuteSQL_SEL1202(SEL1202);

						bool blnFound = false;

						foreach (SQL_SEL1202Unit n in SEL1202_t)
						{
							if (blnFound == false)
							{
								// Rows up to and including the one matching SUBNO are skipped, and
								// each row after it gets the new attendance. For example,
								// sub-events 1 to 5 with SUBNO 3 update only 4 and 5. If SUBNO
								// never matches, no sub-event is updated.
								if (n.SYUMOKUNO == m_Data.SUBNO) 
								{
									blnFound = true;
								}
							}
							else
							{
								SQL_UPD0408Parameters UPD0408 = new SQL_UPD0408Parameters();
								UPD0408.TAIKAINO = m_Taikaino;
								UPD0408.KYOGINO = m_Data.KYOGINO;
								UPD0408.SUBNO = n.SYUMOKUNO;
								UPD0408.ROUNDNO = m_Data.ROUNDNO;
								UPD0408.KYOGISYANO = intSelKyougisyaNo;
								// Reuses the code already computed for UPD0608, so the later
								// sub-events receive the same attendance as the current one.
								UPD0408.SYUKKETU = UPD0608.SYUKKETU;
                                RollCall.ExecuteSQL_UPD0408(UPD0408);
							}
						}
                    }

                    DataAccessClient.Commit();
				}

				//インスタンスに変更を通知
				untKyougishaInf.SYUKKETU = (untKyougishaInf.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code ? GenericCodeMap.GroupOf("Attendance")["Absence"].Code : GenericCodeMap.GroupOf("Attendance")["Presence"].Code);
                // Rank, points and the manual-points marker are reset in memory for both
                // directions, although the database result row is cleared only when going absent.
                untKyougishaInf.JYUNI = 0;

				untKyougishaInf.TOKUTEN = 0;
				untKyougishaInf.IsManualInputTOKUTEN = 0;

				//画面再表示
				this.DispMain();
			}
			catch (Exception ex)
			{
                LogSender.SendTraceLog(TraceType.Error, ex);
			}
        }
        #endregion
    }
}
