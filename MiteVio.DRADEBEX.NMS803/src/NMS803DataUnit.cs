/*
 * Loads display layouts from text files split into "[Table1]" and "[Table2]" sections, writes them
 * back, lists the layout files found in the layout folders, and builds the 22-column tables that
 * hold attempt data. GetLayout is the entry point for loading: CreateDataset builds an empty
 * two-table DataSet, makeLayout fills it from "<folder>\<name>.dat", and the result is stored in
 * the static fields for layout code 1 or 2. LayoutsSearch fills the name arrays from the folders
 * that GetFolderPath returns, and savelayout writes a DataSet into the same folders. All state
 * lives in static fields, so every part of the program reads and replaces the same layouts, names
 * and tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;

namespace MiteVio.DRADEBEX.NMS803
{
    /// <summary>
    /// Holds layouts, layout name lists, send state and data tables as static members shared by
    /// every caller.
    /// </summary>
    class NMS803DataUnit
    {

        /// <summary>
        /// Set only by GetLayout for layout code 1, and holds the name with any ".dat" suffix
        /// already removed.
        /// </summary>
        public static string LayoutName_SigiInfo = String.Empty;
        /// <summary>
        /// Null until LayoutsSearch runs; each entry is a file path relative to the code 1 layout
        /// folder, with its ".csv" suffix removed.
        /// </summary>
        public static string[] LayoutName_SigiInfos;
        /// <summary>
        /// Null until GetLayout loads a code 1 layout; its Tables[0] and Tables[1] follow the
        /// CreateDataTable0 and CreateDataTable1 schemas.
        /// </summary>
        public static DataSet DataSet_SigiInfo;

        /// <summary>
        /// The TOP8 name, name list and DataSet work like the three fields above, but for layout
        /// code 2.
        /// </summary>
        public static string LayoutName_TOP8 = String.Empty;
        public static string[] LayoutName_TOP8s;
        public static DataSet DataSet_TOP8;


        public static List<String[]> IpAddressList;
        /// <summary>
        /// Default receive port; other code can change it because the field is public and not
        /// readonly.
        /// </summary>
        public static int receivePort = 7776;

        public static DataTable DB_Sigi;
        public static DataTable DB_Sigi_TEST;

        public static DataTable DB_Result;
        public static DataTable DB_Result_TEST;

        public static bool Status_Sigi = false;
        public static byte[] SendData_Sigi;

        public static bool Status_TOP8 = false;
        public static byte[] SendData_TOP8;


        public static DataTable DB_TOP8;
        public static DataTable DB_TOP8_TEST;


        #region レイアウト

        //レイアウト名を指定していない場合はレイアウトファイルパスを検索し、
        //該当するレイアウトがあった場合入替え
        public static void GetLayout(int LayoutCode, string filePath
            , string fileName)
        {
            #region 特殊文字置き換え（なにかあったら置き換えよう）
            // A ".dat" suffix in any case is stripped because makeLayout appends ".dat" itself.
            if (fileName.EndsWith(".dat", true, null))
            {
                // Removes the last four characters, whatever their case, so "Main.DAT" becomes
                // "Main" and makeLayout then opens "Main.dat".
                fileName = fileName.Remove(fileName.Length - 4);
            }
            #endregion


            DataSet Layout = new DataSet();
            // The first DataSet is replaced at once; CreateDataset supplies the two tables
            // makeLayout fills.
            Layout = CreateDataset();
            // makeLayout fills the DataSet it is given and returns that same object, so its return
            // value is not needed. A missing file or a bad Table2 line throws out of GetLayout
            // before the switch runs, which leaves the stored layout and name unchanged.
            makeLayout(Layout, filePath, fileName);

            // Codes other than 1 and 2 still read the file, but the layout is discarded.
            switch (LayoutCode)
            {
                    //◆試技情報
                case 1:
                    DataSet_SigiInfo = Layout;
                    LayoutName_SigiInfo = fileName;
                    break;
                    //◆TOP8
                case 2:
                    DataSet_TOP8 = Layout;
                    LayoutName_TOP8 = fileName;
                    break;
            }
        }


        /// <summary>
        /// レイアウトを読み込むための、データセットを作成します。
        /// </summary>
        /// <returns></returns>
        public static DataSet CreateDataset()
        {
            // The tables have no names, so makeLayout and savelayout reach them only by index: the
            // layout table must be added first and the edit table second.
            DataSet ds = new DataSet();
          
            DataTable dt0 = new DataTable();
            // The DataTable created on the line above is replaced at once by the one from
            // CreateDataTable0.
            dt0 = CreateDataTable0();

            DataTable dt1 = new DataTable();
            dt1 = CreateDataTable1();

            ds.Tables.Add(dt0);
            ds.Tables.Add(dt1);

            return ds;
        }

        /// <summary>
        /// データテーブル
        /// </summary>
        /// <returns></returns>
        public static DataTable CreateDataTable0()
        {
            // Column 0 (LAYOUT_NAME) is filled from the file name when the file is read and is
            // never written to the file. Columns 1 to 12 map one to one to the 12 comma-separated
            // fields of a Table1 line.
            DataTable dt = new DataTable();
            dt.Columns.Add("LAYOUT_NAME", typeof(String));
            dt.Columns.Add("LAYOUT_TYPE", typeof(int));
            dt.Columns.Add("DISP_TYPE", typeof(String));
            dt.Columns.Add("DISP_X", typeof(int));
            dt.Columns.Add("DISP_Y", typeof(int));
            dt.Columns.Add("BLOCK_TYPE", typeof(int));
            dt.Columns.Add("BLOCK_X", typeof(int));
            dt.Columns.Add("BLOCK_Y", typeof(int));
            dt.Columns.Add("BLOCK_COLOR", typeof(String));
            dt.Columns.Add("LAYOUT_ID", typeof(int));
            dt.Columns.Add("BGCOLOR", typeof(String));
            dt.Columns.Add("BLOCK_SX", typeof(int));
            dt.Columns.Add("BLOCK_SY", typeof(int));
            return dt;
        }

        /// <summary>
        /// All 13 columns are read and written by position, so adding or moving a column shifts the
        /// file format.
        /// </summary>
        public static DataTable CreateDataTable1()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("LAYOUT_ID", typeof(int));
            dt.Columns.Add("EDIT_NAME", typeof(String));
            dt.Columns.Add("EDIT_TYPE", typeof(int));
            dt.Columns.Add("EDIT_X", typeof(int));
            dt.Columns.Add("EDIT_Y", typeof(int));
            dt.Columns.Add("EDIT_WIDTH", typeof(int));
            dt.Columns.Add("EDIT_DRAW", typeof(int));
            dt.Columns.Add("FONT_TYPE", typeof(String));
            dt.Columns.Add("FONT_SIZE", typeof(int));
            dt.Columns.Add("FONT_COLOR", typeof(String));
            dt.Columns.Add("FONT_BOLD", typeof(int));
            dt.Columns.Add("FONT_OBLQ", typeof(int));
            dt.Columns.Add("DATAFORMAT", typeof(String));
            return dt;
        }

        /// <summary>
        /// レイアウトを作る
        /// 本来はデータベースにクエリを送りますがCSVしか使わないようです。
        /// crealTable()でデータをリセットしていることから、
        /// DB代わりに使っているような気がして、データベースアクセスを作成する気になれませんでした。
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static DataSet makeLayout(DataSet ds
            , string filePath, string fileName)
        {
            //送信者がﾚｲｱﾝｳﾄﾃﾞｰﾀを読む
            //ファイル名を指定
            StreamReader sr = new StreamReader(
                filePath + "\\" + fileName + ".dat"
                , System.Text.Encoding.GetEncoding("shift_jis"));

            //ﾌｧｲﾙに何も入ってない場合は処理をｷﾘﾔﾒﾙ
            //シードファイルがnullなら終了させる
            string lineData = sr.ReadLine();

            //Stateは何を指しているんだ。。。
            int cntState = 0;

            //１行ずつ読み込む。
            while (lineData != null && lineData.Length > 0)
            {
                #region Table1
                // Section markers are recognised only in this order; a "[Table2]" line before
                // "[Table1]" is treated as data and ignored.
                if (cntState == 0 && lineData == "[Table1]")
                {
                    // The state moves only forward, from 0 to 1 to 2. The marker lines themselves
                    // add no rows, and lines read in state 0 are dropped.
                    cntState = 1;
                    //table1を抜けてtable2にはいる
                }
                else if(cntState == 1 && lineData == "[Table2]")
                {
                    cntState = 2;
                }
                else
                {
                    #endregion

                    // Each line in state 1 becomes one row of Tables[0], and each line in state 2
                    // becomes one row of Tables[1].
                    if (cntState == 1)
                    {
                        // A Table1 row with too few fields or a non-numeric field is skipped
                        // silently.
                        try
                        {
                            // The 10-element array is replaced by the result of Split. Fields 0 to
                            // 11 are read, so a line needs at least 12 fields; fields beyond the
                            // twelfth are ignored.
                            string[] dattext = new string[10];
                            dattext = (lineData).Split(',');

                            //次
                            DataRow nextRow = ds.Tables[0].NewRow();
                            // Every Table1 row records the file name it came from, so "Main.dat"
                            // gives rows whose LAYOUT_NAME is "Main".
                            nextRow[0] = fileName; //レイアウト番号

                            //レイアウト
                            nextRow[1] = Convert.ToInt32(dattext[0]);
                            nextRow[2] = dattext[1];
                            nextRow[3] = Convert.ToInt32(dattext[2]);
                            nextRow[4] = Convert.ToInt32(dattext[3]);
                            #region 表示位置
                            nextRow[5] = Convert.ToInt32(dattext[4]);
                            nextRow[6] = Convert.ToInt32(dattext[5]);
                            nextRow[7] = Convert.ToInt32(dattext[6]);
                            nextRow[8] = dattext[7];
                            #endregion
                            nextRow[9] = Convert.ToInt32(dattext[8]);
                            nextRow[10] = dattext[9]; //背景色
                            nextRow[11] = Convert.ToInt32(dattext[10]);
                            nextRow[12] = Convert.ToInt32(dattext[11]);
                        
                            // A row is added only after every conversion has succeeded, so a bad
                            // field never leaves a half-filled row in the table.
                            ds.Tables[0].Rows.Add(nextRow);
                        }
                        catch
                        { 
                        
                        }                      
                    }
                    else if (cntState == 2)
                    {
                        //Table2はここで保持してるの？？？
                        string[] datatext = new string[13];
                        // Fields 0 to 12 are read, so a line needs at least 13 fields. Because
                        // nothing catches errors here, a short line or a non-numeric field in
                        // positions 0, 2 to 6, 8, 10 or 11 throws out of makeLayout, and the rows
                        // added before it stay in ds.
                        datatext = lineData.Split(',');
                        DataRow nextRow2 = ds.Tables[1].NewRow();
                        //次

                        nextRow2[0] =  Convert.ToInt32(datatext[0]);
                        nextRow2[1] = datatext[1];
                        nextRow2[2] = Convert.ToInt32(datatext[2]);

                        nextRow2[3] = Convert.ToInt32(datatext[3]);
                        nextRow2[4] = Convert.ToInt32(datatext[4]);
                        nextRow2[5] = Convert.ToInt32(datatext[5]);
                        nextRow2[6] = Convert.ToInt32(datatext[6]);
                        nextRow2[7] = datatext[7];
                        nextRow2[8] = Convert.ToInt32(datatext[8]);
                        nextRow2[9] = datatext[9];
                        nextRow2[10] = Convert.ToInt32(datatext[10]);
                        nextRow2[11] = Convert.ToInt32(datatext[11]);
                        nextRow2[12] = datatext[12];

                        // Table2 rows are not linked to Table1 rows here; the LAYOUT_ID value in
                        // field 0 is the only thing that ties them together.
                        ds.Tables[1].Rows.Add(nextRow2);
                        //table1からtable2に変わった
                    }

                }
                // An empty line ends the loop just as the end of the file does, so rows after a
                // blank line are never read.
                lineData = sr.ReadLine();
            }
            sr.Close();

            // Returns the DataSet that was passed in, now holding the added rows.
            return ds;
        }


        /// <summary>
        /// Writes to a relative folder path with a ".csv" suffix, while makeLayout reads ".dat"
        /// from the folder given by the caller.
        /// </summary>
        public static void savelayout(DataSet ds, int Layout_Type, string fileName)
        {
            // The folder path ends in a backslash, and an unknown type gives an empty string. For
            // example, type 2 and name "A" write "Layout\TOP8\A.csv", while type 5 and name "A"
            // write "A.csv" in the working directory.
            string ｼｽﾃﾑﾌｫﾙﾀﾊﾟｽ = GetFolderPath(Layout_Type);

            string FilePath = ｼｽﾃﾑﾌｫﾙﾀﾊﾟｽ + fileName + ".csv";
            string strFile = String.Empty; //項目計
            // Field order must mirror makeLayout so saved files can be read back; commas inside a
            // value would break that mapping.
            strFile += "[Table1]\r\n";

            // Writing starts at column 1, so LAYOUT_NAME is left out of the file; makeLayout
            // rebuilds it from the file name when the file is read back.
            foreach (DataRow Table1 in ds.Tables[0].Rows)
            {
                strFile += Table1[1].ToString() //ﾚｲｱｳﾄﾀｲﾌﾟ
                    + "," + Table1[2].ToString()//表示ﾀｲﾌﾟ
                    + "," + Table1[3].ToString()//ｷﾞｮｳINDEX
                    + "," + Table1[4].ToString()//ｶﾗﾑINDEX
                    + "," + Table1[5].ToString()//ﾌﾞﾛｯｸﾀｲﾌﾟ
                    + "," + Table1[6].ToString()//ﾌﾞﾛｯｸｶﾗﾑ
                    + "," + Table1[7].ToString()//ﾌﾞﾛｯｸ行
                    + "," + Table1[8].ToString()//ﾌﾞﾛｯｸ色
                    + "," + Table1[9].ToString()//ﾚｲｱｳﾄID
                    + "," + Table1[10].ToString()//背景色
                    + "," + Table1[11].ToString()//行数
                    + "," + Table1[12].ToString()//ｶﾗﾑ数
                    + "\r\n";
            }

            // All 13 edit columns, starting at column 0, are written in the same order that
            // makeLayout reads them.
            strFile += "[Table2]\r\n";
            foreach (DataRow Table2 in ds.Tables[1].Rows)
            {
                strFile += Table2[0].ToString()//ﾚｲｱｳﾄID
                     + "," + Table2[1].ToString()//ｴﾃﾞｨｯﾄ名
                     + "," + Table2[2].ToString()//ｴﾃﾞｨｯﾄﾀｲﾌﾟ
                     + "," + Table2[3].ToString()//Xｲﾁ
                     + "," + Table2[4].ToString()//Yｲﾁ
                     + "," + Table2[5].ToString()//ﾊﾞｲﾄ数
                     + "," + Table2[6].ToString()//文字ｵﾙﾀﾈｲｼｮﾝ
                     + "," + Table2[7].ToString()
                     + "," + Table2[8].ToString()
                     + "," + Table2[9].ToString()
                     + "," + Table2[10].ToString()
                     + "," + Table2[11].ToString()
                     + "," + Table2[12].ToString()
                     + "\r\n";
            }

            //csvﾌｧｲﾙのｾｰﾌﾞ
            //項目
            StreamWriter sw = new StreamWriter(FilePath, false
                , System.Text.Encoding.GetEncoding("shift_jis"));
            // The whole text is built in memory first and written in one call. The false argument
            // passed to the StreamWriter makes it replace any existing file instead of appending.
            sw.Write(strFile);
            sw.Close();

        }
        #endregion

        #region フォルダ操作

        /// <summary>
        /// ﾚｲｱｳﾄｺｰﾄﾞに対応するﾚｲｱｳﾄﾌｫﾙﾀﾞﾊﾟｽを取得します。
        /// </summary>
        /// <returns></returns>
        public static string GetFolderPath(int LayoutCode)
        {
            // Layout codes other than 1 and 2 return this empty string, which makes callers work
            // in the current directory.
            string ReturnText = String.Empty;

            switch (LayoutCode)
            {
                case 1:
                    // These paths are relative, so they resolve against the process's current
                    // working directory and not the executable's folder.
                    ReturnText = @"Layout\試技Infomation\";
                    break;
                case 2:
                    ReturnText = @"Layout\TOP8\";
                    break;
            }
            return ReturnText;
        }
        #endregion

        #region レイアウト走査
        /// <summary>
        /// フォルダ内に存在するレイアウトを検索し,レイアウト名を保持します。
        /// </summary>
        public static void LayoutsSearch()
        {
            #region "/試技Infomation/の中身を走査"
            // Directory.GetFiles throws if the folder does not exist. With AllDirectories, files
            // in subfolders are also listed, and their names keep the subfolder part, so
            // "Layout\TOP8\sub\A.csv" becomes "sub\A".
            String[] Sigi_Layout_path =
                Directory.GetFiles(GetFolderPath(1), "*.csv", SearchOption.AllDirectories);

            int cnt1 = 0;
            foreach (string path in Sigi_Layout_path)
            {
                string pathShigi;
                pathShigi = path;
                // GetFiles with "*.csv" should already limit the extension; the check only decides
                // whether four characters are removed.
                if (path.EndsWith(".csv", true, null))
                {
                    // pathShigi still equals path at this point, so removing path.Length - 4
                    // characters drops exactly the ".csv" suffix.
                    pathShigi = pathShigi.Remove(path.Length - 4);
                }
                // Strips the relative folder prefix, which works because GetFiles returns paths
                // that start with the relative path it was given.
                Sigi_Layout_path[cnt1] = pathShigi.Replace(GetFolderPath(1), "");
                cnt1++;
            }
            // The array from GetFiles is overwritten in place with the shortened names and then
            // published. Every call replaces the previous list completely.
            LayoutName_SigiInfos = Sigi_Layout_path;
            #endregion

            #region "TOP8の中身を走査"
            // Same scan as above, applied to the code 2 folder.
            String[] TOP8_Layout_path =
                        Directory.GetFiles(GetFolderPath(2), "*.csv", SearchOption.AllDirectories);

            int cnt2 = 0;
            foreach (string path in TOP8_Layout_path)
            {
                string pathTop8;
                pathTop8 = path;
                if (path.EndsWith(".csv", true, null))
                {
                    pathTop8 = pathTop8.Remove(path.Length - 4);
                }
                // Replace removes every occurrence of the folder prefix, not only the one at the
                // start, so a subfolder path that repeats that prefix text loses it too.
                TOP8_Layout_path[cnt2] = pathTop8.Replace(GetFolderPath(2), "");
                cnt2++;
            }
            LayoutName_TOP8s = TOP8_Layout_path;
            #endregion
        }



        /// <summary>
        /// 引数のレイアウトが決定されているか判定します。
        /// </summary>
        /// <param name="LayoutCode"></param>
        /// <param name="Layout_Name"></param>
        /// <returns></returns>
        public static bool CheckLayout(int LayoutCode, string Layout_Name)
        {
            
            // Returns true for every argument, and neither argument is read.
            return true;
        }
        #endregion

        /// <summary>
        /// DB/試技情報作成
        /// </summary>
        /// <returns></returns>
        public static DataTable Make_DB()
        {

            // Make_DB creates the same 22 columns, in the same order, as Make_DB_TEST but adds no
            // rows; every column holds strings, including records, wind and rank.
            DataTable dt = new DataTable();
            dt.Columns.Add("競技名", typeof(String));
            dt.Columns.Add("競技名ｶﾅ", typeof(String));
            dt.Columns.Add("ﾗｳﾝﾄﾞ名", typeof(String));
            dt.Columns.Add("組", typeof(String));
            dt.Columns.Add("ｽﾃｰﾀｽ", typeof(String));
            dt.Columns.Add("通過記録", typeof(String));
            dt.Columns.Add("ﾅﾝﾊﾞｰ", typeof(String));
            dt.Columns.Add("ﾅﾝﾊﾞｰ2", typeof(String));
            dt.Columns.Add("競技者名", typeof(String));
            dt.Columns.Add("競技者名ｶﾅ", typeof(String));
            dt.Columns.Add("競技者名略", typeof(String));
            dt.Columns.Add("所属名", typeof(String));
            dt.Columns.Add("個人所属地", typeof(String));
            dt.Columns.Add("試技順", typeof(String));
            dt.Columns.Add("試技回", typeof(String));
            dt.Columns.Add("判定", typeof(String));
            dt.Columns.Add("試技記録", typeof(String));
            dt.Columns.Add("試技風", typeof(String));
            dt.Columns.Add("順位", typeof(String));
            dt.Columns.Add("ｺﾒﾝﾄ", typeof(String));
            dt.Columns.Add("記録", typeof(String));
            dt.Columns.Add("風", typeof(String));

            return dt;

        }
        /// <summary>
        /// TEST/試技情報作成
        /// </summary>
        /// <returns></returns>
        public static DataTable Make_DB_TEST(int Layout_Type)
        {
     
            // The columns must match Make_DB name for name, so that code written against one table
            // also works with the other.
            DataTable dt = new DataTable();
            dt.Columns.Add("競技名", typeof(String));
            dt.Columns.Add("競技名ｶﾅ", typeof(String));
            dt.Columns.Add("ﾗｳﾝﾄﾞ名", typeof(String));
            dt.Columns.Add("組", typeof(String));
            dt.Columns.Add("ｽﾃｰﾀｽ", typeof(String));
            dt.Columns.Add("通過記録", typeof(String));
            dt.Columns.Add("ﾅﾝﾊﾞｰ", typeof(String));
            dt.Columns.Add("ﾅﾝﾊﾞｰ2", typeof(String));
            dt.Columns.Add("競技者名", typeof(String) );
            dt.Columns.Add("競技者名ｶﾅ", typeof(String));
            dt.Columns.Add("競技者名略", typeof(String));
            dt.Columns.Add("所属名", typeof(String));
            dt.Columns.Add("個人所属地", typeof(String));
            dt.Columns.Add("試技順", typeof(String));
            dt.Columns.Add("試技回", typeof(String));
            dt.Columns.Add("判定", typeof(String));
            dt.Columns.Add("試技記録", typeof(String));
            dt.Columns.Add("試技風", typeof(String));
            dt.Columns.Add("順位", typeof(String));
            dt.Columns.Add("ｺﾒﾝﾄ", typeof(String));
            dt.Columns.Add("記録", typeof(String));
            dt.Columns.Add("風", typeof(String));


            // Layout types 1 and 2 get one sample row and type 3 gets eight; any other type
            // returns the columns with no rows.
            int InitRow = 0;
            switch (Layout_Type)
            {
                case 1://試技情報
                case 2://TOP8
                    InitRow = 1;
                    break;
                case 3://TOP101
                    InitRow = 8;
                    break;
            }

            for (int i = 0; i < InitRow; i++)
            {
                // Rows.Add() appends an empty row, so index i always refers to the row just added.
                dt.Rows.Add();
                // Every sample row gets the same values, so layout type 3 produces eight identical
                // rows, which is enough to fill each display position with text.
                dt.Rows[i]["競技名"] = "競技名_____";
                dt.Rows[i]["競技名ｶﾅ"] = "ｷｮｳｷﾞﾒｲｶﾅ_____";
                dt.Rows[i]["ﾗｳﾝﾄﾞ名"] = "決勝";
                dt.Rows[i]["組"] = "1";
                dt.Rows[i]["ｽﾃｰﾀｽ"] = "確定";
                dt.Rows[i]["通過記録"] = "12m34";
                dt.Rows[i]["ﾅﾝﾊﾞｰ"] = "12345";
                dt.Rows[i]["ﾅﾝﾊﾞｰ2"] = "1234";
                dt.Rows[i]["競技者名"] = "競技者名____";
                dt.Rows[i]["競技者名ｶﾅ"] = "ｷｮｳｷﾞｼｬﾒｲ____";
                dt.Rows[i]["競技者名略"] = "競技者名略__";
                dt.Rows[i]["所属名"] = "所属________";
                dt.Rows[i]["個人所属地"] = "個人所属地";
                dt.Rows[i]["試技順"] = "12";
                dt.Rows[i]["試技回"] = "1";
                dt.Rows[i]["判定"] = "○";
                dt.Rows[i]["試技記録"] = "23m45";
                dt.Rows[i]["試技風"] = "+1.4";
                dt.Rows[i]["順位"] = "1";
                dt.Rows[i]["ｺﾒﾝﾄ"] = "DNS";
                dt.Rows[i]["記録"] = "23m45";
                dt.Rows[i]["風"] = "+1.4";
            }

            // The table is newly created on each call, so callers can change it without affecting
            // other tables.
            return dt;

        }

    }
}
