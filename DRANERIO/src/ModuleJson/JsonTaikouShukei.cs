/*
 * Produces the competition-aggregation list page and the detail page for each listed competition.
 * OutputJson gets the list from GetData, runs OutputResult for each row (which hands off to
 * JsonTaikouResult), and reports progress through the two delegates. It then writes
 * TaikouShukei.json, copies the HTML template, and stores a copy of the list in TaikaiInfo. When
 * one detail fails, it is logged and the loop moves on, and after the list is written those
 * failures are raised as one exception. A cancellation request stops the detail loop and skips the
 * list output.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.ModuleJson
{
	/// <summary>
	/// JsonTaikouShukeiクラス
	/// </summary>
	/// <remarks>対抗戦集計の出力を行います。</remarks>
	public class JsonTaikouShukei
	{
		#region メンバ変数定義

		// ログ出力クラス
		private Logger PLogOutput;

		// ファイル出力中表示ラベルの設定のデリゲート
		public delegate void DelSetLblOutputFile(string p_strFileName);

		// プログレスバーの設定のデリゲート
		public delegate void DelSetPgbOutput(int p_intProgress);

		#endregion // メンバ変数定義

		#region 公開メソッド定義

		/// <summary>
		/// 新しく初期化された JSONソースクラスのインスタンスを初期化します。
		/// </summary>
		/// <param name="p_LogOutput">ログ出力クラスのインスタンス</param>
		public JsonTaikouShukei(ref Logger p_LogOutput)
		{
			// The same logger instance is passed on to each JsonTaikouResult created in
			// OutputResult.
			PLogOutput = p_LogOutput;
		}

		/// <summary>
		/// Jsonファイル作成処理を行います。
		/// </summary>
		/// <param name="p_TaikaiInfo">大会情報クラスのインスタンス</param>
		/// <param name="p_CommentInfo">コメント情報クラスのインスタンス</param>
		/// <param name="p_pgbOutputTask">進行状況プログレスバー設定のデリゲート</param>
		/// <param name="p_pgbOutputFileTask">出力中ファイルラベル設定のデリゲート</param>
		/// <param name="p_ctsOutput">中断トークン操作</param>
		/// <param name="p_bolForcedFlg">True:強制出力 False:通常出力</param>
		public void OutputJson(ref TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, DelSetPgbOutput p_pgbOutputTask, DelSetLblOutputFile p_pgbOutputFileTask, CancellationTokenSource p_ctsOutput, bool p_bolForcedFlg = false)
		{
			try
			{
				PLogOutput.OutputLog("「対抗戦集計」\t出力開始");

				bool blnOutputErrorFlg = false;

				// The loop runs exactly once, so the cancellation check below can break out and
				// skip writing the list.
				for (int i = 0; i < 1; i++)
				{
					Hashtable hstDate = GetData(p_TaikaiInfo);

					p_pgbOutputFileTask("『対抗戦集計』出力中");

					try
					{
						try
						{
							// Each row's Details column is the key that JsonTaikouResult splits.
							foreach (DataRow drwTaikous in ((DataTable)(hstDate["TaikouShukeiList"])).Rows)
							{
								try
								{
									OutputResult(p_TaikaiInfo, p_CommentInfo, drwTaikous["Details"].ToString(), p_bolForcedFlg);
								}
								catch (Exception ex)
								{
									PLogOutput.ErrorLog("「対抗戦集計」\t詳細エラー有[" + drwTaikous["Details"].ToString() + "]", ex);
									blnOutputErrorFlg = true;
								}

								// 中断チェック
								if (p_ctsOutput.IsCancellationRequested)
								{
									// Cancellation is checked after each detail, so the detail in
									// progress always finishes.
									break;
								}
							}

							if (!blnOutputErrorFlg)
							{
								PLogOutput.OutputLog("「対抗戦集計」\t詳細エラー無");
							}

							// 中断チェック
							if (p_ctsOutput.IsCancellationRequested)
							{
								break;
							}
						}
						catch (Exception ex)
						{
							// 上位にスローする。
							throw ex;
						}
					}
					finally
					{
						// This sits in finally, so progress is reported even after cancellation or
						// an exception.
						p_pgbOutputTask(10);
					}

					try
					{
						try
						{
							// Jsonファイルの出力
							string strOutputSubPath = "taikoushukei/";
							ComFunc.OutputJson(hstDate, strOutputSubPath, "TaikouShukei.json", p_bolForcedFlg);

							// 対抗戦集計ページのCopy
							ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "TaikouShukei/TaikouShukei.html", ComFunc.GetPathSHtml() + strOutputSubPath + "TaikouShukei.html", p_bolForcedFlg);

							// Hashtable.Clone is shallow, so TaikaiInfo shares the same DataTable
							// object as hstDate.
							p_TaikaiInfo.SetHtbTaikou((Hashtable)hstDate.Clone());

							PLogOutput.OutputLog("「対抗戦集計」\t一覧エラー無");
						}
						catch (Exception ex)
						{
							// 上位にスローする。
							throw ex;
						}
					}
					finally
					{
						// This is reported even when writing the list fails.
						p_pgbOutputTask(5);
					}

				}

				// Detail failures are raised only after the list has been written, so a partial
				// failure still updates the list page.
				if (blnOutputErrorFlg)
				{
					// 例外を発生させる。
					throw new Exception("詳細出力時にエラーがありました。");
				}

			}
			catch (Exception ex)
			{
				// Every failure is logged here before it goes up, including the combined
				// detail-error exception.
				PLogOutput.ErrorLog("「対抗戦集計」\tエラー有", ex);

				// 上位にスローする。
				throw ex;
			}
			finally
			{
				PLogOutput.OutputLog("「対抗戦集計」\t出力終了");

			}
		}

		/// <summary>
		/// 対抗戦を取得する。
		/// </summary>
		/// <param name="p_TaikaiInfo">大会情報クラスのインスタンス</param>
		/// <returns></returns>
		public Hashtable GetData(TaikaiInfo p_TaikaiInfo)
		{
			Hashtable hstDate = new Hashtable();

			try
			{
				using (SqlConnection cnConnection = new SqlConnection(ComFunc.GetConnectionString()))
				{
					cnConnection.Open();

					SqlCommand comSelect = cnConnection.CreateCommand();
					comSelect.CommandType = CommandType.StoredProcedure;
					comSelect.CommandText = "TaikouSyukei";
					comSelect.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
					DataTable dtbResult = new DataTable();
					SqlDataAdapter adpAdapter = new SqlDataAdapter(comSelect);
					adpAdapter.Fill(dtbResult);

					DataTable dtbTaikouShukeiList = new DataTable("TaikouShukeiList");
					dtbTaikouShukeiList.Columns.Add("ShukeiMei", typeof(string));
					dtbTaikouShukeiList.Columns.Add("Link", typeof(string));
					dtbTaikouShukeiList.Columns.Add("Details", typeof(string));
					dtbTaikouShukeiList.Columns.Add("Status", typeof(string));

					hstDate.Add("TaikouShukeiList", dtbTaikouShukeiList);

					foreach (DataRow drwTaikouShukei in dtbResult.Rows)
					{
						DataRow drwNew = dtbTaikouShukeiList.NewRow();
						dtbTaikouShukeiList.Rows.Add(drwNew);

						string strShukeiMei = drwTaikouShukei["SYUKEIMEI"].ToString();
						// The key is "taikaino-taikosenno-houhou"; HOUHOU becomes the output kind
						// that picks the aggregation procedure in JsonTaikouResult.
						string strDetailNo = p_TaikaiInfo.GetPTaikaino() + "-" + drwTaikouShukei["TAIKOSENNO"].ToString() + "-" + drwTaikouShukei["HOUHOU"].ToString();
						string strLink = "";

						// The relative link points into the details folder where JsonTaikouResult
						// copies its page.
						strLink = "./details/" + strDetailNo + "_TaikouResult.html";

						string strStatus = "";

						bool blnResult1 = false;
						bool blnResult2 = false;

						SqlCommand comSelect2 = cnConnection.CreateCommand();
						comSelect2.CommandType = CommandType.StoredProcedure;
						comSelect2.CommandText = "TaikouKyogi";
						comSelect2.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
						comSelect2.Parameters.AddWithValue("@TAIKOSENNO", drwTaikouShukei["TAIKOSENNO"].ToString());
						DataTable dtbResult2 = new DataTable();
						SqlDataAdapter adpAdapter2 = new SqlDataAdapter(comSelect2);
						adpAdapter2.Fill(dtbResult2);

						foreach (DataRow drwKohyo in dtbResult2.Rows)
						{
							// SYUKEI is cast to int per event. If no event is above 0, the status
							// is "未集計" and the link is cleared; a mix such as 1 and 0 sets both
							// flags and gives "集計中"; all above 0 gives "集計済". A competition with
							// no events counts as "未集計".
							if ((int)drwKohyo["SYUKEI"] > 0)
							{
								blnResult1 = true;
							}
							else
							{
								blnResult2 = true;
							}
						}

						if (blnResult1 == false)
						{
							strStatus = "未集計";
							strLink = "";
						}
						else if (blnResult2 == true)
						{
							strStatus = "集計中";
						}
						else
						{
							strStatus = "集計済";
						}

						drwNew["ShukeiMei"] = strShukeiMei;
						drwNew["Link"] = strLink;
						drwNew["Details"] = strDetailNo;
						drwNew["Status"] = strStatus;
					}
				}
			}
			catch (Exception ex)
			{
				// 上位にスローする。
				throw ex;
			}

			return hstDate;
		}

		/// <summary>
		/// 対抗戦結果画面を作るメソッド。
		/// </summary>
		/// <param name="p_TaikaiInfo">大会情報クラスのインスタンス</param>
		/// <param name="p_CommentInfo">コメント情報のインスタンス</param>
		/// <param name="p_strDetails">対抗戦集計情報</param>
		/// <param name="p_bolForcedFlg">True:強制出力 False:通常出力</param>
		public void OutputResult(TaikaiInfo p_TaikaiInfo, CommentInfo p_CommentInfo, string p_strDetails, bool p_bolForcedFlg = false)
		{
			try
			{
				// A new JsonTaikouResult is made for each detail, and any exception goes back to
				// OutputJson's per-row handler.
				JsonTaikouResult objJsonTaikouResult = new JsonTaikouResult(ref PLogOutput);
				objJsonTaikouResult.OutputJson(p_TaikaiInfo, p_CommentInfo, p_strDetails, p_bolForcedFlg);
			}
			catch (Exception ex)
			{
				// 上位にスローする。
				throw ex;
			}
		}

		#endregion // 公開メソッド定義

	}
}
