/*
 * Builds the overall result data for a relay race across all sections, then writes it as JSON and
 * copies a matching HTML page. OutputJson splits the result key into its segments and opens one
 * SQL connection. It runs LapInfo to count sections, RekidaiKirokuInfo for record rows,
 * ResultEkidenSougou for the team list, and ResultEkidenTeam once per team for each section's
 * runner and times. Everything goes into one Hashtable keyed by the names the page reads, and the
 * section count from LapInfo sizes the placeholder rows, the header list and the column list so
 * they line up. The JSON and HTML are written only after the whole query phase succeeds.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
	/// <summary>
	/// 駅伝_総合結果 のJson作成処理
	/// </summary>
	public class JsonResultEkidenSougou
	{
		private Logger PLogOutput;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="p_LogOutput"></param>
		public JsonResultEkidenSougou(ref Logger p_LogOutput)
		{
			this.PLogOutput = p_LogOutput;
		}

		/// <summary>
		/// 駅伝_総合結果Json作成
		/// </summary>
		/// <param name="p_TaikaiInfo"></param>
		/// <param name="p_CommentInfo"></param>
		/// <param name="p_strKeyHiduke"></param>
		/// <param name="p_strKekkaFlg"></param>
		/// <param name="p_strKyogiMei"></param>
		/// <param name="p_strRound"></param>
		/// <param name="p_strChakudori"></param>
		/// <param name="p_htbKumiShowshuJikan"></param>
		/// <param name="p_bolForcedFlg"></param>
		public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strKeyHiduke, string p_strKekkaFlg, string p_strKyogiMei, string p_strRound, string p_strChakudori, Hashtable p_htbKumiShowshuJikan, bool p_bolForcedFlg = false)
		{
			// Exceptions from either phase are rethrown to the caller, so a failed query means no
			// JSON or HTML is written.
			try
			{
				Hashtable hastOutputData = new Hashtable();

				try
				{
					using (SqlConnection db = new SqlConnection(ComFunc.GetConnectionString()))
					{
						db.Open();

						// p_strKekkaFlg must have at least eight '-'-separated segments, because
						// indices 1 to 7 are read and index 0 is not used; fewer raise
						// IndexOutOfRangeException. For "A-12-6-1-1-0-H-0" the event is 12, round
						// 6, sub 1, group 1, and the sixth segment is 0.
						string[] strKekkaFlg = p_strKekkaFlg.Split('-');
						string strKyoginoP = strKekkaFlg[1];
						string strRoundP = strKekkaFlg[2];
						string strSubnoP = strKekkaFlg[3];
						string strKuminoP = strKekkaFlg[4];
						string strKuminoP2 = strKekkaFlg[5];
						string strHlist = strKekkaFlg[6];
						string strSyuhenFlg = strKekkaFlg[7];

						hastOutputData.Add("KyogiNo", strKyoginoP);
						hastOutputData.Add("SubNo", strSubnoP);
						// The key has the form taikai number, event number, trailing dash, e.g.
						// "5-12-" for event 12 of meet 5.
						string strDetailKey = p_TaikaiInfo.GetPTaikaino() + "-" + strKyoginoP + "-";
						hastOutputData.Add("DetailKey", strDetailKey);

						hastOutputData.Add("Title", "総合記録一覧");
						string strRankingChanges = "";
						// The linked pages use the same prefix as this result's own files, e.g.
						// "K_A-12-6-1-1-0-H-0_EkidenRankingChanges.html" for key date "K", so all
						// pages of one result sit side by side.
						strRankingChanges = p_strKeyHiduke + "_" + p_strKekkaFlg + "_EkidenRankingChanges.html";
						hastOutputData.Add("RankingChangesLink", strRankingChanges);

						string strEntryListLink = "";
						strEntryListLink = p_strKeyHiduke + "_" + p_strKekkaFlg + "_EkidenEntryList.html";
						hastOutputData.Add("EntryListLink", strEntryListLink);

						hastOutputData.Add("SubTitle", p_strKyogiMei);
						// TokutenFlg is "1" only when the sixth segment is "8", while KeshoFlg
						// below is "1" only when that segment is not "8" and the round is "6", so
						// the two are never both "1". With the example key, segment "0" and round
						// "6" give TokutenFlg "0" and KeshoFlg "1".
						if (string.Equals(strKuminoP2, "8"))
						{
							hastOutputData.Add("TokutenFlg", "1");	//得点のみ表示
						}
						else
						{
							hastOutputData.Add("TokutenFlg", "0");
						}
						if (!string.Equals(strKuminoP2, "8") && string.Equals(strRoundP, "6"))
						{
							hastOutputData.Add("KeshoFlg", "1");
						}
						else
						{
							hastOutputData.Add("KeshoFlg", "0");
						}

						DataRow drwInfo = null;
						string strStatus = "";
						string strKiroku = "";
						string strKojin = "";
						string strChakusa = "";
						string strKyogiMei = "";
						// strKuriage and htbMiti gather facts across all teams: whether any team
						// had a 繰上 lap, and each distinct comment code seen. This lets the legend
						// at the end be built once.
						string strKuriage = "0";
						Hashtable htbMiti = new Hashtable();

						// 開催区情報
						SqlCommand commandKukai = db.CreateCommand();
						commandKukai.CommandType = CommandType.StoredProcedure;
						commandKukai.CommandText = "LapInfo";
						commandKukai.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						commandKukai.Parameters.AddWithValue("@KYOGINO", strKyoginoP);
						commandKukai.Parameters.AddWithValue("@SUBNO", strSubnoP);
						commandKukai.Parameters.AddWithValue("@ROUNDNO", strRoundP);
						commandKukai.Parameters.AddWithValue("@KUMINO", strKuminoP);
						DataTable tblKukai = new DataTable();
						SqlDataAdapter adptKukai = new SqlDataAdapter(commandKukai);
						adptKukai.Fill(tblKukai);
						// iKukan is the number of LapInfo rows, one per section. It sizes the
						// fallback rows, the section header list and the column list below.
						int iKukan = 0;
						if (tblKukai.Rows.Count > 0)
						{
							foreach (DataRow rowKukai in tblKukai.Rows)
							{
								iKukan++;
							}
						}

						// 区間記録
						int iRecordWhole = 0;
						DataTable tblRecord;
						tblRecord = new DataTable("RekidaiInfo");
						tblRecord.Columns.Add("Title", typeof(System.String));
						tblRecord.Columns.Add("SensyuMei", typeof(System.String));
						tblRecord.Columns.Add("Kiroku", typeof(System.String));
						tblRecord.Columns.Add("Lap", typeof(System.String));
						// 歴代記録情報
						SqlCommand commandRecord = db.CreateCommand();
						commandRecord.CommandType = CommandType.StoredProcedure;
						commandRecord.CommandText = "RekidaiKirokuInfo";
						commandRecord.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						commandRecord.Parameters.AddWithValue("@KYOGINO", strKyoginoP);
						commandRecord.Parameters.AddWithValue("@ID", -1);
						DataTable tblRecordData = new DataTable("RekidaiInfo");
						SqlDataAdapter adptRecordData = new SqlDataAdapter(commandRecord);
						adptRecordData.Fill(tblRecordData);
						if (tblRecordData.Rows.Count > 0)
						{
							foreach (DataRow rowRecordData in tblRecordData.Rows)
							{
								DataRow drwRecord;
								// Only the first record row for each SABUNO is kept, and later
								// rows with the same SABUNO are skipped. A row with an empty ID is
								// the overall record, and its KIROKU becomes iRecordWhole, which
								// is later compared with each team's total.
								if (tblRecord.Select("Lap =" + rowRecordData["SABUNO"]).Length == 0)
								{
									drwRecord = tblRecord.NewRow();
									if (Convert.ToString(rowRecordData["ID"]) == "")
									{
										drwRecord["Title"] = "総合記録";
										iRecordWhole = Convert.ToInt32(rowRecordData["KIROKU"]);
									}
									else
									{
										drwRecord["Title"] = "区間記録（" + rowRecordData["ID"] + "区）";
									}
									drwRecord["SensyuMei"] = rowRecordData["SENSYUMEI"];
									drwRecord["Lap"] = rowRecordData["SABUNO"];
									// A zero or negative time leaves Kiroku empty instead of
									// formatted.
									if (Convert.ToDouble(rowRecordData["KIROKU"]) > 0)
									{
										string strKirokuWk = ComFunc.GetEkidenKiroku(Convert.ToDouble(rowRecordData["KIROKU"]));
										drwRecord["Kiroku"] = strKirokuWk;
									}
									tblRecord.Rows.Add(drwRecord);
								}
							}
						}
						else
						{
							// With no stored records, blank rows still keep the table's shape: one
							// overall row plus one per section, e.g. 4 rows when iKukan is 3.
							for (int ii = 0; ii <= iKukan; ii++)
							{
								DataRow drwRecord = tblRecord.NewRow();
								if (ii == 0)
								{
									drwRecord["Title"] = "総合記録";
								}
								else
								{
									drwRecord["Title"] = "区間記録（" + ii + "区）";
								}
								tblRecord.Rows.Add(drwRecord);
							}
						}
						hastOutputData.Add("RekidaiInfo", tblRecord);

						// 結果情報
						DataTable tblResult;
						tblResult = new DataTable("ResultInfo");
						tblResult.Columns.Add("Jyuni", typeof(System.String));
						tblResult.Columns.Add("TeamNo", typeof(System.String));
						tblResult.Columns.Add("TeamMei", typeof(System.String));
						tblResult.Columns.Add("Syozoku", typeof(System.String));
						tblResult.Columns.Add("SougouKiroku", typeof(System.String));	// 総合記録
						tblResult.Columns.Add("Comment", typeof(System.String));
						tblResult.Columns.Add("DnsFlg", typeof(System.String));
						tblResult.Columns.Add("RekidaiFlg", typeof(System.String));     //歴代記録フラグ
						tblResult.Columns.Add("Sensyu", typeof(DataTable));
						tblResult.Columns.Add("Kiroku", typeof(DataTable));
						tblResult.Columns.Add("Kuriage", typeof(System.String));
						// 駅伝団体結果(全区間)
						SqlCommand commandResult = db.CreateCommand();
						commandResult.CommandType = CommandType.StoredProcedure;
						commandResult.CommandText = "ResultEkidenSougou";
						commandResult.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						commandResult.Parameters.AddWithValue("@KYOGINO", strKyoginoP);
						commandResult.Parameters.AddWithValue("@SUBNO", strSubnoP);
						commandResult.Parameters.AddWithValue("@ROUNDNO", strRoundP);
						commandResult.Parameters.AddWithValue("@KUMINO", strKuminoP);
						commandResult.Parameters.AddWithValue("@DISPLAYFLG", 1);
						DataTable tblResultData = new DataTable("ResultInfo");
						SqlDataAdapter adptResultData = new SqlDataAdapter(commandResult);
						adptResultData.Fill(tblResultData);
						if (tblResultData.Rows.Count > 0)
						{
							// Status and start time come from the first team row only; with no
							// team rows, neither key is added to the output.
							drwInfo = tblResultData.Rows[0];
							//試合状態
							strStatus = ComFunc.GetKyogiStatusSougou(drwInfo["ROLLCALLFLG"].ToString(), drwInfo["KYOGIFLG"].ToString());
							hastOutputData.Add("Status", strStatus);
							string strShoshuJikan = " スタート時刻 " + drwInfo["KAISI"].ToString();
							hastOutputData.Add("ShoshuJikan", strShoshuJikan);

							foreach (DataRow rowResult in tblResultData.Rows)
							{
								DataRow drwResult = tblResult.NewRow();
								drwResult["Jyuni"] = rowResult["JYUNI"];
								drwResult["TeamNo"] = rowResult["TEAMNO"];
								drwResult["TeamMei"] = rowResult["TEAMMEI"];
								drwResult["Syozoku"] = rowResult["SYOZOKU"] + "・" + rowResult["SYOZOKUTI"];
								drwResult["Comment"] = rowResult["COMMENT"];

								// 総合記録
								if (Convert.ToString(rowResult["KYOGIFLG"]) != "7" && Convert.ToString(rowResult["KIROKU"]) != "")  // 記録がNullでは表示しない
								{
									// Rows with KYOGIFLG "7" or an empty KIROKU get no time and no
									// flag. Otherwise RekidaiFlg compares the total with the
									// record: with a record of 7200, a total of 7100 gives "0",
									// 7200 gives "1", and 7300 leaves it empty. With no record
									// (0), only the team ranked "1" gets "0".
									strKiroku = ComFunc.GetEkidenKiroku(Convert.ToDouble(rowResult["KIROKU"]));
									drwResult["SougouKiroku"] = strKiroku;

									if (iRecordWhole > Convert.ToInt32(rowResult["KIROKU"]))
									{
										drwResult["RekidaiFlg"] = "0";
									}
									else if (iRecordWhole == Convert.ToInt32(rowResult["KIROKU"]))
									{
										drwResult["RekidaiFlg"] = "1";
									}
									else if (iRecordWhole == 0 && Convert.ToString(rowResult["JYUNI"]) == "1")
									{
										drwResult["RekidaiFlg"] = "0";
									}
								}

								// DNSフラグ
								string strDnsFlg = "0";
								// The source row's COMMENT is also overwritten with "DNS", so the
								// comment legend lookup further down uses "DNS" as this team's
								// code.
								if (rowResult["SYUKKETU"].ToString() == "2")
								{
									strDnsFlg = "1";
									rowResult["COMMENT"] = "DNS";
									drwResult["Comment"] = rowResult["COMMENT"];
								}
								drwResult["DnsFlg"] = strDnsFlg;

								// 選手
								DataTable tblSensyu = new DataTable("Sensyu");
								// Each team row carries two nested tables filled from
								// ResultEkidenTeam: Sensyu gets one row per section and Kiroku
								// gets two.
								drwResult["Sensyu"] = tblSensyu;
								tblSensyu.Columns.Add("Name", typeof(System.String));
								// 記録
								DataTable tblKiroku = new DataTable("Kiroku");
								drwResult["Kiroku"] = tblKiroku;
								tblKiroku.Columns.Add("TeamJyuni", typeof(System.String));
								tblKiroku.Columns.Add("KojinJyuni", typeof(System.String));
								tblKiroku.Columns.Add("TeamKiroku", typeof(System.String));
								tblKiroku.Columns.Add("KojinKiroku", typeof(System.String));
								tblKiroku.Columns.Add("Utiwake", typeof(System.String));

								//駅伝団体結果(全区間)
								SqlCommand commRankinThis = db.CreateCommand();
								commRankinThis.CommandType = CommandType.StoredProcedure;
								commRankinThis.CommandText = "ResultEkidenTeam";
								commRankinThis.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
								commRankinThis.Parameters.AddWithValue("@KYOGINO", strKyoginoP);
								commRankinThis.Parameters.AddWithValue("@SUBNO", strSubnoP);
								commRankinThis.Parameters.AddWithValue("@ROUNDNO", strRoundP);
								commRankinThis.Parameters.AddWithValue("@KUMINO", strKuminoP);
								commRankinThis.Parameters.AddWithValue("@TEAMNO", rowResult["TEAMNO"]);
								DataTable tblRankinThisData = new DataTable();
								SqlDataAdapter adptRankinThis = new SqlDataAdapter(commRankinThis);
								adptRankinThis.Fill(tblRankinThisData);
								if (tblRankinThisData.Rows.Count > 0)
								{
									foreach (DataRow rowRankin in tblRankinThisData.Rows)
									{
										// A single lap with KURIAGE not "0" marks the team with
										// "〇" and sets strKuriage for the legend. The flag is not
										// reset for the next team.
										if (Convert.ToString(rowRankin["KURIAGE"]) != "0")
										{
											drwResult["Kuriage"] = "〇";
											strKuriage = "1";
										}

										DataRow drwSensyu = tblSensyu.NewRow();
										// A Sensyu row is added even when ROLLCALLFLG is not "1",
										// with Name left empty, so row positions still match the
										// sections.
										if (Convert.ToString(rowRankin["ROLLCALLFLG"]) == "1")
										{
											drwSensyu["Name"] = rowRankin["MEI"];
										}
										tblSensyu.Rows.Add(drwSensyu);
									}

									// Each section adds two Kiroku rows: first the team and
									// section ranks, then the team and section times with the
									// breakdown. This pairing matches the Col 0 and Col 1 rows of
									// KukanList.
									foreach (DataRow rowLap in tblRankinThisData.Rows)
									{
										DataRow drwKiroku = tblKiroku.NewRow();
										drwKiroku["TeamJyuni"] = rowLap["TUUKAJUNI"];
										drwKiroku["KojinJyuni"] = rowLap["KUKANJUNI"];
										tblKiroku.Rows.Add(drwKiroku);

										drwKiroku = tblKiroku.NewRow();
										if (Convert.ToString(rowLap["TUUKAKIROKU"]) != "" && Convert.ToDouble(rowLap["TUUKAKIROKU"]) > 0)
										{
											strKyogiMei = ComFunc.GetEkidenKiroku(Convert.ToDouble(rowLap["TUUKAKIROKU"]));
											drwKiroku["TeamKiroku"] = strKyogiMei;
										}
										if (Convert.ToString(rowLap["KUKANKIROKU"]) != "" && Convert.ToDouble(rowLap["KUKANKIROKU"]) > 0)
										{
											strChakusa = ComFunc.GetEkidenKiroku(Convert.ToDouble(rowLap["KUKANKIROKU"]));
											drwKiroku["KojinKiroku"] = strChakusa;
										}
										drwKiroku["Utiwake"] = rowLap["UTIWAKE"];
										tblKiroku.Rows.Add(drwKiroku);
									}
								}
								else
								{
									// When the team has no section rows, blank rows of the same
									// counts are added: iKukan Sensyu rows and 2 × iKukan Kiroku
									// rows.
									for (int ii = 1; ii <= iKukan; ii++)
									{
										DataRow drwSensyu = tblSensyu.NewRow();
										tblSensyu.Rows.Add(drwSensyu);
									}

									for (int ii = 1; ii <= iKukan; ii++)
									{
										DataRow drwKiroku = tblKiroku.NewRow();
										tblKiroku.Rows.Add(drwKiroku);

										drwKiroku = tblKiroku.NewRow();
										tblKiroku.Rows.Add(drwKiroku);
									}
								}
								if (!string.IsNullOrEmpty(rowResult["COMMENT"].ToString()))
								{
									// COMMENT can hold several codes separated by commas, and each
									// code found in the comment table is stored once. For example,
									// "A,B" on one team and "B" on another give two legend
									// entries.
									string[] arrayComment = rowResult["COMMENT"].ToString().Split(',');
									for (int i = 0; i < arrayComment.Length; i++)
									{
										if (!htbMiti.ContainsKey(arrayComment[i]) && p_CommentInfo.GetHtbComment()[arrayComment[i]] != null)
										{
											htbMiti.Add(arrayComment[i], p_CommentInfo.GetHtbComment()[arrayComment[i]]);
										}
									}
								}

								tblResult.Rows.Add(drwResult);
							}
						}
						hastOutputData.Add("ResultInfo", tblResult);

						// 区間数の数を取得
						DataTable tblKukanSu = new DataTable("KukanSu");
						tblKukanSu.Columns.Add("Kukan", typeof(System.String));
						// Headers run from "第1区" to the last section; zero sections give an empty
						// table.
						for (int ii = 1; ii <= iKukan; ii++)
						{
							DataRow drwKukanSu = tblKukanSu.NewRow();
							drwKukanSu["Kukan"] = "第" + ii + "区";
							tblKukanSu.Rows.Add(drwKukanSu);
						}
						hastOutputData.Add("KukanSu", tblKukanSu);

						//区間繰り返しリスト作成
						DataTable tblKukanList = new DataTable("KukanList");
						tblKukanList.Columns.Add("Id", typeof(System.String));
						tblKukanList.Columns.Add("Col", typeof(System.String));
						// Each section gets two rows, Col 0 and Col 1; for example, 3 sections
						// give Ids 1,1,2,2,3,3 with Col alternating 0,1.
						for (int ii = 1; ii <= iKukan; ii++)
						{
							DataRow drwKukanList = tblKukanList.NewRow();
							drwKukanList["Id"] = ii;
							drwKukanList["Col"] = 0;
							tblKukanList.Rows.Add(drwKukanList);
							drwKukanList = tblKukanList.NewRow();
							drwKukanList["Id"] = ii;
							drwKukanList["Col"] = 1;
							tblKukanList.Rows.Add(drwKukanList);
						}
						hastOutputData.Add("KukanList",tblKukanList);

						string strCommentSetsumei = "";
						// Descriptions are joined with "、" in Hashtable enumeration order, which
						// is not the order the codes were found. Each stored value must be a
						// Hashtable with a "CommentSetsumei" entry.
						foreach (string strKeyComment in htbMiti.Keys)
						{
							if (!string.IsNullOrEmpty(strCommentSetsumei))
							{
								strCommentSetsumei += "、";
							}
							strCommentSetsumei = strCommentSetsumei + ((Hashtable)htbMiti[strKeyComment])["CommentSetsumei"];
						}

						// The 繰上 note is added once if any team had a 繰上 lap. It follows the
						// comment descriptions, or stands alone if there are none.
						if (strKuriage == "1")
						{
							if (strCommentSetsumei == "")
							{
								strCommentSetsumei = "〇:繰上";
							}
							else
							{
								strCommentSetsumei += "、〇:繰上";
							}
						}

						hastOutputData.Add("CommentSetsumei", strCommentSetsumei);
					}
				}
				catch (Exception ex)
				{
					throw ex;
				}

				try
				{
					//Jsonデータ出力
					string strOutputPathWk = "result/ekiden/";
					// Both files share the key prefix, e.g.
					// "K_A-12-6-1-1-0-H-0_ResultEkidenSougou.json" and the matching .html under
					// result/ekiden/, and p_bolForcedFlg is passed to both writes.
					string strWorkDataKey = p_strKeyHiduke + "_" + p_strKekkaFlg + "_";
					ComFunc.OutputJson(hastOutputData, strOutputPathWk, strWorkDataKey + "ResultEkidenSougou.json", p_bolForcedFlg);
					//htmlコピー
					ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "ResultEkiden/ResultEkidenSougou.html", ComFunc.GetPathSHtml() + strOutputPathWk + strWorkDataKey + "ResultEkidenSougou.html", p_bolForcedFlg);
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
	}
}
