/*
 * Static helpers for an HTML and JSON export tool: modal message boxes, output paths and a
 * database connection string built from INI settings, status labels derived from flag strings,
 * time formatting, and a lookup of heat labels. Paths chain together: GetPathOutputHtml picks the
 * root folder, GetPathSHtml adds the fixed "syvoria/shtml/" part, and OutputJson writes under
 * that. The INI settings are read again on every call, so a changed setting takes effect on the
 * next call without a restart. GetKumiInfo builds a table of heat labels from the database, and
 * GetKumiVal reads one entry back using the same key format. Set_BASE_HTML writes the shared
 * ComDef.CNST_PATH_BASE_HTML, so it must run before code that reads that path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Collections;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DRANERIO.DRANERIO.Module
{
    /// <summary>
    /// Every member is static and keeps no fields, so the only shared state it touches is
    /// ComDef.CNST_PATH_BASE_HTML and whatever the settings files hold at call time.
    /// </summary>
    public class ComFunc
    {
        /// <summary>
        /// エラーダイアログ表示
        /// </summary>
        /// <param name="p_strMessage">メッセージ</param>
        public static void ErrorMessage(string p_strMessage)
        {
            // The catch only rethrows, so any exception from MessageBox.Show reaches the caller.
            // The same try/rethrow wrapper is used by every method below.
            try
            {
                // Show is modal, so the calling thread waits here until the user closes the
                // dialog; the title is fixed to "エラー".
                System.Windows.Forms.MessageBox.Show(p_strMessage, "エラー"
                , System.Windows.Forms.MessageBoxButtons.OK
                , System.Windows.Forms.MessageBoxIcon.Error
                , System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ワーニングダイアログ表示
        /// </summary>
        /// <param name="p_strMessage">メッセージ</param>
        public static void ExclamationMessage(string p_strMessage)
        {
            try
            {
                // The same call as ErrorMessage except for the fixed title "警告" and the
                // exclamation icon.
                System.Windows.Forms.MessageBox.Show(p_strMessage, "警告"
                , System.Windows.Forms.MessageBoxButtons.OK
                , System.Windows.Forms.MessageBoxIcon.Exclamation
                , System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// インフォメーションダイアログ表示
        /// </summary>
        /// <param name="p_strTitle">タイトル</param>
        /// <param name="p_strMessage">メッセージ</param>
        public static void InformationMessage(string p_strTitle, string p_strMessage)
        {
            try
            {
                // Unlike the two dialogs above, the caller supplies the title, and the message
                // comes first in Show's argument order.
                System.Windows.Forms.MessageBox.Show(p_strMessage, p_strTitle
                , System.Windows.Forms.MessageBoxButtons.OK
                , System.Windows.Forms.MessageBoxIcon.Information
                , System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 確認ダイアログを表示
        /// </summary>
        /// <param name="p_strTitle">タイトル</param>
        /// <param name="p_strMessage">メッセージ</param>
        /// <returns>ダイアログ結果</returns>
        public static DialogResult ConfirmMessage(string p_strTitle, string p_strMessage)
        {
            try
            {
                // Button2 makes Cancel the default, so pressing Enter cancels; Esc or the close
                // box also returns DialogResult.Cancel, so callers should proceed only on
                // DialogResult.OK.
                return System.Windows.Forms.MessageBox.Show(p_strMessage, p_strTitle
                , System.Windows.Forms.MessageBoxButtons.OKCancel
                , System.Windows.Forms.MessageBoxIcon.Question
                , System.Windows.Forms.MessageBoxDefaultButton.Button2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Serializes the table to JSON and writes it to the shtml folder plus p_strPath plus
        /// p_strFileName. p_strPath is appended directly, so it must be empty or end with a
        /// separator.
        /// </summary>
        public static void OutputJson(Hashtable p_htbOutput, string p_strPath, string p_strFileName, bool p_bolForcedFlg = false)
        {
            try
            {
                if (!string.IsNullOrEmpty(p_strPath))
                {
                    // An empty p_strPath skips folder creation, so the shtml root itself must
                    // already exist.
                    Directory.CreateDirectory(GetPathSHtml() + p_strPath);
                }

                // The check below compares the serialized text exactly, so any difference in key
                // order or formatting counts as a change and the file is rewritten.
                String strData = JsonConvert.SerializeObject(p_htbOutput);

                // Writing is the default; only the difference check below can turn it off.
                bool bolOutput = true;

                // A forced call skips both the settings read and the read of the existing file.
                if (p_bolForcedFlg)
                {
                    bolOutput = true;
                }
                else if (ComIni.GetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Output", "FileDiffJudgeFlg").Equals("1") && File.Exists(GetPathSHtml() + p_strPath + p_strFileName))
                {
                    // The difference check runs only when FileDiffJudgeFlg is exactly "1" and the
                    // target file already exists. StreamReader reads UTF-8 by default, which
                    // matches what the writer below produces.
                    using (StreamReader objStreamReader = new StreamReader(GetPathSHtml() + p_strPath + p_strFileName))
                    {
                        string strData2 = objStreamReader.ReadToEnd();

                        // When the old and new JSON text are identical, nothing is written, so the
                        // file's last write time stays as it was.
                        if (strData.Equals(strData2))
                        {
                            bolOutput = false;
                        }
                    }
                }


                if (bolOutput)
                {
                    // StreamWriter defaults to UTF-8 without a BOM and overwrites the whole file.
                    using (StreamWriter objStreamWriter = new StreamWriter(GetPathSHtml() + p_strPath + p_strFileName))
                    {
                        objStreamWriter.Write(strData);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///競技名略を取り除いて競技名を返す
        ///（LeftToRightを使用するとスペースが空いてしまう為）
        /// </summary>
        /// <param name="p_strKyogiMei">競技略</param>
        /// <returns>競技名</returns>
        public static string CutKyogiMei(string p_strKyogiMei)
        {
            // The lazy ".*?" removes each parenthesized part separately: "100m(M)予選(A)" becomes
            // "100m予選". Only ASCII parentheses match; full-width （） are left in place, and null
            // input throws.
            try
            {
                //競技略取り除くため
                Regex objRex = new Regex(@"\(.*?\)", RegexOptions.Singleline);
                return objRex.Replace(p_strKyogiMei, "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// 日付を書式設定する
        ///</summary>
        ///<param name="p_strDate">日付</param>
        ///<return>日付(任意の形式)</return>
        public static string FormatDate(string p_strDate)
        {
            // The input must be exactly eight digits in yyyyMMdd order, or ParseExact throws
            // FormatException. The null provider and the "d" format both use the current culture,
            // so the output layout depends on the machine's short date pattern.
            try
            {
                //yyyyMMddのフォーマットをＤateTime型へ変換
                DateTime dteDate = DateTime.ParseExact(p_strDate, "yyyyMMdd", null);
                //任意の形式へ変換
                return dteDate.ToString("d");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// 組の状況を取得する
        ///</summary>
        ///
        /// <param name="p_strKyogiFlg">競技フラグ</param>
        /// <param name="p_strKinouFlg">機能フラグ</param>
        /// <param name="p_strRollCallFlg">RC完了フラグ</param>
        /// <param name="p_strKHost">機能ホスト名</param>
        /// <param name="p_strRHost">形式ホスト名</param>
        /// <param name="p_strKumiwakeFlg">組分フラグ</param>
        /// <returns>strStatus(状況)</returns>
        public static string GetKumiStatus(string p_strKyogiFlg, string p_strKinouFlg, string p_strRollCallFlg, string p_strKHost, string p_strRHost, string p_strKumiwakeFlg)
        {
            try
            {
                string strStatus = "";
                // Branch order is the priority. A confirmed heat ("1") wins over any input in
                // progress, and input in progress wins over the review state "7".
                if (p_strKyogiFlg == "1")
                {
                    strStatus = "確定";
                }
                else if (p_strKinouFlg == "2" && !string.IsNullOrEmpty(p_strKHost))
                {
                    // Both the function flag "2" and a non-empty function host are needed. A flag
                    // without a host falls through to the later checks.
                    strStatus = "入力中";
                }
                else if (p_strKyogiFlg == "7")
                {
                    // Reached only when the heat is not confirmed and no input is in progress, so
                    // "7" is shown as under review.
                    strStatus = "審議中";
                }
                else if (p_strRollCallFlg == "1")
                {
                    strStatus = "RC済";
                }
                else if (p_strKinouFlg == "1" && !string.IsNullOrEmpty(p_strKHost))
                {
                    // Example: event flag "6", function flag "1", roll call "0", function host
                    // "PC1" skips every branch above and gives "RC入力中".
                    strStatus = "RC入力中";
                }
                else if (p_strKumiwakeFlg == "2" && p_strRollCallFlg == "6" && p_strKyogiFlg == "6")
                {
                    // This blank case is tested before the format host, so a set format host does
                    // not turn this flag combination into "組分中".
                    strStatus = "";
                }
                else if (!string.IsNullOrEmpty(p_strRHost))
                {
                    // Any non-empty format host gives "組分中", whatever the grouping flag is.
                    strStatus = "組分中";
                }
                else if (p_strKumiwakeFlg != "2")
                {
                    // Any grouping flag other than "2", including null, means not yet grouped.
                    strStatus = "未組分";
                }
                else
                {
                    strStatus = "";
                }
                return strStatus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// 文字列を組み換える 
        ///</summary>
        ///<param name="strReplace">組み換え対象文字列</param>
        ///<return>strReplaceChange(組み換え後の文字列)</return>
        public static string BrReplace(string strReplace)
        {
            try
            {
                string strReplaceChange = "";
                if (!string.IsNullOrEmpty(strReplace))
                {
                    strReplaceChange = strReplace;
                    // Only &lt; and &gt; are decoded. Other entities such as &amp; pass through
                    // unchanged. Null or empty input returns "".
                    strReplaceChange = strReplaceChange.Replace("&lt;", "<");
                    // Example: "a&lt;br&gt;b" becomes "a<br>b". Neither replacement produces text
                    // that the other one matches, so the order of the two calls does not change
                    // the result.
                    strReplaceChange = strReplaceChange.Replace("&gt;", ">");
                }
                return strReplaceChange;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// チームタイトル取得
        ///</summary>
        ///<param name="strTeamTitle">文字列(チーム名＋"<br/>"＋プロフィール）</param>
        ///<return>strReplaceChange(組み換え後の文字列)</return>
        public static string GetTeamTitle(string strTeamTitle)
        {
            try
            {
                string strReplaceChange = "";
                if (!string.IsNullOrEmpty(strTeamTitle))
                {
                    // The separator must be exactly "<br/>", case-sensitive; "<br>" or "<BR/>" is
                    // not split, and such input returns "".
                    string[] strTemp = strTeamTitle.Split(new string[] { "<br/>" }, StringSplitOptions.None);
                    // Exactly one "<br/>" must be present. Otherwise, including when there is no
                    // separator, the result is "".
                    if (strTemp.Length == 2)
                    {
                        // The part after the separator, the profile, is returned, not the team
                        // name. Example: "Team A<br/>Profile" gives "Profile".
                        strReplaceChange = strTemp[1];
                    }
                }
                return strReplaceChange;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// Html出力先フォルダ取得処理
        ///</summary>
        ///<return>ファイルパス</return>
        public static string GetPathOutputHtml()
        {
            try
            {
                string strPath = "";
                // The setting is read on every call; nothing is cached.
                string strIniFilePath = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlOutputPath");
                if (string.IsNullOrEmpty(strIniFilePath))
                {
                    // With no setting, the default is relative, so it resolves against the current
                    // working directory.
                    strPath = ComDef.CNST_PATH_OUTPUT_HTML;
                }
                else
                {
                    // The configured folder gets "\OutputHtml\" appended, so the setting should
                    // not end with a separator.
                    strPath = strIniFilePath + "\\OutputHtml\\";
                }

                return strPath;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// Html退避先フォルダ取得処理
        ///</summary>
        ///<return>ファイルパス</return>
        public static string GetPathCopyHtml()
        {
            try
            {
                string strPath = "";
                string strIniFilePath = ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "HtmlCopyPath");
                if (string.IsNullOrEmpty(strIniFilePath))
                {
                    // An empty result means no copy folder is configured. Callers must check for
                    // it before building paths.
                    strPath = "";
                }
                else
                {
                    // Unlike the output path, no subfolder is appended here. Example: "C:\Backup"
                    // gives "C:\Backup\".
                    strPath = strIniFilePath + "\\";
                }
                
                return strPath;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Html出力フォルダにファイルが存在するか
        /// </summary>
        /// <returns></returns>
        public static bool IsFilesInFolder(string p_strFolderPath)
        {
            try
            {
                bool ret = false;
                // A missing folder returns false rather than throwing.
                if (Directory.Exists(p_strFolderPath))
                {
                    // GetFiles and GetDirectories list only the top level, so nested content is
                    // not counted separately.
                    int intFileCount = Directory.GetFiles(p_strFolderPath).Length;
                    int intDirectryCount = Directory.GetDirectories(p_strFolderPath).Length;
                    // Subfolders count too, so a folder holding only empty subfolders still
                    // returns true.
                    ret = (intFileCount + intDirectryCount) > 0;
                }
                else
                {
                    ret = false;
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Html出力フォルダに存在するファイルを削除する
        /// </summary>
        public static void DeleteFilesInFolder(string p_strFolderPath)
        {
            try
            {
                if (Directory.Exists(p_strFolderPath))
                {
                    // Recursive delete followed by re-creation leaves the folder empty but
                    // present. A missing folder is not created.
                    Directory.Delete(p_strFolderPath, true);
                    // If the recursive delete fails partway, for example on a file held open
                    // elsewhere, the exception propagates and the folder is not re-created,
                    // leaving it partly emptied.
                    Directory.CreateDirectory(p_strFolderPath);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// Htmlファイル出力先フォルダ取得処理
        ///</summary>
        ///<return>ファイルパス</return>
        public static string GetPathSHtml()
        {
            // Each call reads HtmlOutputPath again, so OutputJson reads that setting several times
            // in one call.
            try
            {
                // Example: with no HtmlOutputPath set, this gives "./OutputHtml/syvoria/shtml/".
                return GetPathOutputHtml() + ComDef.CNST_PATH_NANA21V + "shtml/";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// コネクション文字列を取得する
        ///</summary>
        ///<return>コネクション文字列</return>
        public static string GetConnectionString()
        {
            try
            {
                // The template is only copied; the shared constant itself is not changed.
                string strConnection = ComDef.CNST_CONNECTION_STRING;

                // With no IP setting, "(Local)" stays in place and the local default SQL Server
                // instance is targeted.
                string strIpAddress = ComIni.GetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Database", "SyvoriaDatabaseIpAddress");
                if (!string.IsNullOrEmpty(strIpAddress))
                {
                    // Only the "(Local)" data source token is replaced. The catalog and options
                    // stay as defined in ComDef; the login below comes from the same settings file.
                    strConnection = strConnection.Replace("(Local)", strIpAddress);
                }
                // User ID and Password are always appended, with empty values when the settings
                // are empty, so the result always ends with ";User ID=...;Password=...".
                strConnection += ";User ID=" + ComIni.GetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Database", "SyvoriaDatabaseUserId")
                    + ";Password=" + ComIni.GetIniValue(ComDef.CNST_SYVORIA_HTML_SETTING_PATH, "Database", "SyvoriaDatabasePassword");

                return strConnection;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// ファイルをコピーする
        ///</summary>
        /// <param name="p_sourceFileName">コピー元ファイル名</param>
        /// <param name="p_destFileName">コピー先ファイル名</param>
        public static void FileCopy(string p_sourceFileName, string p_destFileName, bool p_bolForcedFlg = false)
        {
            try
            {
                // A forced copy overwrites the target without any comparison.
                if (p_bolForcedFlg)
                {
                    File.Copy(p_sourceFileName, p_destFileName, true);
                }
                else if (File.Exists(p_destFileName))
                {
                    // Files whose timestamps are equal are assumed to be the same and are skipped.
                    // Size and content are not compared.
                    if (!File.GetLastWriteTime(p_sourceFileName).Equals(File.GetLastWriteTime(p_destFileName)))
                    {
                        File.Copy(p_sourceFileName, p_destFileName, true);
                    }
                }
                else
                {
                    // The target is missing here, so the overwrite flag has no effect on this
                    // call.
                    File.Copy(p_sourceFileName, p_destFileName, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the mutable ComDef.CNST_PATH_BASE_HTML. It must run before anything reads that
        /// path, because the path starts out empty.
        /// </summary>
        public static void Set_BASE_HTML()
        {
            try
            {
                // 言語別フォルダが存在すればそれを使用する。
                // なかったら従来通り
                if (Directory.Exists(ComDef.CNST_PATH_BASE_HTML_E))
                {
                    // English is used only when OutputLang is exactly "1" and the English folder
                    // exists; any other value gives the Japanese folder.
                    if (String.Equals(ComIni.GetIniValue(ComDef.CNST_OPTION_SETTING_PATH, "Html", "OutputLang"), "1"))
                    {
                        ComDef.CNST_PATH_BASE_HTML = ComDef.CNST_PATH_BASE_HTML_E;
                    }
                    else
                    {
                        ComDef.CNST_PATH_BASE_HTML = ComDef.CNST_PATH_BASE_HTML_J;
                    }
                }
                else
                {
                    // A missing English folder gives the Japanese folder, whatever OutputLang
                    // says.
                    ComDef.CNST_PATH_BASE_HTML = ComDef.CNST_PATH_BASE_HTML_J;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// p_strKekkaFlg is "taikai-kyogi-round-sub". Fewer than four parts throws
        /// IndexOutOfRangeException. Each returned key is "taikai-kyogi-round-sub-kumi" and maps to
        /// FLG, KUMINO and VAL.
        /// </summary>
        public static Hashtable GetKumiInfo(SqlConnection p_scoConnection, string p_strKekkaFlg, string p_strAppendVal = null, string p_strAppendVal2 = null)
        {
            try
            {
                Hashtable htbRetKumi = new Hashtable();

                // Parts beyond the fourth are ignored. The third part is the round and the fourth
                // the sub number, which differs from the SUBNO, ROUNDNO order of the SQL column
                // lists.
                string[] strKekkaFlgs = p_strKekkaFlg.Split('-');
                string strTaikaiNo = strKekkaFlgs[0];
                string strKyogiNo = strKekkaFlgs[1];
                string strRoundNo = strKekkaFlgs[2];
                string strSubNo = strKekkaFlgs[3];

                // The connection must already be open: Fill below would open and close a closed
                // connection, but ExecuteReader further down throws InvalidOperationException on a
                // closed one.
                SqlCommand objCmd = p_scoConnection.CreateCommand();
                objCmd.CommandText = (" SELECT TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO " +
                                    " FROM TBL_KUMI " +
                                    " WHERE TAIKAINO = @TAIKAINO " +
                                    "   AND KYOGINO = @KYOGINO " +
                                    "   AND SUBNO = @SUBNO " +
                                    "   AND ROUNDNO = @ROUNDNO" +
                                    " ORDER BY KUMINO");

                // The parameters are passed as strings, so AddWithValue sends them as NVarChar and
                // SQL Server converts them to the column types.
                objCmd.Parameters.AddWithValue("@TAIKAINO", strTaikaiNo);
                objCmd.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                objCmd.Parameters.AddWithValue("@SUBNO", strSubNo);
                objCmd.Parameters.AddWithValue("@ROUNDNO", strRoundNo);

                DataTable dtbKumi = new DataTable();
                SqlDataAdapter objDa = new SqlDataAdapter(objCmd);
                objDa.Fill(dtbKumi);

                // No matching heats give an empty table; the extension steps below then have
                // nothing to change and an empty table is returned.
                foreach (DataRow row in dtbKumi.Rows)
                {
                    string strKumiNo = row["KUMINO"].ToString();

                    // The key order (round before sub) must match GetKumiVal, or lookups there
                    // will fail.
                    string strKey = strTaikaiNo + "-" + strKyogiNo + "-" + strRoundNo + "-" + strSubNo + "-" + strKumiNo;

                    Hashtable htbInfo = new Hashtable();
                    // Every entry starts as a numbered heat; FLG changes only when a heat name is
                    // found below.
                    htbInfo.Add("FLG", "0");
                    htbInfo.Add("KUMINO", strKumiNo);
                    if (string.IsNullOrEmpty(p_strAppendVal))
                    {
                        htbInfo.Add("VAL", strKumiNo);
                    }
                    else
                    {
                        // Example: KUMINO "3" with p_strAppendVal "組" gives VAL "3組".
                        htbInfo.Add("VAL", strKumiNo + p_strAppendVal);
                    }

                    // A repeated KUMINO for the same round would make Add throw ArgumentException,
                    // because the key would already be present.
                    htbRetKumi.Add(strKey, htbInfo);
                }

                bool bolExists = false;
                SqlCommand objCmd3 = p_scoConnection.CreateCommand();
                // The extension table may not exist in every database, so its existence is checked
                // before it is queried.
                objCmd3.CommandText = ("SELECT COUNT(*) AS CNT FROM sys.sysobjects WHERE id = object_id('TBL_ROUND_EXTE')");
                // COUNT(*) always returns one int row, so the cast matches and the loop reads at
                // most once.
                using (SqlDataReader objRead2 = objCmd3.ExecuteReader())
                {
                    while (objRead2.Read())
                    {
                        if ((int)objRead2["CNT"] > 0)
                        {
                            bolExists = true;
                            break;
                        }
                    }
                }
                if (bolExists)
                {

                    // Stays null when no extension row exists, which leaves the numbered labels in
                    // place.
                    string strOsekae = null;

                    SqlCommand objCmd2 = p_scoConnection.CreateCommand();
                    objCmd2.CommandText = ("SELECT EXTEND1 FROM TBL_ROUND_EXTE " +
                                        " WHERE TAIKAINO = @TAIKAINO " +
                                        "   AND KYOGINO = @KYOGINO " +
                                        "   AND SUBNO = @SUBNO " +
                                        "   AND ROUNDNO = @ROUNDNO");
                    objCmd2.Parameters.AddWithValue("@TAIKAINO", strTaikaiNo);
                    objCmd2.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                    objCmd2.Parameters.AddWithValue("@SUBNO", strSubNo);
                    objCmd2.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                    using (SqlDataReader objRead = objCmd2.ExecuteReader())
                    {
                        while (objRead.Read())
                        {
                            // If several rows match, the last EXTEND1 read wins.
                            strOsekae = objRead["EXTEND1"].ToString();
                        }
                    }

                    // Heat names replace numbers only when EXTEND1 is "1" and TBL_KUMI_EXTE
                    // exists.
                    if (!string.IsNullOrEmpty(strOsekae) && strOsekae.Equals("1"))
                    {
                        // The same flag is reused for the second table check, so it must be
                        // cleared first.
                        bolExists = false;
                        SqlCommand objCmd4 = p_scoConnection.CreateCommand();
                        objCmd4.CommandText = ("SELECT COUNT(*) AS CNT FROM sys.sysobjects WHERE id = object_id('TBL_KUMI_EXTE')");
                        using (SqlDataReader objRead2 = objCmd4.ExecuteReader())
                        {
                            while (objRead2.Read())
                            {
                                if ((int)objRead2["CNT"] > 0)
                                {
                                    bolExists = true;
                                    break;
                                }
                            }
                        }
                        if (bolExists)
                        {

                            // The entries are copied into a new table before their VAL and FLG are
                            // changed, so the key collection being enumerated is never modified.
                            Hashtable htbRetKumi2 = new Hashtable();
                            // Hashtable enumeration is not ordered, so the ORDER BY KUMINO above
                            // does not give the returned table any order; callers should look
                            // entries up by key.
                            foreach (string skey in htbRetKumi.Keys)
                            {
                                Hashtable htbInfo = (Hashtable)htbRetKumi[skey];

                                // The inner table is the same object in both tables, so the FLG
                                // and VAL changes below show in the returned table.
                                htbRetKumi2.Add(skey, htbInfo);

                                // One query runs per heat, so a round with many heats makes that
                                // many round trips.
                                SqlCommand objCmd5 = p_scoConnection.CreateCommand();
                                objCmd5.CommandText = (" SELECT KUMIMEI " +
                                                    " FROM TBL_KUMI_EXTE " +
                                                    " WHERE TAIKAINO = @TAIKAINO " +
                                                    "   AND KYOGINO = @KYOGINO " +
                                                    "   AND SUBNO = @SUBNO " +
                                                    "   AND ROUNDNO = @ROUNDNO" +
                                                    "   AND KUMINO = @KUMINO");
                                objCmd5.Parameters.AddWithValue("@TAIKAINO", strTaikaiNo);
                                objCmd5.Parameters.AddWithValue("@KYOGINO", strKyogiNo);
                                objCmd5.Parameters.AddWithValue("@SUBNO", strSubNo);
                                objCmd5.Parameters.AddWithValue("@ROUNDNO", strRoundNo);
                                // The KUMINO value is the text read from TBL_KUMI, so it matches
                                // the string stored in the key.
                                objCmd5.Parameters.AddWithValue("@KUMINO", htbInfo["KUMINO"]);

                                using (SqlDataReader objRead = objCmd5.ExecuteReader())
                                {
                                    string strKumiMei = "";
                                    // If several names match, the last one read wins; an empty
                                    // name keeps the numbered label.
                                    while (objRead.Read())
                                    {
                                        strKumiMei = objRead["KUMIMEI"].ToString();
                                    }

                                    if (!string.IsNullOrEmpty(strKumiMei))
                                    {
                                        // FLG "1" marks a VAL built from a heat name with
                                        // p_strAppendVal2. FLG "0" marks a number with
                                        // p_strAppendVal. Heats without a name keep their number.
                                        htbInfo["FLG"] = "1";
                                        if (string.IsNullOrEmpty(p_strAppendVal2))
                                        {
                                            htbInfo["VAL"] = strKumiMei;
                                        }
                                        else
                                        {
                                            htbInfo["VAL"] = strKumiMei + p_strAppendVal2;
                                        }
                                    }
                                }
                            }
                            // Clearing the old table removes only its references; the inner tables
                            // stay reachable through htbRetKumi2.
                            htbRetKumi.Clear();
                            htbRetKumi = htbRetKumi2;
                        }
                    }
                }

                return htbRetKumi;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        public static string GetKumiVal(Hashtable htbKumiInfo, string p_strKekkaFlg, string p_strKumiNo)
        {
            try
            {
                // The flag string must be in the same taikai-kyogi-round-sub form passed to
                // GetKumiInfo, or the key will not match.
                string[] strKekkaFlgs = p_strKekkaFlg.Split('-');
                string strTaikaiNo = strKekkaFlgs[0];
                string strKyogiNo = strKekkaFlgs[1];
                string strRoundNo = strKekkaFlgs[2];
                string strSubNo = strKekkaFlgs[3];

                // Example: flag "3-12-2-1" with heat "4" gives key "3-12-2-1-4".
                string strKey = strTaikaiNo + "-" + strKyogiNo + "-" + strRoundNo + "-" + strSubNo + "-" + p_strKumiNo;

                // An unknown key gives null and throws NullReferenceException.
                return ((Hashtable)(htbKumiInfo[strKey]))["VAL"].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// 競技の状況を取得する
        ///</summary>
        ///
        /// <param name="p_strRollCallFlg">RC完了フラグ</param>
        /// <param name="p_strKyogiFlg">競技フラグ</param>
        /// <returns>strStatus(状況)</returns>
        public static string GetKyogiStatus(string p_strRollCallFlg, string p_strKyogiFlg, string p_strKyogiFlg2)
        {
            try
            {
                string strStatus = "";
                // Confirmed needs the second flag at "1", with the first flag at either "7" or
                // "1".
                if ((p_strKyogiFlg == "7" || p_strKyogiFlg == "1") && p_strKyogiFlg2 == "1")
                {
                    strStatus = "確定";
                }
                else if (p_strKyogiFlg == "7" && p_strKyogiFlg2 == "10")
                {
                    // Review state "7" is refined by the second flag: "10" means input is done.
                    strStatus = "入力済";
                }
                else if (p_strKyogiFlg == "7" && p_strKyogiFlg2 == "11")
                {
                    // Example: roll call "1", flags "7" and "11" give "入力中"; the roll call flag is
                    // checked only in the branches for event flag "6".
                    strStatus = "入力中";
                }
                else if (p_strKyogiFlg == "6" && p_strRollCallFlg == "1")
                {
                    strStatus = "RC済";
                }
                else if (p_strKyogiFlg == "6" && p_strRollCallFlg == "0")
                {
                    // Both this branch and the next give the same blank as the final else; they
                    // only list the known "6" states explicitly.
                    strStatus = "";
                }
                else if (p_strKyogiFlg == "6" && p_strRollCallFlg == "6")
                {
                    strStatus = "";
                }
                else
                {
                    strStatus = "";
                }
                return strStatus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 駅伝キロ程を取得する
        /// </summary>
        /// <param name="p_dbeKiroku">記録（秒数なので60で割ると分になる</param>
        /// <returns></returns>
        public static string GetEkidenKiroku(double p_dbeKiroku)
        {
            try
            {
                // Example: 125 seconds is 2.0833 minutes, giving "2:05"; exactly 120 gives "2",
                // whose seconds part is 0, so the result is "2:00".
                string strKiroku = "";
                // Example: 3725 seconds is 62.083 minutes. The seconds part is round(0.083*60) =
                // 5, giving "05". 62 minutes is 1 hour and round(0.0333*60) = 2 minutes, giving
                // "1:02:05".
                double tempKiroku = p_dbeKiroku / 60;
                // Splitting ToString on '.' assumes a culture that uses '.' as the decimal
                // separator. Under a ',' culture the whole string ends up in tempValue[0].
                string[] tempValue = tempKiroku.ToString().Split('.');

                // Rounding can produce 60 (for example 59.6 seconds becomes "60"). This is not
                // carried into the minutes.
                double tempCount = Math.Round((tempKiroku % 1) * 60, MidpointRounding.AwayFromZero);
                string sCount = tempCount.ToString();
                // Pads to two digits, for example 5 becomes "05"; a value that is already two
                // digits is unchanged.
                sCount = sCount.PadLeft(2, '0');

                // The whole minutes come from the text before the decimal point, so they are
                // truncated, not rounded.
                if (Convert.ToDouble(tempValue[0]) >= 60)
                {
                    // From 60 minutes on, the whole minutes are split again into hours and a
                    // fractional part.
                    double tempJikan = Convert.ToDouble(tempValue[0]) / 60;
                    string[] tempValue2 = tempJikan.ToString().Split('.');

                    // tempKiroku is reused to hold the remaining minutes, rounded from the
                    // fractional hour.
                    tempKiroku = Math.Round((tempJikan % 1) * 60, MidpointRounding.AwayFromZero);
                    string sKiroku = tempKiroku.ToString();
                    // Hours are not padded; minutes and seconds are padded to two digits.
                    sKiroku = sKiroku.PadLeft(2, '0');

                    //記録
                    strKiroku = tempValue2[0] + ":" + sKiroku + ":" + sCount;
                }
                else
                {
                    //記録
                    strKiroku = tempValue[0] + ":" + sCount;
                }

                return strKiroku;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        /// 競技の状況を取得する(総合用)
        ///</summary>
        ///
        /// <param name="p_strRollCallFlg">RC完了フラグ</param>
        /// <param name="p_strKyogiFlg">競技フラグ</param>
        /// <returns>strStatus(状況)</returns>
        public static string GetKyogiStatusSougou(string p_strRollCallFlg, string p_strKyogiFlg)
        {
            try
            {
                string strStatus = "";
                // Flag combinations that are not covered, including null, give an empty label.
                if (p_strKyogiFlg == "6" && p_strRollCallFlg == "6")
                {
                    strStatus = "";
                }
                else if (p_strKyogiFlg == "6" && p_strRollCallFlg == "7")
                {
                    strStatus = "";
                }
                else if (p_strKyogiFlg == "6" && p_strRollCallFlg == "1")
                {
                    strStatus = "RC済";
                }
                else if (p_strKyogiFlg == "7")
                {
                    // "7" gives "審議中" whatever the roll call flag is.
                    strStatus = "審議中";
                }
                else if (p_strKyogiFlg == "1")
                {
                    // Unlike GetKyogiStatus, a confirmed label here needs only the single event
                    // flag "1".
                    strStatus = "確定";
                }
                else
                {
                    strStatus = "";
                }
                return strStatus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        ///<summary>
        /// 秒を変換する
        ///</summary>
        ///
        /// <param name="second">秒</param>
        public static string SecondToTime(int second)
        {
            // Zero or negative values return "0". Example: 3725 gives "1:02:05", 125 gives "2:05"
            // and 45 gives "45".
            if (second <= 0)
            {
                return "0";
            }

            // Integer division truncates, so no rounding is involved, unlike GetEkidenKiroku's
            // double input.
            int hourTemp = second / 3600;
            // This evaluates as (second % 3600) / 60: 3725 gives 125 and then 2.
            int minTemp = second % 3600 / 60;
            int secondTemp = second % 60;
            if (hourTemp <= 0)
            {
                if (minTemp <= 0)
                {
                    // Under a minute, the seconds are not padded: 5 gives "5".
                    return string.Format("{0}", secondTemp);
                }
                return string.Format("{0}:{1:00}", minTemp, secondTemp);
            }

            // Hours are not padded and have no upper limit: 90000 gives "25:00:00".
            return string.Format("{0}:{1:00}:{2:00}", hourTemp, minTemp, secondTemp);
        }
    }
}
