/*
 * Runs a sub window for picking athletes by their number: search results fill the left grid, and
 * chosen athletes go to the right grid. When the page comes forward, OnPageChanged reads the
 * competition number and the athlete list passed in through volatile shared data, fills the right
 * grid and keeps those athlete numbers in receiveKyoginoList. Add, delete and delete-all then edit
 * the right grid, keeping addKyoginoList (numbers not in the received list) and deleteKyoginoList
 * (received numbers taken out) in step with it. OK writes the non-empty lists back to the calling
 * page's shared data. Left rows that are already on the right are shown in grey text, and the Add
 * button follows the current left row.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM01400 {

	/// <summary>
	/// ナンバー検索
	/// </summary>
	[PageDefinition(PageType.SubWindow, "CM01400")]
	public partial class CM01400 : Form, IPage {
		
		/// <summary>
		/// 関連Form
		/// </summary>
		private string relativePageId;
		
		/// <summary>
		/// チーム番号
		/// </summary>
		private int teamNumber;
		
		/// <summary>
		/// 所属番号
		/// </summary>
		private int belongingNumber;
		
		/// <summary>
		/// 出場No収集リスト
		/// </summary>
		private List<int> receiveKyoginoList;
		
		/// <summary>
		/// 出場No追加リスト
		/// </summary>
		private List<int> addKyoginoList;
		
		/// <summary>
		/// 出場No削除リスト
		/// </summary>
		private List<int> deleteKyoginoList;
		
		/// <summary>
		/// 大会NO
		/// </summary>
		private int mTaikaino;
		
		
		#region IPageの実装
		
		/// <summary>
		/// このページのページIDを取得する。
		/// </summary>
		public string PageId {
			// Matches the id in the PageDefinition attribute and the form's Name.
			get { return "CM01400"; }
		}
		
		/// <summary>
		/// このページの表示名を取得する。
		/// </summary>
		public string PageName {
			get { return "ナンバー検索";}
		}
		
		/// <summary>
		/// このページのルートコントロールを取得する。
		/// </summary>
		/// <returns>ページのコントロール</returns>
		public Control Control {
			// The form itself is the root control given to the page host.
			get { return this; }
		}
		
		/// <summary>
		/// ページの切り替え時に、ページ構築者から呼び出される。
		/// </summary>
		/// <param name="e">イベント引数</param>
		public void OnPageChanged(PageChangedEventArgs e) {
			// Exceptions here are only written to Trace, whereas the other handlers send them
			// through LogSender.
			try {
				//*****************************************
				//ページ遷移
				//*****************************************
				if (e.OccurredEvent == PageHostEvent.CommingForward) {
					//*****************************************
					//大会情報の取得
					//*****************************************
					Competition mCompetition = CompetitionBundler.Current;
					// An invalid competition shows an error and goes back before any list is
					// created, so the list fields keep their previous values.
					if (!mCompetition.IsValid) {
						DRADEBEX.CoreGadgets.PrimaryGears.ShowError("MN00400_MSG00", "選択された競技会情報が不正です");
						DRADEBEX.CoreGadgets.PrimaryGears.BackToPrevious();
						return;
					}
					// mTaikaino is the competition number that every search query receives as
					// TAIKAINO.
					mTaikaino = mCompetition.Number;
					
					//リストの作成
					receiveKyoginoList = new List<int>();
					// The lists are rebuilt on each arrival, so changes from an earlier visit are
					// not carried over; the right grid itself relies on the CurrentCleared branch
					// having emptied it.
					deleteKyoginoList = new List<int>();
					addKyoginoList = new List<int>();
					
					//関連Form
					relativePageId = e.RelativePageId;
					//チーム番号
					teamNumber = Convert.ToInt32(e.SharedData.Volatilly["TEAMNO"]);
					//所属番号
					belongingNumber = Convert.ToInt32(e.SharedData.Volatilly["SYOZOKUNO"]);
					
					//受信リストの取得
					List<object[]> receiveList = e.SharedData.Volatilly["KYOGISYA_LIST"] as List<object[]>;
					// KYOGISYA_LIST is read as a list of object arrays; if the entry is missing or
					// of another type, `as` yields null and the right grid stays as it is.
					if (receiveList != null) {
						if (receiveList.Count > 0) {
							//受信リストを処理
							foreach (object[] rList in receiveList) {
								// Each array supplies, in order: [0] athlete number, [1]+[2]
								// joined into the displayed number (e.g. "N" and 16 give "N16"),
								// [3] and [4] on two lines as kana and name, [5] a sex code turned
								// into its title, and [6] the affiliation.
								RightDataGridView.Rows.Add(rList[0], rList[1].ToString() + rList[2].ToString(), rList[3] + "\r\n"+ rList[4], ConvertToSexes(Convert.ToInt32(rList[5])), rList[6]);
								//出場Noを格納
								receiveKyoginoList.Add(Convert.ToInt32(rList[0]));
								
								//追加した行を高さ41にする
								RightDataGridView.Rows[RightDataGridView.Rows.Count - 1].MinimumHeight = 41;
							}
							//行の高さを調整
							RightDataGridView.AutoResizeRows();
						}
					}
					
				}
				//*****************************************
				//ページクリア
				//*****************************************
				else if (e.OccurredEvent == PageHostEvent.CurrentCleared) {
					//表示区分を男女にしておく
					indicationDivisionCombobox.SelectedIndex = 0;
					
					//ナンバーをクリア
					numberText.Text = string.Empty;
					//受信リストのクリア
					LeftDataGridView.Rows.Clear();
					// Both grids are emptied; the numeric fields use int.MinValue as their "no
					// value" marker.
					RightDataGridView.Rows.Clear();
					
					//関連Form
					relativePageId = string.Empty;
					//チーム番号
					teamNumber = int.MinValue;
					//所属番号
					belongingNumber = int.MinValue;
					
					//リストをクリア
					receiveKyoginoList = null;
					// After a clear the lists are null, so the add, delete and OK handlers depend
					// on the next CommingForward recreating them.
					addKyoginoList = null;
					deleteKyoginoList = null;
					
				}
				
			} catch (Exception ex) {
				Trace.WriteLine(ex.Message);
			}
		}

		#endregion
		
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CM01400() {
			// InitializeComponent must run first because it wires SelectedIndexChanged; setting
			// index 0 then fires the filter once, on the still empty left grid.
			InitializeComponent();
			
			//表示区分を男女にしておく
			indicationDivisionCombobox.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Okがクリックされた時に呼び出されます
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnClickButtonOk(object sender, EventArgs e) {
			// The button's DialogResult is OK, so the dialog closes after this handler whether or
			// not anything was written.
			try {
				//***********************************
				// 共有データ設定
				//***********************************
				SharedData shareData = DRADEBEX.CoreGadgets.PrimaryGears.GetSharedData(relativePageId);
				
				//追加リスト
				if (addKyoginoList.Count > 0) {
					// Empty lists are simply not written, so the caller only receives keys for
					// lists that have changes.
					shareData.Volatilly.SetValue("KYOGISYA_ADD_LIST", addKyoginoList);
				}
				
				//削除リスト
				if (deleteKyoginoList.Count > 0) {
					shareData.Volatilly.SetValue("KYOGISYA_DELETE_LIST", deleteKyoginoList);
				}
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
			
		}
		
		/// <summary>
		/// 全削除がクリックされた時に呼び出されます
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnClickButtonAllDelete(object sender, EventArgs e) {
			try {
				// With an empty right grid there is nothing to delete, so the confirmation prompt
				// is not shown either.
				if (RightDataGridView.Rows.Count <= 0) {
					return;
				}
				
				//全削除の確認
				if(DRADEBEX.CoreGadgets.PrimaryGears.ShowQuestion("CM01400_MSG01", "全削除します。\r\nよろしいですか？", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
					return;
				}
				
				//左側の色を戻します
				foreach (DataGridViewRow gridRow in LeftDataGridView.Rows) {
					// Every left row returns to normal text because nothing stays on the right;
					// Add refuses rows in GrayText, so this makes them addable again.
					gridRow.DefaultCellStyle.ForeColor = SystemColors.ControlText;
					gridRow.DefaultCellStyle.SelectionForeColor = Color.Empty;
				}
				
				//右側のグリッドをクリアします
				RightDataGridView.Rows.Clear();
				
				//リストの作成と操作
				addKyoginoList.Clear();
				deleteKyoginoList.Clear();
				// Afterwards the right grid holds no athletes, so every received number is marked
				// for deletion and nothing for addition. Example: received [5,8] and added [12]
				// give add [] and delete [5,8].
				deleteKyoginoList.AddRange(receiveKyoginoList.ToArray());
				
				// Nothing remains on the right that could block an add.
				buttonAdd.Enabled = true;
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 削除がクリックされた時に呼び出されます
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnClickButtonDelete(object sender, EventArgs e) {
			try {
				if (RightDataGridView.Rows.Count <= 0) {
					return;
				}
				
				// The right grid is single-select and full-row, so CurrentRow is the row that gets
				// removed.
				if (RightDataGridView.CurrentRow.Index < 0) {
					return;
				}
				
				
				//出場No
				object kyogiNo = RightDataGridView.CurrentRow.Cells[0].Value;
				
				//削除リストの作成
				int foundIndex = receiveKyoginoList.IndexOf(Convert.ToInt32(kyogiNo));
				// Only numbers from the received list are recorded for deletion; a number added in
				// this session is just dropped from addKyoginoList below. Example: received [5],
				// added [12]; deleting 12 leaves add [] and delete [], while deleting 5 gives
				// delete [5].
				if (foundIndex >= 0) {
					deleteKyoginoList.Add(Convert.ToInt32(kyogiNo));
				}
				
				//追加リストの削除
				foundIndex = addKyoginoList.IndexOf(Convert.ToInt32(kyogiNo));
				if (foundIndex >= 0) {
					addKyoginoList.RemoveAt(foundIndex);
				}
				
				//右側リストから削除します
				RightDataGridView.Rows.RemoveAt(RightDataGridView.CurrentRow.Index);
				
				//左側リストのForeColorを黒く戻す
				foreach (DataGridViewRow gridRow in LeftDataGridView.Rows) {
					// object.Equals compares the boxed cell values, so a left row is restored only
					// when both cells hold the same type and value.
					if (kyogiNo.Equals(gridRow.Cells[0].Value)) {
						gridRow.DefaultCellStyle.ForeColor = SystemColors.ControlText;
						gridRow.DefaultCellStyle.SelectionForeColor = Color.Empty;
					}
				}
				
				// The right grid has changed, so the Add button is re-evaluated for the current
				// left row.
				CheckGridCanContentAdd();
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 追加がクリックされた時に呼び出されます
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnClickButtonAdd(object sender, EventArgs e) {
			try {
				if (LeftDataGridView.Rows.Count <= 0) {
					return;
				}
				
				// The grid is single-select, so SelectedRows[0] is the one selected row.
				if (LeftDataGridView.SelectedRows[0].Index < 0) {
					return;
				}
				
				//追加済み（GrayText）の行を選択しているか。
				if (LeftDataGridView.SelectedRows[0].DefaultCellStyle.ForeColor == SystemColors.GrayText) {
					return;
				}
				
				//選択行を取得
				DataGridViewRow selectRow = LeftDataGridView.SelectedRows[0];
				
				//表示対象か
				if (!selectRow.Visible) {
					return;
				}
				
				// The five cells are copied in column order; the right grid has the same five
				// columns, with the first one hidden.
				RightDataGridView.Rows.Add(selectRow.Cells[0].Value, selectRow.Cells[1].Value, selectRow.Cells[2].Value, selectRow.Cells[3].Value, selectRow.Cells[4].Value);
				
				//追加した行を高さ41にする
				RightDataGridView.Rows[RightDataGridView.Rows.Count - 1].MinimumHeight = 41;
				//行の高さを調整
				RightDataGridView.AutoResizeRows();
				
				//出場Noリストに存在するか
				if (receiveKyoginoList.IndexOf(Convert.ToInt32(selectRow.Cells[0].Value)) >= 0) {
					if (deleteKyoginoList.IndexOf(Convert.ToInt32(selectRow.Cells[0].Value)) >= 0) {
						deleteKyoginoList.Remove(Convert.ToInt32(selectRow.Cells[0].Value));
					}
				}
				else {
					//出場Noリストに存在しない出場Noであれば追加リストに格納
					addKyoginoList.Add(Convert.ToInt32(selectRow.Cells[0].Value));
				}
				
				
				// Selected text is greyed too, so the row reads as added even while it is
				// highlighted.
				selectRow.DefaultCellStyle.ForeColor = SystemColors.GrayText;
				selectRow.DefaultCellStyle.SelectionForeColor = SystemColors.GrayText;
				
				// The selected row is now on the right, so this disables Add.
				CheckGridCanContentAdd();
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 検索がクリックされた時に呼び出されます
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnClickButtonSearch(object sender, EventArgs e) {
			try {
				//-------------------------------
				// ナンバーデータ取得
				//-------------------------------
				string[] number = SplitAthleteNumber(numberText.Text);
				
				//ナンバー分割
				int substringNumber = 0;
				// The bit flags pick the query: 1 means a prefix is present, 2 means a numeric
				// part is present. "N16" gives 3, "32323" gives 2, and "" or unparseable text such
				// as "NN" gives 0, which lists every athlete of the competition.
				if (!string.IsNullOrEmpty(number[0])) {
					substringNumber = substringNumber | 1;
				}
				if (!string.IsNullOrEmpty(number[1])) {
					substringNumber = substringNumber | 2;
				}
				
				switch (substringNumber) {
					case 0:
						//全てのデータを表示
						SQL_SEL0246Parameters pSQL_SEL0246 = new SQL_SEL0246Parameters();
						pSQL_SEL0246.TAIKAINO = mTaikaino;
						
						SQL_SEL0246 sql_SEL0246 = CompetitionManagement.ExecuteSQL_SEL0246(pSQL_SEL0246);
						
						//受信リストのクリア
						LeftDataGridView.Rows.Clear();
						
						//受信リストを処理
						foreach (SQL_SEL0246Unit rList in sql_SEL0246.Items) {
							// NUMBER2 equal to int.MinValue means there is no numeric part.
							// NUMBER1 "N" with NUMBER2 16 shows "N16", while with int.MinValue it
							// shows just "N".
							LeftDataGridView.Rows.Add(rList.KYOGISYANO, rList.NUMBER1 + (rList.NUMBER2 == int.MinValue ? string.Empty : Convert.ToString(rList.NUMBER2)), rList.KYOGISYAKANA + "\r\n" + rList.KYOGISYAMEI, ConvertToSexes(rList.SEIBETU), rList.SYOZOKUMEI);
							
							//追加した行を高さ41にする
							LeftDataGridView.Rows[LeftDataGridView.Rows.Count - 1].MinimumHeight = 41;
						}
						//行の高さを調整
						LeftDataGridView.AutoResizeRows();
						
						break;
					case 1:
						//１項目目
						SQL_SEL0247Parameters pSQL_SEL0247 = new SQL_SEL0247Parameters();
						pSQL_SEL0247.NUMBER1 = number[0];
						pSQL_SEL0247.TAIKAINO = mTaikaino;
						
						//検索実行
						SQL_SEL0247 sql_SEL0247 = CompetitionManagement.ExecuteSQL_SEL0247(pSQL_SEL0247);
						
						//受信リストのクリア
						LeftDataGridView.Rows.Clear();
						
						//受信リストを処理
						foreach (SQL_SEL0247Unit rList in sql_SEL0247.Items) {
							LeftDataGridView.Rows.Add(rList.KYOGISYANO, rList.NUMBER1 + (rList.NUMBER2 == int.MinValue ? string.Empty : Convert.ToString(rList.NUMBER2)), rList.KYOGISYAKANA + "\r\n" + rList.KYOGISYAMEI, ConvertToSexes(rList.SEIBETU), rList.SYOZOKUMEI);
							
							//追加した行を高さ41にする
							LeftDataGridView.Rows[LeftDataGridView.Rows.Count - 1].MinimumHeight = 41;
						}
						//行の高さを調整
						LeftDataGridView.AutoResizeRows();
						break;
					case 2:
						//２項目目
						SQL_SEL0248Parameters pSQL_SEL0248 = new SQL_SEL0248Parameters();
						// Convert.ToInt32 drops leading zeros kept by the splitter, so "N016"
						// searches for 16.
						pSQL_SEL0248.NUMBER2 = Convert.ToInt32(number[1]);
						pSQL_SEL0248.TAIKAINO = mTaikaino;
						
						//検索実行
						SQL_SEL0248 sql_SEL0248 = CompetitionManagement.ExecuteSQL_SEL0248(pSQL_SEL0248);
						
						//受信リストのクリア
						LeftDataGridView.Rows.Clear();
						
						//受信リストを処理
						foreach (SQL_SEL0248Unit rList in sql_SEL0248.Items) {
							LeftDataGridView.Rows.Add(rList.KYOGISYANO, rList.NUMBER1 + (rList.NUMBER2 == int.MinValue ? string.Empty : Convert.ToString(rList.NUMBER2)), rList.KYOGISYAKANA + "\r\n" + rList.KYOGISYAMEI, ConvertToSexes(rList.SEIBETU), rList.SYOZOKUMEI);
							
							//追加した行を高さ41にする
							LeftDataGridView.Rows[LeftDataGridView.Rows.Count - 1].MinimumHeight = 41;
						}
						//行の高さを調整
						LeftDataGridView.AutoResizeRows();
						break;
					case 3:
						//１項目目&２項目目
						SQL_SEL0249Parameters pSQL_SEL0249 = new SQL_SEL0249Parameters();
						pSQL_SEL0249.NUMBER1 = number[0];
						pSQL_SEL0249.NUMBER2 = Convert.ToInt32(number[1]);
						pSQL_SEL0249.TAIKAINO = mTaikaino;
						
						//検索実行
						SQL_SEL0249 sql_SEL0249 = CompetitionManagement.ExecuteSQL_SEL0249(pSQL_SEL0249);
						
						//受信リストのクリア
						LeftDataGridView.Rows.Clear();
						
						//受信リストを処理
						foreach (SQL_SEL0249Unit rList in sql_SEL0249.Items) {
							LeftDataGridView.Rows.Add(rList.KYOGISYANO, rList.NUMBER1 + (rList.NUMBER2 == int.MinValue ? string.Empty : Convert.ToString(rList.NUMBER2)), rList.KYOGISYAKANA + "\r\n" + rList.KYOGISYAMEI, ConvertToSexes(rList.SEIBETU), rList.SYOZOKUMEI);
							
							//追加した行を高さ41にする
							LeftDataGridView.Rows[LeftDataGridView.Rows.Count - 1].MinimumHeight = 41;
						}
						//行の高さを調整
						LeftDataGridView.AutoResizeRows();
						break;
				}
				
				// Greying is done before filtering; filtering only changes visibility and
				// background, so the grey text survives.
				ComparisonGridChangeForeColor();
				
				// The current sex filter is reapplied to the freshly loaded rows, which also
				// restripes them.
				OnIndicationDivisionComboboxSelectedIndexChanged(this, new EventArgs());
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 性別区分ｺﾝﾎﾞSelectedIndexChangedイベントです
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnIndicationDivisionComboboxSelectedIndexChanged(object sender, EventArgs e) {
			try {
				// The indexes follow the combo box items: 0 both sexes, 1 male, 2 female.
				switch (indicationDivisionCombobox.SelectedIndex) {
					case 0:
						//表示区分に合わせて表示を切り替える
						ComparisonGridFiltering(GenericCodeMap.GroupOf("Sexes").GetValue("Mixed").Code);
						break;
					case 1:
						//表示区分に合わせて表示を切り替える
						ComparisonGridFiltering(GenericCodeMap.GroupOf("Sexes").GetValue("Male").Code);
						break;
					case 2:
						//表示区分に合わせて表示を切り替える
						ComparisonGridFiltering(GenericCodeMap.GroupOf("Sexes").GetValue("Female").Code);
						break;
				}
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 左右のグリッドの競技者Noを比較し、合致したら左側Rowの色を変えます
		/// </summary>
		private void ComparisonGridChangeForeColor() {
			// Each left row is compared with the right rows by integer athlete number. A match
			// greys it and ends the inner scan, and each mismatch before that resets a grey row to
			// normal, so a row that matches a later right row ends up grey.
			for (int i = 0; i < LeftDataGridView.Rows.Count; i++) {
				for (int j = 0; j < RightDataGridView.Rows.Count; j++) {
					//グリッドの競技者Noを比較
					if (Convert.ToInt32(LeftDataGridView.Rows[i].Cells[0].Value) == Convert.ToInt32(RightDataGridView.Rows[j].Cells[0].Value)) {
						LeftDataGridView.Rows[i].DefaultCellStyle.SelectionForeColor = SystemColors.GrayText;
						LeftDataGridView.Rows[i].DefaultCellStyle.ForeColor = SystemColors.GrayText;
						break;
					}
					else {
						//右側Rowと一致しない
						if (LeftDataGridView.Rows[i].DefaultCellStyle.ForeColor == SystemColors.GrayText) {
							LeftDataGridView.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Empty;
							LeftDataGridView.Rows[i].DefaultCellStyle.ForeColor = SystemColors.ControlText;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// 表示する項目を絞って表示します
		/// </summary>
		/// <param name="sexesNo"></param>
		private void ComparisonGridFiltering(int sexesNo) {
			// The code is mapped back to its Sexes value; only the Male, Female and Mixed codes
			// are expected here.
			GenericCodeValue main = null;
			
			//性別のコードマップ比較（男）
			if (sexesNo == GenericCodeMap.GroupOf("Sexes").GetValue("Male").Code) {
				main = GenericCodeMap.GroupOf("Sexes").GetValue("Male");
			}
			else if (sexesNo == GenericCodeMap.GroupOf("Sexes").GetValue("Female").Code) {
			//性別のコードマップ比較（女）
				main = GenericCodeMap.GroupOf("Sexes").GetValue("Female");
			}
			else if (sexesNo == GenericCodeMap.GroupOf("Sexes").GetValue("Mixed").Code) {
			//性別のコードマップ比較（男女他）
				main = GenericCodeMap.GroupOf("Sexes").GetValue("Mixed");
			}
			
			// visibleColorIndex counts only visible rows, so stripes alternate among the rows
			// shown. Example: rows A (male), B (female), C (male) under the male filter give A
			// white and C Gainsboro, with B hidden. Per-row BackColor overrides the grid's
			// alternating style.
			int visibleColorIndex = 0;
			//左側のグリッドのみ判断
			foreach (DataGridViewRow gridRow in LeftDataGridView.Rows) {
				// Mixed shows every row. Otherwise column 3 is compared with the code's Title,
				// which works because ConvertToSexes wrote titles into that column; rows with an
				// empty sex are shown only under Mixed.
				if (main.Id.Equals("Mixed")) {
					//性別比較が男女他ならすべてVisibleにする
					gridRow.Visible = true;
				}
				else if (gridRow.Cells[3].Value.Equals(main.Title)) {
					//性別比較が上と同期結果Visibleにする
					gridRow.Visible = true;
				}
				else {
					//その他すべてInvisible(隠す)
					gridRow.Visible = false;
				}
				
				//Visibleがtrueならば奇数と偶数チェック（奇数白、偶数灰色）
				if (gridRow.Visible) {
					//偶数チェック
					if (visibleColorIndex % 2 == 0) {
						gridRow.DefaultCellStyle.BackColor = SystemColors.Window;
					}
					else {
						gridRow.DefaultCellStyle.BackColor = Color.Gainsboro;
					}
					visibleColorIndex++;
				}
			}
		}
		
		/// <summary>
		/// 性別番号を性別名に変換して返します
		/// </summary>
		/// <param name="sexesNo"></param>
		/// <returns></returns>
		private string ConvertToSexes(int sexesNo) {
			// Only Male and Female are mapped; any other code, including Mixed, gives an empty
			// string.
			GenericCodeValue Male = GenericCodeMap.GroupOf("Sexes").GetValue("Male");
			GenericCodeValue Female = GenericCodeMap.GroupOf("Sexes").GetValue("Female");
			
			if (sexesNo == Male.Code) {
				return Male.Title;
			}
			else if (sexesNo == Female.Code) {
				return Female.Title;
			}
			else {
				return string.Empty;
			}
		}
		
		/// <summary>
		/// ソートされたらAlternatingRowsBackColorを変更します
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void LeftDataGridView_Sorted(object sender, EventArgs e) {
			// Sorting reorders the rows, so the stripes must follow the new display order.
			try {
				//ソートされたらAlternatingRowsBackColorを変更
				ChangeAlternatingRowsBackColor();
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 偶数と奇数で背景色を切り替える
		/// </summary>
		private void ChangeAlternatingRowsBackColor() {
			// Uses the same striping as the filter but leaves visibility unchanged.
			int visibleColorIndex = 0;
			
			//左側のグリッドを判断
			foreach (DataGridViewRow gridRow in LeftDataGridView.Rows) {
				
				//Visibleがtrueならば奇数と偶数チェック（奇数白、偶数灰色）
				if (gridRow.Visible) {
					//偶数チェック
					if (visibleColorIndex % 2 == 0) {
						gridRow.DefaultCellStyle.BackColor = SystemColors.Window;
					}
					else {
						gridRow.DefaultCellStyle.BackColor = Color.Gainsboro;
					}
					visibleColorIndex++;
				}
			}
		}
		
		/// <summary>
		/// 左右のグリッドをダブルクリックで行追加と削除
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnLeftDataGridViewCellContentDoubleClick(object sender, DataGridViewCellEventArgs e) {
			try {
				// Header double clicks give RowIndex -1 and are ignored.
				if (e.RowIndex < 0) {
					return;
				}
				
				//左DataGridかどうか比較
				if (sender.Equals(LeftDataGridView)) {
					// The first click has already moved the selection, so Add and Delete act on
					// the selected or current row rather than on e.RowIndex.
					OnClickButtonAdd(this, new EventArgs());
				}
				else if (sender.Equals(RightDataGridView)) {
					//右DataGridかどうか比較
					OnClickButtonDelete(this, new EventArgs());
				}
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 左グリッドがクリックされた時に呼び出されます
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnLeftDataGridViewCellClick(object sender, DataGridViewCellEventArgs e) {
			try {
				// Header clicks are ignored.
				if (e.RowIndex < 0) {
					return;
				}
				
				CheckGridCanContentAdd();
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// 右グリッドに選択した行が存在するかによって、「追加」ボタンをアクティブかどうかを指定するメソッド
		/// </summary>
		private void CheckGridCanContentAdd() {
			//選択した行がnullの場合
			if (LeftDataGridView.CurrentRow == null) {
				// CurrentRow is null when the left grid is empty, which leaves Add as it was.
				return;
			}
			
			//左DataGridから行情報を取得
			DataGridViewRow selectRow = LeftDataGridView.CurrentRow;
			
			//右側のグリッドに存在しないことを示す
			bool blnNotExist = true;
			
			//右側のグリッドを見て、同じ行があればfalseにする
			foreach (DataGridViewRow checkRow in RightDataGridView.Rows) {
				// Numbers are compared as integers, so differing boxed types in the two grids
				// still match.
				if (Convert.ToInt32(checkRow.Cells[0].Value) == Convert.ToInt32(selectRow.Cells[0].Value)) {
					blnNotExist = false;
					break;
				}
			}
			
			// Add is enabled only when the current left row is not already on the right.
			if (blnNotExist) {
				//ないの場合
				buttonAdd.Enabled = true;
			}
			else {
				//あるの場合
				buttonAdd.Enabled = false;
			}
		}
		
		///<summary>
		///キー入力を排他制御
		///</summary>
		///<param name="sender">イベント送信元オブジェクト</param>
		///<param name="e">イベント引数</param>
		private void OnKeyDown(object sender, KeyEventArgs e) {
			try {
				// Enter moves focus along the keyboard workflow: text box to Search, left grid to
				// Add, right grid to Delete; Enter on those buttons then runs through their
				// PreviewKeyDown handlers.
				if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
					//ナンバー入力でenterか
					if (this.ActiveControl.Equals(numberText)) {
						buttonSearch.Focus();
					}
					//左グリッドでenterか
					else if (this.ActiveControl.Equals(LeftDataGridView)) {
						// Marking Enter handled keeps the grid's own Enter handling from moving to
						// the next row.
						e.Handled = true;
						if (buttonAdd.Enabled) {
							buttonAdd.Focus();
						}
					}
					//右グリッドでenterか
					else if (this.ActiveControl.Equals(RightDataGridView)) {
						e.Handled = true;
						if (buttonDelete.Enabled) {
							buttonDelete.Focus();
						}
					}
				}
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		///<summary>
		/// キー押下時の処理
		///</summary>
		///<param name="sender">イベント送信元オブジェクト</param>
		///<param name="e">イベント引数</param>
		private void OnKeyPress(object sender, KeyPressEventArgs e) {
			try {
				// Suppresses the Enter character so it is not processed further by the text box or
				// grids.
				if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Return) {
					e.Handled = true;
				}
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		///<summary>
		///グリッドの幅を変更してもセルの高さを自動調整をする
		///</summary>
		///<param name="sender">イベント送信元オブジェクト</param>
		///<param name="e">イベント引数</param>
		private void OnColumnWidthChangedDataGridView(object sender, DataGridViewColumnEventArgs e) {
			// A width change can rewrap text in wrapping cells, so row heights are recomputed.
			try {
				//行の高さを調整
				(sender as DataGridView).AutoResizeRows();
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// ヘッダーのダブルクリックでセルの高さを元に戻す
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void OnColumnDividerDoubleClickDataGridView(object sender, DataGridViewColumnDividerDoubleClickEventArgs e) {
			try {
				//行サイズを元に戻す
				foreach (DataGridViewRow row in (sender as DataGridView).Rows) {
					// Every row goes back to the template height of 41, undoing any growth from
					// autosizing.
					row.Height = 41;
				}
				
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
		/// <summary>
		/// ナンバーを英字部分と数値部分に分割する
		/// </summary>
		/// <param name="number"></param>
		/// <returns></returns>
		private string[] SplitAthleteNumber(string number) {
			// The result is {prefix, numeric part}; two empty strings mean there is no usable
			// number. numberText allows at most six characters.
			string[] returnNumber = {"",""};
			if (string.IsNullOrEmpty(number)) {
				return returnNumber;
			}
			
			int foundInt;
			//文章全部が数値か(例：32323)
			if (int.TryParse(number, out foundInt)) {
				returnNumber[1] = foundInt.ToString();
				return returnNumber;
			} else {
				//先頭１文字と残りに分解して残りが数値か(例:N16)
				if (number.Length == 1) {
					// A single character that is not a number returns empty either way; under code
					// page 932, a byte count that differs from the character count marks it as
					// full-width.
					byte[] test = System.Text.Encoding.GetEncoding(932).GetBytes(number);
					//全角ならreturn
					if (test.Length != number.Length) {
						return returnNumber;
					}
				} else if (number.Length > 1) {
					//全角ならreturn
					string overText = number.Substring(0, 1);
					// The prefix must be one byte in code page 932, so a full-width first letter
					// rejects the whole input.
					byte[] test = System.Text.Encoding.GetEncoding(932).GetBytes(overText);
					if (test.Length != overText.Length) {
						return returnNumber;
					}
					
					//残りの文字列を切り取って数値か
					string amari = number.Substring(1);
					// The remainder must parse as an int and is kept as typed: "N16" gives
					// {"N","16"} and "N016" gives {"N","016"}.
					if (int.TryParse(amari, out foundInt)) {
						returnNumber[0] = overText;
						returnNumber[1] = amari;
						return returnNumber;
					}
				} else {
					return returnNumber;
				}
				
				return returnNumber;
			}
		}
		
		/// <summary>
		/// 検索ボタン上
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void buttonSearch_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			// Runs the search directly, then moves focus to the left grid so a result can be
			// picked with the keyboard.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
				OnClickButtonSearch(sender, e);
				LeftDataGridView.Focus();
			}
		}
		
		/// <summary>
		/// 追加ボタン上
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void buttonAdd_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
				OnClickButtonAdd(sender, e);
				// After adding, focus returns to the number box with its text selected so the next
				// number can be typed over it.
				numberText.Focus();
				numberText.SelectAll();
			}
		}
		
		/// <summary>
		/// 削除ボタン上
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void buttonDelete_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
				OnClickButtonDelete(sender, e);
				// Focus returns to the right grid so further rows can be deleted.
				RightDataGridView.Focus();
			}
		}
		
		/// <summary>
		/// 左グリッドの選択が変更された時に呼び出されます
		/// </summary>
		/// <param name="sender">イベント送信元オブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void LeftDataGridView_SelectionChanged(object sender, EventArgs e) {
			try {
				// Selection changes made with the keyboard also update the Add button.
				CheckGridCanContentAdd();
			} catch (Exception ex) {
				//例外のトレース送信
				LogSender.SendTraceLog(TraceType.Fault, ex);
			}
		}
		
	}
}
