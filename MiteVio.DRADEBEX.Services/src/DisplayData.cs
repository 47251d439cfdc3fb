/*
 * Holds the settings for one print job as seven values that are set once in the constructor and
 * exposed through read-only properties. No member of the class changes them after construction.
 */
namespace MiteVio.DRADEBEX.Services {
    // プリント処理用クラス
    internal sealed class DisplayData {
        #region フィールド
        /// <summary>
        /// The four job values and the printer name are stored as given by the caller, and only the
        /// getters below read them.
        /// </summary>
        private string outputName;
        private string eventName;
        private string roundName;
        private int groupNo;

        private string printerName;
        //帳票バックアップフォルダのパス
        private string backupFolderPath;
        //帳票画面表示用Moduleフォルダのパス
        private string htmlFolderPath;

        #endregion
        #region プロパティ
        public string OutputName {
            get { return outputName; }
        }

        public string EventName {
            get { return eventName; }
        }

        public string RoundName {
            get { return roundName; }
        }

        /// <summary>
        /// The group number is a plain int, so a caller that passes int.MinValue as a "no value"
        /// marker gets that marker back unchanged.
        /// </summary>
        public int GroupNo {
            get { return groupNo; }
        }

        public string PrinterName {
            get { return printerName; }
        }

        /// <summary>
        /// 帳票出力バックアップフォルダのパス
        /// </summary>
        public string BackupFolderPath {
            get { return backupFolderPath; }
        }
        /// <summary>
        /// 画面の表示用の帳票フォルダのパス
        /// </summary>
        public string HtmlFolderPath {
            get { return htmlFolderPath; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Every argument is assigned without a null or range check, so a null path or name passed
        /// here stays null in the matching property.
        /// </summary>
        public DisplayData(
            string outputName, string eventName,
            string roundName, int groupNo, string printerName,
            string backupFolderPath, string htmlFolderPath) {
            this.outputName = outputName;
            this.eventName = eventName;
            this.roundName = roundName;
            this.groupNo = groupNo;
            this.printerName = printerName;
            this.backupFolderPath = backupFolderPath;
            this.htmlFolderPath = htmlFolderPath;
        }
        #endregion
    }
}
