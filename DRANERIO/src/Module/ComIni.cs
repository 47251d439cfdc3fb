/*
 * Wraps the Win32 private profile functions so callers can read or write a single key value in an
 * INI file by path, section and key. Each call goes straight to the file, with no caching in
 * between.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace DRANERIO.DRANERIO.Module
{
    class ComIni
    {
        /// <summary>
        /// Declared without a CharSet, so strings are marshalled with the default ANSI character
        /// set.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(
            string p_strApplicationName,
            string p_strKeyName,
            string p_strDefault,
            StringBuilder p_sblReturnedstring,
            int p_intSize,
            string p_strFileName);

        #region WritePrivateProfileString
        [DllImport("kernel32.dll")]
        private static extern int WritePrivateProfileString(
            string p_strLpApplicationName,
            string p_strLpKeyName,
            string p_strSettingValue,
            string p_strFileName);


        #endregion

        #region iniファイルから値を取得する
        /// <summary>
        /// 指定したiniファイルから値を取得する
        /// </summary>
        /// <param name="p_strIniFilePath">iniファイルパス</param>
        /// <param name="p_strSection">セクション名</param>
        /// <param name="p_strKey">キー名</param>
        /// <returns>取得した値</returns>
        public static string GetIniValue(string p_strIniFilePath, string p_strSection, string p_strKey)
        {
            try
            {
                // The API copies at most Capacity minus one characters plus a terminator, so a
                // value longer than 255 characters comes back truncated.
                StringBuilder strBuffer = new StringBuilder(256);

                // Because the default is empty, a missing file, section or key all give an empty
                // string, and callers cannot tell an absent key from an empty value.
                GetPrivateProfileString(p_strSection, p_strKey, string.Empty, strBuffer, strBuffer.Capacity, p_strIniFilePath);

                return strBuffer.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region iniファイルに値を設定する
        /// <summary>
        /// 指定したiniファイルに値を設定する
        /// </summary>
        /// <param name="p_strIniFilePath">iniファイルパス</param>
        /// <param name="p_strSection">セクション名</param>
        /// <param name="p_strKey">キー名</param>
        /// <param name="p_strValue">設定値</param>
        public static void SetIniValue(string p_strIniFilePath, string p_strSection, string p_strKey, string p_strValue)
        {
            try
            {
                // Writes or replaces just this one entry in the named section of the file.
                WritePrivateProfileString(p_strSection, p_strKey, p_strValue, p_strIniFilePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
