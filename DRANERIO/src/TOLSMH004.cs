/*
 * Runs one of two HTML output jobs while this form shows progress, then reports the result and
 * closes itself. SetInitialize must be called before the form loads, because the Load handler
 * reads the flag, logger, status, tournament and comment objects that it stores. Load starts the
 * chosen job on a background task, and the job calls each Json class's OutputJson in turn, passing
 * SetPgbOutput and SetLblOutputFile, which marshal their work back to the UI thread. One
 * CancellationTokenSource is shared by the Cancel button, the job's checks between steps and the
 * calls that accept it. Load then uses it to pick the finished or cancelled message.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DRANERIO.DRANERIO.Module;
using DRANERIO.DRANERIO.ModuleJson;
using Microsoft.VisualBasic.FileIO;
using System.Threading.Tasks;

namespace DRANERIO.DRANERIO
{
	public partial class TOLSMH004 : Form
	{
		/// <summary>
		/// These are the values for POutputFlg. Only 1 is tested for, so any other value, not just
		/// 2, takes the historical-records path.
		/// </summary>
		public static readonly byte CNST_OUTPUT_FLG_ALL = 1;
		public static readonly byte CNST_OUTPUT_FLG_REKIDAI = 2;

		byte POutputFlg = CNST_OUTPUT_FLG_ALL; // 「1:全HTML出力」 or 「2:歴代記録HTML出力」
		Logger PLogOutput; // ログ出力
		/// <summary>
		/// This is touched only after an uncancelled full output, when Load marks the full output
		/// as having run.
		/// </summary>
		OutputStatus POutputStatus;
		TaikaiInfo PTaikaiInfo; // 大会情報
		CommentInfo PCommentInfo; // コメント
		/// <summary>
		/// It is created once per form and never reset, so after Cancel is pressed, or after the
		/// full job hits an unexpected error, every later check in this instance sees cancellation.
		/// </summary>
		CancellationTokenSource PCtsOutput = new CancellationTokenSource();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public TOLSMH004()
		{
			InitializeComponent();
			// Mono's font scaling leaves a form without a control box shorter than its buttons: grow to hold them
			AutoSize = true;
		}

		/// <summary>
		/// 初期表示時処理
		/// </summary>		
		private async void TOLSMH004_Load(object sender, EventArgs e)
		{
			// Awaiting keeps the UI thread free to pump messages while the job runs, and both the
			// Cancel button and the Invoke calls in the setters depend on that. An unexpected
			// failure in the job also cancels the source, so it ends here in the cancelled
			// message.
			if (POutputFlg == CNST_OUTPUT_FLG_ALL)
			{
				await AllOutput();
				if (!PCtsOutput.IsCancellationRequested)
				{
					// This is recorded on any uncancelled full run, even if some steps failed and
					// were reported as errors.
					POutputStatus.SetPExeAllOutputFlgTrue();
					ComFunc.InformationMessage(ComMessage.CNST_MSG_I0003_TITLE, ComMessage.CNST_MSG_I0003);
				}
				else
				{
					ComFunc.InformationMessage(ComMessage.CNST_MSG_I0004_TITLE, ComMessage.CNST_MSG_I0004);
				}
				this.Close();
			}
			else
			{
				await RekidaiOutput();
				if (!PCtsOutput.IsCancellationRequested)
				{
					ComFunc.InformationMessage(ComMessage.CNST_MSG_I0003_TITLE, ComMessage.CNST_MSG_I0003);
				}
				else
				{
					ComFunc.InformationMessage(ComMessage.CNST_MSG_I0004_TITLE, ComMessage.CNST_MSG_I0004);
				}
				this.Close();
			}
		}

		/// <summary>
		/// 初期化処理
		/// </summary>
		/// <param name="p_bytOutputFlg">出力フラグ</param>
		/// <param name="p_LogOutput">処理中のログ出力用のオブジェクト</param>
		/// <param name="p_OutputStatus">出力状態</param>
		/// <param name="p_TaikaiInfo">大会情報</param>
		/// <param name="p_CommentInfo">コメント</param>
		public void SetInitialize(byte p_bytOutputFlg, ref Logger p_LogOutput, ref OutputStatus p_OutputStatus, ref TaikaiInfo p_TaikaiInfo, ref CommentInfo p_CommentInfo)
		{
			// It also replaces the designer's caption, so the title matches the chosen job.
			this.POutputFlg = p_bytOutputFlg;

			if (POutputFlg == CNST_OUTPUT_FLG_ALL)
			{
				this.Text = "全HTML出力中";
			}
			else
			{
				this.Text = "歴代記録HTML出力中";
			}

			PLogOutput = p_LogOutput;
			POutputStatus = p_OutputStatus;
			PTaikaiInfo = p_TaikaiInfo;
			PCommentInfo = p_CommentInfo;
		}

		/// <summary>
		/// キャンセルボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// This only requests cancellation. A running step goes on unless it was given the
			// source, and the job stops at its next check between steps.
			PCtsOutput.Cancel();
		}

		/// <summary>
		/// プログレスバーの表示を更新
		/// </summary>
		/// <param name="p_intProgress">進捗</param>
		public void SetPgbOutput(int p_intProgress)
		{
			// 別スレッドからこのメソッドが実行された場合は、UIスレッドから実行されるように制御する
			if (this.InvokeRequired)
			{
				var d = new DelSetPgbOutput(SetPgbOutput);
				// Invoke blocks the worker until the UI thread has run this same method again,
				// where InvokeRequired is false.
				this.Invoke(d, new object[] { p_intProgress });
				return;
			}

			// The argument is added to the current value, so callers pass increments. If the sum
			// would pass Maximum, the bar is pinned at 100. With the default Maximum of 100, a
			// value of 90 plus 31 gives 121, which is clamped to 100.
			if (pgbOutput.Maximum >= pgbOutput.Value + p_intProgress)
			{
				pgbOutput.Value += p_intProgress;
			}
			else
			{
				pgbOutput.Value = 100;
			}
			// This repaints the bar at once instead of waiting for the next paint message.
			pgbOutput.Update();
		}

		/// <summary>
		/// 出力ファイル名の表示を更新
		/// </summary>
		/// <param name="p_strFileName">ファイル名</param>
		public void SetLblOutputFile(string p_strFileName)
		{
			// 別スレッドからこのメソッドが実行された場合は、UIスレッドから実行されるように制御する
			if (this.InvokeRequired)
			{
				var d = new DelSetLblOutputFile(SetLblOutputFile);
				this.Invoke(d, new object[] { p_strFileName });
				return;
			}

			lblOutputFile.Text = p_strFileName;
		}

		/// <summary>
		/// 出力を開始
		/// </summary>
		async Task AllOutput()
		{

			// StartNew runs the job on a thread-pool thread, so every callback handed to
			// OutputJson arrives off the UI thread. The await resumes Load on the UI thread.
			await Task.Factory.StartNew(ExecAllOutput);
		}
		void ExecAllOutput()
		{
			//エラーが発生したか
			bool blnError = false;
			string strError = "";

			try
			{
				PLogOutput.OperationLog("「全出力」\t開始");

				// ── クラスのインスタンスを作成
				JsonTaikai JsonTaikai = new JsonTaikai(ref PLogOutput);
				JsonRekidaiKiroku JsonRekidaiKiroku = new JsonRekidaiKiroku(ref PLogOutput);
				JsonRekidaiKirokuKonsei JsonRekidaiKirokuKonsei = new JsonRekidaiKirokuKonsei(ref PLogOutput);
				JsonRekidaiKirokuTaikou JsonRekidaiKirokuTaikou = new JsonRekidaiKirokuTaikou(ref PLogOutput);
				JsonCondition JsonCondition = new JsonCondition(ref PLogOutput);
				JsonTimeTable JsonTimeTable = new JsonTimeTable(ref PLogOutput);
				JsonTimeraceShukei JsonTimeraceShukei = new JsonTimeraceShukei(ref PLogOutput);
				JsonKonseiShukei JsonKonseiShukei = new JsonKonseiShukei(ref PLogOutput);
				JsonTaikouShukei JsonTaikouShukei = new JsonTaikouShukei(ref PLogOutput);
				JsonSyozoku JsonSyozoku = new JsonSyozoku(ref PLogOutput);
				JsonSyozokuPlayer JsonSyozokuPlayer = new JsonSyozokuPlayer(ref PLogOutput);

				// This clears the file label before the first step writes to it.
				SetLblOutputFile("");

				// The output folder is first filled from the base HTML folder, overwriting
				// existing files, before any step writes into it. A failure here or in GetComment
				// falls to the outer catch and cancels the whole run.
				string strOutputDir = ComFunc.GetPathOutputHtml();

				// ディレクトリのコピー
				FileSystem.CopyDirectory(ComDef.CNST_PATH_OUTPUT_HTML_BASE, strOutputDir, true);

				// Comments are loaded once here because the historical-record, timetable and
				// summary steps all receive PCommentInfo.
				PCommentInfo.GetComment();

				// ── 以下、エラー時も止めない ──
				for (int count = 0; count <= 0; count++)
				{
					// ── 大会情報 ──
					try
					{
						// The surrounding loop runs exactly once and exists so that break can skip
						// the remaining steps. Each step catches its own exception, adds a label
						// to the error list and carries on, and cancellation is checked only
						// between steps.
						JsonTaikai.OutputJson(PTaikaiInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・大会情報";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── 歴代記録 ──
					try
					{
						JsonRekidaiKiroku.OutputJson(PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・歴代記録";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					try
					{
						JsonRekidaiKirokuKonsei.OutputJson(PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・歴代記録（混成）";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					try
					{
						JsonRekidaiKirokuTaikou.OutputJson(PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・歴代記録（対抗戦）";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── コンディション ──
					try
					{
						JsonCondition.OutputJson(PTaikaiInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・コンディション";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── タイムテーブル ──
					try
					{
						// PTaikaiInfo is passed by ref, so this call may reassign the field that
						// the following steps read. This step and the three summary steps also
						// receive the token source itself.
						JsonTimeTable.OutputJson(ref PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, PCtsOutput, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・タイムテーブル、競技結果一覧";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── 所属一覧 ──
					try
					{
						JsonSyozoku.OutputJson(PTaikaiInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・所属一覧";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── 所属競技者一覧 ──
					try
					{
						JsonSyozokuPlayer.OutputJson(PTaikaiInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・所属競技者一覧";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── タイムレース集計、詳細 ──
					try
					{
						JsonTimeraceShukei.OutputJson(ref PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, PCtsOutput, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・タイムレース集計、詳細";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── 混成集計、詳細 ──
					try
					{
						JsonKonseiShukei.OutputJson(ref PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, PCtsOutput, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・混成集計、詳細";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── 対抗戦集計、詳細 ──
					try
					{
						JsonTaikouShukei.OutputJson(ref PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, PCtsOutput, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "\t\t　・対抗戦集計、詳細";
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}
				}

				// This text is shown even when the run was cancelled or steps failed. The
				// half-second sleep keeps it on screen before Load closes the form.
				SetLblOutputFile("全出力が完了しました");
				Thread.Sleep(500);


			}
			catch (Exception ex)
			{
				// Errors outside the per-step handlers, such as in the directory copy, also cancel
				// the source, so Load reports cancellation rather than completion.
				blnError = true;

				PCtsOutput.Cancel();
			}
			finally
			{
				if (blnError)
				{

					if (!string.IsNullOrEmpty(strError))
					{
						// The step list gets a heading only when it is not empty. An empty list
						// means the failure came from outside the steps.
						strError = "\r\n" + "\t\t【以下出力でエラーが発生】" + strError;
					}
					PLogOutput.ErrorLog("「全出力」\t" + ComMessage.CNST_MSG_E0016 + strError, null);

					strError = strError.Replace("\t", "");

					// 「エラーが発生したのでHTMLを修正してください」
					ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0023);
				}
				// This is logged whether the job finished, failed or was cancelled.
				PLogOutput.OperationLog("「全出力」\t終了");
			}
		}

		/// <summary>
		/// 出力を開始
		/// </summary>
		async Task RekidaiOutput()
		{
			// This uses the same background pattern as AllOutput, so the callbacks again arrive
			// off the UI thread.
			await Task.Factory.StartNew(ExecRekidaiOutput);
		}
		void ExecRekidaiOutput()
		{
			//エラーが発生したか
			bool blnError = false;
			string strError = "";

			try
			{
				PLogOutput.OperationLog("「歴代記録更新」\t開始");

				JsonRekidaiKiroku JsonRekidaiKiroku = new JsonRekidaiKiroku(ref PLogOutput);
				JsonRekidaiKirokuKonsei JsonRekidaiKirokuKonsei = new JsonRekidaiKirokuKonsei(ref PLogOutput);
				JsonRekidaiKirokuTaikou JsonRekidaiKirokuTaikou = new JsonRekidaiKirokuTaikou(ref PLogOutput);

				// Only the three historical-record steps run here, with no directory copy and no
				// GetComment call, so PCommentInfo is used as the caller left it.
				SetLblOutputFile("");

				// ── 以下、エラー時も止めない ──
				for (int count = 0; count <= 0; count++)
				{

					// ── 歴代記録 ──
					try
					{
						// The fixed increments of 31, 31 and 32 total 94, and each is added in
						// finally, so the bar advances even when a step fails. Whatever OutputJson
						// adds through SetPgbOutput comes on top and is clamped at 100.
						JsonRekidaiKiroku.OutputJson(PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "　・歴代記録";
					}
					finally
					{
						// 進捗を31進める
						SetPgbOutput(31);
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── 歴代記録（混成） ──
					try
					{
						JsonRekidaiKirokuKonsei.OutputJson(PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "　・歴代記録（混成）";
					}
					finally
					{
						// 進捗を31進める
						SetPgbOutput(31);
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}

					// ── 歴代記録（対抗戦） ──
					try
					{
						JsonRekidaiKirokuTaikou.OutputJson(PTaikaiInfo, PCommentInfo, SetPgbOutput, SetLblOutputFile, true);
					}
					catch (Exception ex)
					{
						blnError = true;
						strError += "\r\n" + "　・歴代記録（対抗戦）";
					}
					finally
					{
						// 進捗を32進める
						SetPgbOutput(32);
					}
					if (PCtsOutput.IsCancellationRequested)
					{
						break;
					}
				}

				SetLblOutputFile("歴代記録出力が完了しました");
				Thread.Sleep(500);

			}
			catch (Exception ex)
			{
				blnError = true;

				// As in the full job, an unexpected failure cancels the source, so Load shows the
				// cancelled message.
				PCtsOutput.Cancel();
			}
			finally
			{

				if (blnError)
				{
					// Unlike the full job, the step list goes into the message box itself, and no
					// error log line is written.
					if (!string.IsNullOrEmpty(strError))
					{
						strError = "\r\n" + "【以下出力でエラーが発生】" + strError;
					}

					// 歴代記録再出力でエラーが発生しました。 ＊以下出力でエラーが発生＊
					ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0017 + strError);
				}
				// This is logged whether the job finished, failed or was cancelled.
				PLogOutput.OperationLog("「歴代記録更新」\t終了");
			}
		}

		/// <summary>
		/// プログレスバー表示のデリゲート
		/// </summary>
		/// <param name="p_intProgress">進捗</param>
		private delegate void DelSetPgbOutput(int p_intProgress);

		/// <summary>
		/// 出力ファイル名表示のデリゲート
		/// </summary>
		/// <param name="p_strFileName">ファイル名</param>
		private delegate void DelSetLblOutputFile(string p_strFileName);
	}
}
