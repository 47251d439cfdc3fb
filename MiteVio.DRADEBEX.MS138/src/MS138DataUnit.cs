/*
 * Holds static state shared by every MS138 instance: loaded layout DataSets and their names, and
 * the display tables filled from received data. GetLayout builds a two-table DataSet with
 * CreateDataset, fills it from a Shift_JIS .dat file through makeLayout, and stores it by layout
 * code. savelayout writes the same two sections to a .csv file in the folder from GetFolderPath.
 * LayoutsSearch lists those .csv files by name. Make_DB defines the 19 string columns that
 * MS138.Data_Update fills, and Make_DB_TEST builds the same columns filled with fixed sample
 * values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace MiteVio.DRADEBEX.MS138
{
    /// <summary>
    /// データを管理する
    /// </summary>
    class MS138DataUnit
    {
        // レイアウト管理変数・レイアウト読み込み
        #region レイアウト管理変数
        public static string LayoutName_SigiInfo = string.Empty;
        /// <summary>
        /// Set by LayoutsSearch to .csv names relative to the SigiInfo folder, without extension.
        /// </summary>
        public static string[] LayoutName_SigiInfos;      // レイアウト名
        /// <summary>
        /// Set by GetLayout: Tables[0] holds the [Table1] rows and Tables[1] holds the [Table2]
        /// rows.
        /// </summary>
        public static System.Data.DataSet DataSet_SigiInfo = null;            // レイアウトデータ
        public static string LayoutName_TOP8 = string.Empty;
        /// <summary>
        /// Set by LayoutsSearch to .csv names relative to the TOP8 folder, without extension.
        /// </summary>
        public static string[] LayoutName_TOP8s;      // レイアウト名
        public static System.Data.DataSet DataSet_TOP8 = null;            // レイアウトデータ
        #endregion

        #region 表示データ管理変数
        public static int receivePort = 7776;
        public static bool Status_Sigi = false;
        public static bool Status_TOP8 = false;
        /// <summary>
        /// MS138.Update_data replaces DB_Sigi, DB_Result and DB_TOP8 with a new table on each
        /// matching receive.
        /// </summary>
        public static System.Data.DataTable DB_Sigi;
        public static System.Data.DataTable DB_Result;
        public static System.Data.DataTable DB_TOP8;
        public static System.Data.DataTable DB_Sigi_TEST = null;
        public static System.Data.DataTable DB_Result_TEST = null;
        #endregion

        #region レイアウト読み込み

        /// <summary>
        /// レイアウト読込
        /// </summary>
        public static void GetLayout(int LayoutCode, string filePath, string fileName)
        {
            // 拡張子の検索
            if (fileName.EndsWith(".dat", StringComparison.CurrentCultureIgnoreCase))
            {
                // 拡張子の削除
                fileName = fileName.Remove(fileName.Length - 4);
            }

            // This empty DataSet is replaced by the result of CreateDataset.
            System.Data.DataSet ds = new System.Data.DataSet();

            // データセットの作成
            ds = CreateDataset();

            // レイアウトファイルからの読み込み
            makeLayout(ds, filePath, fileName);

            // コードにより格納先のレイアウトを指定する
            switch (LayoutCode)
            {
                // A code other than SigiInfo or TOP8 builds the DataSet and then drops it. The
                // name stored here has no extension, e.g. "MS138_L".
                case (int)MS138Def.LayoutID.SigiInfo:
                    DataSet_SigiInfo = ds; LayoutName_SigiInfo = fileName;
                    break;
                case (int)MS138Def.LayoutID.TOP8:
                    DataSet_TOP8 = ds; LayoutName_TOP8 = fileName;
                    break;
            }
        }
        #endregion

        #region レイアウトデータの整形定義

        /// <summary>
        /// データセットの作成
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataSet CreateDataset()
        {
            // The order of the tables matters, because makeLayout and savelayout use Tables[0] and
            // Tables[1] by index.
            System.Data.DataSet ds = new System.Data.DataSet();

            DataTable dt1 = new DataTable();
            dt1 = CreateDataTable0();

            DataTable dt2 = new DataTable();
            dt2 = CreateDataTable1();

            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// データセットの内、データテーブルの作成
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateDataTable0()
        {
            DataTable dt = new DataTable();

            // LAYOUT_NAME is filled from the file name, not from the file, so a [Table1] line
            // supplies only the 12 values for columns 1 to 12.
            dt.Columns.Add("LAYOUT_NAME", System.Type.GetType("System.String"));
            dt.Columns.Add("LAYOUT_TYPE", System.Type.GetType("System.Int32"));
            dt.Columns.Add("DISP_TYPE", System.Type.GetType("System.String"));
            dt.Columns.Add("DISP_X", System.Type.GetType("System.Int32"));
            dt.Columns.Add("DISP_Y", System.Type.GetType("System.Int32"));
            dt.Columns.Add("BLOCK_TYPE", System.Type.GetType("System.Int32"));
            dt.Columns.Add("BLOCK_X", System.Type.GetType("System.Int32"));
            dt.Columns.Add("BLOCK_Y", System.Type.GetType("System.Int32"));
            dt.Columns.Add("BLOCK_COLOR", System.Type.GetType("System.String"));
            dt.Columns.Add("LAYOUT_ID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("BGCOLOR", System.Type.GetType("System.String"));
            dt.Columns.Add("BLOCK_SX", System.Type.GetType("System.Int32"));
            dt.Columns.Add("BLOCK_SY", System.Type.GetType("System.Int32"));

            return dt;
        }

        /// <summary>
        /// データセットの作成（データセットの内、データテーブルの作成
        /// 1行分の表示データ）
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateDataTable1()
        {
            DataTable dt = new DataTable();

            // All 13 columns come straight from one [Table2] line.
            dt.Columns.Add("LAYOUT_ID", System.Type.GetType("System.Int32"));
            dt.Columns.Add("EDIT_NAME", System.Type.GetType("System.String"));
            dt.Columns.Add("EDIT_TYPE", System.Type.GetType("System.Int32"));
            dt.Columns.Add("EDIT_X", System.Type.GetType("System.Int32"));
            dt.Columns.Add("EDIT_Y", System.Type.GetType("System.Int32"));
            dt.Columns.Add("EDIT_WIDTH", System.Type.GetType("System.Int32"));
            dt.Columns.Add("EDIT_DRAW", System.Type.GetType("System.Int32"));
            dt.Columns.Add("FONT_TYPE", System.Type.GetType("System.String"));
            dt.Columns.Add("FONT_SIZE", System.Type.GetType("System.Int32"));
            dt.Columns.Add("FONT_COLOR", System.Type.GetType("System.String"));
            dt.Columns.Add("FONT_BOLD", System.Type.GetType("System.Int32"));
            dt.Columns.Add("FONT_OBLQ", System.Type.GetType("System.Int32"));
            dt.Columns.Add("DATAFORMAT", System.Type.GetType("System.String"));

            return dt;
        }

        /// <summary>
        /// レイアウトファイルからDataSetを作製
        /// </summary>
        public static DataSet makeLayout(System.Data.DataSet ds, string filePath, string fileName)
        {
            // ファイル読み込みオープン
            StreamReader sr = new StreamReader(filePath + "\\" + fileName + ".dat", System.Text.Encoding.GetEncoding("shift_jis"));

            // 1行読み込み
            string rd = sr.ReadLine();

            // Reading state: 0 skips lines until an exact "[Table1]", 1 reads [Table1] rows until
            // an exact "[Table2]", and 2 reads [Table2] rows. Matching is case-sensitive and not
            // trimmed. The loop ends at end of file and also at the first empty line, so lines
            // after a blank line are never read.
            int flg = 0;
            // ファイルが終了するまで1行ずつ読む
            while (rd != null && rd.Length > 0)
            {

                // [Table1]以前は読み飛ばす
                if (flg == 0 && rd == "[Table1]")
                {
                    flg = 1;
                }
                // [Table2]までを読み込むデータ
                else if (flg == 1 && rd == "[Table2]")
                {
                    flg = 2;
                }
                else if (flg == 1)
                {
                    // A line needs at least 12 comma fields with integers where Convert.ToInt32 is
                    // used. A shorter or malformed line throws, the exception is caught, and only
                    // that row is skipped.
                    try
                    {
                        // データ転送変数宣言
                        string[] strBuff = new string[10];

                        // ','区切りで読込
                        strBuff = rd.Split(',');

                        // データセットのデータ追加
                        DataRow newDR = ds.Tables[0].NewRow();

                        // For example, loading "MS138_L.dat" puts "MS138_L" into every [Table1]
                        // row.
                        newDR[0] = fileName;
                        newDR[1] = Convert.ToInt32(strBuff[0]);
                        newDR[2] = strBuff[1];
                        newDR[3] = Convert.ToInt32(strBuff[2]);
                        newDR[4] = Convert.ToInt32(strBuff[3]);
                        newDR[5] = Convert.ToInt32(strBuff[4]);
                        newDR[6] = Convert.ToInt32(strBuff[5]);
                        newDR[7] = Convert.ToInt32(strBuff[6]);
                        newDR[8] = strBuff[7];
                        newDR[9] = Convert.ToInt32(strBuff[8]);
                        newDR[10] = strBuff[9];
                        newDR[11] = Convert.ToInt32(strBuff[10]);
                        newDR[12] = Convert.ToInt32(strBuff[11]);

                        ds.Tables[0].Rows.Add(newDR);

                    }
                    catch
                    {
                        // データに異常があっても止めない
                    }
                }
                else if (flg == 2)
                {
                    // データ転送変数宣言
                    string[] strBuff = new string[13];

                    // ','区切りで読込
                    strBuff = rd.Split(',');

                    // データセットのデータ追加
                    DataRow newDR = ds.Tables[1].NewRow();

                    // Unlike [Table1], nothing is caught here. A line with fewer than 13 fields or
                    // a non-integer field throws out of makeLayout and GetLayout, and Layout_Load
                    // then returns false.
                    newDR[0] = Convert.ToInt32(strBuff[0]);
                    newDR[1] = strBuff[1];
                    newDR[2] = Convert.ToInt32(strBuff[2]);
                    newDR[3] = Convert.ToInt32(strBuff[3]);
                    newDR[4] = Convert.ToInt32(strBuff[4]);
                    newDR[5] = Convert.ToInt32(strBuff[5]);
                    newDR[6] = Convert.ToInt32(strBuff[6]);
                    newDR[7] = strBuff[7];
                    newDR[8] = Convert.ToInt32(strBuff[8]);
                    newDR[9] = strBuff[9];
                    newDR[10] = Convert.ToInt32(strBuff[10]);
                    newDR[11] = Convert.ToInt32(strBuff[11]);
                    newDR[12] = strBuff[12];

                    ds.Tables[1].Rows.Add(newDR);
                }

                // 1行読み込み
                rd = sr.ReadLine();
            }

            // ファイル読み込みクローズ
            sr.Close();

            return ds;

        }

        #endregion
        #region レイアウトデータ保存方法

        /// <summary>
        /// レイアウトファイル出力
        /// </summary>
        public static void savelayout(DataSet ds, int Layout_Type, string fileName)
        {
            // For example, TOP8 with "A" gives "Layout\TOP8\A.csv". A code that GetFolderPath does
            // not know gives an empty folder, so the file goes to the current directory as
            // "A.csv".
            string LayoutPath = GetFolderPath(Layout_Type);
            string path = LayoutPath + fileName + ".csv";
            string line = string.Empty;
            // Writes the layout in the form makeLayout reads: section headers and no blank lines,
            // so the read loop does not stop early.
            line += "[Table1]\r\n";
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                // LAYOUT_NAME (column 0) is left out, matching the 12 fields that makeLayout reads
                // for each [Table1] line.
                line += r[1].ToString() + "," +
                    r[2].ToString() + "," +
                    r[3].ToString() + "," +
                    r[4].ToString() + "," +
                    r[5].ToString() + "," +
                    r[6].ToString() + "," +
                    r[7].ToString() + "," +
                    r[8].ToString() + "," +
                    r[9].ToString() + "," +
                    r[10].ToString() + "," +
                    r[11].ToString() + "," +
                    r[12].ToString() + "\r\n";
            }

            line += "[Table2]\r\n";
            foreach (DataRow r in ds.Tables[1].Rows)
            {
                // All 13 columns are written, in the order makeLayout reads them back.
                line += r[0].ToString() + "," +
                    r[1].ToString() + "," +
                    r[2].ToString() + "," +
                    r[3].ToString() + "," +
                    r[4].ToString() + "," +
                    r[5].ToString() + "," +
                    r[6].ToString() + "," +
                    r[7].ToString() + "," +
                    r[8].ToString() + "," +
                    r[9].ToString() + "," +
                    r[10].ToString() + "," +
                    r[11].ToString() + "," +
                    r[12].ToString() + "\r\n";
            }

            // ファイル書き込み（上書き）
            StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("shift_jis"));
            // The StreamWriter was opened with append set to false, so an existing file is
            // overwritten.
            sw.Write(line);
            sw.Close();
        }

        #endregion
        #region レイアウトを複数使用するなら（TOP8・個人）のデータ

        // レイアウトパス取得
        public static string GetFolderPath(int LayoutCode)
        {
            // Returns a relative path ending in a backslash. Codes other than SigiInfo and TOP8
            // get an empty string.
            string LayoutPath = string.Empty;
            switch (LayoutCode)
            {
                case (int)MS138Def.LayoutID.SigiInfo:
                    LayoutPath = "Layout\\試技Infomation\\"; break;
                case (int)MS138Def.LayoutID.TOP8:
                    LayoutPath = "Layout\\TOP8\\"; break;
            }
            return LayoutPath;
        }

        public static void LayoutsSearch()
        {
            // Searches subfolders as well. Directory.GetFiles throws DirectoryNotFoundException if
            // the folder does not exist.
            string[] searchpath = Directory.GetFiles(GetFolderPath((int)MS138Def.LayoutID.SigiInfo), "*.csv", SearchOption.AllDirectories);
            int i = 0;
            string buff = string.Empty;
            foreach (string data in searchpath)
            {
                // 拡張子の検索
                buff = data;
                if (data.EndsWith(".csv", StringComparison.CurrentCultureIgnoreCase))
                {
                    // 拡張子の削除
                    buff = buff.Remove(data.Length - 4);
                }
                // For example, "Layout\TOP8\sub\A.csv" becomes "sub\A". Replace removes every
                // occurrence of the folder text, not just the leading one.
                searchpath[i] = buff.Replace(GetFolderPath((int)MS138Def.LayoutID.SigiInfo), "");
                i++;
            }
            LayoutName_SigiInfos = searchpath;
            // Reuses the same array variable, but GetFiles returns a new array, so the SigiInfo
            // names stored just above are not overwritten.
            searchpath = Directory.GetFiles(GetFolderPath((int)MS138Def.LayoutID.TOP8), "*.csv", SearchOption.AllDirectories);
            i = 0;
            foreach (string data in searchpath)
            {
                // 拡張子の検索
                buff = data;
                if (data.EndsWith(".csv", StringComparison.CurrentCultureIgnoreCase))
                {
                    // 拡張子の削除
                    buff = buff.Remove(data.Length - 4);
                }
                searchpath[i] = buff.Replace(GetFolderPath((int)MS138Def.LayoutID.TOP8), "");
                i++;
            }
            LayoutName_TOP8s = searchpath;
        }

        #endregion
        #region 個人所属地　未実装

        public static bool CheckLayout(int LayoutCode, string Layout_Name)
        {
            return true;
        }

        #endregion
        #region 電光掲示板表示用データベース

        // 電光掲示板表示用データベースの作成
        public static System.Data.DataTable Make_DB()
        {
            // The column names must match those written in MS138.Data_Update character for
            // character, including the half-width katakana. Every column is a string.
            System.Data.DataTable DB = new System.Data.DataTable();

            // データベースの作成
            DB.Columns.Add("競技名", typeof(string));
            DB.Columns.Add("競技名ｶﾅ", typeof(string));
            DB.Columns.Add("ﾗｳﾝﾄﾞ名", typeof(string));
            DB.Columns.Add("組", typeof(string));
            DB.Columns.Add("ｽﾃｰﾀｽ", typeof(string));
            DB.Columns.Add("通過記録", typeof(string));
            DB.Columns.Add("ﾅﾝﾊﾞｰ", typeof(string));
            DB.Columns.Add("ﾅﾝﾊﾞｰ2", typeof(string));
            DB.Columns.Add("競技者名", typeof(string));
            DB.Columns.Add("競技者名ｶﾅ", typeof(string));
            DB.Columns.Add("所属名", typeof(string));
            DB.Columns.Add("個人所属地", typeof(string));
            DB.Columns.Add("試技順", typeof(string));
            DB.Columns.Add("試技回", typeof(string));
            DB.Columns.Add("判定", typeof(string));
            DB.Columns.Add("記録", typeof(string));
            DB.Columns.Add("風", typeof(string));
            DB.Columns.Add("順位", typeof(string));
            DB.Columns.Add("ｺﾒﾝﾄ", typeof(string));

            return DB;
        }

        // 電光掲示板表示用データベースの作成（仮データ用）
        public static System.Data.DataTable Make_DB_TEST(int Layout_Type)
        {
            System.Data.DataTable DB = new System.Data.DataTable();

            // データベースの作成
            DB.Columns.Add("競技名", typeof(string));
            DB.Columns.Add("競技名ｶﾅ", typeof(string));
            DB.Columns.Add("ﾗｳﾝﾄﾞ名", typeof(string));
            DB.Columns.Add("組", typeof(string));
            DB.Columns.Add("ｽﾃｰﾀｽ", typeof(string));
            DB.Columns.Add("通過記録", typeof(string));
            DB.Columns.Add("ﾅﾝﾊﾞｰ", typeof(string));
            DB.Columns.Add("ﾅﾝﾊﾞｰ2", typeof(string));
            DB.Columns.Add("競技者名", typeof(string));
            DB.Columns.Add("競技者名ｶﾅ", typeof(string));
            DB.Columns.Add("所属名", typeof(string));
            DB.Columns.Add("個人所属地", typeof(string));
            DB.Columns.Add("試技順", typeof(string));
            DB.Columns.Add("試技回", typeof(string));
            DB.Columns.Add("判定", typeof(string));
            DB.Columns.Add("記録", typeof(string));
            DB.Columns.Add("風", typeof(string));
            DB.Columns.Add("順位", typeof(string));
            DB.Columns.Add("ｺﾒﾝﾄ", typeof(string));

            // SigiInfo and TOP8 get 1 sample row, TOP8 plus FUKUSHO1 gets 8, and any other value
            // gives a table with no rows.
            int num = 0;
            switch (Layout_Type)
            {
                case (int)MS138Def.LayoutID.SigiInfo:
                case (int)MS138Def.LayoutID.TOP8:
                    num = 1; break;
                case (int)MS138Def.LayoutID.TOP8 + (int)DefCommon.reqType.FUKUSHO1:
                    num = 8; break;
            }
            for (int i = 0; i < num; i++)
            {
                // 先に1行追加する
                DB.Rows.Add();

                // 初期値の設定
                DB.Rows[i]["競技名"] = "競技名_____";
                DB.Rows[i]["競技名ｶﾅ"] = "ｷｮｳｷﾞﾒｲｶﾅ_____";
                DB.Rows[i]["ﾗｳﾝﾄﾞ名"] = "決勝";
                DB.Rows[i]["組"] = "1";
                DB.Rows[i]["ｽﾃｰﾀｽ"] = "確定";
                DB.Rows[i]["通過記録"] = "12m34";
                DB.Rows[i]["ﾅﾝﾊﾞｰ"] = "12345";
                DB.Rows[i]["ﾅﾝﾊﾞｰ2"] = "1234";
                DB.Rows[i]["競技者名"] = "競技者名____";
                DB.Rows[i]["競技者名ｶﾅ"] = "ｷｮｳｷﾞｼｬﾒｲ____";
                DB.Rows[i]["所属名"] = "所属________";
                DB.Rows[i]["個人所属地"] = "個人所属地";
                DB.Rows[i]["試技順"] = "12";
                DB.Rows[i]["試技回"] = "1";
                DB.Rows[i]["判定"] = "○";
                DB.Rows[i]["記録"] = "23m45";
                DB.Rows[i]["風"] = "+1.4";
                DB.Rows[i]["順位"] = "1";
                DB.Rows[i]["ｺﾒﾝﾄ"] = "DNS";
            }

            return DB;
        }
        #endregion
    }
}
