/*
 * Enables visual styles, loads the settings through DataUnit.Load, then runs the Timetable form
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace 記録公認申請用CSVデータ作成ソフト
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //設定ファイルの読み込み
            DataUnit.Load();

            Application.Run(new Timetable());
        }
    }
}
