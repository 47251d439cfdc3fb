/*
 * Builds the per-day weather and conditions data for one meet and writes it as
 * condition/Condition.json, with the matching HTML template copied beside it. OutputJson reports
 * progress through the two delegates, calls GetData, and then passes the resulting Hashtable to
 * ComFunc.OutputJson and ComFunc.FileCopy, giving both the force flag. GetData opens one SQL
 * connection and runs ConditionCount to get the list of days. For each day it runs ConditionList
 * to fill a nested table of readings. The logger given to the constructor receives the start,
 * success, error and end lines.
 */
namespace DRANERIO.DRANERIO.ModuleJson
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using global::DRANERIO.DRANERIO.Module;

    /// <summary>
    /// コンディション出力用
    /// </summary>
    public class JsonCondition
    {
        //***************************************************
        //*                デリゲート
        //***************************************************
        /// <summary>
        /// プログレスバー表示用デリゲート
        /// </summary>
        /// <param name="p_intProgress">プログレスバー進捗状態</param>
        public delegate void DelSetPgbOutput(int p_intProgress);
        /// <summary>
        /// ファイル名表示用デリゲート
        /// </summary>
        /// <param name="p_strFileName">ファイル名</param>
        public delegate void DelSetLblOutputFile(string p_strFileName);        
        //***************************************************
        //*              プライベート変数
        //***************************************************
        // ロガー
        private Logger PLogOutput;

        /// <summary>
        /// Stores the caller's logger. Every log line in OutputJson goes through it, so it must be
        /// set before OutputJson runs.
        /// </summary>
        public JsonCondition(ref Logger p_LogOutput)
        {
            PLogOutput = p_LogOutput;
        }

        /// <summary>
        /// コンディションJSON出力用
        /// </summary>
        /// <param name="p_TaikaiInfo">TaikaiInfoクラスのインスタンス</param>        
        /// <param name="p_pgbOutputTask">プログレスバー表示用デリゲート</param>
        /// <param name="p_pgbOutputFileTask">ファイル名表示用デリゲート</param>
        /// <param name="p_bolForcedFlg">強制出力フラグ</param>
        public void OutputJson(TaikaiInfo p_TaikaiInfo, DelSetPgbOutput p_pgbOutputTask, DelSetLblOutputFile p_pgbOutputFileTask, bool p_bolForcedFlg = false)
        {
            // The progress callback is always advanced by 2 in finally, so the bar moves even when
            // output fails. The error is logged and rethrown.
            try
            {
                // The label delegate runs before anything is logged. If it throws, the outer catch
                // logs and rethrows the error, and the finally block still logs the end line and
                // advances the bar.
                p_pgbOutputFileTask("『コンディション』出力中");
                this.PLogOutput.OutputLog("「コンディション」"+"\t出力開始");

                //---表示データ取得
                Hashtable jsonData = GetData(p_TaikaiInfo);

                // JSONファイル出力            
                try
                {

                    // The force flag is passed unchanged to both the JSON write and the template
                    // copy.
                    ComFunc.OutputJson(jsonData, "condition/", "Condition.json", p_bolForcedFlg);
                    // The template is read from Condition/ under the base HTML path and written to
                    // lowercase condition/ under the output root, the same folder that holds the
                    // JSON.
                    ComFunc.FileCopy(ComDef.CNST_PATH_BASE_HTML + "Condition/Condition.html", ComFunc.GetPathSHtml() + "condition/Condition.html", p_bolForcedFlg);
                }
                catch (Exception e)
                {
                    throw e;
                }

                // This line is reached only when GetData and both file steps finish without
                // throwing.
                this.PLogOutput.OutputLog("「コンディション」" + "\tエラー無");
            }
            catch (Exception e)
            {
                this.PLogOutput.ErrorLog("「コンディション」"+"\tエラー有",e);
                throw e;
            }
            finally
            {
                // The end line is logged on every path, so a failed run logs start, error and end
                // in that order.
                this.PLogOutput.OutputLog("「コンディション」"+"\t出力終了");
                p_pgbOutputTask(2);
            }
        }

        /// <summary>
        /// コンディション情報を取得
        /// </summary>
        /// <param name="p_TaikaiInfo">TaikaiInfoクラスのインスタンス</param>
        /// <returns>Hashtable</returns>
        public Hashtable GetData(TaikaiInfo p_TaikaiInfo)
        {
            // 取得情報格納変数
            Hashtable htbResult = new Hashtable();
            try
            {
                // Both procedures share this one connection. The using block closes it even when a
                // query throws.
                using (SqlConnection cn = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    cn.Open();

                    //コンディション一覧
                    DataTable tblConditionList = null;

                    SqlCommand cmd = cn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    // ConditionCount returns one row per day. Only its HIDUKE column is read
                    // below.
                    cmd.CommandText = "ConditionCount";
                    cmd.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());

                    DataTable tblGetConditionCount = new DataTable();

                    SqlDataAdapter daGetConditionCount = new SqlDataAdapter(cmd);
                    daGetConditionCount.Fill(tblGetConditionCount);

                    // Each row's ConditionList column holds a whole DataTable, which gives the
                    // JSON a nested list of readings under each day.
                    DataTable jsonConditionInfo = new DataTable("ConditionInfo");

                    jsonConditionInfo.Columns.Add("Hizuke", typeof(string));
                    jsonConditionInfo.Columns.Add("ConditionList", typeof(DataTable));
                    // The table goes into the result before any rows are added, so a meet with no
                    // days still yields an empty ConditionInfo table.
                    htbResult.Add("ConditionInfo", jsonConditionInfo);

                    foreach (DataRow drowHizuke in tblGetConditionCount.Rows)
                    {
                        // A fresh readings table is created for each day, so no two days share a
                        // table.
                        tblConditionList = new DataTable("ConditionList");

                        tblConditionList.Columns.Add("Jikoku", typeof(string));
                        tblConditionList.Columns.Add("Tenki", typeof(string));
                        tblConditionList.Columns.Add("Kion", typeof(string));
                        tblConditionList.Columns.Add("Shitsudo", typeof(string));
                        tblConditionList.Columns.Add("Fusoku", typeof(string));
                        tblConditionList.Columns.Add("Fuko", typeof(string));
                        tblConditionList.Columns.Add("Basho", typeof(string));

                        DataRow drowConditionInfo = jsonConditionInfo.NewRow();
                        // The row is added before its fields are set. This works because the
                        // DataTable has no constraints on these columns.
                        jsonConditionInfo.Rows.Add(drowConditionInfo);
                        drowConditionInfo["Hizuke"] = drowHizuke["HIDUKE"];
                        drowConditionInfo["ConditionList"] = tblConditionList;

                        SqlCommand cmd2 = cn.CreateCommand();
                        cmd2.CommandType = CommandType.StoredProcedure;
                        cmd2.CommandText = "ConditionList";
                        cmd2.Parameters.AddWithValue("@TAIKAINO", p_TaikaiInfo.GetPTaikaino());
                        // The day value from ConditionCount is passed back unchanged as @HIDUKE,
                        // so its type is whatever that first procedure returned.
                        cmd2.Parameters.AddWithValue("@HIDUKE", drowHizuke["HIDUKE"]);

                        DataTable tblGetConditionList = new DataTable();

                        SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
                        da2.Fill(tblGetConditionList);


                        // Readings keep the order in which ConditionList returns them.
                        foreach (DataRow drowCondition in tblGetConditionList.Rows)
                        {
                            DataRow drowConditoin = tblConditionList.NewRow();
                            // Database values are copied as they are. DBNull stays DBNull in the
                            // string columns.
                            drowConditoin["Jikoku"] = drowCondition["JIKOKU"];
                            drowConditoin["Tenki"] = drowCondition["TENKI"];
                            drowConditoin["Kion"] = drowCondition["KION"];
                            drowConditoin["Shitsudo"] = drowCondition["SITUDO"];
                            drowConditoin["Fusoku"] = drowCondition["FUSOKU"];
                            drowConditoin["Fuko"] = drowCondition["FUKO"];
                            drowConditoin["Basho"] = drowCondition["BASYO"];
                            tblConditionList.Rows.Add(drowConditoin);
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            // The result holds one key, "ConditionInfo": a table with one row per day, each row
            // carrying that day's readings table.
            return htbResult;
        }
    }
}
