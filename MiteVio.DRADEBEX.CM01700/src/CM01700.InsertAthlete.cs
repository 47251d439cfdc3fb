/*
 * Registers a new athlete for the current meet by seeding the shared data area "CM01300" with
 * defaults, opening that dialog, and, on OK, writing the entered values to the database. After a
 * duplicate check, one transaction scope inserts the entered affiliations, the athlete and its
 * English name, the per-event entry rows, any mixed-event breakdown records and, when m_IsUsePBSB
 * is set, personal and season best rows. Each new number comes from a MAX+1 query run just before
 * its insert. The caller's ref object is then filled with the stored numbers, names and entry
 * record. True is returned only after the commit; a failed duplicate check, Cancel or any other
 * dialog result returns false.
 */
using System; 
using System.Collections.Generic; 
using System.Windows.Forms; 
using MiteVio.DRADEBEX.CoreGadgets; 
using MiteVio.DRADEBEX.CoreGadgets.DataAccess; 
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder; 
using MiteVio.DRADEBEX.CoreGadgets.CodeMap; 
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators; 
using MiteVio.DRADEBEX.CoreGadgets.Utilities; 
using MiteVio.DRADEBEX.ClientUtilities; 
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema; 

namespace MiteVio.DRADEBEX.CM01700{
	/// <summary>
	/// 選手入力
	/// </summary>
	public partial class CM01700 : UserControl, IPage, IHostFunctionClient{

		#region "メソッド"

