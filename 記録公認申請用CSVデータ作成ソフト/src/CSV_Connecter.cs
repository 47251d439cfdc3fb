/*
 * Turns edited text, whose fields end in * before each comma and at the end of the line, into
 * plain CSV. It then writes that CSV in Shift_JIS, replacing any file already at the path.
 */
using System;
using System.IO;
using System.Text;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// CSVファイル出力
    /// </summary>
    public class CSV_Connecter
    {
        /// <summary>
        /// CSV出力
        /// 編集文字列の項目区切り「*,」を「,」に、行末の「*」を取り除いてShift_JISで書き出す。
        /// </summary>
        /// <param name="strParamCSVText">ＣＳＶ文字列</param>
        /// <param name="strParamFilePath">ファイルパス</param>
        public void Output(string strParamCSVText, string strParamFilePath)
        {
            StringBuilder sbOut = new StringBuilder();
            // Splitting on CRLF keeps empty pieces, so a final CRLF yields an empty last element
            // that is written back.
            string[] arrLines = strParamCSVText.Split(new string[] { "\r\n" }, StringSplitOptions.None);

            for (int i = 0; i < arrLines.Length; i++)
            {
                string strLine = arrLines[i];
                // The trailing * is removed first, so a line holding only * ends up empty.
                if (strLine.EndsWith("*"))
                {
                    strLine = strLine.Remove(strLine.Length - 1);
                }
                strLine = strLine.Replace("*,", ",");
                sbOut.Append(strLine);
                if (i < arrLines.Length - 1)
                {
                    sbOut.Append("\r\n");
                }
            }

            using (StreamWriter writer = new StreamWriter(strParamFilePath, false, Encoding.GetEncoding("Shift_JIS")))
            {
                writer.Write(sbOut.ToString());
            }
        }
    }
}
