/*
 * Appends timestamped lines to a log file under ./Log/, one file per tournament per day, with the
 * folder path taken relative to the current directory. The three public methods tag each entry
 * with a kind letter (E for error, O for output, S for operation) and pass it to OutputLogBase.
 * OutputLogBase writes only when the LogOutput key of the Log section in the option settings file
 * equals "1". Any exception during the write is rethrown by OutputLogBase and caught by the public
 * method, which shows message E0018 instead, so a log call needs no try block around it.
 */
using System;

using System.IO;
using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.Module
{
    public class Logger
    {

        #region 定数定義エリア
        /// <summary>
        /// 大会情報
        /// </summary>
        private TaikaiInfo PTaikaiInfo;
        //ログ出力先フォルダパス
        private readonly string PStrLogPath = "./Log/";
        #endregion

        #region コンストラクタ／デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Logger(TaikaiInfo p_TaikaiInfo)
        {
            // The tournament info is not checked for null here; with logging enabled, a null makes
            // every write fail and surface as E0018.
            PTaikaiInfo = p_TaikaiInfo;
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// ログ出力処理
        /// </summary>
        /// <param name="p_strLogFlg">"E"：エラー、"O"：出力ログ、"S"：処理ログ</param>
        /// <param name="p_strLog">ログメッセージ</param>
        /// <remarks>ログ出力を行う。</remarks>
        private void OutputLogBase(string p_strLogFlg, string p_strLog)
        {
            try
            {
                // The setting is looked up on every call and compared as an exact string, so
                // values such as " 1" or "true" leave logging off.
                if (string.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Log", "LogOutput"), "1"))
                {
                //-----------------------
                //１．出力ファイルの存在チェック
                //-----------------------
                var dtmNow = DateTime.Now;
                // The file name and the line timestamp both come from the single dtmNow, so they
                // always agree; a new file starts when the date changes.
                string strYMD = dtmNow.ToString("yyyyMMdd");                        //年月日
                string strLogFileName = PTaikaiInfo.GetPTaikaimei() + "_" + strYMD + ".log";   //ログファイル名
                //出力先ファイルの存在チェック
                if (Directory.Exists(PStrLogPath) == false)
                {
                    //存在しない場合、パスを作成
                    Directory.CreateDirectory(PStrLogPath);
                }

                //-----------------------------------
                // ２．作業用に出力内容を作業用に格納
                //-----------------------------------
                string strLogLine = "";
                //作業用変数の初期化
                //時刻
                strLogLine += "[" + dtmNow.ToString() + "]";

                //各種ログメッセージ
                strLogLine += "[" + p_strLogFlg + "]\t";                                   //ログ出力種別フラグ
                // A finished line has the form [timestamp][kind], then a tab, then the message,
                // ending in CRLF; the timestamp uses DateTime's default current-culture format.
                strLogLine += p_strLog + "\r\n";
                //-----------------------
                // ３．ファイルに書き出し
                //-----------------------
                using (var objSw = new System.IO.StreamWriter(PStrLogPath + strLogFileName, true))
                {
                    //１行書き込み
                    objSw.Write(strLogLine);
                }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 外部向けの処理エリア
        /// <summary>
        /// エラーログの書き出し
        /// </summary>
        /// <param name="p_strLog">書き出す文字列</param>
        /// <param name="p_expOutputError">エラー情報（任意パラメータ）</param>
        /// <remarks>外部実行用メソッド。他クラスから呼び出し、実行する。</remarks>
        public void ErrorLog(string p_strLog, Exception p_expOutputError = null)
        {
            try
            {
                //----------------------------
                //１．ログに出力するエラーの編集
                //----------------------------
                //作業用変数
                string strWork = p_strLog;

                //エラー情報を格納
                if (p_expOutputError != null)
                {
                    // Error entries gain two more lines, each indented by two tabs: first the
                    // exception message, then the stack trace with its line breaks turned into
                    // tabs so the whole trace stays on one line.
                    strWork = strWork + "\r\n" + "\t\t" + p_expOutputError.Message;
                    strWork = strWork + "\r\n" + "\t\t" + p_expOutputError.StackTrace.Replace(Environment.NewLine, "\t");
                }
                //ログ出力処理
                OutputLogBase("E", strWork);
            }
            catch (Exception)
            {
                //エラー表示（ログ書き出し失敗一行）
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0018);
            }
        }
        /// <summary>
        /// 出力ログの書き出し
        /// </summary>
        /// <param name="p_strLog">書き出す文字列</param>
        /// <remarks>外部実行用メソッド。他クラスから呼び出し、実行する。</remarks>
        public void OutputLog(string p_strLog)
        {
            try
            {
                //ログ出力処理
                OutputLogBase("O", p_strLog);
            }
            catch (Exception)
            {
                //エラー表示（ログ書き出し失敗一行）
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0018);
            }
        }
        /// <summary>
        /// 動作ログの書き出し
        /// </summary>
        /// <param name="p_strLog">書き出す文字列</param>
        /// <remarks>外部実行用メソッド。他クラスから呼び出し、実行する。</remarks>
        public void OperationLog(string p_strLog)
        {
            // Operation entries are marked with ■ before the text, which sets them apart from
            // output entries in the same file.
            try
            {
                //ログを発行
                OutputLogBase("S", "■" + p_strLog);
            }
            catch (Exception)
            {
                //エラー表示（ログ書き出し失敗一行）
                ComFunc.ErrorMessage(ComMessage.CNST_MSG_E0018);
            }
        }
        #endregion


    }
}
