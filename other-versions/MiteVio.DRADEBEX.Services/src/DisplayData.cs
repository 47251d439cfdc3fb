using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;

namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// DataGridViewのバインディング用クラス
    /// </summary>
    sealed class DisplayData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="outputName">出力名称</param>
        /// <param name="eventName">種目名称</param>
        /// <param name="roundName">ラウンド名称</param>
        /// <param name="groupNo">グループNo</param>
        /// <param name="printerName">出力先</param>
        public DisplayData(string outputName, string eventName, string roundName, int groupNo, string printerName,string backupFolderPath,string htmlFolderPath)
        {
            // Every field is set only here, and the class exposes getters only, so a bound
            // DataGridView row cannot change a value after construction. No argument is checked,
            // and a null string is stored as given.
            this.outputName = outputName;
            this.eventName = eventName;
            this.roundName = roundName;
            this.groupNo = groupNo;
            this.printerName = printerName;
            this.backupFolderPath = backupFolderPath;
            this.htmlFolderPath = htmlFolderPath;
        }

        #region プロパティ

        /// <summary>
        /// 出力名称プロパティ
        /// </summary>
        public string OutputName { get { return outputName; } }
        
        /// <summary>
        /// 種目名称プロパティ
        /// </summary>
        public string EventName { get { return eventName; } }

        /// <summary>
        /// ラウンド名称プロパティ
        /// </summary>
        public string RoundName { get { return roundName; } }

        /// <summary>
        /// グループNoプロパティ
        /// </summary>
        public int GroupNo { get { return groupNo; } }

        /// <summary>
        /// 出力先プロパティ
        /// </summary>
        public string PrinterName { get { return printerName; } }

        /// <summary>
        /// バックアップ保存先プロパティ
        /// </summary>
        public string BackupFolderPath { get { return backupFolderPath; } }
        
        /// <summary>
        /// Mobile用保存先プロパティ
        /// </summary>
        public string HtmlFolderPath { get { return htmlFolderPath; } }
        
        #endregion

        #region フィールド

        /// <summary>
        /// 出力名称
        /// </summary>
        private string outputName;
        /// <summary>
        /// 種目名称
        /// </summary>
        private string eventName;
        /// <summary>
        /// ラウンド名称
        /// </summary>
        private string roundName;
        /// <summary>
        /// グループNo
        /// </summary>
        private int groupNo;
        /// <summary>
        /// 出力先
        /// </summary>
        private string printerName;
        /// <summary>
        /// バックアップ保存先
        /// </summary>
        private string backupFolderPath;
        /// <summary>
        /// Mobile用保存先
        /// </summary>
        private string htmlFolderPath;


        #endregion
    }
}
