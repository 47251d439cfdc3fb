/*
 * Lets the application start only when no other process holds the named mutex and the database
 * shows a known table. A non-blocking mutex wait decides ownership; without it an error message is
 * shown and Main returns. A count query on sys.sysobjects then decides whether startup goes on,
 * and any exception counts as failure. On success a title form shows for three seconds,
 * Set_BASE_HTML runs, and TOLSMH001 runs as the main form; the finally block releases the mutex
 * only if it was acquired.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DRANERIO.DRANERIO;
using Module = DRANERIO.DRANERIO.Module;

namespace DRANERIO
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 二重起動防止コード
            string appName = "DRANERIO";

            //Mutex オブジェクトを作成
            System.Threading.Mutex mt = new System.Threading.Mutex(false, appName);
            // Ownership is tracked so finally releases only a mutex this process holds, since
            // ReleaseMutex on an unowned mutex throws.
            bool hasHandle = false;

            try
            {
                //ミューテックスの所有権を要求
                try
                {
                    // A timeout of 0 makes WaitOne return at once, false when another process owns
                    // the mutex.
                    hasHandle = mt.WaitOne(0, false);
                }
                catch (System.Threading.AbandonedMutexException)
                {
                    //別のアプリケーションがミューテックスを解放しないで終了した時
                    hasHandle = true;
                }

                //ミューテックスを得られたか
                if (hasHandle == false)
                {
                    Module.ComFunc.ErrorMessage(Module.ComMessage.CNST_MSG_E0001);
                    return;

                }



                bool connCheck = false;
                try
                {

                    using (SqlConnection connection = new SqlConnection())
                    {
                        // コネクション文字列に接続文字列をセット
                        connection.ConnectionString = Module.ComFunc.GetConnectionString();

                        // 3.DB接続
                        connection.Open();

                        // 4.SQL文実行

                        //テーブル取得SQL文
                        string GET_TABLE = @"
SELECT
    COUNT(*) AS CNT 
FROM 
    sys.sysobjects 
WHERE 
    id = object_id('TBL_SANKAKYOGI_EXTE')
";
                        using (SqlCommand command = new SqlCommand())
                        {

                            command.CommandText = GET_TABLE;
                            command.Connection = connection;
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // COUNT(*) yields one row, and a value above 0 means object_id
                                    // found the table.
                                    if (Convert.ToInt32(reader[0]) > 0)
                                    {
                                        // テーブルが存在するので、 接続成功
                                        connCheck = true;
                                        break;
                                    }
                                }

                            }
                        }



                    }

                }
                catch (Exception)
                {
                    // Failures in the connection string, Open or the query all lead to the same
                    // E0024 message.
                    connCheck = false;
                }

                if (connCheck)
                {
                    // These calls must run before the first window is created, so they precede the
                    // title form.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    TOLSMH000 frmTitle = new TOLSMH000();
                    frmTitle.Show();
                    // With no message loop running yet, Refresh paints the form before Sleep
                    // blocks the thread for 3000 ms.
                    frmTitle.Refresh();

                    System.Threading.Thread.Sleep(3000);

                    frmTitle.Close();


                    Module.ComFunc.Set_BASE_HTML();

                    // Run blocks until TOLSMH001 closes, so the mutex stays held for the
                    // application's lifetime.
                    Application.Run(new TOLSMH001());

                }
                else
                {
                    Module.ComFunc.ErrorMessage(Module.ComMessage.CNST_MSG_E0024);
                }
            }
            finally
            {
                if (hasHandle)
                {
                    //ミューテックスを解放する
                    mt.ReleaseMutex();
                }
                // Runs on every path, including the early return when the mutex was not obtained.
                mt.Close();
            }

        }

    }
}
