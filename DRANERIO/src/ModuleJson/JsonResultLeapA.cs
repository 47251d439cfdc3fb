/*
 * Builds a results list for one event round, with marks per attempt, and writes it as JSON plus a
 * matching HTML page under result/leap/. OutputJson splits the hyphen-separated result key into
 * event, round, sub number, group count and type codes. It then calls GetPreRoundData to load
 * earlier-round marks. Next it queries stored procedures for the subtitle, a list of selectable
 * result views, each group's status and attempt headers, and each athlete's row. For every view
 * and group, athletes are gathered twice, once per sort flag. GetPreRoundData fills the
 * is_firstRound and PreRoundData fields that the athlete loop reads, so it must run first.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
	/// <summary>
	/// 跳躍リザルト一覧A(出力対象競技番号指定)
	/// </summary>
	public class JsonResultLeapA
	{
		private Logger PLogOutput;
		/// <summary>
		/// Stays true until GetPreRoundData reads at least one earlier-round row. Its value decides
		/// whether an athlete's previous mark comes from PreRoundData or from the KPREKIROKU
		/// column.
		/// </summary>
		private bool is_firstRound = true;
		/// <summary>
		/// Maps KYOGISYANO to the KIROKU of an earlier round. Only the first value seen for each
		/// key is kept.
		/// </summary>
		private Dictionary<string, object> PreRoundData = new Dictionary<string, object>();

		public JsonResultLeapA(ref Logger p_LogOutput)
		{
			this.PLogOutput = p_LogOutput;
		}

		/// <summary>
		/// 行うべき処理JSON出力処理
		/// </summary>
		/// <param name="p_TaikaiInfo">大会情報管理クラス</param>
		/// <param name="p_CommentInfo">コメント</param>
		/// <param name="p_strKeyHiduke">ファイル名用（日付）</param>
		/// <param name="p_strKekkaFlg">判定用情報</param>
		/// <param name="p_strKyogiMei">競技名称</param>
		/// <param name="p_strRound">ラウンド名（第1ラウンド　など）</param>
		/// <param name="p_strChakudori">着取方法（着取方法選択肢）</param>
		/// <param name="p_htbKumiShowshuJikan">組番号・招集完了時間</param>
		/// <param name="p_bolForcedFlg">強制出力フラグ</param>
		public void OutputJson(
			TaikaiInfo p_TaikaiInfo,
			CommentInfo p_CommentInfo,
			string p_strKeyHiduke,
			string p_strKekkaFlg,
			string p_strKyogiMei,
			string p_strRound,
			string p_strChakudori,
			Hashtable p_htbKumiShowshuJikan,
			bool p_bolForcedFlg = false
		)
		{
			try
			{

				// Holds every top-level key of the output JSON. Hashtable.Add throws on a repeated
				// key, so each key is added once per call, and ResultInfo keys are guarded below.
				Hashtable htbJsonResult = new Hashtable();		//出力用データ

				//DB検索-------------------------------------
				try
				{
					//DB接続
					using (SqlConnection hdbMain = new SqlConnection(ComFunc.GetConnectionString())) 
					{
						// This one connection stays open for every query in the block, including
						// all the per-group and per-athlete calls.
						hdbMain.Open();

						// Key parts by index: 1 event number, 2 round, 3 sub number, 4 group
						// count, 5 type code, 6 sub-type code, 7 merge flag, 8 optional record
						// code. Index 0 is not read. A key with fewer than seven parts fails here,
						// and one with fewer than eight fails when index 7 is read after the
						// loops.
						string[] arrKekkaCode = p_strKekkaFlg.Split('-');
						string strKyogiNo = arrKekkaCode[1];

						string strRoundNo = arrKekkaCode[2];
						string strSubNo = arrKekkaCode[3];

						string strSubMokuKubun = arrKekkaCode[5];
						string strKLane = arrKekkaCode[4];		
						string strSubSyumokuKubun = arrKekkaCode[6];
						// Defaults to "0" when the key has no ninth part.
						string strKiroukuKubun = "0";
						if(arrKekkaCode.Length >= 9)
						{
							strKiroukuKubun = arrKekkaCode[8];
						}

						//ラウンド単位前回情報取得
						GetPreRoundData(p_TaikaiInfo.GetPTaikaino(), strKyogiNo, strSubNo, strRoundNo);

						// GetPreRoundData has just run, so this is 0 when earlier-round marks
						// exist and 1 otherwise.
						htbJsonResult.Add("IsFirstRound", is_firstRound ? 1 : 0);
						htbJsonResult.Add("KyogiNo", strKyogiNo);
						htbJsonResult.Add("SubNo", strSubNo);

						// Ends with a hyphen, e.g. tournament "12" and event "3" give "12-3-".
						string strDetailKey = p_TaikaiInfo.GetPTaikaino() + '-' + strKyogiNo + '-';
						htbJsonResult.Add("DetailKey", strDetailKey);
						htbJsonResult.Add("Title", "結果一覧（" + ComFunc.FormatDate(p_strKeyHiduke) + "）");


						int intX, intY;

						//サブタイトル作成（）
						SqlCommand ocmdSubTitle = hdbMain.CreateCommand();
						ocmdSubTitle.CommandType = CommandType.StoredProcedure;
						ocmdSubTitle.CommandText = "TukaKiroku_smh";

						ocmdSubTitle.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						ocmdSubTitle.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
						ocmdSubTitle.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
						ocmdSubTitle.Parameters.AddWithValue("@SUBNO", strSubNo);
						ocmdSubTitle.Parameters.AddWithValue("@SUBSYUMOKUKUBUN", strSubSyumokuKubun);
						ocmdSubTitle.Parameters.AddWithValue("@SUBKIROKUKUBUN", strKiroukuKubun);

						DataTable otblSubTitle = new DataTable();
						SqlDataAdapter oda = new SqlDataAdapter(ocmdSubTitle);
						oda.Fill(otblSubTitle);
							
						// Only the first row is read. The passing mark is appended unless
						// TUKAKIROKU prints as the text "0.000".
						if(otblSubTitle.Rows.Count > 0)
						{
							//サブタイトルがあった場合

							string subTitle = p_strKyogiMei + " " + p_strRound;

							if(!String.Equals(otblSubTitle.Rows[0]["TUKAKIROKU"].ToString(), "0.000"))
							{
								subTitle += " 通過記録 " + otblSubTitle.Rows[0]["KIROKU"].ToString();		//最高（通過）記録
							}
							htbJsonResult.Add("SubTitle", subTitle);
							
						}
						else
						{

							// With no row the subtitle keeps a trailing space and carries no
							// passing mark.
							htbJsonResult.Add("SubTitle", p_strKyogiMei + " " + p_strRound + " " );		//第1ラウンド

						}

						// The same type code "8" later makes each athlete's Tokuten come from
						// EXTEND3.
						if( String.Equals( strSubMokuKubun, "8") )
						{
							//得点競技
							htbJsonResult.Add("TokutenFlg", "1");
						}
						else
						{
							//それ以外
							htbJsonResult.Add("TokutenFlg", "0");
						}


						//リザルトに表示するコンボボックスをDBから取得
						//マスタにある値が増える、変わることを想定しコンボボックスを動的に作成する
						DataTable otblComboList = new DataTable("ComboList");
									otblComboList.Columns.Add("ComboKey", typeof(string));
									otblComboList.Columns.Add("ComboValue", typeof(string));
						// Key "0" is always the first view. Its group data is always built, while
						// any other key is built only when its count check below passes.
						DataRow trComb = otblComboList.NewRow();
						trComb["ComboKey"] = "0";
						trComb["ComboValue"] = "リザルトを表示";
						otblComboList.Rows.Add(trComb);

						SqlCommand ocmdCombo = hdbMain.CreateCommand();
						ocmdCombo.CommandType = CommandType.StoredProcedure;
						ocmdCombo.CommandText = "ResultJumpOfHeight_Ex2txt_smh";
						ocmdCombo.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						ocmdCombo.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
						ocmdCombo.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
						ocmdCombo.Parameters.AddWithValue("@SUBNO", strSubNo);

						DataTable otblCombo = new DataTable();
						SqlDataAdapter odaComb = new SqlDataAdapter(ocmdCombo);
						odaComb.Fill(otblCombo);

							
						if(otblCombo.Rows.Count > 0)
						{
							//リザルトを表示が0のまま
							//結果を1以降でリザルト項目追加
							for(intY = 0; intY < otblCombo.Rows.Count; intY++)
							{
								// Each procedure row becomes a view, with EXTEND1 as its key and
								// EXTEND2 as its label.
								DataRow trRow = otblCombo.Rows[intY];
								DataRow trNewRow = otblComboList.NewRow();
								trNewRow["ComboKey"] = trRow["EXTEND1"].ToString();
								trNewRow["ComboValue"] = trRow["EXTEND2"].ToString();
								otblComboList.Rows.Add(trNewRow);
							}

						}

						htbJsonResult.Add("ComboList", otblComboList);


						//組情報の状態を取得
						Hashtable htbKumi = ComFunc.GetKumiInfo(hdbMain, p_strKekkaFlg, "組 ", " ");


						Hashtable htbCommentList = new Hashtable();		//コメントリスト

						// Two sort flags, "1" and "2". Each group's ResultList hashtable gets one
						// athlete table under each flag. The group's Sort starts as "2" and
						// switches to "1" once the group status is 確定.
						string strSortJune = "2";
						string strSortJuniJissyu = "1";
						string[] ajunsort = { strSortJuniJissyu, strSortJune };

						foreach (DataRow trComboRow in otblComboList.Rows)
						{
							//カラム追加
							string strComboKey = trComboRow["ComboKey"].ToString();
						
							// One table per view, holding one row per group. It is published as
							// ResultInfo plus the view key only if some group passes the mark
							// check.
							DataTable otblResultInfo = new DataTable("ResultInfo");
							otblResultInfo.Columns.Add("Status", typeof(string));
							otblResultInfo.Columns.Add("ShoshuJikan", typeof(string));
							otblResultInfo.Columns.Add("HeaderList", typeof(string[]));
							otblResultInfo.Columns.Add("ResultList", typeof(Hashtable));
							otblResultInfo.Columns.Add("Sort", typeof(string));

							// Group numbers run from 1 up to the count in key part 4. A count of 0
							// produces no group rows, and non-numeric text throws.
							int intKumiCount = Int32.Parse(strKLane);
							for (intX = 1; intX <= intKumiCount; intX++)
							{
								DataRow trNewRow = otblResultInfo.NewRow();

								string strKumiKanryouStatus = "";

								SqlCommand ocmdAisatsu = hdbMain.CreateCommand();
								ocmdAisatsu.CommandType = CommandType.StoredProcedure;
								ocmdAisatsu.CommandText = "ResultJumpOfHeight_Kinouflg";
								ocmdAisatsu.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
								ocmdAisatsu.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
								ocmdAisatsu.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
								ocmdAisatsu.Parameters.AddWithValue("@SUBNO", strSubNo);
								ocmdAisatsu.Parameters.AddWithValue("@KUMINO", intX);
								ocmdAisatsu.Parameters.AddWithValue("@SYUMOKUKUBUN", strSubMokuKubun);

								DataTable oTblKinou = new DataTable();
								SqlDataAdapter odaAisatsu = new SqlDataAdapter(ocmdAisatsu);
								odaAisatsu.Fill(oTblKinou);

								// With no status row the suffix stays empty, so the 確定 check below
								// cannot match and ordering falls back to rank or lane.
								if(oTblKinou.Rows.Count > 0)
								{
									DataRow trKinou = oTblKinou.Rows[0];
									strKumiKanryouStatus = ComFunc.GetKumiStatus(trKinou["KYOGIFLG"].ToString()			//競技フラグ
																		, trKinou["KINOUFLG"].ToString()			//機能フラグ
																		, trKinou["ROLLCALLFLG"].ToString()			//ローコールフラグ
																		, trKinou["KHOST"].ToString()				//決勝端末
																		, trKinou["RHOST"].ToString()				//記録端末
																		, trKinou["KUMIWAKEFLG"].ToString());		//組分フラグ
								}
						
								//リザルト出力
								trNewRow["Status"] = ComFunc.GetKumiVal(htbKumi, p_strKekkaFlg, intX.ToString()) + strKumiKanryouStatus;	//記録中 等
								// The time is looked up by the group number as a string, e.g. "1".
								// A missing key gives null, which concatenates as empty text.
								trNewRow["ShoshuJikan"] = "招集完了時刻 " + p_htbKumiShowshuJikan[intX.ToString()];			//招集完了時刻
								Hashtable hResultKumiList = new Hashtable();
								trNewRow["ResultList"] = hResultKumiList;
								trNewRow["Sort"] = strSortJune;

								// The group row is added before it is filled, whatever the mark
								// check gives. Later writes change this same row object.
								otblResultInfo.Rows.Add(trNewRow);	//追加


								//順位ごとのソート順で処理
								for(int intJ = 0;intJ < ajunsort.Length;intJ++)
								{
									DataTable oTblResultListSubItemList = new DataTable("ResultList");	//組別情報

									oTblResultListSubItemList.Columns.Add("Shigi", typeof(string));				//試技数
									oTblResultListSubItemList.Columns.Add("No", typeof(string));					//ナンバー
									oTblResultListSubItemList.Columns.Add("Kyogisha", typeof(string));			//競技者名
									oTblResultListSubItemList.Columns.Add("Shozoku", typeof(string));			//所属名
									oTblResultListSubItemList.Columns.Add("KirokuList", typeof(string[]));		//記録（配列）
									oTblResultListSubItemList.Columns.Add("Kiroku", typeof(string));				//記録
									oTblResultListSubItemList.Columns.Add("Jyuni", typeof(string));				//順位
									oTblResultListSubItemList.Columns.Add("Tokuten", typeof(string));				//得点
									oTblResultListSubItemList.Columns.Add("Comment", typeof(string));			//コメント（"5,2"　など）
									oTblResultListSubItemList.Columns.Add("Biko", typeof(string));				//備考（1。2.　など）
									oTblResultListSubItemList.Columns.Add("DnsFlg", typeof(string));				//DNSフラグ（出場しない）
									oTblResultListSubItemList.Columns.Add("PreKiroku", typeof(string));			//前回記録

									// The sub-table is registered under the sort flag before any
									// check. A view or group that fails the check still leaves an
									// empty table here.
									hResultKumiList.Add(ajunsort[intJ], oTblResultListSubItemList);		//組に参加者を追加（sortフラグて処理が変わる）

									bool bolMatkflg = false;			//マークフラグ
									// View "0" is always built. Other views are built only when
									// the procedure's CNT is above 0.
									if( string.Equals(strComboKey, "0") )
									{
										//マークフラグを立てる
										bolMatkflg = true;
									}
									else
									{
										//その他

										//リザルトを表示を選択しているときは表示有無条件を処理
										SqlCommand ocmdResultValCnt = hdbMain.CreateCommand();
										ocmdResultValCnt.CommandType = CommandType.StoredProcedure;
										ocmdResultValCnt.CommandText = "ResultJumpOfHeight_Result_smh";
										ocmdResultValCnt.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
										ocmdResultValCnt.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
										ocmdResultValCnt.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
										ocmdResultValCnt.Parameters.AddWithValue("@SUBNO", strSubNo);
										ocmdResultValCnt.Parameters.AddWithValue("@KUMINO", intX);
										ocmdResultValCnt.Parameters.AddWithValue("@EXE2FLG", strComboKey);

										DataTable oTblResultValCnt = new DataTable();
										SqlDataAdapter odaResultValCnt = new SqlDataAdapter(ocmdResultValCnt);
										odaResultValCnt.Fill(oTblResultValCnt);
							
										if(oTblResultValCnt.Rows.Count > 0)
										{
											int nResultCnt = Int32.Parse(oTblResultValCnt.Rows[0]["CNT"].ToString());
											if(nResultCnt > 0)
											{
												bolMatkflg = true;
											}
										}
					
									}

									if(bolMatkflg == true)
									{
										// Later groups and sort flags share the same table, so the
										// ContainsKey check keeps Add from throwing on the second
										// pass.
										if (!htbJsonResult.ContainsKey("ResultInfo" + trComboRow["ComboKey"].ToString()))
										{
											htbJsonResult.Add("ResultInfo" + trComboRow["ComboKey"].ToString(), otblResultInfo);
										}

										int intSkikenCnt = 0;		//試技数
										string strSigiFindVal = "0";

										//マーク情報を取得
										SqlCommand ocmdSigi = hdbMain.CreateCommand();
										ocmdSigi.CommandType = CommandType.StoredProcedure;
										ocmdSigi.CommandText = "SigVal_smh";
										ocmdSigi.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
										ocmdSigi.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
										ocmdSigi.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
										ocmdSigi.Parameters.AddWithValue("@SUBNO", strSubNo);
										ocmdSigi.Parameters.AddWithValue("@KUMINO", intX);
										ocmdSigi.Parameters.AddWithValue("@SYUMOKUKUBUN", strSubMokuKubun);
										ocmdSigi.Parameters.AddWithValue("@EXE2FLG", strComboKey);

										DataTable oTblSigi = new DataTable();
										SqlDataAdapter odaSigi = new SqlDataAdapter(ocmdSigi);
										odaSigi.Fill(oTblSigi);
							
										// Each SIGIVAL row is one attempt header. Their count sets
										// the width of every athlete's KirokuList in this group,
										// and finding any sets the search flag to "1".
										if(oTblSigi.Rows.Count > 0)
										{
											//マークがあった場合

											string[] argHeaderList = new string[oTblSigi.Rows.Count];
											for (intY = 0; intY < oTblSigi.Rows.Count; intY++)
											{
												DataRow trRow = oTblSigi.Rows[intY];
												argHeaderList[intY] = trRow["SIGIVAL"].ToString();
											}

											trNewRow["HeaderList"] = argHeaderList;

											intSkikenCnt = oTblSigi.Rows.Count;
											strSigiFindVal = "1";
										}
										else
										{
											//マークを定義した以外の競技の場合

											trNewRow["HeaderList"] = null;
											intSkikenCnt = 0;
											strSigiFindVal = "0";
										}


										// Views other than "0" always query with flag "1", even
										// when no headers were found.
										if(!string.Equals(strComboKey, "0"))
										{
												strSigiFindVal = "1";
										}


										SqlCommand ocmdData = hdbMain.CreateCommand();
										ocmdData.CommandType = CommandType.StoredProcedure;
										ocmdData.CommandText = "ResultJumpOfHeight_Juni_smh";
										ocmdData.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
										ocmdData.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
										ocmdData.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
										ocmdData.Parameters.AddWithValue("@SUBNO", strSubNo);
										ocmdData.Parameters.AddWithValue("@KUMINO", intX);
										ocmdData.Parameters.AddWithValue("@EXE2FLG", strComboKey);
										ocmdData.Parameters.AddWithValue("@SIGIFINDFIG", strSigiFindVal);
										ocmdData.Parameters.AddWithValue("@SORTFLG", ajunsort[intJ] );

										DataTable oTblData = new DataTable();
										SqlDataAdapter odaData = new SqlDataAdapter(ocmdData);
										odaData.Fill(oTblData);

										if(oTblData.Rows.Count > 0)
										{
											DataRow[] arrData = null;
											//確定している場合
											if(string.Equals(strKumiKanryouStatus, "確定"))
											{
												// Once the group is 確定, the procedure's row order is
												// used as-is and the group is marked with sort "1".
												arrData = oTblData.Select();
												trNewRow["Sort"] = strSortJuniJissyu;

											}
											else
											{
												// Only the first row's JYUNI is checked. Empty means
												// ranks are not set yet, so athletes are ordered by
												// LANE; otherwise the procedure's order is kept.
												if(string.IsNullOrEmpty(oTblData.Rows[0]["JYUNI"].ToString()))
												{
													//順位が出ていない場合
													arrData = oTblData.Select("", "LANE");
												}
												else
												{
													//順位が出ている場合
													arrData = oTblData.Select();
												}
											}
									
											// One detail query per ordering row, keyed by its
											// LANE. An empty detail result adds no athlete row.
											for(int nDataCnt = 0; nDataCnt < arrData.Length; nDataCnt++)
											{
												DataRow trData = arrData[nDataCnt];

												SqlCommand ocmdResult = hdbMain.CreateCommand();
												ocmdResult.CommandType = CommandType.StoredProcedure;
												ocmdResult.CommandText = "ResultJumpOfHeight_smh";
												ocmdResult.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
												ocmdResult.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
												ocmdResult.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
												ocmdResult.Parameters.AddWithValue("@SUBNO", strSubNo);
												ocmdResult.Parameters.AddWithValue("@KUMINO", intX);
												ocmdResult.Parameters.AddWithValue("@LANE", trData["LANE"].ToString());
												ocmdResult.Parameters.AddWithValue("@SYUMOKUKUBUN", strSubMokuKubun);
												ocmdResult.Parameters.AddWithValue("@EXE2FLG", strComboKey);
												ocmdResult.Parameters.AddWithValue("@SIGIFINDFIG", strSigiFindVal);


												DataTable otblSyugekiResult = new DataTable();
												SqlDataAdapter odaResult = new SqlDataAdapter(ocmdResult);
												odaResult.Fill(otblSyugekiResult);

												if(otblSyugekiResult.Rows.Count > 0)
												{
													DataRow trNewResultRow = oTblResultListSubItemList.NewRow();				//子テーブル　選手情報追加
									
													// The athlete row is added to the sub-table first
													// and filled field by field afterwards.
													oTblResultListSubItemList.Rows.Add(trNewResultRow);	//ここで追加

													DataRow trResultRow = otblSyugekiResult.Rows[0];
													string strKiroku = "";								//得点
													if( string.Equals(strSubMokuKubun, "8") )
													{
														//加点方式の場合は得点を記録として取得
														strKiroku = trResultRow["EXTEND3"].ToString();
													}

													string strBiko = "";
													string YCComment = trResultRow["KSE_EXTEND8"].ToString();
													int nowRound = int.Parse(strRoundNo); // 現在のラウンド番号
													// Appends "(YC)" at most once: when any
													// '/'-separated entry's first field differs from
													// this event number, or its third field, parsed as
													// an int, differs from the current round. E.g. entry
													// "5,x,2" while showing event 5 round 1 adds it.
													// Each entry needs at least three comma parts. The
													// lambda reads strBiko when it is called, so it
													// builds on the note set below.
													Action AddYcComment = () => {
														if(string.IsNullOrEmpty(YCComment)) return;
														else
														{
															foreach (var item in YCComment.Split('/'))
															{
																var commentsep = item.Split(',');

																if (!strKyogiNo.Equals(commentsep[0]) || nowRound != int.Parse(commentsep[2]))
																{
																	strBiko += strBiko == "" ? "(YC)" : ",(YC)";
																	return;
																}
															}
														}
													};

													// Counts entries in arrData whose JYUNI equals this
													// athlete's, the athlete included. Empty and "OP"
													// ranks are skipped. If two athletes are both at
													// "3", the count reaches 2 and the note becomes 同順位.
													int nSameJuniCnt = 0;
													for(int nDataCnt2 = 0; nDataCnt2 < arrData.Length; nDataCnt2++)
													{
														DataRow trData2 = arrData[nDataCnt2];
														if(!string.IsNullOrEmpty(trData["JYUNI"].ToString()))
														{
															if(!string.Equals(trData["JYUNI"].ToString(), "OP")){
																if(string.Equals(trData["JYUNI"].ToString(), trData2["JYUNI"].ToString()))
																{
																	nSameJuniCnt++;
																	//2人以上同順位の場合
																	if(nSameJuniCnt >= 2)
																	{
																		strBiko = "同順位";
																	}
																}
															}
														}
													}

													string strDns = "0";		//ここから下は出力用処理する。－－－
													// DNS anywhere in RCOMMENT replaces any tie note
													// with 欠. The YC mark is appended after it, giving
													// e.g. "欠,(YC)".
													if(trResultRow["RCOMMENT"].ToString().IndexOf("DNS") >= 0)
													{
														strDns = "1";
														strBiko = "欠";
													}
													AddYcComment();

													// Shigi takes the LANE value of the ordering row,
													// not of the detail row.
													trNewResultRow["Shigi"] = trData["LANE"].ToString();
													trNewResultRow["No"] = trResultRow["NUMBER"].ToString();
													trNewResultRow["Kyogisha"] = trResultRow["KYOGISYAMEI"].ToString();
													trNewResultRow["Shozoku"] = trResultRow["SYOZOKUMEI"].ToString();
													trNewResultRow["Kiroku"] = trResultRow["KIROKU"].ToString();
													trNewResultRow["Jyuni"] = trResultRow["JYUNI"].ToString();
													trNewResultRow["Tokuten"] = strKiroku;
													trNewResultRow["Comment"] = trResultRow["RCOMMENT"].ToString();
													trNewResultRow["Biko"] = strBiko;
													trNewResultRow["DnsFlg"] = strDns;


													//前回記録
													Object ObjPreKiroku = trResultRow["PREKIROKU"];
													string strPreKiroku = "";

													//次ラウンド開始でないとき データから取得する
													if (!is_firstRound)
													{
														var strKNumber = trResultRow["KYOGISYANO"].ToString() ?? "";
														if (PreRoundData.ContainsKey(strKNumber))
														{
															ObjPreKiroku = PreRoundData[strKNumber];
														}
													}
													// 次ラウンド開始 決勝から取得する
													else if (trResultRow["KPREKIROKU"] != DBNull.Value)	
													{
														ObjPreKiroku = trResultRow["KPREKIROKU"];
													}

													if (ObjPreKiroku != DBNull.Value)
													{
														int strPreKirokuOrg = Convert.ToInt32(ObjPreKiroku);	// リザルトで取得した-前回記録
														int intH = 0;
														// DivRem by 100 gives quotient intM and remainder
														// intH. E.g. 215 gives "2m15", 205 gives "2m05", and
														// 200 gives "2m00". Below 100 the raw value is
														// printed, e.g. 85 stays "85", and 0 prints nothing.
														int intM = Math.DivRem(strPreKirokuOrg, 100, out intH);
														
														if (intM == 0)
														{
															if (intH != 0)
															{
																strPreKiroku = ObjPreKiroku.ToString();
															}
														}
														else
														{
															string strCm = intH < 10 ? string.Format("0{0}", intH) : string.Format("{0}", intH);
															strPreKiroku = intH != 0 ? string.Format("{0}m{1}", intM, strCm) : string.Format("{0}m00", intM);
														}
													}
													trNewResultRow["PreKiroku"] = strPreKiroku;


													// 競技者の年齢or学年を表示or無し
													string strAnotherInfo = "";
													// Read again for every athlete. "1" shows part of
													// SEINEN, "2" shows GAKUNEN, and any other value
													// shows nothing.
													string strAppend = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Output", "ResultAppendInfo");
													if (strAppend.Equals("1"))
													{
														// A value longer than two characters keeps up to two
														// characters from index 2, e.g. "abcdef" gives "cd".
														// A value of two characters or fewer is kept whole.
														strAnotherInfo = trResultRow["SEINEN"].ToString();
														if (strAnotherInfo.Length > 2)
															strAnotherInfo = strAnotherInfo.Substring(2, Math.Min(2, strAnotherInfo.Length - 2));
													}
													else if (strAppend.Equals("2"))
													{
														strAnotherInfo = trResultRow["GAKUNEN"].ToString();
													}
													// Any non-empty extra is wrapped in full-width
													// parentheses and appended to the athlete's name.
													if (string.IsNullOrEmpty(strAnotherInfo))	// 空の場合は表示しない
														strAnotherInfo = "";
													else
														strAnotherInfo = "（" + strAnotherInfo + "）";

													trNewResultRow["Kyogisha"] = trNewResultRow["Kyogisha"] + strAnotherInfo;


													//記録項目を動的に追加
													if(intSkikenCnt > 0)
													{
														// One slot per attempt header. Each detail row fills
														// the next slot, so the row count must not exceed
														// the header count; unused slots stay null.
														string[] argKirokuList = new string[intSkikenCnt];

														for(int intYS = 0; intYS < otblSyugekiResult.Rows.Count; intYS++)
														{
															DataRow trRow = otblSyugekiResult.Rows[intYS];
															argKirokuList[intYS] = trRow["EXTEND1"].ToString();		//競技者のマーク記録を格納
														}
														
														trNewResultRow["KirokuList"] = argKirokuList;

													}
													else
													{
														trNewResultRow["KirokuList"] = null;			//競技者のマーク記録を格納(試技数がない場合は記録項目を追加しない)

													}

													if(!string.IsNullOrEmpty(trResultRow["RCOMMENT"].ToString()))
													{
														// Codes from every view, group and athlete go into
														// one table keyed by code, so each code is explained
														// only once.
														string[] arrCommentInfo = trResultRow["RCOMMENT"].ToString().Split(',');
														for(int intYS = 0; intYS < arrCommentInfo.Length; intYS++)
														{
															if(! htbCommentList.ContainsKey(arrCommentInfo[intYS]) && p_CommentInfo.GetHtbComment()[arrCommentInfo[intYS]] != null)
															{
																// A comment code missing from the comment master is
																// skipped.
																htbCommentList.Add(arrCommentInfo[intYS].ToString(), p_CommentInfo.GetHtbComment()[arrCommentInfo[intYS]]);
															}
														}
													}
										
												}

											}
										}
										else
										{
											// With no athletes, the group's ResultList becomes
											// null. The hashtable built above is then no longer
											// reachable from the row.
											trNewRow["ResultList"] = null;
										}

									}

								}

							}

						}

						string strCommentSetsumei = "";				//リザルトコメントの欄の文字列
						
						// Hashtable enumeration does not follow insertion order, so the
						// explanations can appear in any order, joined by 、.
						foreach (string strComment in htbCommentList.Keys)
						{
							if(string.IsNullOrEmpty(strCommentSetsumei))
							{
							}
							else
							{
								strCommentSetsumei += "、";
							}

							strCommentSetsumei += ((Hashtable)htbCommentList[strComment])["CommentSetsumei"];

						}

						htbJsonResult.Add("CommentSetsumei", strCommentSetsumei);

						// Key part 7. "2" adds the list of related events; any other value writes
						// null.
						string strKekkaFlg = arrKekkaCode[7];

						//記録統合する場合のみ出力
						if (String.Equals(strKekkaFlg, "2")) {
							SqlCommand ocmdRenkanKyogiList = hdbMain.CreateCommand();
							ocmdRenkanKyogiList.CommandType = CommandType.StoredProcedure;
							ocmdRenkanKyogiList.CommandText = "RekidaKirokuGattai";
							ocmdRenkanKyogiList.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
							ocmdRenkanKyogiList.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
							ocmdRenkanKyogiList.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
							ocmdRenkanKyogiList.Parameters.AddWithValue("@SUBNO", strSubNo);

							DataTable otblRenkanKyogiList = new DataTable();
							SqlDataAdapter odaRenkanKyogiList = new SqlDataAdapter(ocmdRenkanKyogiList);
							odaRenkanKyogiList.Fill(otblRenkanKyogiList);

							DataTable otblRenkanKyogi = new DataTable("RekidaiKyogiList");
							otblRenkanKyogi.Columns.Add("KyogiNo", typeof(string));
							otblRenkanKyogi.Columns.Add("KyogiMei", typeof(string));

							foreach (DataRow d_row in otblRenkanKyogiList.Rows) 
							{
								// Event names are shortened by CutKyogiMei before output.
								string strKyogiMeis = ComFunc.CutKyogiMei(d_row["KYOGIMEI"].ToString());
								DataRow trNewRow2 = otblRenkanKyogi.NewRow();
								trNewRow2["KyogiNo"] = d_row["KYOGINO"].ToString();
								trNewRow2["KyogiMei"] = strKyogiMeis;
								otblRenkanKyogi.Rows.Add(trNewRow2);
							}
							htbJsonResult.Add("RekidaiKyogiList", otblRenkanKyogi);
						}
						else
						{
							htbJsonResult.Add("RekidaiKyogiList", null);			//記録統合でない場合はNULLを返す
						}
					}

				}
				catch (Exception ex)
				{
					throw ex;
				}
			
				//JSON出力
				try
				{
					string strOutputPath = "result/leap/";
					// Files are named date_fullkey_ResultLeapA.json. The HTML template is copied
					// beside it with the same prefix, and the forced flag is passed to both.
					string strFileName = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";

					ComFunc.OutputJson(htbJsonResult, strOutputPath, strFileName + "ResultLeapA.json", p_bolForcedFlg);
					
					ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultLeap/ResultLeapA.html",
						ComFunc.GetPathSHtml() + strOutputPath + strFileName + "ResultLeapA.html", p_bolForcedFlg);
				}
				catch (Exception ex)
				{
					throw ex;
				}

			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Loads earlier-round marks through PreRoundKiroku, using its own connection separate from
		/// OutputJson's. Any returned row sets is_firstRound to false. Each KYOGISYANO keeps its
		/// first KIROKU, even a DBNull, and keys added by earlier calls on this instance are left
		/// unchanged.
		/// </summary>
		private void GetPreRoundData(string taikaino, string kyogiNo, string subNo, string roundNo)
		{
			using (SqlConnection hdbMain = new SqlConnection(ComFunc.GetConnectionString()))
			{
				hdbMain.Open();

				SqlCommand ocmdKiroku = hdbMain.CreateCommand();
						ocmdKiroku.CommandType = CommandType.StoredProcedure;
						ocmdKiroku.CommandText = "PreRoundKiroku";
						ocmdKiroku.Parameters.AddWithValue("@TAIKAINO", taikaino);			//大会番号
						ocmdKiroku.Parameters.AddWithValue("@KYOGINO", kyogiNo);			//競技番号
						ocmdKiroku.Parameters.AddWithValue("@SUBNO", subNo);				//競技番号
						// The current round number is passed as @NOW.
						ocmdKiroku.Parameters.AddWithValue("@NOW", roundNo);				//本ラウンド

				DataTable oTbl = new DataTable();
				SqlDataAdapter oda = new SqlDataAdapter(ocmdKiroku);
				oda.Fill(oTbl);

				int i = 0;
				foreach (DataRow row in oTbl.Rows)
				{
					if (i == 0)
					{
						is_firstRound = false;
					}
					
					var key = row["KYOGISYANO"].ToString() ?? "";
					if (!PreRoundData.ContainsKey(key))
					{
						PreRoundData.Add(key, row["KIROKU"]);
					}

					i++;
				}
			}

			return;
		}
	}
}
