/*
 * Shows the progress of a long data operation and collects its error messages, which the user can
 * then save to a text file or copy to the clipboard. Each public method can be called from any
 * thread: off the UI thread it passes one of the delegates built in the constructor to Invoke,
 * which blocks the caller until the UI has been updated. Callers are expected to call BeginMonitor
 * first, then TotalProgress, the ReportProgress methods and WriteError while working, and
 * EndMonitor last. EndMonitor is the only place that enables the export and close buttons.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;


namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
	/// <summary>
	/// 進捗状況確認フォーム
	/// </summary>
	sealed partial class StatusMonitor : Form
	{
		#region // Fields
		private Action<int> reportProgress_;
		private Action<int> reportProgressRolling_;
		private Action<int> reportProgressValue_;
		private Action<string> writeError_;
		#endregion

		#region // Constructors
		public StatusMonitor( )
		{
			InitializeComponent( );

			// Increment keeps Value within Minimum and Maximum, so an oversized step stops the bar
			// at Maximum.
			this.reportProgress_ = progressBar.Increment;
			// Wraps the bar for work of unknown length. For example, with Maximum 100 and Value
			// 95, a step of 10 stops the bar at 100, which then resets it to 0.
			this.reportProgressRolling_ = step => {
				progressBar.Increment( step );
				if ( progressBar.Value >= progressBar.Maximum ) progressBar.Value = 0;
			};
			// Bound to the Value property setter of the bar, so calling it sets Value directly. A
			// value outside Minimum..Maximum raises ArgumentOutOfRangeException.
			this.reportProgressValue_ = (Action<int>)Delegate.CreateDelegate( typeof( Action<int> ), progressBar, "set_Value" );
			// Adds one list line per line of the message. "a" + NewLine + "b" gives two items, and
			// empty lines are kept because of StringSplitOptions.None. Text broken by other line
			// endings stays in one item.
			this.writeError_ = message => {
				var messages = message.Split( new string[]{ Environment.NewLine }, StringSplitOptions.None );
				foreach ( var each in messages )
					errorList.Items.Add( each );
			};
		}
		#endregion

		#region // Methods
		/// <summary>
		/// Write-only. It sets the bar's Maximum, which EndMonitor and the rolling report use as
		/// the end point.
		/// </summary>
		public int TotalProgress
		{
			set
			{
				if ( this.InvokeRequired )
				{
					this.Invoke(
						new MethodInvoker(
							( ) => progressBar.Maximum = value
						)
					);
				}
				else
				{
					progressBar.Maximum = value;
				}
			}
		}

		public void ReportProgress( int step )
		{
			// The same pattern is used by every report method: marshal through a synchronous
			// Invoke when needed, otherwise call the delegate directly.
			if ( this.InvokeRequired ) this.Invoke( reportProgress_, step );
			else                       reportProgress_( step );
		}

		public void ReportProgressRolling( int step )
		{
			if ( this.InvokeRequired ) this.Invoke( reportProgressRolling_, step );
			else                       reportProgressRolling_( step );
		}

		public void ReportProgressValue( int value )
		{
			if ( this.InvokeRequired ) this.Invoke( reportProgressValue_, value );
			else                       reportProgressValue_( value );
		}

		public void WriteError( string message )
		{
			if ( this.InvokeRequired ) this.Invoke( writeError_, message );
			else                       writeError_( message );
		}

		/// <summary>
		/// string.Format raises FormatException if the placeholders don't match the parameters.
		/// </summary>
		public void WriteError( string format, params object[]parameters ) { WriteError( string.Format( format, parameters ) ); }

		/// <summary>
		/// Resets the label, the bar and the list, and disables all three buttons, so the dialog
		/// can be reused for another run.
		/// </summary>
		public void BeginMonitor( )
		{
			MethodInvoker begin = new MethodInvoker( ( ) => {
				stateLabel.Text = "データアクセスを行っています。しばらくお待ち下さい。";
				progressBar.Value = 0;
				errorList.Items.Clear( );
				fileOutputButton.Enabled = sendToClipboardButton.Enabled = closeButton.Enabled = false;
			} );

			if ( this.InvokeRequired ) this.Invoke( begin );
			else                       begin( );
		}

		public void EndMonitor( )
		{
			MethodInvoker end = new MethodInvoker( ( ) => {
				stateLabel.Text = "操作が完了しました。";
				progressBar.Value = progressBar.Maximum;

				// The placeholder line is added only to an empty list, so the export buttons stay
				// disabled when it is the only entry.
				if ( errorList.Items.Count == 0 ) errorList.Items.Add( "エラーはありません。" );
				else
				{
					fileOutputButton.Enabled = true;
					sendToClipboardButton.Enabled = true;
				}
				closeButton.Enabled = true;
				closeButton.Focus( );
			} );

			if ( this.InvokeRequired ) this.Invoke( end );
			else                       end( );
		}
		#endregion

		#region // Event Handlers
		private void OnErrorListKeyDown( object sender, KeyEventArgs e )
		{
			// Only Ctrl combinations are handled. Ctrl+A selects every item and Ctrl+C copies the
			// selected items.
			if ( !e.Control ) return;

			// Ctrl + A で全選択
			if ( e.KeyCode == Keys.A ) {

				for ( int loop = 0; loop < errorList.Items.Count; ++loop )
					errorList.SetSelected( loop, true );
			}

			// Ctrl + C でコピー
			if ( errorList.SelectedItems.Count <= 0 ) return;
			// Ctrl+A itself copies nothing. It falls through to here and stops because the key is
			// not C.
			if ( e.KeyCode != Keys.C ) return;

			var work = new  StringBuilder();
			foreach ( var item in errorList.SelectedItems ) work.AppendLine( item.ToString() );

			// The text always ends with a newline, so it is never empty when passed to SetText.
			Clipboard.SetText( work.ToString() );
		}

		private void OnFileOutputButtonClick( object sender, EventArgs e )
		{
			var saveDialog = new CustomSaveFileDialog( );

			saveDialog.InitialDirectory = "C:\\";
			saveDialog.Title = "エラー一覧を保存するファイル名を入力して下さい。";
			saveDialog.Filter = "テキストファイル(*.txt)|*.txt|全てのファイル|*.*";
			saveDialog.DefaultExt = "txt";

			if ( saveDialog.ShowDialog( ) == DialogResult.OK )
			{
				// Create truncates an existing file, so the new content replaces it entirely.
				using ( var writer = new StreamWriter( File.Open( saveDialog.FileName, FileMode.Create, FileAccess.Write, FileShare.Read ) ) )
				{
					// The "/" and ":" in this custom format are replaced by the current culture's
					// date and time separators.
					writer.WriteLine( "[{0:yyyy/MM/dd HH:mm:ss}]", DateTime.Now );
					// Every item is written, whatever the selection. A blank line closes the
					// block.
					foreach ( var item in errorList.Items ) writer.WriteLine( item.ToString() );
					writer.WriteLine( );
				}
			}
		}

		private void OnClipboardOutputButtonClick( object sender, EventArgs e )
		{
			var work = new StringBuilder( );

			// 選択項目がない場合は全部
			System.Collections.IEnumerable items = ( errorList.SelectedItems.Count != 0 ) ? (System.Collections.IEnumerable)errorList.SelectedItems : errorList.Items;
			// Each item gets its own line. This button is enabled only when the list holds errors,
			// so the text is not empty.
			foreach ( var item in items ) work.AppendLine( item.ToString() );

			Clipboard.SetText( work.ToString( ) );
		}
		#endregion
	}
}
