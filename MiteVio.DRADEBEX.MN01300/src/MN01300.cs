/*
 * A page module with two tab pages, one holding timeRaceCtrl and one anyTimeRaceCtrl, that sends
 * each host function key to the control on the selected tab. The constructor registers four host
 * functions and then, depending on whether Excel is present, either disables the two Excel
 * functions or loads print settings. OnPageChanged reinitializes both controls on entry unless the
 * page is entered from one of the three linked pages. On leaving, it releases both controls' data
 * and returns to the first tab. _relativePageId, set on entry and cleared on leave, filters out
 * page events that belong to another relation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
namespace MiteVio.DRADEBEX.MN01300
{
	#region　クラス MN01300
	[PageDefinition(PageType.SubPage2, "MN01300")]
	[PageLinkage("CM02400", "CM02500", "CM02600")]
	/// <summary>
	/// MN01300 画面モジュール
	/// </summary>
	public class MN01300 : UserControl, IPage, IHostFunctionClient
	{
		#region フィールド&プロパティ定義
		private string _relativePageId;
		/// <summary>MN13用</summary>
		private PageHostFunctionHolder hostFunctions = new PageHostFunctionHolder();
		/// <summary>コンテナ コントロールを保持します。</summary>
		private System.ComponentModel.IContainer components;
		/// <summary>ページID。</summary>
		public string PageId { get { return "MN01300"; } }
		/// <summary>ページ名称。</summary>
		public string PageName { get { return "タイムレース集計画面"; } }
		/// <summary>ページのインスタンスを返します。</summary>
		public Control Control { get { return this; } }
		/// <summary>ホストアクセス関数を参照します。</summary>
		public PageHostFunctionHolder HostFunctions { get { return hostFunctions; } }
		#endregion

		#region 生成処理
		/// <summary>
		/// MN01300.cs のイニシャライザ
		/// </summary>
		public MN01300()
		{
			// 当該 InitializeComponent 呼び出しは、Windows フォーム デザイナで必須です。
			InitializeComponent();

			// ﾌｧﾝｸｼｮﾝｷｰ定義の予備準備
			//事前定義
			PrecachedFunctionParameters CBX = new PrecachedFunctionParameters();
			// CBX is passed only to the PRINT registration below, so PRINT is the only function
			// that carries this checkbox parameter.
			CBX.AddValue("CheckBoxZZ", "ワールドランキング申請用;false");
			//　ﾌｧﾝｸｼｮﾝ登録
			HostFunctions.Register(
				new PageHostFunction("NEW", "登録", true),
				new PageHostFunction("EXCEL", "EXCEL起動", true),
				new PageHostFunction("PRINT", "EXCEL印刷", true, FunctionIconAlignment.Left, CBX),	// チェックボックス 初期 Off と通信する定義
				new PageHostFunction("REFRESH", "集計削除", true, FunctionIconAlignment.Right));
			// ﾌｧﾝｸｼｮﾝｷｰ、ﾒﾆｭｰの制御をする為のイベントにその処理をﾊﾝﾄﾞﾘﾝｸﾞする
			HostFunctions.Called += OnHostFunctionCalled;
			// Without Excel, EXCEL and PRINT are disabled and the print settings file is never
			// read; NEW and REFRESH stay enabled either way.
			if (!PrimaryGears.MSExcelExists)
			{
				hostFunctions["EXCEL"].Enabled = false;
				hostFunctions["PRINT"].Enabled = false;
			}
			else
			{
				// The template path is assigned before ReadProFile runs on the print settings
				// path.
				UtilityEfml.Utility.PrivateProFile.ReadTempletePath = PrimaryGears.TemplatesPath;
				// GetProFile設定値を取得してPrivateGetProFileクラスのpublicプロパティへ割り当てる
				UtilityEfml.Utility.PrivateProFile.ReadProFile(PrimaryGears.PrintSettingsPath);
			}
		}
		#endregion

		#region ﾌｧﾝｸｼｮﾝｷｰ-ﾄﾘｶﾞ-ｲﾍﾞﾝﾄ で実行する各ﾌｧﾝｸｼｮﾝｷｰ処理呼び出し
		/// <summary>
		/// ﾌｧﾝｸｼｮﾝｷｰがｸﾘｯｸされた時にｲﾍﾞﾝﾄから呼ばれ、ﾌｧﾝｸｼｮﾝｷｰを判別し、処理分岐をして、各ｸﾗｽ処理を呼び出します。
		/// </summary>
		private void OnHostFunctionCalled(HostFunctionEventArgs e)
		{
			// Each branch matches the function Id, then sends tab index 0 to timeRaceCtrl and any
			// other index to anyTimeRaceCtrl. An Id other than the four registered ones does
			// nothing.
			if (e.CalledFunction.Id.Equals("NEW"))
			{
				if (tabControl.SelectedIndex == 0)
					timeRaceCtrl.OnClickButtonRegist();
				else
					anyTimeRaceCtrl.OnClickButtonRegist();
			}
			else if (e.CalledFunction.Id.Equals("EXCEL"))
			{
				// EXCEL and PRINT call the same method on the chosen control and differ only in
				// the flag passed, ExcelOPEN or PRINT.
				if (tabControl.SelectedIndex == 0)
					timeRaceCtrl.ExecuteExcelPrint(UtilityEfml.BaseInfo.prFlgItem.ExcelOPEN);
				else
					anyTimeRaceCtrl.ExecuteExcelPrint(UtilityEfml.BaseInfo.prFlgItem.ExcelOPEN);
			}
			else if (e.CalledFunction.Id.Equals("PRINT"))
			{
				if (tabControl.SelectedIndex == 0)
					timeRaceCtrl.ExecuteExcelPrint(UtilityEfml.BaseInfo.prFlgItem.PRINT);
				else
					anyTimeRaceCtrl.ExecuteExcelPrint(UtilityEfml.BaseInfo.prFlgItem.PRINT);
			}
			else if (e.CalledFunction.Id.Equals("REFRESH"))
			{
				if (tabControl.SelectedIndex == 0)
					timeRaceCtrl.OnClickButtonSyukeiClear();
				else
					anyTimeRaceCtrl.OnClickButtonSyukeiClear();
			}
		}
		#endregion

		#region ページﾁｪﾝｼﾞﾘｽﾅｰ動作
		/// <summary>
		/// hostからのﾒｯｾｰｼﾞを受けて動作を変化させるｲﾍﾞﾝﾄ
		/// </summary>
		/// <param name="e"></param>
		public void OnPageChanged(PageChangedEventArgs e)
		{
			try
			{
				// Once an id is recorded, events carrying a different RelativePageId are ignored.
				// For example, with "CM02400" recorded, an event for "CM02500" returns here.
				// LeavePage empties the field, so the next event passes whatever its id.
				if (!string.IsNullOrEmpty(this._relativePageId) && !e.RelativePageId.Equals(this._relativePageId))
				{
					return;
				}
				if (e.OccurredEvent == PageHostEvent.EnterPage)
				{
					// 表示
					this._relativePageId = e.RelativePageId;
					// Entry from CM02400, CM02500 or CM02600 skips reinitialization so both
					// controls keep their current state. Any other id goes to the else branch.
					if (this._relativePageId == "CM02400" || this._relativePageId == "CM02500" || this._relativePageId == "CM02600") //データを移行させない
					{
						//「CM02400:得点の登録」から戻ってきたときはリストボックスにて選択しているアイテム情報を維持する
					}
					else
					{
						// 接続しているﾎｽﾄにより設定が異なるものを設定しなおす
						timeRaceCtrl.HostFunctions = HostFunctions;
						// Each control receives this page's HostFunctions before its Initialized
						// call, because InitializeComponent leaves it null.
						timeRaceCtrl.Initialized();
						anyTimeRaceCtrl.HostFunctions = HostFunctions;
						anyTimeRaceCtrl.Initialized();
					}
				}
				else if (e.OccurredEvent == PageHostEvent.LeavePage)
				{
					//画面ベースの情報をクリア
					this._relativePageId = string.Empty;
					//このページ用（MN13）のデータを開放
					timeRaceCtrl.TimeRaceCtrl_release();
					// Both controls release their data before the tab resets, so the next entry
					// starts on the first tab.
					anyTimeRaceCtrl.AnyTimeRaceCtrl_release();
					//最初のタブを表示しておく
					tabControl.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				// Any exception in this handler is logged as a warning and not rethrown, so the
				// host never receives it.
				LogSender.SendTraceLog(TraceType.Warning, ex);
			}
		}
		#endregion

		#region phase out : モジュール終了処理
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and it is non-null, and always
			// before base.Dispose.
			if(disposing && components != null){components.Dispose();}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッド内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.controlTimeRace = new System.Windows.Forms.TabPage();
			this.controlAnyTimeRace = new System.Windows.Forms.TabPage();
			this.timeRaceCtrl = new MiteVio.DRADEBEX.MN01300.TimeRaceCtrl();
			this.anyTimeRaceCtrl = new MiteVio.DRADEBEX.MN01300.AnyTimeRaceCtrl();
			this.tabControl.SuspendLayout();
			this.controlTimeRace.SuspendLayout();
			this.controlAnyTimeRace.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.controlTimeRace);
			this.tabControl.Controls.Add(this.controlAnyTimeRace);
			this.tabControl.Location = new System.Drawing.Point(14, 16);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(986, 618);
			this.tabControl.TabIndex = 0;
			// 
			// controlTimeRace
			// 
			this.controlTimeRace.BackColor = System.Drawing.Color.Transparent;
			this.controlTimeRace.Controls.Add(this.timeRaceCtrl);
			this.controlTimeRace.Location = new System.Drawing.Point(4, 25);
			this.controlTimeRace.Name = "controlTimeRace";
			this.controlTimeRace.Padding = new System.Windows.Forms.Padding(3);
			this.controlTimeRace.Size = new System.Drawing.Size(978, 589);
			this.controlTimeRace.TabIndex = 0;
			this.controlTimeRace.Text = "タイムレース集計";
			this.controlTimeRace.UseVisualStyleBackColor = true;
			// 
			// controlAnyTimeRace
			// 
			this.controlAnyTimeRace.BackColor = System.Drawing.Color.Transparent;
			this.controlAnyTimeRace.Controls.Add(this.anyTimeRaceCtrl);
			this.controlAnyTimeRace.Location = new System.Drawing.Point(4, 25);
			this.controlAnyTimeRace.Name = "controlAnyTimeRace";
			this.controlAnyTimeRace.Padding = new System.Windows.Forms.Padding(3);
			this.controlAnyTimeRace.Size = new System.Drawing.Size(978, 589);
			this.controlAnyTimeRace.TabIndex = 1;
			this.controlAnyTimeRace.Text = "任意 タイムレース集計";
			this.controlAnyTimeRace.UseVisualStyleBackColor = true;
			// 
			// timeRaceCtrl
			// 
			this.timeRaceCtrl.Font = new System.Drawing.Font("MS UI Gothic", 11.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.timeRaceCtrl.HostFunctions = null;
			this.timeRaceCtrl.Location = new System.Drawing.Point(3, 4);
			this.timeRaceCtrl.Margin = new System.Windows.Forms.Padding(4);
			this.timeRaceCtrl.Name = "timeRaceCtrl";
			this.timeRaceCtrl.Size = new System.Drawing.Size(972, 584);
			this.timeRaceCtrl.TabIndex = 0;
			// 
			// anyTimeRaceCtrl
			// 
			this.anyTimeRaceCtrl.Font = new System.Drawing.Font("MS UI Gothic", 11.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.anyTimeRaceCtrl.HostFunctions = null;
			this.anyTimeRaceCtrl.Location = new System.Drawing.Point(3, 4);
			this.anyTimeRaceCtrl.Margin = new System.Windows.Forms.Padding(4);
			this.anyTimeRaceCtrl.Name = "anyTimeRaceCtrl";
			this.anyTimeRaceCtrl.Size = new System.Drawing.Size(972, 584);
			this.anyTimeRaceCtrl.TabIndex = 0;
			// 
			// MN01300
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.tabControl);
			this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			this.Name = "MN01300";
			this.Size = new System.Drawing.Size(1018, 650);
			this.tabControl.ResumeLayout(false);
			this.controlTimeRace.ResumeLayout(false);
			this.controlAnyTimeRace.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#region フォーム デザイナ生成
		/// <summary>
		/// Its SelectedIndex decides which control handles every function key, and index 0 is
		/// controlTimeRace.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage controlTimeRace;
		private System.Windows.Forms.TabPage controlAnyTimeRace;
		private MiteVio.DRADEBEX.MN01300.TimeRaceCtrl timeRaceCtrl;
		private MiteVio.DRADEBEX.MN01300.AnyTimeRaceCtrl anyTimeRaceCtrl;
		#endregion
		#endregion
	}
	#endregion
}
