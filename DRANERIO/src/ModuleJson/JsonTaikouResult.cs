/*
 * Builds the JSON data for one competition's result page and copies the matching HTML page beside
 * it. OutputJson splits a detail key into a competition number and an output kind. It reads the
 * event list through TaikouKyogi to form the header columns, then reads the group totals through a
 * procedure chosen by the kind. For each scored group, TaikouKyogibetu gives the per-event scores,
 * which are aligned to the header's event order. The finished hashtable goes to
 * ComFunc.OutputJson, and the template is copied under taikoushukei/details/.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
	/// <summary>
	/// JsonTaikouResultクラス
	/// </summary>
	/// <remarks>対抗戦結果の出力を行います。</remarks>
	public class JsonTaikouResult
	{
		// ログ出力クラス
		private Logger PLogOutput;

		/// <summary>
		/// 新しく初期化された JSONソースクラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="p_LogOutput">ログ出力クラスのインスタンス</param>
		public JsonTaikouResult(ref Logger p_LogOutput)
		{
			// The logger is stored but not used by OutputJson.
			PLogOutput = p_LogOutput;
		}

		/// <summary>
		/// Jsonファイル作成処理を行います。
		/// </summary>
		/// <param name="p_TaikaiInfo">大会情報クラスのインスタンス</param>
		/// <param name="p_CommentInfo">コメント情報クラスのインスタンス</param>
		/// <param name="p_strDetails">対抗戦No</param>
		/// <param name="p_bolForcedFlg">True:強制出力 False:通常出力</param>
		public void OutputJson(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, bool p_bolForcedFlg = false)
		{
			try
			{
				Hashtable hstInput = new Hashtable();
				try
				{
					// The key has the form "taikaino-taikosenno-houhou", as built by
					// JsonTaikouShukei.GetData; for "5-2-1", TaikosenNo is "2" and the output kind
					// is "1". The first segment is not read, and a key with fewer than three
					// segments throws here.
					string[] strDetailNo = p_strDetails.Split(new char[] { '-' });
					string strTaikosenNo = strDetailNo[1];
					string strTaikouOutput = strDetailNo[2];

					hstInput.Add("TaikosenNo", strTaikosenNo);
					hstInput.Add("SubNo", "0");

					using (SqlConnection cnConnection = new SqlConnection(ComFunc.GetConnectionString()))
					{
						cnConnection.Open();
						Hashtable hstParameter = new Hashtable();
						SqlCommand comSelect = cnConnection.CreateCommand();
						comSelect.CommandType = CommandType.StoredProcedure;
						comSelect.CommandText = "TaikouKyogi";
						comSelect.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						comSelect.Parameters.AddWithValue("@TAIKOSENNO", strTaikosenNo);
						DataTable dtbResult = new DataTable();
						SqlDataAdapter adpAdapter = new SqlDataAdapter(comSelect);
						adpAdapter.Fill(dtbResult);

						Hashtable hstResult = new Hashtable();
						// Header labels for the page; only kinds "1" to "3" set Shozoku, so any
						// other kind leaves that key out.
						hstResult["Jyuni"] = "順位";
						if (string.Equals(strTaikouOutput, "1"))
						{
							hstResult["Shozoku"] = "所属";
						}
						else if (string.Equals(strTaikouOutput, "2"))
						{
							hstResult["Shozoku"] = "所属";
						}
						else if (string.Equals(strTaikouOutput, "3"))
						{
							hstResult["Shozoku"] = "所属地";
						}
						hstResult["Sougou"] = "総合得点";
						hstResult["Bonus"] = "ﾎﾞｰﾅｽ得点";
						hstResult["Sanka"] = "参加得点";
						// KyogiList stays null when TaikouKyogi returns no events.
						hstResult["KyogiList"] = null;

						hstInput["HeaderList"] = hstResult;

						if (dtbResult.Rows.Count > 0)
						{
							DataTable dtbKyogi = new DataTable("KyogiList");
							dtbKyogi.Columns.Add("KyogiNo", typeof(string));
							dtbKyogi.Columns.Add("KyogiMei", typeof(string));
							hstResult["KyogiList"] = dtbKyogi;

							foreach (DataRow drwKyogi in dtbResult.Rows)
							{
								DataRow drwNew = dtbKyogi.NewRow();
								dtbKyogi.Rows.Add(drwNew);
								drwNew["KyogiNo"] = drwKyogi["KYOGINO"].ToString();
								// Event names go through ComFunc.CutKyogiMei before output.
								drwNew["KyogiMei"] = ComFunc.CutKyogiMei(drwKyogi["KYOGIMEI"].ToString());
							}
						}



						DataTable dtbDetails = new DataTable("TaikouResultList");
						dtbDetails.Columns.Add("Jyuni", typeof(string));
						dtbDetails.Columns.Add("Shozoku", typeof(string));
						dtbDetails.Columns.Add("Tokuten", typeof(string));
						dtbDetails.Columns.Add("Bonus", typeof(string));
						dtbDetails.Columns.Add("Sanka", typeof(string));
						// Each result row carries a string array with one slot per header event,
						// in header order.
						dtbDetails.Columns.Add("TaikouKirokuList", typeof(string[]));

						hstInput.Add("TaikouResultList", dtbDetails);

						// Only kinds 1, 2 and 3 choose a procedure; any other kind leaves the name
						// empty.
						string strStoredName = "";

						if (string.Equals(strTaikouOutput, "1"))
						{
							strStoredName = "SyozokuSyukei";
						}
						else if (string.Equals(strTaikouOutput, "2"))
						{
							strStoredName = "SyozokutiSyukei";
						}
						else if (string.Equals(strTaikouOutput, "3"))
						{
							strStoredName = "KozinsyozokuSyukei";
						}

						SqlCommand comSelect2 = cnConnection.CreateCommand();
						comSelect2.CommandType = CommandType.StoredProcedure;
						comSelect2.CommandText = strStoredName;
						comSelect2.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						comSelect2.Parameters.AddWithValue("@TAIKOSENNO", strTaikosenNo);
						DataTable dtbResult2 = new DataTable();
						SqlDataAdapter adpAdapter2 = new SqlDataAdapter(comSelect2);
						adpAdapter2.Fill(dtbResult2);

						foreach (DataRow drwResult in dtbResult2.Rows)
						{
							// Groups whose total reads exactly "0.00" get no row; the test
							// compares the text form, not the number.
							if (string.Equals(drwResult["TOKUTEN"].ToString(), "0.00") == false)
							{
								SqlCommand comSelect3 = cnConnection.CreateCommand();
								comSelect3.CommandType = CommandType.StoredProcedure;
								comSelect3.CommandText = "TaikouKyogibetu";
								comSelect3.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
								comSelect3.Parameters.AddWithValue("@TAIKOSENNO", strTaikosenNo);
								comSelect3.Parameters.AddWithValue("@SYUKEINO", drwResult["SYUKEINO"].ToString());
								DataTable dtbResult3 = new DataTable();
								SqlDataAdapter adpAdapter3 = new SqlDataAdapter(comSelect3);
								adpAdapter3.Fill(dtbResult3);

								// The array is sized to the event count from the first query, so
								// slot n matches header column n; events with no record keep null.
								string[] StrKirokuList = new string[dtbResult.Rows.Count];
								foreach (DataRow drwKiroku in dtbResult3.Rows)
								{
									// This is a linear search for the event's header position;
									// with events 101, 102 and 103, a record for 102 gives index
									// 1. A KYOGINO missing from the header leaves index equal to
									// the count, and that record is dropped.
									int index = 0;
									foreach (DataRow drow in dtbResult.Rows)
									{
										if (string.Equals(drow["KYOGINO"].ToString(), drwKiroku["KYOGINO"].ToString()))
										{
											break;
										}
										index++;
									}

									if (index < dtbResult.Rows.Count)
									{
										StrKirokuList[index] = "";
										// A database null turns into "" through ToString, which
										// leaves the slot empty; otherwise G29 drops trailing
										// zeros, so 12.50 becomes "12.5".
										if (drwKiroku["TOKUTEN"].ToString() != "")
										{
											StrKirokuList[index] = ((decimal)drwKiroku["TOKUTEN"]).ToString("G29");
										}
									}
								}

								string strShozokuMei = "";
								if (string.Equals(strTaikouOutput, "1"))
								{
									// Kind 1 shows the group name and the region name on two
									// lines, joined by an HTML break.
									strShozokuMei = drwResult["SYOZOKUMEI"].ToString() + "<br>" + drwResult["SYOZOKUTIMEI"].ToString();
								}
								else if (string.Equals(strTaikouOutput, "2"))
								{
									strShozokuMei = drwResult["SYOZOKUTIMEI"].ToString();
								}
								else if (string.Equals(strTaikouOutput, "3"))
								{
									strShozokuMei = drwResult["KOJINSYOZOKUTIMEI"].ToString();
								}

								string strTokuten = "";
								if (drwResult["TOKUTEN"].ToString() != "")
								{
									strTokuten = ((decimal)drwResult["TOKUTEN"]).ToString("G29");
								}
								string strBonus = "";
								if (drwResult["BONUS"].ToString() != "")
								{
									strBonus = ((decimal)drwResult["BONUS"]).ToString("G29");
									// A zero bonus such as 0.00 formats to "0" and is shown blank.
									if (string.Equals(strBonus, "0"))
									{
										strBonus = "";
									}
								}
								string strSanka = "";
								if (drwResult["SANKA"].ToString() != "")
								{
									strSanka = ((decimal)drwResult["SANKA"]).ToString("G29");
									// A zero participation score is shown blank in the same way.
									if (string.Equals(strSanka, "0"))
									{
										strSanka = "";
									}
								}

								DataRow drwDetails = dtbDetails.NewRow();
								// Rank is copied as text; rows keep the order of the aggregation
								// procedure.
								drwDetails["Jyuni"] = drwResult["JYUNI"].ToString();
								drwDetails["Shozoku"] = strShozokuMei;
								drwDetails["Tokuten"] = strTokuten;
								drwDetails["Bonus"] = strBonus;
								drwDetails["Sanka"] = strSanka;
								drwDetails["TaikouKirokuList"] = StrKirokuList;
								dtbDetails.Rows.Add(drwDetails);
							}

						}

					}

				}
				catch (Exception ex)
				{
					throw ex;
				}

				try
				{
					// Files are named after the detail key, such as "5-2-1_TaikouResult.json",
					// which matches the link GetData puts in the list.
					string strOutputSubPath = "taikoushukei/details/";
					string strFile = p_strDetails + "_";

					// Jsonファイルの出力
					ComFunc.OutputJson(hstInput, strOutputSubPath, strFile + "TaikouResult.json", p_bolForcedFlg);

					// 対抗戦集計結果ページのCopy
					ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TaikouShukei/TaikouResult.html", ComFunc.GetPathSHtml() + strOutputSubPath + strFile + "TaikouResult.html", p_bolForcedFlg);
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			catch (Exception ex)
			{
				// 上位にスロー
				throw ex;
			}

		}
	}
}
