/*
 * Gives the program its own subclasses of common WinForms controls, so forms can use one shared
 * type per control. The file dialogs are wrapped in Components instead, and each forwards a chosen
 * set of properties to an inner dialog that it creates, owns and disposes with itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.CustomControl
{
    /// <summary>プログラム共通のコンボボックスです。</summary>
    public class CustomComboBox : ComboBox
    {
    }

    /// <summary>プログラム共通のボタンです。</summary>
    public class CustomButton : Button
    {
    }

    /// <summary>プログラム共通のラジオボタンです。</summary>
    public class CustomRadioButton : RadioButton
    {
    }

    /// <summary>プログラム共通のチェックリストボックスです。</summary>
    public class CustomCheckedListBox : CheckedListBox
    {
    }

    /// <summary>プログラム共通の日付選択です。</summary>
    public class CustomDateTimePicker : DateTimePicker
    {
    }

    /// <summary>
    /// ファイルを開くダイアログです（OpenFileDialog は継承できないため包みます）。
    /// </summary>
    public class CustomOpenFileDialog : Component
    {
        /// <summary>
        /// Created with the component and never replaced, so settings made through the forwarding
        /// properties persist between ShowDialog calls. After an OK result, FileName holds the
        /// chosen path.
        /// </summary>
        private readonly OpenFileDialog dialog = new OpenFileDialog();

        /// <summary>
        /// Each property reads and writes the inner dialog directly, and options not forwarded here
        /// keep the dialog's defaults.
        /// </summary>
        public bool CheckFileExists { get { return dialog.CheckFileExists; } set { dialog.CheckFileExists = value; } }
        public bool CheckPathExists { get { return dialog.CheckPathExists; } set { dialog.CheckPathExists = value; } }
        public string DefaultExt { get { return dialog.DefaultExt; } set { dialog.DefaultExt = value; } }
        public string FileName { get { return dialog.FileName; } set { dialog.FileName = value; } }
        public string Filter { get { return dialog.Filter; } set { dialog.Filter = value; } }
        public string InitialDirectory { get { return dialog.InitialDirectory; } set { dialog.InitialDirectory = value; } }
        public bool RestoreDirectory { get { return dialog.RestoreDirectory; } set { dialog.RestoreDirectory = value; } }
        public string Title { get { return dialog.Title; } set { dialog.Title = value; } }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Passing an owner makes the dialog modal to that window.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return dialog.ShowDialog(owner);
        }

        /// <summary>
        /// The inner dialog is released only on an explicit Dispose; on finalization (disposing
        /// false) it is left alone, because other managed objects may already be finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) dialog.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// ファイルを保存するダイアログです（SaveFileDialog は継承できないため包みます）。
    /// </summary>
    public class CustomSaveFileDialog : Component
    {
        /// <summary>
        /// Same pattern as the open dialog with fewer options forwarded, so checks such as the
        /// overwrite prompt keep the dialog's defaults.
        /// </summary>
        private readonly SaveFileDialog dialog = new SaveFileDialog();

        public string DefaultExt { get { return dialog.DefaultExt; } set { dialog.DefaultExt = value; } }
        public string FileName { get { return dialog.FileName; } set { dialog.FileName = value; } }
        public string Filter { get { return dialog.Filter; } set { dialog.Filter = value; } }
        public string InitialDirectory { get { return dialog.InitialDirectory; } set { dialog.InitialDirectory = value; } }
        public string Title { get { return dialog.Title; } set { dialog.Title = value; } }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return dialog.ShowDialog(owner);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dialog.Dispose();
            base.Dispose(disposing);
        }
    }
}
