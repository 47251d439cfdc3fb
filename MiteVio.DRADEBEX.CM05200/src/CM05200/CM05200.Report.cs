/*
 * Builds the print data for the record sheet and hands it to the sheet library. GetDataTable
 * flattens m_SougouList into one row per lap of each competitor, with event fields from m_Data.
 * CyohyoRoad wraps that table in a DataSet, fills a C090602 with the identifiers and flags, and
 * passes it to MakeExcelIFClass.Output. The partial class also holds the designer Dispose
 * override.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.UtilityEfml;
using MiteVio.DRADEBEX.UtilityEfml.ResultRegistration;
using MiteVio.DRADEBEX.ClientUtilities;

namespace MiteVio.DRADEBEX.CM05200
{
    /// <summary>
    /// 記録帳票印刷場面
    /// </summary>
    public partial class CM05200 : UserControl, IPage, IHostFunctionClient
    {

        #region 帳票用CSV作成

        /// <summary>帳票用ライブラリ通信情報(C090602)を生成、追加情報設定後、帳票ライブラリメソッドを呼び出す。</summary>
        /// <param name="prFlg">プリントフラグ</param>
        /// <param name="isRevision">改訂することを指定 true：改訂する false：改訂しない</param>
        /// <param name="isReprint">再発行することを指定 true：再発行する false：再発行しない</param>
        private void CyohyoRoad(BaseInfo.prFlgItem prFlg, bool isRevision, bool isReprint)
        {
            // The DataSet holds exactly one table, the flattened lap rows from GetDataTable, so
            // the library reads every competitor and lap from that single table.
            DataSet ds = new DataSet();

            //DataTable作成
            ds.Tables.Add(this.GetDataTable());
            //帳票ライブラリ通信情報格納
            C090602 param = new C090602();
            param.TAIKAINO = this.m_Taikaino;       //大会番号
            param.KYOGINO = this.m_Data.KYOGINO;    //競技NO
            param.SUBNO = this.m_Data.SUBNO;        //種別NO
            param.ROUNDNO = this.m_Data.ROUNDNO;    //ラウンドNO
            param.KUMI = this.m_Data.KUMINO;        //組
            param.KAITEI = isRevision;              //改訂フラグ
            param.SAIHAKKOU = isReprint;            //再発行フラグ
            param.prflg = prFlg;                    //プリントフラグ
            param.ResultSet = ds;                   //作成したDataSet

            // The lap count and lap ID list are copied from m_Data along with the rows, so the
            // library gets both the per-row lap data and the event-level lap settings.
            param.LAPNO = this.m_Data.LAPNO;        //ラップ数
            param.LAPID = this.m_Data.LAPID;        //ラップ記録LIST
            // 帳票ライブラリの呼出し
            MakeExcelIFClass excelIF = new MakeExcelIFClass();
            // Output runs synchronously here, and any exception it raises reaches the caller of
            // CyohyoRoad.
            excelIF.Output(param);
        }

        /// <summary>DataSetとなるDataTableを作成する。</summary>
        /// <returns>出力情報</returns>
        private DataTable GetDataTable()
        {
            DataTable dt = new DataTable();
            //テーブル項目作成
            dt.Columns.Add("LANE", Type.GetType("System.Int32"));
            dt.Columns.Add("JYUNI", Type.GetType("System.Int32"));
            // Rows.Add below fills columns by position, so adding, removing or reordering a column
            // here requires the same change in the object array.
            dt.Columns.Add("NUMBER");
            dt.Columns.Add("KYOGISYAMEI");
            dt.Columns.Add("GAKUNEN");
            dt.Columns.Add("SEINEN");
            dt.Columns.Add("KYOGISYAKANA");
            dt.Columns.Add("SYOZOKUTIMEI");
            dt.Columns.Add("SYOZOKUMEI");
            dt.Columns.Add("SYUMOKUKUBUN");
            dt.Columns.Add("KIROKUKUBUN");
            dt.Columns.Add("SOUGOUKIROKU");
            dt.Columns.Add("COMMENT");

            dt.Columns.Add("LAPID"); //ラップID
            dt.Columns.Add("LAPMEI"); //ラップ名
            dt.Columns.Add("TUKAKIROKU"); //通過記録
            dt.Columns.Add("LAPKIROKU"); //記録
            dt.Columns.Add("NUMBER1");
            dt.Columns.Add("NUMBER2");

            //表示順の設定
            foreach (CM05200DataUnit dataHold in this.m_SougouList)
            {
                // Reset for each competitor so that competitor's first lap is measured from zero
                // and not from the previous competitor's last passing time.
                CM05200DataUnitSub lastlaphold = null;
                // A competitor whose LAPLIST is empty adds no rows and does not appear in the
                // table at all.
                foreach (CM05200DataUnitSub laptimehold in dataHold.LAPLIST)
                {
                    int sortNo;
                    // The rank value is chosen in priority order: absence gets int.MaxValue, a
                    // zero KIROKU gets MaxValue-1 when OPENFLG is 1 or MaxValue-2 when it is 0,
                    // and OPENFLG 1 with a positive KIROKU gets MaxValue-3. Only the remaining
                    // competitors use their own JYUNI.
                    if (dataHold.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                    {
                        sortNo = int.MaxValue;
                    }
                    else if (dataHold.OPENFLG == 1 && dataHold.KIROKU == 0)
                    {
                        sortNo = (int.MaxValue - 1);
                    }
                    else if (dataHold.OPENFLG == 0 && dataHold.KIROKU == 0)
                    {
                        sortNo = (int.MaxValue - 2);
                    }
                    else if (dataHold.OPENFLG == 1 && dataHold.KIROKU > 0)
                    {
                        sortNo = (int.MaxValue - 3);
                    }
                    else
                    {
                        sortNo = dataHold.JYUNI;
                    }

                    decimal laptime;
                    if (lastlaphold != null)
                    {
                        // Both passing times are rounded up before subtracting, so the lap matches
                        // the printed passing values. For example, 65.2 and 130.4 become 66 and
                        // 131, which gives a lap of 65.
                        laptime = Math.Ceiling(laptimehold.TUKAKIROKU) - Math.Ceiling(lastlaphold.TUKAKIROKU);
                    }
                    else
                    {
                        laptime = Math.Ceiling(laptimehold.TUKAKIROKU);
                    }

                    // The NUMBER value is NUMBER1 joined with the text of NUMBER2. The two parts
                    // are also stored separately in NUMBER1 and NUMBER2.
                    dt.Rows.Add(new object[]{
                    dataHold.LANE,                  // コース
                    sortNo,                         // 順位
                    dataHold.NUMBER1 + dataHold.NUMBER2.ToString(), // 背番号
                    dataHold.KYOGISYAMEI,           // 競技者名
                    dataHold.GAKUNEN,               // 学年
                    dataHold.SEINEN,                // 成年
                    dataHold.KYOGISYAKANA,          // 競技者カナ
                    dataHold.KOJINSYOZOKUTIMEI,     // 所属団体（所属名）
                    dataHold.SYOZOKUMEI,            // 所属団体名（所属名）
                    this.m_Data.SYUMOKUKUBUN,       // 種目区分
                    this.m_Data.KIROKUKUBUN,        // 記録区分
                    Math.Ceiling(dataHold.KIROKU),  // 総合記録
                    dataHold.COMMENT,               // コメント
                    laptimehold.LAPID,              // ラップID
                    laptimehold.LAPMEI,             // ラップ名
                    Math.Ceiling(laptimehold.TUKAKIROKU), // 通過記録
                    laptime,                    // ラップ記録
                    dataHold.NUMBER1,
                    dataHold.NUMBER2
                    });
                    // The current lap becomes the previous lap for the next iteration of this
                    // competitor's laps.
                    lastlaphold = laptimehold;
                }
            }
            return dt;
        }


        #endregion

        #region Windows フォーム デザイナで生成されたコード

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created and Dispose was called explicitly,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
