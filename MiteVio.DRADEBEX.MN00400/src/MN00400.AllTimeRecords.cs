/*
 * Lets the user edit, delete or clear the record rows listed in rekidaikirokuDataGridView for the
 * current m_Taikaino, and fetches the data used for display and reports. Editing reads the
 * selected row with SQL_SEL0237, plus lap rows or per-event rows for some SYUMOKUKUBUN codes. It
 * passes the values to the "CM01100" dialog through that dialog's SharedData Volatilly store, and
 * on OK it writes them back with an update, delete-then-insert of the child lists, a commit and a
 * reload. The delete paths run delete statements keyed by m_Taikaino, commit once and reload. Grid
 * event handlers log any exception instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00400
{
	/// <summary>
	/// 競技会管理：記録管理：記録修正
	/// </summary>
	public partial class MN00400 : UserControl, IPage, IHostFunctionClient
	{
		#region 画面操作処理

		/// <summary>
		/// 歴代記録修正
		/// </summary>
		private void UpdateRekidai()
		{
			// The selected row's colRekidaiRekidaino value keys every later query, the update and
			// the child-row replacement; indexing SelectedRows[0] requires a selected row.
			SQL_SEL0237Parameters param = new SQL_SEL0237Parameters();
			param.TAIKAINO = m_Taikaino;
			param.REKIDAINO = Convert.ToInt32(this.rekidaikirokuDataGridView.SelectedRows[0].Cells["colRekidaiRekidaino"].Value);
			SQL_SEL0237 record = CompetitionManagement.ExecuteSQL_SEL0237(param);

			// 存在しない時
			if (record.Items.Length <= 0)
			{
				// The row can disappear after the grid was loaded, so the user is warned and the
				// dialog is never opened.
				PrimaryGears.ShowWarning("MN00400_MSG03", "この歴代記録は削除されています");
				return;
			}

			// Values reach the CM01100 dialog only through this Volatilly store, and the same
			// store is read back after the dialog closes.
			SharedData sharedData = PrimaryGears.GetSharedData("CM01100");
			// 更新
			sharedData.Volatilly.SetValue("MODE", 1);
			sharedData.Volatilly.SetValue("KYOGINO", record[0].KYOGINO);

			// 混成、リレーに部門登録する
			if (record[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code
				|| record[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("LongRelayRace").Code)
			{
				// int.MinValue marks an absent SABUNO, so SABU_LIST is set only when the row
				// carries a real value, paired with its SYUMOKUKUBUN code.
				if (record[0].SABUNO != int.MinValue)
				{
					// リスト
					sharedData.Volatilly.SetValue("SABU_LIST", new System.Object[] { record[0].SABUNO, record[0].SYUMOKUKUBUN });
				}
			}

			sharedData.Volatilly.SetValue("COMMENTNO", record[0].COMMENTNO);
			// KIROKU is compared with a fixed sentinel decimal; when it matches, no KIROKU key is
			// set for the dialog.
			if (record[0].KIROKU != new decimal(-1, -1, -1, true, 0))
			{
				sharedData.Volatilly.SetValue("KIROKU", record[0].KIROKU);
			}
			sharedData.Volatilly.SetValue("INPUT_MODE", record[0].SOKUTEI);
			sharedData.Volatilly.SetValue("HIDUKE", record[0].HIDUKE);
			sharedData.Volatilly.SetValue("SYOZOKUTIMEI", record[0].KOJINSYOZOKUTIMEI);
			sharedData.Volatilly.SetValue("SYOZOKUMEI", record[0].SYOZOKUMEI);
			sharedData.Volatilly.SetValue("SENSYUMEI", record[0].SENSYUMEI);

			// For these two codes the lap rows are loaded as well; each entry is {LAPNO, KIROKU,
			// SOKUTEI}, and LAP_LIST is set only when at least one lap exists.
			if (record[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("RoadRace").Code
				 || record[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("WalkingRace").Code)
			{
				// LAP付き
				SQL_SEL0238Parameters lps = new SQL_SEL0238Parameters();
				lps.TAIKAINO = m_Taikaino;
				lps.REKIDAINO = param.REKIDAINO;
				SQL_SEL0238 lp = CompetitionManagement.ExecuteSQL_SEL0238(lps);
				List<object[]> lapList = new List<object[]>();
				foreach (SQL_SEL0238Unit recordLap in lp)
				{
					lapList.Add(new object[] { 
						recordLap.LAPNO, recordLap.KIROKU, recordLap.SOKUTEI
						});
				}
				if (lapList.Count > 0)
				{
					sharedData.Volatilly.SetValue("LAP_LIST", lapList);
				}
			}

			if (record[0].SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
			{
				// Per-event rows are loaded for the Mixed code only when SABUNO is 0 or the
				// int.MinValue absent marker, not for a row carrying its own SABUNO.
				if (record[0].SABUNO == 0 || record[0].SABUNO == int.MinValue)
				{
					// KONSEI付き
					SQL_SEL025fParameters kons = new SQL_SEL025fParameters();
					kons.TAIKAINO = m_Taikaino;
					kons.REKIDAINO = param.REKIDAINO;
					SQL_SEL025f kon = CompetitionManagement.ExecuteSQL_SEL025f(kons);
					List<object[]> konList = new List<object[]>();
					foreach (SQL_SEL025fUnit recordKon in kon)
					{
						konList.Add(new object[] { 
						recordKon.SYUMOKUNO, recordKon.KIROKU, recordKon.SOKUTEI
						});
					}
					if (konList.Count > 0)
					{
						sharedData.Volatilly.SetValue("KONSEI_LIST", konList);
					}
				}
			}

			// ダイアログ表示
			if (DialogResult.OK == PrimaryGears.ShowDialog("CM01100"))
			{
				// 更新（修正画面）
				sharedData = PrimaryGears.GetSharedData("CM01100");

				// The shared data is fetched again after the dialog closes so the update uses
				// whatever the dialog left there, while TAIKAINO and REKIDAINO stay the original
				// keys.
				SQL_UPD0205Parameters upd = new SQL_UPD0205Parameters();
				// 大会
				upd.TAIKAINO = m_Taikaino;
				// 歴代記録番号
				upd.REKIDAINO = param.REKIDAINO;
				upd.KYOGINO = Convert.ToInt32(sharedData.Volatilly["KYOGINO"]);
				// SABUNO and KIROKU fall back to 0 when the store holds null; for example, a null
				// KIROKU is written as 0 rather than skipped.
				object work = sharedData.Volatilly["SABUNO"];
				if (work != null)
				{
					upd.SABUNO = Convert.ToInt32(work);
				}
				else
				{
					upd.SABUNO = 0;
				}
				upd.COMMENTNO = Convert.ToInt32(sharedData.Volatilly["COMMENTNO"]);
				// 記録
				work = sharedData.Volatilly["KIROKU"];
				if (work != null)
				{
					upd.KIROKU = Convert.ToDecimal(work);
				}
				else
				{
					upd.KIROKU = 0;
				}
				upd.SOKUTEI = Convert.ToInt32(sharedData.Volatilly["INPUT_MODE"]);
				upd.HIDUKE = Convert.ToString(sharedData.Volatilly["HIDUKE"]);
				upd.KOJINSYOZOKUTIMEI = Convert.ToString(sharedData.Volatilly["SYOZOKUTIMEI"]);
				upd.SYOZOKUMEI = Convert.ToString(sharedData.Volatilly["SYOZOKUMEI"]);
				upd.SENSYUMEI = Convert.ToString(sharedData.Volatilly["SENSYUMEI"]);
				CompetitionManagement.ExecuteSQL_UPD0205(upd);

				// LAP付きの時
				List<object[]> lapList = sharedData.Volatilly["LAP_LIST"] as List<object[]>;
				// A null LAP_LIST leaves the stored child rows untouched, while an empty list runs
				// the delete and inserts nothing. Otherwise one parameter object is reused, and
				// its LAPNO, ID, KIROKU and SOKUTEI are overwritten for each item before each
				// insert.
				if (lapList != null)
				{
					// 取り除く
					CompetitionManagement.ExecuteSQL_DEL0209(new SQL_DEL0209Parameters() { TAIKAINO = m_Taikaino, REKIDAINO = param.REKIDAINO });
					if (lapList.Count > 0)
					{
						// 追加
						SQL_INS020aParameters lapParam = new SQL_INS020aParameters();
						lapParam.TAIKAINO = m_Taikaino;
						lapParam.REKIDAINO = param.REKIDAINO;
						foreach (object[] lapItem in lapList)
						{
							lapParam.LAPNO = Convert.ToInt32(lapItem[0]);
							lapParam.ID = Convert.ToInt32(lapItem[1]);
							lapParam.KIROKU = Convert.ToDecimal(lapItem[2]);
							lapParam.SOKUTEI = Convert.ToInt32(lapItem[3]);
							CompetitionManagement.ExecuteSQL_INS020a(lapParam);
						}
					}
				}

				// KONSEI付きの時
				List<object[]> konList = sharedData.Volatilly["KONSEI_LIST"] as List<object[]>;
				// Same delete-then-insert pattern for KONSEI_LIST: null skips it, and empty only
				// deletes. Nothing is committed until every statement in the block has run.
				if (konList != null)
				{
					// 取り除く
					CompetitionManagement.ExecuteSQL_DEL0213(new SQL_DEL0213Parameters() { TAIKAINO = m_Taikaino, REKIDAINO = param.REKIDAINO });
					if (konList.Count > 0)
					{
						// 追加
						SQL_INS020bParameters konParam = new SQL_INS020bParameters();
						konParam.TAIKAINO = m_Taikaino;
						konParam.REKIDAINO = param.REKIDAINO;
						foreach (object[] lapItem in konList)
						{
							konParam.SYUMOKUNO = Convert.ToInt32(lapItem[0]);
							konParam.ID = Convert.ToInt32(lapItem[1]);
							konParam.KIROKU = Convert.ToDecimal(lapItem[2]);
							konParam.SOKUTEI = Convert.ToInt32(lapItem[3]);
							CompetitionManagement.ExecuteSQL_INS020b(konParam);
						}
					}
				}

				// コミット
				DataAccessClient.Commit();

				// 再表示
				this.ReloadRekidai(true);
			}
		}

		/// <summary>
		/// Deletes the selected row's data after confirmation by running three delete statements
		/// keyed by m_Taikaino and the selected colRekidaiRekidaino, then commits once and reloads
		/// with ReloadRekidai(true). It returns without touching data when the grid is empty or the
		/// user picks Cancel.
		/// </summary>
		private void DeleteRekidai()
		{
			// 歴代記録表示がない時
			if (this.rekidaikirokuDataGridView.Rows.Count == 0)
			{
				return;
			}

			// 選択された歴代記録を削除してもよいか確認する
			if (DialogResult.Cancel == PrimaryGears.ShowQuestion("MN00400_MSG10", "選択されている歴代記録を削除します\nよろしいですか？", MessageBoxButtons.OKCancel))
			{
				return;
			}

			SQL_DEL0209Parameters param = new SQL_DEL0209Parameters();
			param.TAIKAINO = m_Taikaino;
			// The empty-grid check above does not guarantee a selection, and SelectedRows[0] needs
			// one.
			param.REKIDAINO = Convert.ToInt32(this.rekidaikirokuDataGridView.SelectedRows[0].Cells["colRekidaiRekidaino"].Value);
			CompetitionManagement.ExecuteSQL_DEL0209(param);
			// Lapを全て削除する
			CompetitionManagement.ExecuteSQL_DEL0213(new SQL_DEL0213Parameters() { TAIKAINO = m_Taikaino, REKIDAINO = Convert.ToInt32(this.rekidaikirokuDataGridView.SelectedRows[0].Cells["colRekidaiRekidaino"].Value) });
			// Konseiを全て削除する
			CompetitionManagement.ExecuteSQL_DEL0208(new SQL_DEL0208Parameters() { TAIKAINO = m_Taikaino, REKIDAINO = param.REKIDAINO });

			// コミット
			DataAccessClient.Commit();

			// 再表示
			this.ReloadRekidai(true);
		}

		/// <summary>
		/// 歴代記録情報を全て削除する
		/// </summary>
		private void AllDeleteRekidai()
		{
			// 歴代記録情報を全て削除してもよいですか
			if (DialogResult.OK == PrimaryGears.ShowQuestion("MN00400_MSG17", "歴代記録をすべて削除します\nよろしいですか？", MessageBoxButtons.OKCancel))
			{
				// Lapを全て削除する
				CompetitionManagement.ExecuteSQL_DEL020d(new SQL_DEL020dParameters() { TAIKAINO = m_Taikaino });
				// Konseiを全て削除する
				CompetitionManagement.ExecuteSQL_DEL0214(new SQL_DEL0214Parameters() { TAIKAINO = m_Taikaino });
				// 歴代記録を全て削除する
				CompetitionManagement.ExecuteSQL_DEL020c(new SQL_DEL020cParameters() { TAIKAINO = m_Taikaino });

				// コミット
				DataAccessClient.Commit();

				// 再表示
				this.ReloadRekidai(true);
			}
		}
		#endregion

		#region イベント処理

		/// <summary>
		/// ラジオボタンのチェックが変更した時のイベント
		/// </summary>
		private void OnCheckedChangedSortRadioButton(object sender, EventArgs e)
		{
			try
			{
				// Sorting changes reload with false, unlike the edit and delete paths, which pass
				// true.
				this.ReloadRekidai(false);
			}
			catch (Exception ex)
			{
				// Exceptions are logged through LogSender and not rethrown out of the event
				// handler.
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		/// <summary>
		/// 歴代記録一覧の行の選択が通知された時のイベント
		/// </summary>
		private void OnSelectionChangedDataGridView(object sender, EventArgs e)
		{
			try
			{
				// Only selection changes on rekidaikirokuDataGridView refresh the detail side
				// through ReloadRekidaiSub; events from any other sender are ignored.
				if (sender.Equals(this.rekidaikirokuDataGridView))
				{
					this.ReloadRekidaiSub();
				}
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		#endregion

		#region 帳票データ取得用

		/// <summary>
		/// 歴代記録一覧
		/// </summary>
		private void UpdateRekidaiListData()
		{
			// 歴代記録情報
			SQL_SEL0225Parameters param = new SQL_SEL0225Parameters();
			param.TAIKAINO = m_Taikaino;
			// Replaces m_RekidaiData with every row for m_Taikaino, for report use; a previous
			// result is discarded.
			m_RekidaiData = CompetitionManagement.ExecuteSQL_SEL0225(param);
		}

		/// <summary>
		/// 歴代記録データを取得する
		/// </summary>
		/// <returns></returns>
		private SQL_SEL0226 GetRekidaiRightGridData()
		{
			// 歴代記録表示がない時
			if (this.rekidaikirokuDataGridView.Rows.Count == 0)
			{
				// Returns null for an empty grid, so callers must handle null.
				return null;
			}

			SQL_SEL0226Parameters param = new SQL_SEL0226Parameters();
			param.TAIKAINO = m_Taikaino;

			// Falls back to the first grid row when nothing is selected, so a non-empty grid
			// always yields a key; for example, with three rows and no selection, row 0's number
			// is used.
			if (this.rekidaikirokuDataGridView.SelectedRows != null
				&& this.rekidaikirokuDataGridView.SelectedRows.Count > 0)
			{
				param.REKIDAINO = Convert.ToInt32(this.rekidaikirokuDataGridView.SelectedRows[0].Cells["colRekidaiRekidaino"].Value);
			}
			else
			{
				param.REKIDAINO = Convert.ToInt32(this.rekidaikirokuDataGridView.Rows[0].Cells["colRekidaiRekidaino"].Value);
			}

			SQL_SEL0226 data = CompetitionManagement.ExecuteSQL_SEL0226(param);

			return data;
		}
		#endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// components is released only when disposing is true, while base.Dispose runs in both
			// cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
