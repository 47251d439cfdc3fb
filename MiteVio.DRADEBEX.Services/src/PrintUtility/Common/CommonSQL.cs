/*
 * Turns result tables into lists of text lines. RekidaiList builds one column-aligned line per
 * historical-record row, and NetteiList builds one schedule line per row. Alignment comes from
 * PadRightB, which pads to a byte width measured in Shift-JIS (code page 932), where full-width
 * characters count as two bytes. Both list methods return false with an empty list for an empty
 * table, and they rethrow any exception to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

namespace MiteVio.DRADEBEX.Services.PrintUtility.Common
{
    /// <summary>
    ///  SELECT SQL文を生成するためのステートメントクラス
    ///  共通で使用する
    /// </summary>
    internal class CommonSQL
    {
        #region 変数定義

        /// <summary>型変換を行うクラス</summary>
        protected MyParse MyParse;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal CommonSQL()
        {
            this.MyParse = new MyParse();
        }
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// 歴代記録名リストを作成する
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="KirokuKbn">記録区分</param>
        /// <param name="RekidaiTB">歴代記録取得テーブル</param>
        /// <param name="RekidaiList">歴代記録名リスト</param>
        /// <returns>成功の有無</returns>
        internal bool RekidaiList(int SyumokuKbn, int KirokuKbn, DataTable RekidaiTB, out System.Collections.Generic.List<string> RekidaiList)
        {
            try
            {
                int RowCount = RekidaiTB.Rows.Count;
                string StrRecord;   //記録文字列
                string TmpString;
                string CommentRyaku;

                //記録文字列作成クラスを生成
                RecordingUnits RUnit = new RecordingUnits();

                // The list is created before the row-count test, so a false return still hands the
                // caller an empty, non-null list.
                RekidaiList = new List<string>();
                //'取得レコード総数が0なら取得失敗
                if (RowCount <= 0) return false;

                DataRow row;
                //インスタンス
                string StrRekidaimei,Sensyumei;
                int SOKUTEI;
                int n;
                string KojinsyozokutiMei;
                string SyozokuKomeiMei;

                for (n = 0; n < RowCount; n++)
                {
                    row = RekidaiTB.Rows[n];
                    TmpString = string.Empty;
                    SOKUTEI = MyParse.TO_Int(row["SOKUTEI"]);

                    // The numeric record is formatted by ConvertDisplay from the event kind, the
                    // record kind and SOKUTEI. An empty result is turned into an empty string
                    // before padding.
                    StrRecord = RUnit.ConvertDisplay(KirokuKbn, MyParse.TO_Decimal(row["KIROKU"]), SyumokuKbn, SOKUTEI);

                    StrRekidaimei = MyParse.TO_Char(row["COMMENTMEI"]);
                    if (string.IsNullOrEmpty(StrRekidaimei)) StrRekidaimei = string.Empty;

                    CommentRyaku = MyParse.TO_Char(row["COMMENTRYAKU"]);
                    // The abbreviation is added in parentheses only when present. For example,
                    // name "A" with abbreviation "B" gives "A(B)".
                    if (string.IsNullOrEmpty(CommentRyaku) == false) StrRekidaimei += "(" + CommentRyaku + ")";

                    // "A(B)" is 4 bytes, so 20 spaces are appended. The later fields pad to 10 and
                    // 38 bytes, so the date starts at byte 72 whenever no field exceeds its width.
                    StrRekidaimei = PadRightB(StrRekidaimei, 24);

                    if (string.IsNullOrEmpty(StrRecord)) StrRecord = string.Empty;
                    StrRecord = PadRightB(StrRecord, 10);

                    //---競技者文字列にスペースを詰める
                    Sensyumei = MyParse.TO_Char(row["SENSYUMEI"]);

                    //所属名取得
                    KojinsyozokutiMei = MyParse.TO_Char(row["KOJINSYOZOKUTIMEI"]);
                    SyozokuKomeiMei = MyParse.TO_Char(row["SYOZOKUMEI"]);

                    // If only one affiliation is present, the result is name(that one). If both
                    // are present, it is name(KojinsyozokutiMei・SyozokuKomeiMei). If neither is
                    // present, the name stays bare.
                    if (!string.IsNullOrEmpty(KojinsyozokutiMei) || !string.IsNullOrEmpty(SyozokuKomeiMei))
                    {
                        if (string.IsNullOrEmpty(KojinsyozokutiMei) && !string.IsNullOrEmpty(SyozokuKomeiMei))
                        {
                            Sensyumei = Sensyumei + "(" + SyozokuKomeiMei + ")"; //'所属名のみ
                        }
                        else if (!string.IsNullOrEmpty(KojinsyozokutiMei) && string.IsNullOrEmpty(SyozokuKomeiMei))
                        {
                            Sensyumei = Sensyumei + "(" + KojinsyozokutiMei + ")"; //'個人所属のみ
                        }
                        else
                        {  //'両方
                            Sensyumei = Sensyumei + "(" + KojinsyozokutiMei + "・" + SyozokuKomeiMei + ")";
                        }
                    }
                    Sensyumei = PadRightB(Sensyumei, 38);
                    //---

                    TmpString +=
                        StrRekidaimei +
                        StrRecord +
                        Sensyumei +
                        MyParse.TO_Char(row["HIDUKE"]);

                    // Fields longer than their width are not cut, so the later columns of such a
                    // row shift to the right.
                    RekidaiList.Add(TmpString);

                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 日程リストを作成する
        /// </summary>
        /// <param name="NitteiTB">日程取得テーブル</param>
        /// <param name="NetteiList">日程リスト</param>
        /// <returns>成功の有無</returns>
        internal bool NetteiList(DataTable NitteiTB, out System.Collections.Generic.List<string> NetteiList)
        {
            try
            {
                // As in RekidaiList, the list exists before the empty-table return, so false
                // always comes with an empty list.
                NetteiList = new List<string>();
                int RowCount = NitteiTB.Rows.Count;
                //'取得レコード総数が0なら取得失敗
                if (RowCount <= 0) return false;

                NetteiList = new List<string>();

                DataRow row;
                string TmpString;
                int n;
                for (n = 0; n < RowCount; n++)
                {
                    row = NitteiTB.Rows[n];

                    // Each line is the date, the start time and the round name, separated by
                    // single spaces. The date is formatted with the pattern "M月d日".
                    TmpString = MyParse.TO_DateText(MyParse.TO_Char(row["HIDUKE"]), "M月d日") + " " +
                        MyParse.TO_TimeText(MyParse.TO_Char(row["KAISI"])) + " " +
                        MyParse.TO_Char(row["ROUNDMEI"]);

                    NetteiList.Add(TmpString);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Appends half-width spaces until the Shift-JIS byte count reaches Length. "山田" counts as
        /// 4 bytes, so PadRightB("山田", 10) adds 6 spaces. Text already at or beyond Length is
        /// returned unchanged and is never truncated.
        /// </summary>
        protected string PadRightB(string Text, int Length)
        {
            try
            {
                //Shift-jisで変換した時のバイト数
                int L = System.Text.Encoding.GetEncoding(932).GetByteCount(Text);
                //バイト数が指定バイト数以上なら文字列整形は不要。そのまま返す
                if (Length <= L) return Text;

                string Blank = string.Empty;
                return Text + Blank.PadRight(Length - L);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
