/*
 * Holds the current tournament's number, name and period, plus several Hashtable sets that callers
 * attach and read back. GetTaikai fills the three string fields from the TaikaiList stored
 * procedure, and the Json output classes read the tournament number from here to build their query
 * parameters and DetailKey. The Hashtable accessors hand out and take in the same object
 * references, so a table changed through one holder is seen by every other holder of it.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

namespace DRANERIO.DRANERIO.Module
{
    /*******************************************************************************

 テーブル名称：TaikaiInfo()
 機　　能　　：大会情報のデータ管理を行うクラス

********************************************************************************/
    /// <summary>
    /// 大会情報のデータ管理を行うクラス
    /// </summary>
    public class TaikaiInfo
    {
        #region メンバ

        /// <summary>
        /// Tournament number as text. It stays empty until GetTaikai finds a flagged row, so keys
        /// built from it before then start with an empty prefix.
        /// </summary>
        private string PTaikaino = "";
        private string PTaikaimei = "";
        private string PKikan = "";
        /// <summary>
        /// Starts as an empty table rather than null, so enumerating the getter's result before any
        /// setter runs finds no entries instead of failing.
        /// </summary>
        private Hashtable PHtbTimeTable = new Hashtable();
        private Hashtable PHtbTimerace = new Hashtable();
        private Hashtable PHtbKonsei = new Hashtable();
        private Hashtable PHtbTaikou = new Hashtable();
        private Hashtable PHtbRoundKumiwake = new Hashtable();
        private Hashtable PHtbSyozoku = new Hashtable();

        #endregion

        /* ==============================================
           パブリック関数
         * ============================================== */

        #region Get/Set

        /// <summary>
        /// 大会番号を返却する
        /// </summary>
        public string GetPTaikaino() { return PTaikaino; }
        /// <summary>
        /// 大会名を返却する
        /// </summary>
        public string GetPTaikaimei() { return PTaikaimei; }
        /// <summary>
        /// 開催期間を返却する
        /// </summary>
        public string GetPKikan() { return PKikan; }
        /// <summary>
        /// 時刻表情報を返却する
        /// </summary>
        public Hashtable GetHtbTimeTable() { return PHtbTimeTable; }
        /// <summary>
        /// 時刻表情報を設定する
        /// </summary>
        public void SetHtbTimeTable(Hashtable p_PHtbTimeTable)
        {
            // Stores the caller's reference, not a copy, so later changes the caller makes to that
            // Hashtable show through GetHtbTimeTable; a null argument replaces the default empty
            // table.
            PHtbTimeTable = p_PHtbTimeTable;
        }
        /// <summary>
        /// タイムレースを返却する
        /// </summary>
        public Hashtable GetHtbTimerace() { return PHtbTimerace; }
        /// <summary>
        /// タイムレースを設定する
        /// </summary>
        public void SetHtbTimerace(Hashtable p_PHtbTimerace)
        {
            PHtbTimerace = p_PHtbTimerace;
        }
        /// <summary>
        /// 競技構成を返却する
        /// </summary>
        public Hashtable GetHtbKonsei() { return PHtbKonsei; }
        /// <summary>
        /// 競技構成を設定する
        /// </summary>
        public void SetHtbKonsei(Hashtable p_PHtbKonsei)
        {
            PHtbKonsei = p_PHtbKonsei;
        }
        /// <summary>
        /// 大会要綱を返却する
        /// </summary>
        public Hashtable GetHtbTaikou() { return PHtbTaikou; }
        /// <summary>
        /// 大会要綱を設定する
        /// </summary>
        public void SetHtbTaikou(Hashtable p_PHtbTaikou)
        {
            PHtbTaikou = p_PHtbTaikou;
        }
        /// <summary>
        /// 次ラウンド組み分けを返却する
        /// </summary>
        public Hashtable GetHtbRoundKumiwake() { return PHtbRoundKumiwake; }
        /// <summary>
        /// 次ラウンド組み分けを設定する
        /// </summary>
        public void SetHtbRoundKumiwake(Hashtable p_PHtbRoundKumiwake)
        {
            PHtbRoundKumiwake = p_PHtbRoundKumiwake;
        }

        #endregion

        /// <summary>
        /// 大会情報を取得する
        /// </summary>
        public bool GetTaikai()
        {
            try
            {
                bool bolResult = false;
                using (SqlConnection objConn = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    objConn.Open();
                    /* 大会情報を取得 */
                    SqlCommand cmdCtrl = objConn.CreateCommand();
                    cmdCtrl.CommandType = System.Data.CommandType.StoredProcedure;
                    cmdCtrl.CommandText = "TaikaiList";
                    using (SqlDataReader drCtrl = cmdCtrl.ExecuteReader())
                    {
                        if (drCtrl.HasRows)
                        {
                            while (drCtrl.Read())
                            {
                                // The as-cast yields null for a DBNull or non-int value, and null
                                // == 1 is false, so such rows are passed over rather than
                                // throwing.
                                int? tmpTaikaiFlg = drCtrl["TAIKAIFLG"] as int?;
                                // Only the first row with flag 1 is taken, and the break ignores
                                // any later flagged rows. When no row matches, the three fields
                                // keep their previous values and the method returns false.
                                if (tmpTaikaiFlg == 1)
                                {
                                    // TAIKAINO is unboxed directly to int, so a DBNull or another
                                    // numeric type here throws. The string form is what the Json
                                    // classes pass as @TAIKAINO and put into DetailKey.
                                    PTaikaino = ((int)drCtrl["TAIKAINO"]).ToString();
                                    PTaikaimei = (string)drCtrl["TAIKAIMEI"];
                                    PKikan = (string)drCtrl["KIKAN"];
                                    bolResult = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                return bolResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