		/// <summary> 競技者情報選択画面を表示し、入力された競技者情報を登録します </summary>
		/// <param name="CM01700AndCM05000ParamKyougishaSelectInf">初期値設定項目</param>
		/// <returns>登録完了：True、その他（Cancelや×押下を含む）：False</returns>
		private bool InsertKyougishaInf(ref CM01700AndCM05000Data CM01700AndCM05000ParamKyougishaSelectInf) {

			// Stays false unless the OK path reaches the commit, so every early exit reports that
			// nothing was registered.
			bool blnResult = false;									// 戻り値保持
			// Written to shared data as "MODE" for the dialog: 3 when no initial-value object was
			// passed, 4 when one was.
			int intMode = 3;										// 使用モード（初期値は3。第1引数付きで呼ばれていたら4）
			// Saved so the finally block can restore the cursor on every exit path, including an
			// exception.
			Cursor beforeCursor = Cursor.Current;					// カーソル状態

			// マウスを待機に変更
			Cursor.Current = Cursors.WaitCursor;

			// The try covers the dialog and all database work. The finally block only restores the
			// cursor and does not touch the return value.
			try {

				// 共有領域取得
				DRADEBEX.CoreGadgets.Utilities.SharedData objSharedData =
					DRADEBEX.CoreGadgets.PrimaryGears.GetSharedData("CM01300");

				// 第１引数で呼ばれていたら得意種目対応
				if (CM01700AndCM05000ParamKyougishaSelectInf != null) {
					// The mode is chosen before the null check below replaces a null argument, so
					// a freshly created object still yields mode 3.
					intMode = 4;
				}

				// Because the parameter is ref, the object created here replaces the caller's null
				// and later receives the registration results.
				if (CM01700AndCM05000ParamKyougishaSelectInf == null) {
					// 初期値設定項目がnullなら変数宣言
					CM01700AndCM05000ParamKyougishaSelectInf = new CM01700AndCM05000Data();
					// 組
					CM01700AndCM05000ParamKyougishaSelectInf.KUMI = 0;
					// レーン
					CM01700AndCM05000ParamKyougishaSelectInf.LANE = 0;
				}

				// 使用モード
				objSharedData.Volatilly.SetValue("MODE", intMode);
		
				// 所属NO
				objSharedData.Volatilly.SetValue("SYOZOKUNO", -1);
				// 所属英名
				objSharedData.Volatilly.SetValue("SYOZOKUENG", string.Empty);
				// 競技者NO
				objSharedData.Volatilly.SetValue("KYOGINO", this.m_Data.KYOGINO);
				// 性別区分
				objSharedData.Volatilly.SetValue("SEIBETUNO", this.m_SeibetsuNo_DefMen);

				// 明細行
				List<object[]> lstINF = new List<object[]>();
				// Track events get 2 and all other events get 0. Both branches compute it the same
				// way and differ only in the shape of the row.
				int intPBSBKIROKUFLG;

				// 人パラ統一化で挙動が異なる為、条件式による値設定の切り分け
				if (m_IsUsePBSB) {
					// 個人ベスト記録状態区分
					intPBSBKIROKUFLG = 0;
					// 種目区分がトラック種目の場合
					if (IsShhumokuKB_Track(this.m_Data.SYUMOKUKUBUN)) {
						// Example: a track event row becomes {KYOGINO, 0, 0, 2, true, 0, 2, 0, 2,
						// 0, 0, 0, 0, 0, 0, "", "", ""}. That is 18 elements, matching indices
						// 0–17 read by the best-record loop.
						intPBSBKIROKUFLG = 2;
					}

					// 競技者NO
					lstINF.Add(new object[] {this.m_Data.KYOGINO,
				    						  0m,
				    						  0,
				    						  // 記録判定区分
				    						  intPBSBKIROKUFLG,
				    						  true,
											  // 個人ベスト記録以降項目を追加
											  0m,
											  intPBSBKIROKUFLG,
											  0m,
											  intPBSBKIROKUFLG, 0, 0, 0, 0m, 0m, 0m,  // EXTEND1、EXTEND2、EXTEND3、EXTEND4、EXTEND5、EXTEND6
											  string.Empty, string.Empty, string.Empty
											});
				} else {
					// 記録判定区分
					intPBSBKIROKUFLG = 0;
					// Without m_IsUsePBSB the row has only five elements. This is enough because
					// indices above 4 are read only when m_IsUsePBSB is set.
					if (IsShhumokuKB_Track(this.m_Data.SYUMOKUKUBUN)) {
						intPBSBKIROKUFLG = 2;
					}
	
					// 競技者NO
					lstINF.Add(new object[] {this.m_Data.KYOGINO,
				    						  0m,
				    						  0,
				    						  // 記録判定区分
				    						  intPBSBKIROKUFLG,
				    						  false
											});
				}
                
                // 明細情報
	            // 競技者NO
	            objSharedData.Volatilly.SetValue("ENTRY_KYOGI", lstINF);

				// 種目SUB番号
				objSharedData.Volatilly.SetValue("SUBNO", this.m_Data.SUBNO);

				// 混成内訳記録
				List<CM01300DataUnit> lstMixed = new List<CM01300DataUnit>();
				// The mixed-event loop later iterates this local list instance, not a value
				// re-read from shared data after the dialog.
				objSharedData.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", lstMixed);

				// 競技者情報表示画面を表示
				DialogResult uDialogResult = DRADEBEX.CoreGadgets.PrimaryGears.ShowDialog("CM01300");

				// Only OK leads to database work; Cancel and any other result leave blnResult
				// false.
				switch (uDialogResult) {

					// The shared area is fetched again below and every entered value is read from
					// it by key, so the dialog must have written those keys there.
					case DialogResult.OK:

						#region "DB登録処理（重複チェック）"

						//OK押下時

						// 共有領域再取得
						objSharedData = DRADEBEX.CoreGadgets.PrimaryGears.GetSharedData("CM01300");

						// 所属NO
						int intSyozokuNO = Convert.ToInt32(objSharedData.Volatilly["SYOZOKUNO_1"]);

						// 重複チェック
						if (!IsExecuteByDoubleKyougishaInfForInsert(
									  Convert.ToString(objSharedData.Volatilly["NUMBER1"]),
									  Convert.ToInt32(objSharedData.Volatilly["NUMBER2"]),
									  Convert.ToString(objSharedData.Volatilly["KYOGISYAMEI"]),
									  intSyozokuNO,
									  0,
									  -1)) {
							// A duplicate stops the registration: the volatile values are
							// discarded and the method returns false without opening a
							// transaction.
							objSharedData.Volatilly.Clear();
						} else {

							// トランザクション生成

							using (TransactionScopeHolder immTransactionManager = TransactionHelper.Scope) {

									// 所属情報を登録
									List<object[]> lstSyozokuInf = objSharedData.Volatilly["SHOZOKUINF"] as List<object[]>;

									// 代表所属NO（フラグ付き所属の採番値）
									int intToJSinSyozokuNO = -1;

									// Each row describes one affiliation to create: index 1
									// abbreviation number, 2 name, 3 kana, 4 short name, 5 formal
									// name, 6 English name, 7 representative flag. With no rows,
									// intSyozokuNO keeps the dialog's SYOZOKUNO_1.
									for(int intRow = 0; intRow < lstSyozokuInf.Count; intRow++){

										//所属自動採番
										SQL_SEL0220Parameters immSelParamSEL0220 = new SQL_SEL0220Parameters();
										// The number is queried on every pass rather than
										// incremented locally. Each row therefore gets MAX+1 of
										// whatever SEL0220 returns after the previous row's
										// insert.
										immSelParamSEL0220.TAIKAINO = this.m_TaikaiNo;

										//クエリ実行
										DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0220 immResultSEL0220 = CompetitionManagement.ExecuteSQL_SEL0220(immSelParamSEL0220);

										//採番結果
										intSyozokuNO = (immResultSEL0220[0].MAX) + 1;

										// 代表所属NO
										if (Convert.ToBoolean(lstSyozokuInf[intRow][7])) {
											// If several rows are flagged, the last flagged one
											// wins. For example, rows numbered 13 (unflagged) and
											// 14 (flagged) give 14.
											intToJSinSyozokuNO = intSyozokuNO;
										}

										//「SQL_INS0202」登録処理（所属情報）
										SQL_INS0202Parameters immInsParamSEL0202     = new SQL_INS0202Parameters();
								        // The Japanese name row here and the English name row
								        // (INS020e) below share the same TAIKAINO and SYOZOKUNO
								        // key.
								        immInsParamSEL0202.TAIKAINO                  = this.m_TaikaiNo;              // 大会NO
										immInsParamSEL0202.SYOZOKUNO                 = intSyozokuNO;                 // 所属NO
								        immInsParamSEL0202.SYOZOKUTINO               = Convert.ToInt32(lstSyozokuInf[intRow][1]);		// 所属略称NO
								        immInsParamSEL0202.SYOZOKUMEI                = Convert.ToString(lstSyozokuInf[intRow][2]);	// 所属名
										immInsParamSEL0202.SYOZOKUKANA               = Convert.ToString(lstSyozokuInf[intRow][3]);	// 所属カナ
								        immInsParamSEL0202.SYOZOKURYAKU              = Convert.ToString(lstSyozokuInf[intRow][4]);	// 所属略称
								        immInsParamSEL0202.SYOZOKUSEISIKI            = Convert.ToString(lstSyozokuInf[intRow][5]);	// 所属正式
								            
								        //クエリ実行
								        CompetitionManagement.ExecuteSQL_INS0202(immInsParamSEL0202);

								        // 所属英名登録処理
								        SQL_INS020eParameters srcherTMA_INENG = new SQL_INS020eParameters();
	
								        srcherTMA_INENG.TAIKAINO                    = this.m_TaikaiNo;                    // 大会NO
								        srcherTMA_INENG.SYOZOKUNO           = intSyozokuNO;         // 所属NO
								        srcherTMA_INENG.SYOZOKUMEI_E                = Convert.ToString(lstSyozokuInf[intRow][6]);         // 所属英名
										// The extension columns of the English name row are filled
										// with zeros and empty strings.
										srcherTMA_INENG.EXTEND1                    = 0;
										srcherTMA_INENG.EXTEND2                    = 0;
										srcherTMA_INENG.EXTEND3                    = 0;
										srcherTMA_INENG.EXTEND4                    = 0;
										srcherTMA_INENG.EXTEND5                    = 0;
										srcherTMA_INENG.EXTEND6                    = 0;
										srcherTMA_INENG.EXTEND7                    = string.Empty;
										srcherTMA_INENG.EXTEND8                    = string.Empty;
										srcherTMA_INENG.EXTEND9                    = string.Empty;

								        //クエリ実行
								        CompetitionManagement.ExecuteSQL_INS020e(srcherTMA_INENG);

									}// for

									// 「SQL_INS0203」登録処理（競技者情報）
					                SQL_SEL0213Parameters immSelParamSEL0213 = new SQL_SEL0213Parameters();
					                // The athlete number is derived the same way: if SEL0213
					                // returns MAX 250, the new athlete gets 251.
					                immSelParamSEL0213.TAIKAINO              = this.m_TaikaiNo;

					                // This runs inside the same using block as the inserts that
					                // follow it.
					                DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0213 immResultSEL0213 = CompetitionManagement.ExecuteSQL_SEL0213(immSelParamSEL0213);

					                SQL_INS0203Parameters immInsParamSEL0203 = new SQL_INS0203Parameters();
					                immInsParamSEL0203.TAIKAINO           = this.m_TaikaiNo;                                      // 大会NO
					                // This number is reused as the key for the English name,
					                // entry, mixed and best-record rows, and is returned to the
					                // caller.
					                immInsParamSEL0203.KYOGISYANO         = (immResultSEL0213[0].MAX)+ 1;                         // 競技者ＮＯ
					                immInsParamSEL0203.NUMBER1            = Convert.ToString(objSharedData.Volatilly["NUMBER1"]); // 背番号I

					                immInsParamSEL0203.NUMBER2            = Convert.ToInt32(objSharedData.Volatilly["NUMBER2"]);  // 背番号II

					                // 所属NO_1
					                if (intToJSinSyozokuNO >= 0) {
					                	// Precedence for the primary affiliation: a flagged new
					                	// affiliation first, else the last affiliation inserted by
					                	// the loop, else SYOZOKUNO_1 from the dialog when there
					                	// were no affiliation rows.
					                	intSyozokuNO = intToJSinSyozokuNO;
					                }
					                immInsParamSEL0203.SYOZOKUNO1        = intSyozokuNO;

					                // 所属NO_2
			                		int intSecondSyozokuNO = Convert.ToInt32(objSharedData.Volatilly["SYOZOKUNO_2"]);
					                // Zero or negative means there is no second affiliation, and
					                // it is stored as null. For example, 0 gives null and 5 gives
					                // 5.
					                if (intSecondSyozokuNO > 0) {
					                	immInsParamSEL0203.SYOZOKUNO2 = intSecondSyozokuNO;
						            } else {
						            	immInsParamSEL0203.SYOZOKUNO2 = null;
						            }

					                immInsParamSEL0203.KYOGISYAMEI        = Convert.ToString(objSharedData.Volatilly["KYOGISYAMEI"]);		// 競技者名
					                immInsParamSEL0203.KYOGISYAKANA       = Convert.ToString(objSharedData.Volatilly["KYOGISYAKANA"]);		// 競技者カナ
					                immInsParamSEL0203.KYOGISYARYAKU      = Convert.ToString(objSharedData.Volatilly["KYOGISYARYAKU"]);		// 競技者略称

					                // 陸連登録NO
					                immInsParamSEL0203.RIKUREN            = Convert.ToString(objSharedData.Volatilly["RIKUREN"]); 			// 陸連登録NO

					                // 所属略称等拡張
					                immInsParamSEL0203.KOJINSYOZOKUTIMEI  = Convert.ToString(objSharedData.Volatilly["KOJINSYOZOKUTIMEI"]);	// 独自所属略称

					                // 学年
					                immInsParamSEL0203.GAKUNEN = Convert.ToString(objSharedData.Volatilly["GAKUNEN"]);

					                immInsParamSEL0203.SEINEN             = Convert.ToString(objSharedData.Volatilly["SEINEN"]);                   				// 生年
					                immInsParamSEL0203.GAPPI              = Convert.ToString(objSharedData.Volatilly["GAPPI"]);                    				// 月日

					                // The sex value comes back from shared data, where it was
					                // seeded with m_SeibetsuNo_DefMen before the dialog.
					                immInsParamSEL0203.SEIBETU        = Convert.ToInt32(objSharedData.Volatilly["SEIBETUNO"]);                         // 性別区分
					                immInsParamSEL0203.KYOGISYAFLG        = 0;                                                                                 // 競技者ＦＬＧ
					                // Read here but used only when filling the result object after
					                // the inserts.
					                string syozokumei = Convert.ToString(objSharedData.Volatilly["SYOZOKUMEI"]);

					                //クエリ実行
					                CompetitionManagement.ExecuteSQL_INS0203(immInsParamSEL0203);

					                // 競技者名英名登録処理
									SQL_INS020dParameters srcherKJA_INENG = new SQL_INS020dParameters();
						
									srcherKJA_INENG.TAIKAINO                   = this.m_TaikaiNo;                    // 大会ＮＯ
									// Ties the English name row to the athlete number just
									// inserted.
									srcherKJA_INENG.KYOGISYANO                 = immInsParamSEL0203.KYOGISYANO;			// 競技者ＮＯ
									srcherKJA_INENG.KYOGISYAMEI_E              = Convert.ToString(objSharedData.Volatilly["KYOGISYAENG"]);  // 競技者英名
									srcherKJA_INENG.COUNTRY                    = Convert.ToString(objSharedData.Volatilly["COUNTRY"]);  // 国籍
									srcherKJA_INENG.KOJINSYOZOKUTIMEI_E        = string.Empty;	// 独自所属略称英名
									srcherKJA_INENG.EXTEND1                    = 0;
									srcherKJA_INENG.EXTEND2                    = 0;
									srcherKJA_INENG.EXTEND3                    = 0;
									srcherKJA_INENG.EXTEND4                    = 0;
									srcherKJA_INENG.EXTEND5                    = 0;
									srcherKJA_INENG.EXTEND6                    = 0;
									srcherKJA_INENG.EXTEND7                    = string.Empty;
									srcherKJA_INENG.EXTEND8                    = string.Empty;
									srcherKJA_INENG.EXTEND9                    = string.Empty;

					                //クエリ実行
					                CompetitionManagement.ExecuteSQL_INS020d(srcherKJA_INENG);

					                // 競技者明細情報更新
					                bool blnKirokuExecuteFlgForMixed = false;
					                // These hold the mixed-event record so the result object can
					                // report it in place of the entry record.
					                decimal decMixedKiroku = 0;
					                int intKirokuFlg = 0;

									// 明細情報更新
									List<object[]> lstMeisai = objSharedData.Volatilly["ENTRY_KYOGI"] as List<object[]>;
									// An absent or empty list skips all entry, mixed and
									// best-record writes. The result step further down iterates
									// lstMeisai as well.
									if (lstMeisai != null && lstMeisai.Count > 0) {

										// 「SQL_INS0205」登録処理
										SQL_INS0205Parameters immInsParamSEL0205 = new SQL_INS0205Parameters();
										immInsParamSEL0205.TAIKAINO   = this.m_TaikaiNo;                    // 大会NO
										// One parameter object is reused for every row; only
										// KYOGINO, KIROKU, OPENFLG and KIROKUFLG change per
										// iteration.
										immInsParamSEL0205.KYOGISYANO = immInsParamSEL0203.KYOGISYANO;

										foreach(object[] objMeisai in lstMeisai){

											immInsParamSEL0205.KYOGINO = Convert.ToInt32(objMeisai[0]);
											immInsParamSEL0205.KIROKU = Convert.ToDecimal(objMeisai[1]);
											immInsParamSEL0205.OPENFLG = Convert.ToInt32(objMeisai[2]);
											// A null flag is stored as 0.
											immInsParamSEL0205.KIROKUFLG = (objMeisai[3] == null) ? 0 : Convert.ToInt32(objMeisai[3]);

											// Each entry row is inserted before its mixed
											// breakdown rows, within the same iteration.
											CompetitionManagement.ExecuteSQL_INS0205(immInsParamSEL0205);

											// 混成種目の場合、内訳種目成績データを登録
											if (this.m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code && !m_IsLastKonsei) {

												// Runs only for a mixed event when m_IsLastKonsei is
												// false, and writes only entries whose KYOGINO
												// equals m_Data.KYOGINO.
												foreach (CM01300DataUnit objMixedInf in lstMixed) {
													if (objMixedInf.KYOGINO == this.m_Data.KYOGINO) {
														// 対象の内訳種目は記録を登録
														if (objMixedInf.KYOGINO == Convert.ToInt32(objMeisai[0]) && objMixedInf.SYUMOKUNO == this.m_Data.SUBNO) {
															// The entry whose event number also equals
															// m_Data.SUBNO is stored with its own record.
															// EVENT_RECORD.Value requires that record to have a
															// value.
															CompetitionManagement.ExecuteSQL_INSf13c(new SQL_INSf13cParameters
																{
																	TAIKAINO     = this.m_TaikaiNo,
																	KYOGISYANO   = immInsParamSEL0205.KYOGISYANO,
																	KYOGINO      = Convert.ToInt32(objMeisai[0]),
																	SYUMOKUNO    = objMixedInf.SYUMOKUNO,
																	KIROKU = objMixedInf.EVENT_RECORD.Value,
																	KIROKUFLG = objMixedInf.KIROKUFLG,
																	EXTEND1 = 0,
																	EXTEND2 = 0,
																	EXTEND3 = 0,
																	EXTEND4 = 0,
																	EXTEND5 = 0,
																	EXTEND6 = 0,
																	EXTEND7 = string.Empty,
																	EXTEND8 = string.Empty,
																	EXTEND9 = string.Empty
																});

															// If more than one entry matches, the last one's
															// record and flag are what the result object
															// reports.
															blnKirokuExecuteFlgForMixed = true;
															decMixedKiroku = objMixedInf.EVENT_RECORD.Value;
															intKirokuFlg = objMixedInf.KIROKUFLG;
														} else {
															// その他の内訳種目は記録0で登録
															CompetitionManagement.ExecuteSQL_INSf13c(new SQL_INSf13cParameters
																{
																	TAIKAINO     = this.m_TaikaiNo,
																	KYOGISYANO   = immInsParamSEL0205.KYOGISYANO,
																	KYOGINO      = Convert.ToInt32(objMeisai[0]),
																	SYUMOKUNO    = objMixedInf.SYUMOKUNO,
																	KIROKU = 0,
																	KIROKUFLG = 0,
																	EXTEND1 = 0,
																	EXTEND2 = 0,
																	EXTEND3 = 0,
																	EXTEND4 = 0,
																	EXTEND5 = 0,
																	EXTEND6 = 0,
																	EXTEND7 = string.Empty,
																	EXTEND8 = string.Empty,
																	EXTEND9 = string.Empty
																});
														}
													}
												}
											}
										}

										// 人パラ統一化で挙動が異なる為、条件式による値設定の切り分け
										if (m_IsUsePBSB) {

										// SQL_UPD0647 個人記録更新 SQLコマンド実行
										SQL_UPD0647Parameters srcherPbSbEntryMeisai = new SQL_UPD0647Parameters();

										srcherPbSbEntryMeisai.TAIKAINO = this.m_TaikaiNo;
										// Update-then-insert: each row first tries UPD0647 and is
										// inserted through INS030f only when no existing row was
										// updated.
										srcherPbSbEntryMeisai.KYOGISYANO = immInsParamSEL0203.KYOGISYANO;

										foreach (object[] objMeisai in lstMeisai) {

											// 競技者NO
											srcherPbSbEntryMeisai.KYOGINO = Convert.ToInt32(objMeisai[0]);
											// 個人ベスト記録
											srcherPbSbEntryMeisai.PERSONALBESTKIROKU = 0;
											// Null values at indices 5–14 fall back to 0 before
											// the update.
											if (objMeisai[5] != null) {
												srcherPbSbEntryMeisai.PERSONALBESTKIROKU = Convert.ToDecimal(objMeisai[5]);
											}
											// 個人ベスト記録状態区分
											srcherPbSbEntryMeisai.KIROKUFLG_PB = 0;
											if (objMeisai[6] != null) {
												srcherPbSbEntryMeisai.KIROKUFLG_PB = Convert.ToInt32(objMeisai[6]);
											}
											// SB記録
											srcherPbSbEntryMeisai.SEASONBESTKIROKU = 0;
											if (objMeisai[7] != null) {
												srcherPbSbEntryMeisai.SEASONBESTKIROKU = Convert.ToDecimal(objMeisai[7]);
											}
											// SB記録状態区分
											srcherPbSbEntryMeisai.KIROKUFLG_SB = 0;
											if (objMeisai[8] != null) {
												srcherPbSbEntryMeisai.KIROKUFLG_SB = Convert.ToInt32(objMeisai[8]);
											}
											// EXTEND1
											srcherPbSbEntryMeisai.EXTEND1 = 0;
											if (objMeisai[9] != null) {
												srcherPbSbEntryMeisai.EXTEND1 = Convert.ToInt32(objMeisai[9]);
											}
											// EXTEND2
											srcherPbSbEntryMeisai.EXTEND2 = 0;
											if (objMeisai[10] != null) {
												srcherPbSbEntryMeisai.EXTEND2 = Convert.ToInt32(objMeisai[10]);
											}
											//EXTEND3
											srcherPbSbEntryMeisai.EXTEND3 = 0;
											if (objMeisai[11] != null) {
												srcherPbSbEntryMeisai.EXTEND3 = Convert.ToInt32(objMeisai[11]);
											}
											// EXTEND4
											srcherPbSbEntryMeisai.EXTEND4 = 0;
											if (objMeisai[12] != null) {
												srcherPbSbEntryMeisai.EXTEND4 = Convert.ToDecimal(objMeisai[12]);
											}
											// EXTEND5
											srcherPbSbEntryMeisai.EXTEND5 = 0;
											if (objMeisai[13] != null) {
												srcherPbSbEntryMeisai.EXTEND5 = Convert.ToDecimal(objMeisai[13]);
											}
											// EXTEND6
											srcherPbSbEntryMeisai.EXTEND6 = 0;
											if (objMeisai[14] != null) {
												srcherPbSbEntryMeisai.EXTEND6 = Convert.ToDecimal(objMeisai[14]);
											}
											// EXTEND7
											srcherPbSbEntryMeisai.EXTEND7 = objMeisai[15].ToString();
											// EXTEND8
											srcherPbSbEntryMeisai.EXTEND8 = objMeisai[16].ToString();
											// EXTEND9
											srcherPbSbEntryMeisai.EXTEND9 = objMeisai[17].ToString();

											// クエリ実行
											int intUpdatedRowCount = CompetitionManagement.ExecuteSQL_UPD0647(srcherPbSbEntryMeisai);

											// 更新件数が０件なら登録
											if (intUpdatedRowCount.Equals(0)) {

												// SQL_INS030f 個人記録登録 SQLコマンド実行
												CompetitionManagement.ExecuteSQL_INS030f(new SQL_INS030fParameters
														{
															TAIKAINO     = srcherPbSbEntryMeisai.TAIKAINO,
															KYOGINO      = srcherPbSbEntryMeisai.KYOGINO,
															KYOGISYANO   = srcherPbSbEntryMeisai.KYOGISYANO,
															PERSONALBESTKIROKU    = srcherPbSbEntryMeisai.PERSONALBESTKIROKU,
															KIROKUFLG_PB   = srcherPbSbEntryMeisai.KIROKUFLG_PB,
															SEASONBESTKIROKU = srcherPbSbEntryMeisai.SEASONBESTKIROKU,
															KIROKUFLG_SB = srcherPbSbEntryMeisai.KIROKUFLG_SB,
															EXTEND1 = srcherPbSbEntryMeisai.EXTEND1,
															EXTEND2 = srcherPbSbEntryMeisai.EXTEND2,
															EXTEND3 = srcherPbSbEntryMeisai.EXTEND3,
															EXTEND4 = srcherPbSbEntryMeisai.EXTEND4,
															EXTEND5 = srcherPbSbEntryMeisai.EXTEND5,
															EXTEND6 = srcherPbSbEntryMeisai.EXTEND6,
															EXTEND7 = srcherPbSbEntryMeisai.EXTEND7,
															EXTEND8 = srcherPbSbEntryMeisai.EXTEND8,
															EXTEND9 = srcherPbSbEntryMeisai.EXTEND9
														}
													);
											}
										}
										}
									}

					                // 登録結果保持
					                CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO  =  immInsParamSEL0203.KYOGISYANO;                                // 競技者NO
					                // The result object is filled from the same shared values used
					                // for the insert, so it matches what was stored.
					                CM01700AndCM05000ParamKyougishaSelectInf.NUMBER1	 =  Convert.ToString(objSharedData.Volatilly["NUMBER1"]); 			// 背番号I
					                CM01700AndCM05000ParamKyougishaSelectInf.NUMBER2	 =  Convert.ToInt32(objSharedData.Volatilly["NUMBER2"]); 			// 背番号II
					                CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI =  Convert.ToString(objSharedData.Volatilly["KYOGISYAMEI"]);			// 競技者名
					                // This is the primary affiliation number chosen above, which
					                // is not necessarily the last affiliation inserted.
					                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO   =  intSyozokuNO;                                                 // 所属NO
					                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI  =  Convert.ToString(syozokumei); 								// 所属名

					                SQL_SELb748Parameters immSelParamSEL2787 = new SQL_SELb748Parameters();
					                immSelParamSEL2787.TAIKAINO = this.m_TaikaiNo;
					                // Looks up the abbreviation number and name for the primary
					                // affiliation chosen above.
					                immSelParamSEL2787.SYOZOKUNO = intSyozokuNO;

					                DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SELb748 immResult = CompetitionManagement.ExecuteSQL_SELb748(immSelParamSEL2787);

					                // Reads the first row of the SELb748 result, so the lookup
					                // must return at least one row for the chosen affiliation.
					                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTINO = Convert.ToInt32(immResult.ResultSet.Tables[0].Rows[0]["SYOZOKUTINO"]); // 所属略称NO
					                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI = immResult.ResultSet.Tables[0].Rows[0]["SYOZOKUTIMEI"].ToString();      // 所属略称名

					                // 得意種目対応
					                foreach(object[] objMeisai in lstMeisai) {

										// Only rows for the event being edited (m_Data.KYOGINO)
										// set the entry record; a null record becomes 0.
										if (Convert.ToInt32(objMeisai[0]).Equals(this.m_Data.KYOGINO)) {
					                		// 参加競技記録
											object KIROKU_SANKAKYOGI = objMeisai[1];

											CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = KIROKU_SANKAKYOGI != null ? Convert.ToDecimal(KIROKU_SANKAKYOGI) : 0;

											// For a mixed event where a breakdown record was
											// written, that record and its flag replace the entry
											// record.
											if (blnKirokuExecuteFlgForMixed) {
												CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = decMixedKiroku;
												CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_FLG = intKirokuFlg;
											}
										}
					                }

									// 登録処理後のトランザクション確定
					                DataAccessClient.Commit();

					                // Set only after Commit returns. An exception before this
					                // point propagates out of the method once the cursor has been
					                // restored.
					                blnResult = true;

                            }
						}

						#endregion

						break;

                    // Cancel performs no database work and leaves the shared values as the dialog
                    // left them.
                    case DialogResult.Cancel:
						break;
				}

			}finally{
	            //マウスを砂時計からもとに戻す
				Cursor.Current = beforeCursor ;
			}

            //戻り値
            return blnResult;

		}

		#endregion

	}
}
