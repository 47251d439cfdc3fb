/*
 * Handles editing an existing athlete for the current meet (m_Taikaino). It reads the athlete
 * picked on the active tab, then copies that athlete's record, per-event entries and per-event
 * breakdown records into the "CM01300" shared data before opening the CM01300 dialog. On OK it
 * inserts the affiliations entered in the dialog and updates the athlete and its English-data row.
 * It then upserts or deletes the per-event entry, best-record and breakdown rows so they match
 * what the dialog left behind, commits, and reloads the grids. Writes follow one pattern
 * throughout: an UPD call that returns 0 affected rows is followed by the matching INS call that
 * creates the row. Cancel performs no writes and no commit.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;

using Message = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using Generic = MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.Linq;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

#endregion

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    ///
    /// 競技者情報登録画面（ 上画面 ）
    ///
    /// </summary>
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        ///
        /// 競技者情報を更新
        ///
        /// </summary>
        private void UpdateKyogisya()
        {
            //画面で選択された競技者の競技者番号を取得
            SQL_SEL0212Parameters ActionParams = new SQL_SEL0212Parameters();
            // The meet number keys every query and every write in this method. The athlete number
            // chosen next is reused as the key for all later athlete, entry and deletion writes.
            ActionParams.TAIKAINO = m_Taikaino;

            // Tabs 0, 1 and 2 each show a different grid, so the athlete number is read from the
            // grid that belongs to the visible tab. Each branch assumes a row is selected; with no
            // selection, SelectedRows[0] throws. For any other tab index, KYOGISYANO keeps the
            // parameter object's default.
            if (kyogishaTabControl.SelectedIndex == 0)
            {
                ActionParams.KYOGISYANO = System.Convert.ToInt32(this.kyogisyaSKDataGrid.SelectedRows[0].Cells[colKyogisyaS2Kyogisyano.Name].Value);
            }
            else if (kyogishaTabControl.SelectedIndex == 1)
            {
                ActionParams.KYOGISYANO = System.Convert.ToInt32(this.kyogisyaKKDataGrid.SelectedRows[0].Cells[colKyogisyaK2Kyogisyano.Name].Value);
            }
            else if (kyogishaTabControl.SelectedIndex == 2)
            {
                ActionParams.KYOGISYANO = System.Convert.ToInt32(this.kyogisyaSearchDataGrid.SelectedRows[0].Cells[colKyogisyaKensakuKyogisyano.Name].Value);
            }

            // The athlete is re-read from the database instead of taken from the grid row. A row
            // deleted since the grid was loaded therefore shows up here as an empty result.
            SQL_SEL0212 results = CompetitionManagement.ExecuteSQL_SEL0212(ActionParams);

            //削除されていたら
            if (results.Items.Length <= 0)
            {
                // An empty result means the athlete no longer exists. The method shows the warning
                // and stops before filling shared data or opening the dialog.
                Message.ShowWarning("MN00400_MSG06", "この競技者は削除されています");
                return;
            }

            ////選択された行(競技者情報表示グリッドビュー)
            if (kyogishaTabControl.SelectedIndex == 0)
            {
                int index = kyogisyaSSDataGrid.SelectedRows[0].Index;
            }
            else if (kyogishaTabControl.SelectedIndex == 1)
            {
                int index = kyogisyaKKyogiDataGrid.SelectedRows[0].Index;
            }

            //プロパティの値を登録
            SharedData SData = Generic.GetSharedData("CM01300");

            //編集モード設定
            SData.Volatilly.SetValue("MODE", 1);
            //競技者番号
            SData.Volatilly.SetValue("KYOGISYANO", results[0].KYOGISYANO);
            //ナンバー1
            SData.Volatilly.SetValue("NUMBER1", results[0].NUMBER1);
            //ナンバー2
            SData.Volatilly.SetValue("NUMBER2", results[0].NUMBER2);
            //競技者名
            SData.Volatilly.SetValue("KYOGISYAMEI", results[0].KYOGISYAMEI);
            //競技者名カナ
            SData.Volatilly.SetValue("KYOGISYAKANA", results[0].KYOGISYAKANA);
            //競技者略名
            SData.Volatilly.SetValue("KYOGISYARYAKU", results[0].KYOGISYARYAKU);
            //陸連登録番号
            SData.Volatilly.SetValue("RIKUREN", results[0].RIKUREN);
            //所属番号1
            SData.Volatilly.SetValue("SYOZOKUNO_1", results[0].SYOZOKUNO1);
            //所属番号2
            if (results[0].SYOZOKUNO2 != Int32.MinValue)
            {
                // Int32.MinValue marks an empty second affiliation, so SYOZOKUNO_2 is written only
                // when one exists. On OK the value read back from this key becomes null unless it
                // is above zero.
                SData.Volatilly.SetValue("SYOZOKUNO_2", results[0].SYOZOKUNO2);
            }
            //個人所属団体名
            SData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", results[0].KOJINSYOZOKUTIMEI);
            //学年
            SData.Volatilly.SetValue("GAKUNEN", results[0].GAKUNEN);
            //月日
            SData.Volatilly.SetValue("GAPPI", results[0].GAPPI);
            //性別
            SData.Volatilly.SetValue("SEIBETUNO", results[0].SEIBETU);
            //生年
            SData.Volatilly.SetValue("SEINEN", results[0].SEINEN);
            //競技者名（英字）
            SData.Volatilly.SetValue("KYOGISYAENG", results[0].KYOGISYAMEI_E);
            //所属名（英字）
            SData.Volatilly.SetValue("SYOZOKUENG", results[0].SYOZOKUMEI_E);
            // デフォルト国
            SData.Volatilly.SetValue("COUNTRY", results[0].COUNTRY);

            #region 種目競技者情報(競技者情報タブ用)   
            // 同一大会・同一競技者の競技者登録画面（競技毎情報登録）用のデータを取得し、SharedData に保存する

            // 種目競技者情報表のデータを取得
            List<object[]> lstSyumokuKyogisya = new List<object[]>();
            // With PB/SB in use, entries come from SELb721 and each row has 18 columns: [0] event
            // number, [1] record, [2] OPENFLG, [3] KIROKUFLG, [4] the flag computed below, [5]-[8]
            // personal and season bests with their flags, and [9]-[17] EXTEND1-9. Otherwise
            // SEL0245 is used and rows end at column [4]. The write-back on OK reads these
            // positions, so both layouts must stay in step with it.
            if (m_IsUsePBSB == true)
            {
                // 種目競技者情報からデータ取得
                var kyogiBetuInfoParams = new SQL_SELb721Parameters();
                // The PB/SB query is keyed by meet and the athlete number taken from the grid, the
                // same pair SEL0212 used.
                kyogiBetuInfoParams.TAIKAINO = m_Taikaino;
                kyogiBetuInfoParams.KYOGISYANO = ActionParams.KYOGISYANO;
                // Each returned row becomes one object[] below, after an extra SEL0260 query keyed
                // by meet, that row's KYOGINO and the athlete.
                var kyogiBetuInfoResults = CompetitionManagement.ExecuteSQL_SELb721(kyogiBetuInfoParams);
                foreach (var vi in kyogiBetuInfoResults)
                {
                    // 競技者情報（競技者情報タブ用）
                    var lunSQL0260 = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = vi.KYOGINO,
                        KYOGISYANO = ActionParams.KYOGISYANO
                    });

                    // 役データ存在フラグ
                    bool isYakuExist = true;

                    // データ存在
                    if (lunSQL0260.Items.Length > 0 && lunSQL0260.Items[0].COUNT > 0)
                    {
                        // データ存在なし
                        isYakuExist = false;
                    }

                    // isYakuExist stays true when SEL0260 returns no row or a COUNT of 0. It
                    // becomes false only when COUNT is above 0; for example, COUNT 2 stores false
                    // in column [4].
                    lstSyumokuKyogisya.Add(new object[]{ 
                        vi.KYOGINO, vi.KIROKU, vi.OPENFLG, vi.KIROKUFLG, isYakuExist
                    , vi.PERSONALBESTKIROKU, vi.KIROKUFLG_PB, vi.SEASONBESTKIROKU, vi.KIROKUFLG_SB
                    , vi.EXTEND1, vi.EXTEND2, vi.EXTEND3, vi.EXTEND4, vi.EXTEND5, vi.EXTEND6, vi.EXTEND7, vi.EXTEND8, vi.EXTEND9});
                }
            }
            else
            {
                // 種目競技者情報からデータ取得
                var kyogiBetuInfoParams = new SQL_SEL0245Parameters();
                kyogiBetuInfoParams.TAIKAINO = m_Taikaino;
                kyogiBetuInfoParams.KYOGISYANO = ActionParams.KYOGISYANO;
                // Same flow as the PB/SB branch, but rows hold only the first five columns. Code
                // that reads columns [5]-[17] must therefore run only when m_IsUsePBSB is true.
                var kyogiBetuInfoResults = CompetitionManagement.ExecuteSQL_SEL0245(kyogiBetuInfoParams);
                foreach (var vi in kyogiBetuInfoResults)
                {
                    // 競技者情報（競技者情報タブ用）
                    var lunSQL0260 = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGINO = vi.KYOGINO,
                        KYOGISYANO = ActionParams.KYOGISYANO
                    });

                    // 役データ存在フラグ
                    bool isYakuExist = true;

                    // データ存在
                    if (lunSQL0260.Items.Length > 0 && lunSQL0260.Items[0].COUNT > 0)
                    {
                        // データ存在なし
                        isYakuExist = false;
                    }

                    // Column [4] follows the same rule as in the PB/SB branch: it is false only
                    // when SEL0260 reports a COUNT above 0.
                    lstSyumokuKyogisya.Add(new object[]{ 
                        vi.KYOGINO, vi.KIROKU, vi.OPENFLG, vi.KIROKUFLG, isYakuExist});
                }
            }
            #endregion
            #region 役割データ(競技者情報タブ用)
            // ルック備考欄に表示する内訳記録
            List<CM01300DataUnit> mixedUchiwakeKirokus = new List<CM01300DataUnit>();
            // 競技者情報(競技者情報画面上部用)
            List<CM01300DataUnit> lstCM01300 = new List<CM01300DataUnit>();
            // ENTRY_KYOGI is written only when the athlete has at least one event; with none, this
            // call does not set it. On OK, the null-or-empty check on the value read back decides
            // between upserting entries and deleting all of them.
            if (lstSyumokuKyogisya.Count > 0)
            {
                // SharedData に保存する
                SData.Volatilly.SetValue("ENTRY_KYOGI", lstSyumokuKyogisya);
                // 種目毎にデータ取得
                foreach (object[] row in lstSyumokuKyogisya)
                {
                    // One SELb801 query per event collects that event's breakdown records for this
                    // athlete, keyed by meet, athlete and event.
                    var kyogiBetuInfoParams = new SQL_SELb801Parameters();
                    kyogiBetuInfoParams.TAIKAINO = m_Taikaino;
                    kyogiBetuInfoParams.KYOGISYANO = results[0].KYOGISYANO;
                    // Column [0] holds KYOGINO in both row layouts, so this read works whichever
                    // branch built the rows.
                    kyogiBetuInfoParams.KYOGINO = Convert.ToInt32(row[0]);
                    var kyogiBetuInfoResults = CompetitionManagement.ExecuteSQL_SELb801(kyogiBetuInfoParams);

                    // 取得した種目毎のレコードをページに表示する様に格納
                    foreach (var vi in kyogiBetuInfoResults)
                    {
                        // The same CM01300DataUnit instance goes into both lists, so both start
                        // with identical entries. The role-deletion pass on OK relies on comparing
                        // the two lists.
                        CM01300DataUnit tmp = new CM01300DataUnit(vi);
                        mixedUchiwakeKirokus.Add(tmp);
                        lstCM01300.Add(tmp);
                    }
                }
            }
            // SharedData に保存する
            SData.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", mixedUchiwakeKirokus);
            #endregion

            //競技者情報登録ページを表示する
            DialogResult result = Generic.ShowDialog("CM01300");
            // Only the OK case performs inserts, updates, deletes and the commit. Every other
            // dialog result just leaves the switch.
            switch (result)
            {
                //設定ボタン押下
                case DialogResult.OK:
                    //選択された競技者の所属番号を取得
                    SharedData CM01300Data = Generic.GetSharedData("CM01300");

                    //所属テーブル取得した値を使用
                    int insSyozokuNo = -1;                  // CM01300で指定された本画面の所属番号
                    // syozokuNo holds the number assigned to the affiliation row currently being
                    // inserted. insSyozokuNo stays -1 unless a row flagged in column [7] is
                    // inserted, and that -1 later means the dialog's SYOZOKUNO_1 is kept.
                    int syozokuNo = -1;
                    // The dialog must leave a List<object[]> under SHOZOKUINF. Any other value
                    // makes the as-cast give null, and the loop's Count access then throws. An
                    // empty list inserts nothing and leaves insSyozokuNo at -1.
                    int syozokutino = -1;
                    //    ( 困った挙動を示す #2676 対応。CM01300 で所属データを2件
                    //    入力していたが、本画面に戻ると SYOZOKUNO 1 にデータが保存
                    //   されなかった件 )

                    //所属情報を取得(一時保存している所属情報
                    var syozokuInfo = CM01300Data.Volatilly["SHOZOKUINF"] as List<object[]>;
                    // （困った挙動を示す#2676 対応。所属データを最大何件でも処理できるように変更）
                    for (int i = 0; i < syozokuInfo.Count ; i++)
                    {
                        //所属番号の最大値を取得
                        var SyozokumNoAction = new SQL_SEL0220Parameters();
                        // Row layout read below: [1] SYOZOKUTINO, [2] name, [3] kana, [4] short
                        // name, [5] formal name, [6] English name, and [7] the flag marking the
                        // affiliation to use as SYOZOKUNO1.
                        SyozokumNoAction.TAIKAINO = m_Taikaino;
                        SQL_SEL0220 SyozokumNoResult = CompetitionManagement.ExecuteSQL_SEL0220(SyozokumNoAction);
                        // The maximum is re-read on every pass, so each new affiliation number is
                        // computed after the previous row's insert. For example, a MAX of 5 gives
                        // 6 for this row.
                        syozokuNo = SyozokumNoResult[0].MAX + 1;

                        // 本ページで表示する所属番号として適任かどうかフラグ（選択された所属番号と競技登録で選択された所属番号）
                        if (Convert.ToBoolean(syozokuInfo[i][7]) == true)
                        {
                            // If several rows are flagged, the number of the last flagged row is
                            // the one kept.
                            insSyozokuNo = syozokuNo;
                        }

                        //所属テーブルに書き込むパラメーター生成
                        var InsertSUKAction = new SQL_INS0202Parameters();
                        InsertSUKAction.TAIKAINO = m_Taikaino;
                        // The same new number keys both the affiliation row and its English-data
                        // row, so the two tables stay paired.
                        InsertSUKAction.SYOZOKUNO = syozokuNo;
                        syozokutino = Convert.ToInt32(syozokuInfo[i][1]);
                        InsertSUKAction.SYOZOKUTINO = syozokutino;
                        InsertSUKAction.SYOZOKUMEI = Convert.ToString(syozokuInfo[i][2]);
                        InsertSUKAction.SYOZOKUKANA = Convert.ToString(syozokuInfo[i][3]);
                        InsertSUKAction.SYOZOKURYAKU = Convert.ToString(syozokuInfo[i][4]);
                        InsertSUKAction.SYOZOKUSEISIKI = Convert.ToString(syozokuInfo[i][5]);

                        //所属マスターに書き込む
                        CompetitionManagement.ExecuteSQL_INS0202(InsertSUKAction);

                        //所属表２（英字表）に書き込む
                        var SUK020eAction = new SQL_INS020eParameters();
                        // The English-data row is written right after the main affiliation row,
                        // giving one pair of inserts per dialog row.
                        SUK020eAction.TAIKAINO = m_Taikaino;
                        SUK020eAction.SYOZOKUNO = syozokuNo;
                        SUK020eAction.SYOZOKUMEI_E = Convert.ToString(syozokuInfo[i][6]);
                        // These EXTEND columns have no input here, so numeric ones are set to 0
                        // and string ones to empty.
                        SUK020eAction.EXTEND1 = 0;
                        SUK020eAction.EXTEND2 = 0;
                        SUK020eAction.EXTEND3 = 0;
                        SUK020eAction.EXTEND4 = 0;
                        SUK020eAction.EXTEND5 = 0;
                        SUK020eAction.EXTEND6 = 0;
                        SUK020eAction.EXTEND7 = string.Empty;
                        SUK020eAction.EXTEND8 = string.Empty;
                        SUK020eAction.EXTEND9 = string.Empty;

                        //所属表２（英字表）に書き込む
                        CompetitionManagement.ExecuteSQL_INS020e(SUK020eAction);
                    }

                    //書き込みモードの競技者登録を指定し、競技者に書き込むパラメータを取得する
                    var KYO020002UpdateParameters = new SQL_UPD0202Parameters();
                    // Athlete fields are read back from SData after the dialog. Convert.ToString
                    // turns a missing (null) value into an empty string, and Convert.ToInt32 turns
                    // it into 0.
                    KYO020002UpdateParameters.TAIKAINO = m_Taikaino;
                    KYO020002UpdateParameters.KYOGISYANO = ActionParams.KYOGISYANO;   //編集モードの場合様々な競技者番号を使用しているため注意すること
                    KYO020002UpdateParameters.KYOGISYAMEI = Convert.ToString(SData.Volatilly["KYOGISYAMEI"]);    //CM01300にて登録した競技者名
                    KYO020002UpdateParameters.KYOGISYAKANA = Convert.ToString(SData.Volatilly["KYOGISYAKANA"]);   //CM01300にて登録した競技者名カナ
                    KYO020002UpdateParameters.KYOGISYARYAKU = Convert.ToString(SData.Volatilly["KYOGISYARYAKU"]); //CM01300にて登録した競技者略名
                    KYO020002UpdateParameters.RIKUREN = Convert.ToString(SData.Volatilly["RIKUREN"]);        //CM01300にて登録した陸連登録番号
                    KYO020002UpdateParameters.KOJINSYOZOKUTIMEI = Convert.ToString(SData.Volatilly["KOJINSYOZOKUTIMEI"]);       //CM01300にて登録した個人所属団体名
                    KYO020002UpdateParameters.GAKUNEN = Convert.ToString(SData.Volatilly["GAKUNEN"]);        //CM01300にて登録した学年
                    KYO020002UpdateParameters.SEINEN = Convert.ToString(SData.Volatilly["SEINEN"]);       //CM01300にて登録した生年
                    KYO020002UpdateParameters.GAPPI = Convert.ToString(SData.Volatilly["GAPPI"]);         //CM01300にて登録した月日
                    KYO020002UpdateParameters.NUMBER1 = Convert.ToString(SData.Volatilly["NUMBER1"]);      //CM01300にて登録したナンバー1
                    KYO020002UpdateParameters.NUMBER2 = Convert.ToInt32(SData.Volatilly["NUMBER2"]);     //CM01300にて登録したナンバー2
                    // 『大会を例にして → 例：SYOZOKUNO_1 → 2,SYOZOKUNO_2 → 0 [未定義] → 3』この場合 
                    // 最初に登録した所属番号+1 が格納される為、その数を SYOZOKUNO1 の値を更新する様にする
                    // （困った挙動を示す #2676 対応。所属データを最大何件でも処理できるように変更）

                    int syozokuNo1 = Convert.ToInt32(CM01300Data.Volatilly["SYOZOKUNO_1"]);
                    // A non-negative insSyozokuNo means a flagged affiliation was just inserted,
                    // and its number replaces the dialog's SYOZOKUNO_1. For example, SYOZOKUNO_1 =
                    // 2 with a flagged row inserted as 7 stores 7. At -1 the dialog's value is
                    // kept.
                    if (insSyozokuNo >= 0)
                    {
                        syozokuNo1 = insSyozokuNo;
                    }
                    KYO020002UpdateParameters.SYOZOKUNO1 = syozokuNo1;      //CM01300にて登録した所属番号1
                    int syozokuNo2 = Convert.ToInt32(SData.Volatilly["SYOZOKUNO_2"]);
                    // Zero, negative or missing values (Convert.ToInt32(null) is 0) store null, so
                    // the athlete ends up with no second affiliation.
                    if (syozokuNo2 > 0)
                    {
                        KYO020002UpdateParameters.SYOZOKUNO2 = syozokuNo2;      //CM01300にて登録した所属番号2
                    }
                    else
                    {
                        KYO020002UpdateParameters.SYOZOKUNO2 = null;      //CM01300にて登録した所属番号2
                    }
                    // Shared-data keys differ from column names in several places: SEIBETUNO feeds
                    // SEIBETU, SYOZOKUNO_1/_2 feed SYOZOKUNO1/2, and KYOGISYAENG feeds
                    // KYOGISYAMEI_E.
                    KYO020002UpdateParameters.SEIBETU = Convert.ToInt32(SData.Volatilly["SEIBETUNO"]);     //CM01300にて登録した性別

                    //競技者テーブルを更新
                    CompetitionManagement.ExecuteSQL_UPD0202(KYO020002UpdateParameters);

                    // 競技者表２（英字データ）更新フラグ（更新成功 → 更新成功した件数 / 該当なし → 更新処理で該当の競技者存在なしにより、0 / 失敗 → エラー (-1) ）
                    var kyogiEUpdateFlag = CompetitionManagement.ExecuteSQL_UPD020b(new SQL_UPD020bParameters()
                    {
                        TAIKAINO = m_Taikaino,
                        KYOGISYANO = KYO020002UpdateParameters.KYOGISYANO,
                        KYOGISYAMEI_E = Convert.ToString(SData.Volatilly["KYOGISYAENG"]),
                        COUNTRY = Convert.ToString(SData.Volatilly["COUNTRY"]),
                        KOJINSYOZOKUTIMEI_E = string.Empty,
                    });
                    // 競技者表２（英字データ）新規登録
                    if (kyogiEUpdateFlag == 0)
                    {
                        // 競技者表２（英字データ）新規登録
                        CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters()
                        {
                            TAIKAINO = m_Taikaino,
                            KYOGISYANO = KYO020002UpdateParameters.KYOGISYANO,
                            KYOGISYAMEI_E = Convert.ToString(SData.Volatilly["KYOGISYAENG"]),
                            COUNTRY = Convert.ToString(SData.Volatilly["COUNTRY"]),
                            KOJINSYOZOKUTIMEI_E = string.Empty,
                            EXTEND1 = 0,
                            EXTEND2 = 0,
                            EXTEND3 = 0,
                            EXTEND4 = 0,
                            EXTEND5 = 0,
                            EXTEND6 = 0,
                            EXTEND7 = string.Empty,
                            EXTEND8 = string.Empty,
                            EXTEND9 = string.Empty,
                        });
                    }

                    #region 種目競技者情報(競技表用)
                    // 種目競技者情報登録用情報取得
                    var lstBunya = SData.Volatilly["ENTRY_KYOGI"] as List<object[]>;
                    // ENTRY_KYOGI is read back after the dialog, so it holds the event list as the
                    // dialog left it. lstSyumokuKyogisya still holds the list from before the
                    // dialog, and the deletion pass below compares the two. A null or empty list
                    // sends control to the else branch, which removes every entry for this
                    // athlete.
                    if (lstBunya != null && lstBunya.Count > 0)
                    {
                        #region 更新用パラメータ
                        // 種目競技者情報へのデータ更新用パラメータ生成
                        var kyogiBetuInfoParams = new SQL_UPD0206Parameters();
                        // One parameter object is reused and overwritten for each event. KYOGINO,
                        // KIROKU, OPENFLG and KIROKUFLG are all set on every pass, so no value
                        // carries over between events.
                        kyogiBetuInfoParams.TAIKAINO = m_Taikaino;
                        kyogiBetuInfoParams.KYOGISYANO = ActionParams.KYOGISYANO;
                        foreach (var vi in lstBunya)
                        {
                            kyogiBetuInfoParams.KYOGINO = Convert.ToInt32(vi[0]);
                            // A null record column is written as 0 rather than skipped.
                            if (vi[1] != null)
                            {
                                kyogiBetuInfoParams.KIROKU = Convert.ToDecimal(vi[1]);
                            }
                            else
                            {
                                kyogiBetuInfoParams.KIROKU = 0;
                            }
                            // OPENFLG and KIROKUFLG are converted without a null check;
                            // Convert.ToInt32(null) yields 0.
                            kyogiBetuInfoParams.OPENFLG = Convert.ToInt32(vi[2]);
                            kyogiBetuInfoParams.KIROKUFLG = Convert.ToInt32(vi[3]);

                            // 種目競技者情報へのデータ更新
                            if (CompetitionManagement.ExecuteSQL_UPD0206(kyogiBetuInfoParams) == 0)
                            {
                                // 種目競技者情報へのデータ新規登録用パラメータ生成
                                var kyogiBetuInfoParams2 = new SQL_INS0205Parameters();
                                // UPD0206 reported no matching row, so the same values are
                                // inserted as a new entry for this meet, event and athlete.
                                kyogiBetuInfoParams2.TAIKAINO = kyogiBetuInfoParams.TAIKAINO;
                                kyogiBetuInfoParams2.KYOGINO = kyogiBetuInfoParams.KYOGINO;
                                kyogiBetuInfoParams2.KYOGISYANO = kyogiBetuInfoParams.KYOGISYANO;
                                kyogiBetuInfoParams2.KIROKU = kyogiBetuInfoParams.KIROKU;
                                kyogiBetuInfoParams2.KIROKUFLG = kyogiBetuInfoParams.KIROKUFLG;
                                kyogiBetuInfoParams2.OPENFLG = kyogiBetuInfoParams.OPENFLG;

                                // 種目競技者情報への新規登録
                                CompetitionManagement.ExecuteSQL_INS0205(kyogiBetuInfoParams2);

                            }

                            // Breakdown records collected before the dialog are written only for
                            // the current event. Each is updated by event and SYUMOKUNO, and
                            // inserted through INSf13c when the update touches no row.
                            foreach (var vj in mixedUchiwakeKirokus)
                            {
                                if (vj.KYOGINO == kyogiBetuInfoParams.KYOGINO)
                                {
                                    // EVENT_RECORD.Value is read without a check, so every record
                                    // matching this event must carry a value.
                                    if (CompetitionManagement.ExecuteSQL_UPD0333(new SQL_UPD0333Parameters()
                                    {
                                        TAIKAINO = m_Taikaino,
                                        KYOGISYANO = kyogiBetuInfoParams.KYOGISYANO,
                                        KYOGINO = kyogiBetuInfoParams.KYOGINO,
                                        SYUMOKUNO = vj.SYUMOKUNO,
                                        KIROKU = vj.EVENT_RECORD.Value,
                                        KIROKUFLG = vj.KIROKUFLG
                                    }) == 0)
                                    {
                                        // The EXTEND columns again default to 0 and empty strings,
                                        // since the breakdown record has no values for them.
                                        CompetitionManagement.ExecuteSQL_INSf13c(new SQL_INSf13cParameters()
                                        {
                                            TAIKAINO = m_Taikaino,
                                            KYOGISYANO = kyogiBetuInfoParams.KYOGISYANO,
                                            KYOGINO = kyogiBetuInfoParams.KYOGINO,
                                            SYUMOKUNO = vj.SYUMOKUNO,
                                            KIROKU = vj.EVENT_RECORD.Value,
                                            KIROKUFLG = vj.KIROKUFLG,
                                            EXTEND1 = 0,
                                            EXTEND2 = 0,
                                            EXTEND3 = 0,
                                            EXTEND4 = 0,
                                            EXTEND5 = 0,
                                            EXTEND6 = 0,
                                            EXTEND7 = string.Empty,
                                            EXTEND8 = string.Empty,
                                            EXTEND9 = string.Empty,
                                        });
                                    }
                                }
                            }
                        }

                        // Best records live in their own table, and this pass runs only with
                        // PB/SB, where rows were built with 18 columns. Each value defaults to 0
                        // when its column is null.
                        if (m_IsUsePBSB == true)
                        {
                            // ベスト記録も更新する
                            var expendParams = new SQL_UPD0647Parameters();
                            expendParams.TAIKAINO = m_Taikaino;
                            expendParams.KYOGISYANO = ActionParams.KYOGISYANO;
                            foreach (var vi in lstBunya)
                            {
                                expendParams.KYOGINO = Convert.ToInt32(vi[0]);
                                // Each field is reset before its null check, so a value from the
                                // previous event cannot carry over to this one.
                                expendParams.PERSONALBESTKIROKU = 0;
                                if (vi[5] != null)
                                {
                                    expendParams.PERSONALBESTKIROKU = Convert.ToDecimal(vi[5]);
                                }
                                expendParams.KIROKUFLG_PB = 0;
                                if (vi[6] != null)
                                {
                                    expendParams.KIROKUFLG_PB = Convert.ToInt32(vi[6]);
                                }
                                expendParams.SEASONBESTKIROKU = 0;
                                if (vi[7] != null)
                                {
                                    expendParams.SEASONBESTKIROKU = Convert.ToDecimal(vi[7]);
                                }
                                expendParams.KIROKUFLG_SB = 0;
                                if (vi[8] != null)
                                {
                                    expendParams.KIROKUFLG_SB = Convert.ToInt32(vi[8]);
                                }
                                // EXTEND1-3 take Int32 values from columns [9]-[11], and EXTEND4-6
                                // take decimal values from columns [12]-[14].
                                expendParams.EXTEND1 = 0;
                                if (vi[9] != null)
                                {
                                    expendParams.EXTEND1 = Convert.ToInt32(vi[9]);
                                }
                                expendParams.EXTEND2 = 0;
                                if (vi[10] != null)
                                {
                                    expendParams.EXTEND2 = Convert.ToInt32(vi[10]);
                                }
                                expendParams.EXTEND3 = 0;
                                if (vi[11] != null)
                                {
                                    expendParams.EXTEND3 = Convert.ToInt32(vi[11]);
                                }
                                expendParams.EXTEND4 = 0;
                                if (vi[12] != null)
                                {
                                    expendParams.EXTEND4 = Convert.ToDecimal(vi[12]);
                                }
                                expendParams.EXTEND5 = 0;
                                if (vi[13] != null)
                                {
                                    expendParams.EXTEND5 = Convert.ToDecimal(vi[13]);
                                }
                                expendParams.EXTEND6 = 0;
                                if (vi[14] != null)
                                {
                                    expendParams.EXTEND6 = Convert.ToDecimal(vi[14]);
                                }
                                // Columns [15]-[17] feed EXTEND7-9 by calling ToString directly,
                                // so these three columns must be non-null; a null here throws
                                // instead of defaulting.
                                expendParams.EXTEND7 = vi[15].ToString();
                                expendParams.EXTEND8 = vi[16].ToString();
                                expendParams.EXTEND9 = vi[17].ToString();

                                // 種目競技者情報への更新
                                Int32 cnt = CompetitionManagement.ExecuteSQL_UPD0647(expendParams);

                                // 種目競技者情報への更新が 0 件の時は新規登録する
                                if (cnt.Equals(0))
                                {
                                    // 種目競技者情報へのベスト記録新規登録
                                    var INBB1パラメータ = new SQL_INS030fParameters();
                                    // No best-record row existed for this event, so the values
                                    // just prepared are inserted unchanged.
                                    INBB1パラメータ.TAIKAINO = expendParams.TAIKAINO;
                                    INBB1パラメータ.KYOGINO = expendParams.KYOGINO;
                                    INBB1パラメータ.KYOGISYANO = expendParams.KYOGISYANO;
                                    INBB1パラメータ.PERSONALBESTKIROKU = expendParams.PERSONALBESTKIROKU;
                                    INBB1パラメータ.KIROKUFLG_PB = expendParams.KIROKUFLG_PB;
                                    INBB1パラメータ.SEASONBESTKIROKU = expendParams.SEASONBESTKIROKU;
                                    INBB1パラメータ.KIROKUFLG_SB = expendParams.KIROKUFLG_SB;
                                    INBB1パラメータ.EXTEND1 = expendParams.EXTEND1;
                                    INBB1パラメータ.EXTEND2 = expendParams.EXTEND2;
                                    INBB1パラメータ.EXTEND3 = expendParams.EXTEND3;
                                    INBB1パラメータ.EXTEND4 = expendParams.EXTEND4;
                                    INBB1パラメータ.EXTEND5 = expendParams.EXTEND5;
                                    INBB1パラメータ.EXTEND6 = expendParams.EXTEND6;
                                    INBB1パラメータ.EXTEND7 = expendParams.EXTEND7;
                                    INBB1パラメータ.EXTEND8 = expendParams.EXTEND8;
                                    INBB1パラメータ.EXTEND9 = expendParams.EXTEND9;

                                    // 種目競技者情報へのベスト記録新規登録
                                    CompetitionManagement.ExecuteSQL_INS030f(INBB1パラメータ);
                                }
                            }
                        }

                        #endregion 更新用パラメータ

                        #region 削除対象判定
                        // 種目競技者情報からの削除対象判定
                        foreach (var VARIABLE in lstSyumokuKyogisya)
                        {
                            // 削除対象フラグ（true : 競技登録画面にて表示されていた種目からも表示されている / false : 競技登録画面にて表示されていなかった種目を登録している)
                            bool deleteFlag = false;

                            // deleteFlag ends up true when the pre-dialog event still appears in
                            // the post-dialog list, matching KYOGINO as Int32, so only events the
                            // dialog dropped are deleted. Example: before [1, 3] and after [3, 5]
                            // deletes event 1, while event 5 was already added by the upsert
                            // above.
                            foreach (var vj in lstBunya)
                            {
                                //　競技登録画面にて表示されていた種目からも表示されていた場合（競技登録画面にて表示されていなかった種目を登録している場合はスルー）
                                if (Convert.ToInt32(VARIABLE[0]) == Convert.ToInt32(vj[0]))
                                {
                                    // The first match is enough, so the inner scan stops there.
                                    deleteFlag = true;
                                    break;
                                }
                            }

                            // Deletion uses the athlete number held in kyogiBetuInfoParams, which
                            // was set from ActionParams.KYOGISYANO.
                            if (!deleteFlag)
                            {
                                // 削除対象フラグが false の場合は削除処理実行
                                CompetitionManagement.ExecuteSQL_DEL0204(new SQL_DEL0204Parameters()
                                {
                                    TAIKAINO = m_Taikaino,
                                    KYOGINO = Convert.ToInt32(VARIABLE[0]),
                                    KYOGISYANO = kyogiBetuInfoParams.KYOGISYANO
                                });
                            }
                        }

                        // The same comparison is repeated for the best-record table, so an event
                        // dropped in the dialog loses both its entry row and its best-record row.
                        if (m_IsUsePBSB == true)
                        {
                            // ベスト記録も削除する
                            foreach (var VARIABLE in lstSyumokuKyogisya)
                            {
                                // 削除対象フラグ（true : 競技登録画面にて表示されていた種目からも表示されている / false : 競技登録画面にて表示されていなかった種目を登録している)
                                bool deleteFlag = false;

                                foreach (var vj in lstBunya)
                                {
                                    //　競技登録画面にて表示されていた種目からも表示されていた場合（競技登録画面にて表示されていなかった種目を登録している場合はスルー）
                                    if (Convert.ToInt32(VARIABLE[0]) == Convert.ToInt32(vj[0]))
                                    {
                                        deleteFlag = true;
                                        break;
                                    }
                                }

                                if (!deleteFlag)
                                {
                                    // 削除対象フラグが false の場合は削除処理実行
                                    CompetitionManagement.ExecuteSQL_DEL1904(new SQL_DEL1904Parameters()
                                    {
                                        TAIKAINO = m_Taikaino,
                                        KYOGINO = Convert.ToInt32(VARIABLE[0]),
                                        KYOGISYANO = kyogiBetuInfoParams.KYOGISYANO
                                    });
                                }
                            }
                        }

                        #endregion 削除対象判定
                    }
                    //種目・競技者情報データに対して種別毎表示選択した内容は無かった場合
                    else
                    {
                        // 競技登録画面にて表示されていなかった種目は種目競技者情報から削除する
                        CompetitionManagement.ExecuteSQL_DEL0215(new SQL_DEL0215Parameters()
                        {
                            TAIKAINO = m_Taikaino,
                            KYOGISYANO = ActionParams.KYOGISYANO
                        });
                        // With PB/SB, the athlete's best-record rows are removed as well, matching
                        // the entry rows removed just above.
                        if (m_IsUsePBSB == true)
                        {
                            // 競技登録画面にて表示されていなかった種目は種目競技者情報から削除する
                            CompetitionManagement.ExecuteSQL_DEL1905(new SQL_DEL1905Parameters()
                            {
                                TAIKAINO = m_Taikaino,
                                KYOGISYANO = ActionParams.KYOGISYANO
                            });
                        }
                    }
                    //一時保存していた役データから種目・競技者情報の削除対象を確認するフラグ
                    List<int> delYakuEntry = new List<int>();

                    // Both lists were filled with the same entries before the dialog. An event
                    // number therefore lands in delYakuEntry only if it is no longer present in
                    // mixedUchiwakeKirokus when this loop runs.
                    foreach (var VARIABLE in lstCM01300)
                    {
                        // 削除対象フラグ（true : 競技登録画面にて表示されていた種目からも表示されている / false : 競技登録画面にて表示されていなかった種目を登録している)
                        bool deleteFlag = false;

                        foreach (var vi in mixedUchiwakeKirokus)
                        {
                            //　競技登録画面にて表示されていた種目からも表示されていた場合（競技登録画面にて表示されていなかった種目を登録している場合はスルー）
                            if (VARIABLE.KYOGINO == vi.KYOGINO)
                            {
                                deleteFlag = true;
                                break;
                            }
                        }

                        // Several breakdown records can share one KYOGINO. The Contains check
                        // keeps each event number only once, so DELf116 runs once per event.
                        if (!deleteFlag && !delYakuEntry.Contains(VARIABLE.KYOGINO))
                        {
                            delYakuEntry.Add(VARIABLE.KYOGINO);
                        }
                    }

                    // 今回表示されていない役割情報削除対象を削除処理
                    foreach (var vi in delYakuEntry)
                    {
                        // DELf116 is keyed by meet, athlete and event number. The commit that
                        // follows comes only after all of the inserts, updates and deletes above,
                        // and ReloadKyogisya(true) then refreshes the grids from the committed
                        // data.
                        CompetitionManagement.ExecuteSQL_DELf116(new SQL_DELf116Parameters()
                        {
                            TAIKAINO = m_Taikaino,
                            KYOGISYANO = ActionParams.KYOGISYANO,
                            KYOGINO = vi
                        });
                    }

                    // コミット
                    DataAccessClient.Commit();   

                    // ページリロードして表示切り替え
                    ReloadKyogisya(true);

                    #endregion 種目競技者情報(競技表用)
                    break;

                //戻るボタン押下
                case DialogResult.Cancel:
                    // Cancel returns without writes or a commit, and the values placed in shared
                    // data before the dialog are left as they are.
                    break;

                // Any other dialog result is handled like Cancel.
                default:
                    break;
            }
        }
    }
}
