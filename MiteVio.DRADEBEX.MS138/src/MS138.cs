/*
 * Turns text received for one board port into board send data. Layout_Load reads a layout file
 * chosen by event category into the static MS138DataUnit layout slot and hands the category to dm.
 * MakeData adds LayoutCode and ResultFlg to pick a layout type, parses the text into a fresh
 * DataTable, and stores it in one of the static MS138DataUnit display tables. It then asks dm for
 * the bytes of that layout type. Turn and clear data come straight from dm.
 */
using System;
using System.Data;

namespace MiteVio.DRADEBEX.MS138
{
    /// <summary>
    /// 掲示板1ポート毎のクラス
    /// </summary>
    public class MS138
    {
        /// <summary>
        /// Sum of LayoutCode and ResultFlg from the latest MakeData call; it picks the parse branch
        /// and is passed to dm.
        /// </summary>
        int Layout_Type = 0;

        /// <summary>
        /// Created once per instance, so the category set by Layout_Load stays on it for every
        /// later MakeData, MakeTurnData and MakeDeleteData call.
        /// </summary>
        MS138DataMaker dm = new MS138DataMaker();

        #region レイアウト設定CSV読み込み
        /// <summary>
        /// レイアウトを読み込むメソッド
        /// </summary>
        /// <returns></returns>
        public bool Layout_Load(int syumokukubun)
        {
            // Only three category values load a file, and both files go into the SigiInfo slot.
            // Any other value loads nothing but still sets the category and returns true. Any
            // exception, such as a missing file or a short [Table2] line, gives false.
            try
            {
                //Configurationsフォルダのファイルを使用する
                if (syumokukubun == (int)Def.SYUMOKU.SYU_1500M_TAKA || syumokukubun == (int)Def.SYUMOKU.SYU_3000M_TAKA)
                    MS138DataUnit.GetLayout((int)MS138Def.LayoutID.SigiInfo, @"Configurations\", @"MS138_L.dat");
                else if (syumokukubun == (int)Def.SYUMOKU.SYU_3000M_NISI)
                    MS138DataUnit.GetLayout((int)MS138Def.LayoutID.SigiInfo, @"Configurations\", @"MS138_H.dat");
                if (dm != null) dm.syumokukubun = syumokukubun;
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 受信データ処理
        /// <summary>
        /// 受信データ解析
        /// </summary>
        /// <returns></returns>
        public byte[] MakeData(string ss, int LayoutCode, int ResultFlg)
        {
            // Must run first, because Update_data and MakeSendData both use the Layout_Type it
            // sets.
            Check_ReceiveData(LayoutCode, ResultFlg);
            // Only the NONE sum stops here with null. A sum matching no case in Update_data parses
            // nothing but still reaches MakeSendData.
            if (Layout_Type == (int)MS138Def.LayoutID.NONE) return null;
            Update_data(ss, Layout_Type);
            return MakeSendData(Layout_Type);
        }

        // 取得データ・個人所属地からRsltFlg確認
        private void Check_ReceiveData(int LayoutCode, int ResultFlg)
        {
            // For example, LayoutCode TOP8 with ResultFlg FUKUSHO1 gives the multi-row case in
            // Update_data, while a ResultFlg of 0 keeps the single-row TOP8 case.
            Layout_Type = LayoutCode + ResultFlg;
        }

        // コードにより仕分け
        private void Update_data(string ss, int Layout_Type)
        {
            string[] SYU_DATA;
            DataTable dt;

            // 初期化
            string[] strbuff1 = { "\r\n" };
            // Blank lines are dropped, so "a\r\n\r\nb" gives two entries. An empty ss gives no
            // entries, and the single-row cases below then throw IndexOutOfRangeException on
            // SYU_DATA[0].
            SYU_DATA = ss.Split(strbuff1, StringSplitOptions.RemoveEmptyEntries);

            dt = new DataTable();
            // コードにより仕分け
            switch (Layout_Type)
            {
                // The single-row cases use only the first line and ignore the rest. Each case
                // replaces the static table with a new one rather than adding to it.
                case (int)MS138Def.LayoutID.SigiInfo:
                    dt = MS138DataUnit.Make_DB();
                    Data_Update(SYU_DATA[0].Split(','), dt);
                    MS138DataUnit.DB_Sigi = dt;
                    break;
                case (int)MS138Def.LayoutID.TOP8:
                    dt = MS138DataUnit.Make_DB();
                    Data_Update(SYU_DATA[0].Split(','), dt);
                    MS138DataUnit.DB_Result = dt;
                    break;
                // Each received line becomes one row, in the order received.
                case (int)MS138Def.LayoutID.TOP8 + (int)DefCommon.reqType.FUKUSHO1:
                    dt = MS138DataUnit.Make_DB();
                    foreach (string data in SYU_DATA)
                        Data_Update(data.Split(','), dt);
                    MS138DataUnit.DB_TOP8 = dt;
                    break;
                    
            }
        }

        /// <summary>
        /// Copies fields 0 to 18 by position into the columns made by MS138DataUnit.Make_DB. A line
        /// with fewer than 19 fields throws IndexOutOfRangeException, and fields after 18 are
        /// ignored.
        /// </summary>
        private void Data_Update(string[] data, DataTable dt)
        {
            MS138Converter cv = new MS138Converter();
            // Adds an empty row first, then fills it through the last index.
            dt.Rows.Add();
            int idx = dt.Rows.Count - 1;

            dt.Rows[idx]["競技名"] = data[0];
            dt.Rows[idx]["競技名ｶﾅ"] = data[1];
            dt.Rows[idx]["ﾗｳﾝﾄﾞ名"] = data[2];
            dt.Rows[idx]["組"] = cv.CovOmoji_kiroku(data[3]);
            dt.Rows[idx]["ｽﾃｰﾀｽ"] = data[4];
            dt.Rows[idx]["通過記録"] = cv.CovOmoji_kiroku(data[5]);
            dt.Rows[idx]["ﾅﾝﾊﾞｰ"] = data[6];
            dt.Rows[idx]["ﾅﾝﾊﾞｰ2"] = cv.CovOmoji_kiroku(data[7]);
            dt.Rows[idx]["競技者名"] = data[8];
            dt.Rows[idx]["競技者名ｶﾅ"] = data[9];
            dt.Rows[idx]["所属名"] = data[10];
            dt.Rows[idx]["個人所属地"] = data[11];
            dt.Rows[idx]["試技順"] = cv.CovOmoji_kiroku(data[12]);
            dt.Rows[idx]["試技回"] = cv.CovOmoji_kiroku(data[13]);
            dt.Rows[idx]["判定"] = data[14];
            // A record of "0" or "0m00" is shown blank instead of being converted.
            if (data[15] == "0" || data[15] == "0m00") dt.Rows[idx]["記録"] = string.Empty;
            else dt.Rows[idx]["記録"] = cv.CovOmoji_kiroku(data[15]);
            dt.Rows[idx]["風"] = cv.CovOmoji_kiroku(data[16]);
            // A rank of "0" is shown blank.
            if (data[17] == "0") dt.Rows[idx]["順位"] = string.Empty;
            else dt.Rows[idx]["順位"] = cv.CovOmoji_kiroku(data[17]);
            dt.Rows[idx]["ｺﾒﾝﾄ"] = data[18];
        }
        #endregion

        #region　電光掲示板電文作成メソッド（データ送信）
        /// <summary>
        /// 掲示板送信用データ作成メソッド
        /// </summary>
        /// <returns></returns>
        private byte[] MakeSendData(int Layout_Type)
        {
            // The same Layout_Type that chose the target table is passed on to dm.
            return dm.GetSendData(Layout_Type, true, false);
        }
        #endregion

        #region ターン用データ作成
        /// <summary>
        /// 画面表示向き変更用データ
        /// </summary>
        /// <returns></returns>
        public byte[] MakeTurnData()
        {
            return dm.GetTurnData();
        }
        #endregion

        #region　画面クリア用データ作成メソッド
        /// <summary>
        /// 画面クリア用データ
        /// </summary>
        /// <returns></returns>
        public byte[] MakeDeleteData()
        {
            return dm.GetClearData();
        }

        #endregion

    }
}
