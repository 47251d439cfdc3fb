/*
 * Static helpers with no state of their own. AdjustPath turns a configured path into an absolute
 * directory path and creates that directory. PathCheck replaces characters that Windows forbids in
 * file names. Two lookups give the index of the first matching entry in the printer map lists held
 * in CmnData. CheckPcInstallPrinter tests a name against the printers installed on this machine.
 */
using System;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.Services
{
    /// <summary>
    /// 共通API クラス<br></br>
    /// </summary>
    public class CmnApi
    {
        #region == Public Methods ==

        /// <summary>
        /// PATHを調整する
        /// </summary>
        /// <remarks>
        /// 相対PATHが指定された場合は、絶対PATHに変更し、最後にディレクトリの存在チェックを行う
        /// </remarks>
        public static string AdjustPath(string sourcePath)
        {
            // An unset value and a failure both end in an empty string, so callers cannot tell
            // them apart by the result alone; only failures are sent to the trace log.
            try
            {
                string adjustPath = sourcePath;

                // 未指定チェック
                if (string.IsNullOrEmpty(sourcePath) || string.Compare(sourcePath, "NULL", true) == 0)
                {
                    // The literal "NULL" is compared ignoring case, so "null" or "Null" also count
                    // as not set and yield an empty string with no directory created.
                    adjustPath = string.Empty;
                }
                else
                {
                    // 相対PATHの場合
                    if (!Path.IsPathRooted(sourcePath))
                    {
                        // A relative path is resolved against the process's current working
                        // directory, e.g. "out" with a working directory of C:\app becomes
                        // C:\app\out; rooted paths are kept as given.
                        adjustPath = Path.GetFullPath(sourcePath);
                    }

                    // ディレクトリが存在しなければ作成する
                    if (!Directory.Exists(adjustPath))
                    {
                        // Missing parent directories are created too; an invalid path or lack of
                        // permission throws and lands in the catch below.
                        Directory.CreateDirectory(adjustPath);
                    }
                }

                return adjustPath;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.APPLICATION, ex);
                return string.Empty;
            }
        }
        
        /// <summary>
        /// PATH禁則文字チェック処理
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <returns>変換後文字列</returns>
        /// <remarks>
        /// <br>Note       : PATH禁則文字をチェックし、ハイフンに変換する。</br>
        /// </remarks>
        public static string PathCheck(string str)
        {
            // 二重引用符(")
            // 右向き鋭角符号(<)
            // 左向き鋭角符号(>)
            // アスタリスク(*)
            // 垂直線(|)
            // スラッシュ(/)
            // 円記号(\)
            // コロン(:)
            // かぎかっこ([])
            // 疑問符(?) 
            str = str.Replace('\\', '-');
            // A null input is not checked and throws here. Each forbidden character becomes a
            // hyphen, e.g. "a/b:c?" becomes "a-b-c-".
            str = str.Replace('/', '-');
            str = str.Replace(':', '-');
            str = str.Replace('*', '-');
            str = str.Replace('?', '-');
            str = str.Replace('"', '-');
            str = str.Replace('<', '-');
            str = str.Replace('>', '-');
            str = str.Replace('|', '-');
            // Square brackets are not turned into hyphens but into their full-width forms, so
            // "[1]" becomes "［1］".
            str = str.Replace('[', '［');
            str = str.Replace(']', '］');

            return str;
        }

        /// <summary>
        /// 帳票プリンタMAP検索処理
        /// </summary>
        /// <param name="strCaption">機能のコード</param>
        /// <returns>0以上:配列番号  -1:存在しない・エラー発生</returns>
        /// <remarks>
        /// <br>Note       : 帳票プリンタMAPを検索する</br>
        /// </remarks>
        public static int GetCyohyoPrinterMapIndex(string strCaption)
        {
            try
            {
                int iIndex = 0;

                // 機能のコードが一致する要素を配列の先頭から検索し、
                // 最初に見つかった要素のインデックスを返す
                iIndex = CmnData.mCyohyoPrinterMapList.FindIndex(
                        delegate(CmnData.CYOHYO_PRINTER_MAP info)
                        {
                            // The comparison is exact and case-sensitive; when several entries
                            // share the code, only the first one's index is returned.
                            return info.KINOU == strCaption;
                        }
                    );

                return iIndex;
            }
            catch (Exception)
            {
                // FindIndex already gives -1 when nothing matches; this branch maps any exception,
                // such as a null list, to the same -1.
                return -1;
            }
        }

        /// <summary>
        /// 完走証プリンタMAP検索処理
        /// </summary>
        /// <param name="strTablet">タブレット名</param>
        /// <returns>0以上:配列番号  -1:存在しない・エラー発生</returns>
        /// <remarks>
        /// <br>Note       : 完走証プリンタMAPを検索する</br>
        /// </remarks>
        public static int GetFinishCertificatePrinterMapIndex(string strTablet)
        {
            try
            {
                int iIndex = 0;

                // タブレット名が一致する要素を配列の先頭から検索し、
                // 最初に見つかった要素のインデックスを返す
                iIndex = CmnData.mFinishCertificatePrinterMapList.FindIndex(
                        delegate(CmnData.FINISH_CERTIFICATE_PRINTER_MAP info)
                        {
                            // This uses the same first-match, case-sensitive rule as the report
                            // printer lookup, keyed on the tablet name.
                            return info.TABLETMEI == strTablet;
                        }
                    );

                return iIndex;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        
        /// <summary>
        /// PCにインストールしているプリンタかチェックする。
        /// </summary>
        /// <param name="strChkPrinter">チェックするプリンタ名</param>
        /// <returns>true:インストール false:インストールしていない</returns>
        /// <remarks>
        /// <br>Note       : PCにインストールしているプリンタかチェックする。</br>
        /// </remarks>
        public static bool CheckPcInstallPrinter(string strChkPrinter)
        {
            try
            {
                bool bChkFlg = false;  // 同一とみなすフラグ

                // The loop stops at the first installed printer name that CompareTo treats as
                // equal.
                foreach (string strPrinterNm in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    if (strChkPrinter.CompareTo(strPrinterNm) == 0)
                    {
                        // 同一とみなす情報があれば終了
                        bChkFlg = true;
                        break;
                    }
                }

                return bChkFlg;  // プリンタをインストールしていれば"TRUE"を返す
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.APPLICATION, ex);
                // A null printer name throws when CompareTo is called and ends here, logged and
                // reported as not installed.
                return false;
            }
        }
        #endregion
    }
}
