// Part of the missing UtilityEfml library, written from its one caller (048 Program.cs: the .xlsx
// check at start-up).
using System;
using Microsoft.Win32;

namespace NANS21.UtilityEfml
{
    /// <summary>
    /// インストールされている Excel のバージョンを調べます。
    /// </summary>
    public class OfficeVersion
    {
        /// <summary>
        /// Excel 2007 (12.0) 以降が登録されていれば true (.xlsx で保存できる) を返します。
        /// Excel が無い場合は false です。
        /// </summary>
        public bool GetOfficeVersion()
        {
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"Excel.Application\CurVer"))
                {
                    if (key == null)
                    {
                        return false;
                    }

                    // 値は "Excel.Application.16" の形です。
                    string curVer = Convert.ToString(key.GetValue(string.Empty));
                    int major;

                    return int.TryParse(curVer.Substring(curVer.LastIndexOf('.') + 1), out major) && major >= 12;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
