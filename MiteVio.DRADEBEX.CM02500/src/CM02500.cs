/*
 * Lets the user enter a rank number in a small dialog page and passes it back through shared data.
 * On PreOpenPage it remembers the calling page's id and shows the "JYUNI" value from that page's
 * volatile shared data. Pressing Enter in the box, or clicking the button, writes the box's value
 * back under "JYUNI" and sets DialogResult to OK. PostClosePage clears the box and the id, and any
 * exception is logged instead of being thrown.
 */
#region using

using System;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

#endregion using

namespace MiteVio.DRADEBEX.CM02500
{
    /// <summary>
    /// 順位入力
    /// </summary>
    [PageDefinition(PageType.Ambient, "CM02500")]
    public partial class CM02500 : Form, IPage
    {
        #region メンバ

        string relativePageId; // 相対ページID
        /// <summary>
        /// Rank read on open; zero is shown as an empty box rather than "0".
        /// </summary>
        int mJyuni; // 順位

        #endregion メンバ

        #region プロパティ

        public string PageId
        {
            get { return "CM02500"; }
        }

        public string PageName
        {
            get { return "順位入力"; }
        }

        public Control Control
        {
            get { return this; }
        }

        public void OnPageChanged(PageChangedEventArgs e)
        {
            try
            {
				if (e.OccurredEvent == PageHostEvent.PreOpenPage)
				{
					this.relativePageId = e.RelativePageId;
					// Convert.ToInt32 turns a null entry into 0, so a missing key gives an empty
					// box; a non-numeric value throws and is logged below.
					this.mJyuni = Convert.ToInt32(e.SharedData.Volatilly["JYUNI"]);
					if (this.mJyuni == 0) {
						this.inputJyuni.Text = "";
					} else {
						this.inputJyuni.Text = this.mJyuni.ToString();
					}

					// フォーカスを渡す
					this.ActiveControl = this.inputJyuni;
					// Selecting the preloaded rank lets the first keystroke replace it.
					this.inputJyuni.SelectAll();
				}
				else if (e.OccurredEvent == PageHostEvent.PostClosePage)
				{
					this.inputJyuni.Text = "";
					this.relativePageId = String.Empty;
				}
			}
			catch (Exception ex)
            {
				LogSender.SendTraceLog(TraceType.Error_1, ex);
			}
        }

        #endregion プロパティ

        #region 構築・破棄

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CM02500()
        {
            InitializeComponent();
        }

        #endregion 構築・破棄

        #region イベント

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {
                    if (this.ActiveControl.Equals(this.inputJyuni))
                    {
						if (String.IsNullOrEmpty(this.inputJyuni.Text)) {
							// An empty box becomes "0" so that OnClickButtonInsert takes the
							// format-checked branch and stores a value instead of skipping the
							// store.
							this.inputJyuni.Text = "0";
						}

						// 登録
						OnClickButtonInsert (this, new EventArgs());
						// OnClickButtonInsert sets OK only when the value was accepted, so the
						// dialog is closed only then.
						if (this.DialogResult == System.Windows.Forms.DialogResult.OK) {
							this.Close();
						}
                    }
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error_1, ex);
            }
        }

        /// <summary>
        /// The dialog closes with OK unless this handler finds a format error.
        /// </summary>
        private void OnClickButtonInsert(object sender, EventArgs e)
        {
            try
            {
                // 入力あり？
                if (!this.inputJyuni.Text.Equals(""))
                {
					// When focus is elsewhere, for example after a button click, the value is
					// stored without the TryAssertion check.
					if (this.ActiveControl.Equals(this.inputJyuni))
					{
						// 形式OK?
						if (inputJyuni.TryAssertion())
						{
							SharedData sd = (SharedData)PrimaryGears.GetSharedData(relativePageId);
							sd.Volatilly.SetValue("JYUNI", this.inputJyuni.Value);
						}
						else
						{
							// 書式エラー
							this.DialogResult = DialogResult.None;
							return;
						}
					}
					else
					{
						SharedData sd = (SharedData)PrimaryGears.GetSharedData(relativePageId);
						sd.Volatilly.SetValue("JYUNI", this.inputJyuni.Value);
					}
                }
                // Empty input also reaches this line, so the dialog gives OK without changing the
                // stored rank.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error_1, ex);
            }
        }

		// KeyPressEventHandlerで改行をセーブしない
		void OnKeyPress (object sender, KeyPressEventArgs e)
		{
			try {
				// Marking the carriage return handled keeps it out of the box's text; registration
				// on Enter is done in OnKeyDown.
				if (e.KeyChar == '\r' || e.KeyChar == '\r') {
					e.Handled = true;
				}
			} catch (Exception ex) {
				LogSender.SendTraceLog (TraceType.Error_1, ex);
			}
		}

        #endregion イベント
    }
}
