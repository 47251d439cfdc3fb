/*
 * Edits the details of one athlete and their event entries. The athlete comes either from a record
 * passed in by the caller or from a lookup on the current screen input. The method fills the
 * "CM01300" shared-data area with the athlete's fields, their entry rows and, for mixed relays,
 * their per-leg split rows, then shows the "CM01300" dialog. After OK and a duplicate check, it
 * reads the edited values back out of the shared area and writes them inside one transaction: new
 * affiliations first, then the athlete, then entries, personal and season bests, and removed
 * entries. Last it copies the saved values back into the ref argument for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CM01700
{
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region ユーザーメソッド

        /// <summary>
        /// 競技者情報登録・変更
        /// </summary>
        /// <param name="CM01700AndCM05000ParamKyougishaSelectInf">競技者選択情報の値を格納するクラス</param>
        /// <returns>
        /// ダイアログの「OK」ボタン押下時の場合：true 
        /// ダイアログの「キャンセル」ボタン押下時の場合：false
        /// </returns>
        private bool UpdateKyougishaInf(ref CM01700AndCM05000Data CM01700AndCM05000ParamKyougishaSelectInf)
        {
            #region 初期処理
            // Stays false on every path except a finished commit, so Cancel, a failed duplicate
            // check or a failed lookup all return false.
            bool retUpdate = false;
            // 引数から、モード変数を設定する
            int mode = 3;
            // Group and lane stay at -1 until the lookup or the caller's record supplies them;
            // they are only handed back in the ref argument after a successful save.
            int kumi = -1;
            int lane = -1;
            // Athlete number used as the key for every query and write below; it is set in both
            // branches before any of them runs.
            int kyougiSyaNo = -1;

            // マウスカーソルを待機中に設定する。（処理が終わるまで、ずっと砂時計。）
            Cursor oldCursor = Cursor.Current;
            // The wait cursor is set outside the try, and the finally block puts back the saved
            // cursor on every exit, including the early return when the lookup fails and any
            // exception thrown by a query.
            Cursor.Current = Cursors.WaitCursor;
            #endregion

            try
            {
                // 共有データを取得する
                SharedData CM01300SharedData = PrimaryGears.GetSharedData("CM01300");

                #region 共有領域「種目情報入力」への値設定


                // A null argument means no athlete was handed in, so the athlete is resolved from
                // the current input; a non-null argument supplies every field directly from the
                // caller's record.
                if (CM01700AndCM05000ParamKyougishaSelectInf == null)
                {
                    // 競技者チェック
                    SQL_SELb747 retKyougishaInf = null;
                    // The helper fills the SELb747 result plus group and lane through its ref
                    // parameters; when it returns false the method returns false without showing
                    // the dialog, and the finally still restores the cursor.
                    if (!this.ConfirmInputByUpdateKyougishaInf(ref retKyougishaInf, ref kumi, ref lane))
                    {
                        return (false);
                    }
                    //取得した行より競技者番号を取得
                    kyougiSyaNo = retKyougishaInf[0].KYOGISYANO;
                    // Only the first row of the lookup result is read, for both the athlete number
                    // and all copied fields.
                    mode = 5;
                    // The two branches write the same set of keys and differ only in where the
                    // values come from and in the MODE value.
                    CM01300SharedData.Volatilly.SetValue("MODE", mode);
                    CM01300SharedData.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                    CM01300SharedData.Volatilly.SetValue("SUBNO", m_Data.SUBNO);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYANO", kyougiSyaNo);
                    CM01300SharedData.Volatilly.SetValue("NUMBER1", retKyougishaInf[0].NUMBER1);
                    CM01300SharedData.Volatilly.SetValue("NUMBER2", retKyougishaInf[0].NUMBER2);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYAMEI", retKyougishaInf[0].KYOGISYAMEI);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYAKANA", retKyougishaInf[0].KYOGISYAKANA);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYARYAKU", retKyougishaInf[0].KYOGISYARYAKU);
                    CM01300SharedData.Volatilly.SetValue("RIKUREN", retKyougishaInf[0].RIKUREN);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUNO_1", retKyougishaInf[0].SYOZOKUNO1);
                    // int.MinValue marks "no second affiliation", and in that case the SYOZOKUNO_2
                    // key is not written at all rather than written with the marker.
                    if (retKyougishaInf[0].SYOZOKUNO2 != int.MinValue)
                    {
                        CM01300SharedData.Volatilly.SetValue("SYOZOKUNO_2", retKyougishaInf[0].SYOZOKUNO2);
                    }
                    CM01300SharedData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", retKyougishaInf[0].KOJINSYOZOKUTIMEI);
                    CM01300SharedData.Volatilly.SetValue("SEIBETUNO", retKyougishaInf[0].SEIBETU);
                    CM01300SharedData.Volatilly.SetValue("GAKUNEN", retKyougishaInf[0].GAKUNEN);
                    CM01300SharedData.Volatilly.SetValue("SEINEN", retKyougishaInf[0].SEINEN);
                    CM01300SharedData.Volatilly.SetValue("GAPPI", retKyougishaInf[0].GAPPI);
                    CM01300SharedData.Volatilly.SetValue("COUNTRY", retKyougishaInf[0].COUNTRY);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYAENG", retKyougishaInf[0].KYOGISYAMEI_E);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUMEI", retKyougishaInf[0].SYOZOKUMEI);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUENG", retKyougishaInf[0].SYOZOKUMEI_E);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUTIMEI", retKyougishaInf[0].SYOZOKUTIMEI);

                    // A fresh record replaces the null argument so the result can be written into
                    // it after saving; because the parameter is ref, the caller's variable then
                    // points at this new object.
                    CM01700AndCM05000ParamKyougishaSelectInf = new CM01700AndCM05000Data();
                }
                else
                {
                    //共有領域に値を設定する
                    kyougiSyaNo = CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO;
                    // The caller's record also supplies group and lane, which are handed back
                    // unchanged in the record after a save.
                    mode = 3;
                    CM01300SharedData.Volatilly.SetValue("MODE", mode);
                    kumi = CM01700AndCM05000ParamKyougishaSelectInf.KUMI;
                    lane = CM01700AndCM05000ParamKyougishaSelectInf.LANE;

                    CM01300SharedData.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                    CM01300SharedData.Volatilly.SetValue("SUBNO", m_Data.SUBNO);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYANO", kyougiSyaNo);
                    CM01300SharedData.Volatilly.SetValue("NUMBER1", CM01700AndCM05000ParamKyougishaSelectInf.NUMBER1);
                    CM01300SharedData.Volatilly.SetValue("NUMBER2", CM01700AndCM05000ParamKyougishaSelectInf.NUMBER2);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYAMEI", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYAKANA", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAKANA);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYARYAKU", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYARYAKU);
                    CM01300SharedData.Volatilly.SetValue("RIKUREN", CM01700AndCM05000ParamKyougishaSelectInf.RIKUREN);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUNO_1", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO1);
                    // Same int.MinValue rule as in the lookup branch: the second-affiliation key
                    // is left unset when there is none.
                    if (CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO2 != int.MinValue)
                    {
                        CM01300SharedData.Volatilly.SetValue("SYOZOKUNO_2", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO2);
                    }                    
                    CM01300SharedData.Volatilly.SetValue("KOJINSYOZOKUTIMEI", CM01700AndCM05000ParamKyougishaSelectInf.KOJINSYOZOKUTIMEI);
                    CM01300SharedData.Volatilly.SetValue("SEIBETUNO", CM01700AndCM05000ParamKyougishaSelectInf.SEIBETU);
                    CM01300SharedData.Volatilly.SetValue("GAKUNEN", CM01700AndCM05000ParamKyougishaSelectInf.GAKUNEN);
                    CM01300SharedData.Volatilly.SetValue("SEINEN", CM01700AndCM05000ParamKyougishaSelectInf.SEINEN);
                    CM01300SharedData.Volatilly.SetValue("GAPPI", CM01700AndCM05000ParamKyougishaSelectInf.GAPPI);
                    CM01300SharedData.Volatilly.SetValue("COUNTRY", CM01700AndCM05000ParamKyougishaSelectInf.COUNTRY);
                    CM01300SharedData.Volatilly.SetValue("KYOGISYAENG", CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI_E);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUMEI", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUENG", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI_E);
                    CM01300SharedData.Volatilly.SetValue("SYOZOKUTIMEI", CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI);

                }

                // 参加競技情報リストボックスと選択されている参加競技情報リストを取得
                List<object[]> entryKyougiList = new List<object[]>();

                // With PBSB on, each entry row has 18 slots: event, record, open flag, record
                // flag, deletable flag, PB, PB flag, SB, SB flag and nine EXTEND values. With it
                // off, rows have only the first five slots. The save code later reads slots 5 to
                // 17 only when PBSB is on.
                if (m_IsUsePBSB)
                {
                    SQL_SELb721Parameters paramSQL_SELb721 = new SQL_SELb721Parameters();
                    bool isHome = false;
                    paramSQL_SELb721.TAIKAINO = m_TaikaiNo;
                    paramSQL_SELb721.KYOGISYANO = kyougiSyaNo;
                    // SELb721 returns one row per event the athlete is already entered in for this
                    // meet.
                    SQL_SELb721 resultSELb721 = CompetitionManagement.ExecuteSQL_SELb721(paramSQL_SELb721);

                    foreach (SQL_SELb721Unit dr in resultSELb721)
                    {
                        // Records whether the athlete is already entered in the event this screen
                        // is working on, so that a default row for it is not added twice.
                        if (dr.KYOGINO.Equals(m_Data.KYOGINO))
                        {
                            isHome = true;
                        }

                        // SEL0260 is asked for a count per event; a positive count clears the
                        // deletable flag in slot 4. An empty result or a zero count keeps the row
                        // deletable.
                        SQL_SEL0260 sel0260Result = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters()
                        {
                            TAIKAINO = m_TaikaiNo,
                            KYOGINO = dr.KYOGINO,
                            KYOGISYANO = kyougiSyaNo
                        });

                        bool sanka_flg = true;
                        if (sel0260Result.Items.Length > 0 && sel0260Result.Items[0].COUNT > 0)
                        {
                            sanka_flg = false;
                        }

                        // 中継教技の割り当て件数がある場合――参加の競技の登録エーリアを、築からではなく　削除も不可にする。（整合性の為）
                        entryKyougiList.Add(new object[] { 
                            dr.KYOGINO,          // 競技名
                            dr.KIROKU,           // 記録
                            dr.OPENFLG,          // オープン記録
                            dr.KIROKUFLG,        // 記録フラグ
                            sanka_flg,           // true：参加競技情報の削除ができる
                            dr.PERSONALBESTKIROKU,
                            dr.KIROKUFLG_PB,        
                            dr.SEASONBESTKIROKU,    
                            dr.KIROKUFLG_SB,     
                            dr.EXTEND1,          
                            dr.EXTEND2,
                            dr.EXTEND3,
                            dr.EXTEND4,          
                            dr.EXTEND5,
                            dr.EXTEND6,
                            dr.EXTEND7,
                            dr.EXTEND8,
                            dr.EXTEND9,
                       });
                    }

                    // A default row for the current event is added only when the athlete is not
                    // already in it and has fewer than five entries. For example, an athlete with
                    // entries in 3 other events gets a fourth row for this event, while one with 5
                    // entries gets none.
                    if (!isHome && resultSELb721.Items.Length < 5)
                    {
                        // The record flag of the default row is 2 for event categories
                        // IsShhumokuKB_Track accepts and 0 otherwise. The same value is used for
                        // the PB and SB flags, and the record, PB and SB all start at 0.
                        int kirokuFlg = 0;
                        if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                        {
                            kirokuFlg = 2;
                        }
                        // 共有領域「種目情報入力」に、競技者の、ホーム競技データ行を設定する
                        entryKyougiList.Add(new object[] { 
                        m_Data.KYOGINO,      // 競技名
                        (decimal)0,          // 記録
                        0,                   // オープン記録
                        kirokuFlg,        // 記録フラグ
                        true,                // true：参加競技情報の削除ができる
                        (decimal)0,          
                        kirokuFlg,        
                        (decimal)0,       
                        kirokuFlg,        
                        (decimal)0,          
                        (decimal)0,          
                        (decimal)0,          
                        0,                   
                        0,                  
                        0,                 
                        string.Empty, 
                        string.Empty,  
                        string.Empty    
                        });
                    }
                }
                else
                {
                    // Same flow as the PBSB branch, but it uses SEL0245 and builds five-slot rows
                    // without personal-best, season-best or extension values.
                    SQL_SEL0245Parameters cond_0245 = new SQL_SEL0245Parameters();
                    bool isHome = false;

                    cond_0245.TAIKAINO = m_TaikaiNo;
                    cond_0245.KYOGISYANO = kyougiSyaNo;
                    SQL_SEL0245 resultSEL0245 = CompetitionManagement.ExecuteSQL_SEL0245(cond_0245);

                    foreach (SQL_SEL0245Unit dr in resultSEL0245)
                    {
                        if (dr.KYOGINO.Equals(m_Data.KYOGINO))
                        {
                            isHome = true;
                        }

                        SQL_SEL0260 sel0260Result = CompetitionManagement.ExecuteSQL_SEL0260(new SQL_SEL0260Parameters()
                        {
                            TAIKAINO = m_TaikaiNo,
                            KYOGINO = dr.KYOGINO,
                            KYOGISYANO = kyougiSyaNo
                        });

                        bool sanka_flg = true;
                        if (sel0260Result.Items.Length > 0 && sel0260Result.Items[0].COUNT > 0)
                        {
                            sanka_flg = false;
                        }

                        // 中継教技の割り当て件数がある場合――参加の競技の登録エーリアを、築からではなく　削除も不可にする。（整合性の為）
                        entryKyougiList.Add(new object[] { 
                        dr.KYOGINO,      // 競技名
                        dr.KIROKU,       // 記録
                        dr.OPENFLG,      // オープン記録
                        dr.KIROKUFLG,    // 記録フラグ
                        sanka_flg        // true：参加競技情報の削除ができる
                    });
                    }

                    // Same rule as with PBSB: a default row for the current event is appended only
                    // if the athlete is not already in it and has fewer than five entries.
                    if (!isHome && resultSEL0245.Items.Length < 5)
                    {
                        int kirokuFlg = 0;
                        if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                        {
                            kirokuFlg = 2;
                        }
                        // 共有領域「種目情報入力」に、競技者の、ホーム競技データ行を設定する
                        entryKyougiList.Add(new object[] { 
                    m_Data.KYOGINO, // 競技名
                    (decimal)0,     // 記録
                    0,              // オープン記録
                    kirokuFlg,  // 記録フラグ
                    true            // 参加競技情報の削除ができる
                });
                    }
                }

                // 共有領域「種目情報入力」に、参加競技情報をセット
                CM01300SharedData.Volatilly.SetValue("ENTRY_KYOGI", entryKyougiList);

                // ミックスリレーの場合、個人内訳を選択
                List<CM01300DataUnit> listMixedUchiwakeKirokuCM01300 = new List<CM01300DataUnit>();
                // For mixed relays, split rows are fetched for every entry row, not only for the
                // current event. The save step later keeps only the rows whose event number
                // matches the current event.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    foreach (object[] entrrrr in entryKyougiList)
                    {
                        SQL_SELb801Parameters param_SQL_SELb801 = new SQL_SELb801Parameters();
                        param_SQL_SELb801.TAIKAINO = m_TaikaiNo;
                        param_SQL_SELb801.KYOGISYANO = kyougiSyaNo;
                        // Slot 0 of each entry row holds the event number, whichever of the two
                        // row shapes was built.
                        param_SQL_SELb801.KYOGINO = Convert.ToInt32(entrrrr[0]);
                        SQL_SELb801 SELb801Result = CompetitionManagement.ExecuteSQL_SELb801(param_SQL_SELb801);
                        foreach (SQL_SELb801Unit icm01300 in SELb801Result)
                        {
                            CM01300DataUnit dataUnit = new CM01300DataUnit(icm01300);
                            listMixedUchiwakeKirokuCM01300.Add(dataUnit);
                        }
                    }
                }
                // The list is written even when it is empty, which is always the case for events
                // that are not mixed relays, so the dialog always finds the key.
                CM01300SharedData.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", listMixedUchiwakeKirokuCM01300);

                #endregion

                // ダイアログを表示する
                DialogResult dialogResult = PrimaryGears.ShowDialog("CM01300");

                #region ダイアログ終了後処理
                // Only OK leads to writes. Cancel and any other dialog result leave the return
                // value false and touch no database rows.
                switch (dialogResult)
                {
                    //「OK」ボタン押下時
                    case DialogResult.OK:

                        #region 登録処理
                        // 共有データを取得する
                        SharedData CM01300Data = PrimaryGears.GetSharedData("CM01300");

                        // These four values are read back here because they feed the duplicate
                        // check, which must pass before any write starts.
                        string inNumber1 = Convert.ToString(CM01300Data.Volatilly["NUMBER1"]);
                        int inNumber2 = Convert.ToInt32(CM01300Data.Volatilly["NUMBER2"]);
                        int inSyozokuno1 = Convert.ToInt32(CM01300Data.Volatilly["SYOZOKUNO_1"]);
                        string inKyougisyameii = Convert.ToString(CM01300Data.Volatilly["KYOGISYAMEI"]);

                        //競技者重複チェック
                        if (!this.IsExecuteByDoubleKyougishaInfForInsert(inNumber1, inNumber2, inKyougisyameii, inSyozokuno1, 0, kyougiSyaNo))
                        {
                            CM01300Data.Volatilly.Clear();
                            break;
                        }

                        #region 競技者情報変更処理

                        // トランザクション
                        using (TransactionScopeHolder scope = TransactionHelper.Scope)
                        {


                            int inPBSyozokuNo = -1;
                            int inSyozokuTino = -1;

                            // Each element describes one affiliation to create. Slot 1 is the
                            // region number, slots 2 to 5 are the name, kana, short and formal
                            // names, slot 6 is the English name, and slot 7 is a flag that marks
                            // the row as the athlete's main affiliation.
                            List<object[]> syozokuList = CM01300Data.Volatilly["SHOZOKUINF"] as List<object[]>;
                            for (int i = 0; i < syozokuList.Count; i++)
                            {
                                // 所属情報を新規で登録
                                SQL_SEL0220Parameters maxcond = new SQL_SEL0220Parameters();
                                maxcond.TAIKAINO = m_TaikaiNo;
                                SQL_SEL0220 resultMaxSyozokuNo = CompetitionManagement.ExecuteSQL_SEL0220(maxcond);
                                // The next affiliation number is taken as the current maximum plus
                                // one, and it is fetched again on every pass. For example, with a
                                // maximum of 40, two new rows get 41 and then 42, because the
                                // first insert is done before the second query runs. This reuses
                                // inSyozokuno1, so after the loop it holds the last new number
                                // instead of the dialog's value.
                                inSyozokuno1 = resultMaxSyozokuNo[0].MAX + 1;

                                // If more than one row carries the flag, the last flagged row's
                                // number wins.
                                if (Convert.ToBoolean(syozokuList[i][7]))
                                {
                                    inPBSyozokuNo = inSyozokuno1;
                                }


                                SQL_INS0202Parameters instSyozoku = new SQL_INS0202Parameters();
                                instSyozoku.TAIKAINO = m_TaikaiNo;
                                instSyozoku.SYOZOKUNO = inSyozokuno1;
                                inSyozokuTino = Convert.ToInt32(syozokuList[i][1]);
                                instSyozoku.SYOZOKUTINO = inSyozokuTino;
                                instSyozoku.SYOZOKUMEI = Convert.ToString(syozokuList[i][2]);
                                instSyozoku.SYOZOKUKANA = Convert.ToString(syozokuList[i][3]);
                                instSyozoku.SYOZOKURYAKU = Convert.ToString(syozokuList[i][4]);
                                instSyozoku.SYOZOKUSEISIKI = Convert.ToString(syozokuList[i][5]);
                                CompetitionManagement.ExecuteSQL_INS0202(instSyozoku);

                                // Each new affiliation also gets an English-name row, with all
                                // extension columns zero or empty.
                                CompetitionManagement.ExecuteSQL_INS020e(new SQL_INS020eParameters()
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    SYOZOKUNO = inSyozokuno1,
                                    SYOZOKUMEI_E = Convert.ToString(syozokuList[i][6]),
                                    EXTEND1 = 0,
                                    EXTEND2 = 0,
                                    EXTEND3 = 0,
                                    EXTEND4 = (decimal)0,
                                    EXTEND5 = (decimal)0,
                                    EXTEND6 = (decimal)0,
                                    EXTEND7 = string.Empty,
                                    EXTEND8 = string.Empty,
                                    EXTEND9 = string.Empty,
                                });
                            }

                            // 競技者情報を変更
                            int SyozokuNo1final = -1;
                            string inKyougisyakana = string.Empty;
                            string inSyozokumeii = string.Empty;

                            SQL_UPD0202Parameters updKyougisya = new SQL_UPD0202Parameters();
                            updKyougisya.TAIKAINO = m_TaikaiNo;
                            updKyougisya.KYOGISYANO = kyougiSyaNo;
                            updKyougisya.NUMBER1 = inNumber1;
                            updKyougisya.NUMBER2 = inNumber2;
                            // Choosing the main affiliation: a flagged new row wins, otherwise the
                            // last new row, otherwise the SYOZOKUNO_1 value from the dialog when
                            // no rows were added. For example, with new rows 41 and 42 and the
                            // flag on the first, this gives 41; with no flag it gives 42.
                            SyozokuNo1final = inSyozokuno1;
                            if (inPBSyozokuNo >= 0)
                                SyozokuNo1final = inPBSyozokuNo;
                            updKyougisya.SYOZOKUNO1 = SyozokuNo1final;
                            // When the key was never set, Convert.ToInt32 of null gives 0, so an
                            // athlete without a second affiliation ends up with a null SYOZOKUNO2.
                            // Any value of 0 or below is also stored as null.
                            int SyozokuNo2 = Convert.ToInt32(CM01300SharedData.Volatilly["SYOZOKUNO_2"]);
                            if (SyozokuNo2 > 0)
                            {
                                updKyougisya.SYOZOKUNO2 = SyozokuNo2;
                            }
                            else
                            {
                                updKyougisya.SYOZOKUNO2 = null;
                            }

                            updKyougisya.KYOGISYAMEI = inKyougisyameii;

                            inKyougisyakana = Convert.ToString(CM01300SharedData.Volatilly["KYOGISYAKANA"]);
                            updKyougisya.KYOGISYAKANA = inKyougisyakana;
                            updKyougisya.KYOGISYARYAKU = Convert.ToString(CM01300SharedData.Volatilly["KYOGISYARYAKU"]);
                            updKyougisya.RIKUREN = Convert.ToString(CM01300SharedData.Volatilly["RIKUREN"]);
                            updKyougisya.KOJINSYOZOKUTIMEI = Convert.ToString(CM01300SharedData.Volatilly["KOJINSYOZOKUTIMEI"]);
                            updKyougisya.GAKUNEN = Convert.ToString(CM01300SharedData.Volatilly["GAKUNEN"]);
                            updKyougisya.SEINEN = Convert.ToString(CM01300SharedData.Volatilly["SEINEN"]);
                            updKyougisya.GAPPI = Convert.ToString(CM01300SharedData.Volatilly["GAPPI"]);
                            // 性別が分からない状態で、競技者情報を更新すると、性別フラグが（未選択）になってしまいずっと引けなくなる。
                            updKyougisya.SEIBETU = Convert.ToInt32(CM01300SharedData.Volatilly["SEIBETUNO"]);

                            // The affiliation name is only kept so it can be handed back to the
                            // caller; it is not part of the update.
                            inSyozokumeii = Convert.ToString(CM01300SharedData.Volatilly["SYOZOKUMEI"]);

                            // 競技者テーブルへの更新
                            CompetitionManagement.ExecuteSQL_UPD0202(updKyougisya);

                            String inKyougisyaeeng = Convert.ToString(CM01300SharedData.Volatilly["KYOGISYAENG"]);
                            String inpCountry = Convert.ToString(CM01300SharedData.Volatilly["COUNTRY"]);

                            // Update-then-insert pattern, repeated for several tables below: the
                            // update returns the number of rows it changed, and 0 means no row
                            // existed yet, so the matching insert creates it with the same values.
                            int resultCnt = CompetitionManagement.ExecuteSQL_UPD0208(new SQL_UPD0208Parameters()
                            {
                                TAIKAINO = m_TaikaiNo,
                                KYOGISYANO = updKyougisya.KYOGISYANO,
                                KYOGISYAMEI_E = inKyougisyaeeng,
                                COUNTRY = inpCountry,
                                KOJINSYOZOKUTIMEI_E = string.Empty,
                                EXTEND1 = 0,
                                EXTEND2 = 0,
                                EXTEND3 = 0,
                                EXTEND4 = (decimal)0,
                                EXTEND5 = (decimal)0,
                                EXTEND6 = (decimal)0,
                                EXTEND7 = string.Empty,
                                EXTEND8 = string.Empty,
                                EXTEND9 = string.Empty,
                            });

                            if (resultCnt == 0)
                            {
                                CompetitionManagement.ExecuteSQL_INS020d(new SQL_INS020dParameters()
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGISYANO = updKyougisya.KYOGISYANO,
                                    KYOGISYAMEI_E = inKyougisyaeeng,
                                    COUNTRY = inpCountry,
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

                            #region 競技者参加競技情報登録処理
                            // These two flags and the amount feed the record handed back to the
                            // caller at the end. A split row for the current event sets the
                            // record, and a mixed relay with no split rows forces it to 0.
                            bool isHomeKirokuReset = false;
                            bool isHomeKirokuSet = false;
                            decimal homeKirokuSet = 0;
                            //記録情報
                            List<object[]> getKyoginame = CM01300SharedData.Volatilly["ENTRY_KYOGI"] as List<object[]>;
                            // A null or empty entry list sends control to the else branch further
                            // down, which deletes all of the athlete's entries for this meet.
                            if (getKyoginame != null && getKyoginame.Count > 0)
                            {
                                SQL_UPD0206Parameters updKyougisyasanka = new SQL_UPD0206Parameters();
                                updKyougisyasanka.TAIKAINO = m_TaikaiNo;
                                updKyougisyasanka.KYOGISYANO = kyougiSyaNo;
                                // The same parameter object is reused on each pass; every field
                                // that changes per event is assigned again before the update runs.
                                foreach (object[] kir in getKyoginame)
                                {
                                    updKyougisyasanka.KYOGINO = Convert.ToInt32(kir[0]);

                                    // A missing record is stored as 0. The open and record flags
                                    // are converted without a null check.
                                    if (kir[1] != null)
                                    {
                                        updKyougisyasanka.KIROKU = Convert.ToDecimal(kir[1]);
                                    }
                                    else
                                    {
                                        updKyougisyasanka.KIROKU = (decimal)0;
                                    }
                                    updKyougisyasanka.OPENFLG = Convert.ToInt32(kir[2]);
                                    updKyougisyasanka.KIROKUFLG = Convert.ToInt32(kir[3]);

                                    // A zero update count means the athlete was not yet entered in
                                    // this event, so an entry row is inserted with the same record
                                    // and flags.
                                    if (CompetitionManagement.ExecuteSQL_UPD0206(updKyougisyasanka) == 0)
                                    {
                                        CompetitionManagement.ExecuteSQL_INS0205(new SQL_INS0205Parameters()
                                        {
                                            TAIKAINO = m_TaikaiNo,
                                            KYOGINO = updKyougisyasanka.KYOGINO,
                                            KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                            KIROKU = updKyougisyasanka.KIROKU,
                                            KIROKUFLG = updKyougisyasanka.KIROKUFLG,
                                            OPENFLG = updKyougisyasanka.OPENFLG,
                                        });
                                    }

                                    if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code) //「ミックスリレー」の場合
                                    {
                                        foreach (CM01300DataUnit icm01300 in listMixedUchiwakeKirokuCM01300)
                                        {
                                            // Only split rows for the current event are handled,
                                            // and only while the loop is on the row for that same
                                            // event. For other events the split rows fetched
                                            // before the dialog are ignored.
                                            if (icm01300.KYOGINO == m_Data.KYOGINO && icm01300.KYOGINO == updKyougisyasanka.KYOGINO)
                                            {
                                                //競技者の記録タイムと個人内訳のタイムを登録
                                                if (icm01300.KYOGINO == updKyougisyasanka.KYOGINO &&
                                                    icm01300.SYUMOKUNO == m_Data.SUBNO)
                                                {
                                                    if (CompetitionManagement.ExecuteSQL_UPD0333(new SQL_UPD0333Parameters()
                                                    {
                                                        TAIKAINO = m_TaikaiNo,
                                                        KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                                        KYOGINO = updKyougisyasanka.KYOGINO,
                                                        SYUMOKUNO = icm01300.SYUMOKUNO,
                                                        KIROKU = icm01300.EVENT_RECORD.Value,
                                                        KIROKUFLG = icm01300.KIROKUFLG,
                                                    })  == 0)
                                                    {
                                                        CompetitionManagement.ExecuteSQL_INSf13c(new SQL_INSf13cParameters()
                                                        {
                                                            TAIKAINO = m_TaikaiNo,
                                                            KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                                            KYOGINO = updKyougisyasanka.KYOGINO,
                                                            SYUMOKUNO = icm01300.SYUMOKUNO,
                                                            KIROKU = icm01300.EVENT_RECORD.Value,
                                                            KIROKUFLG = icm01300.KIROKUFLG,
                                                            EXTEND1 = 0,
                                                            EXTEND2 = 0,
                                                            EXTEND3 = 0,
                                                            EXTEND4 = (decimal)0,
                                                            EXTEND5 = (decimal)0,
                                                            EXTEND6 = (decimal)0,
                                                            EXTEND7 = string.Empty,
                                                            EXTEND8 = string.Empty,
                                                            EXTEND9 = string.Empty,
                                                        });
                                                   }
                                                    // When several split rows match, the last one seen
                                                    // decides the value handed back.
                                                    isHomeKirokuSet = true;
                                                    homeKirokuSet = icm01300.EVENT_RECORD.Value;
                                                }
                                                else if (icm01300.EVENT_RECORD.Value == (decimal)0)
                                                {
                                                    if (CompetitionManagement.ExecuteSQL_UPD0333(new SQL_UPD0333Parameters()
                                                    {
                                                        TAIKAINO = m_TaikaiNo,
                                                        KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                                        KYOGINO = updKyougisyasanka.KYOGINO,
                                                        SYUMOKUNO = icm01300.SYUMOKUNO,
                                                        KIROKU = (decimal)0,
                                                        KIROKUFLG = (decimal)0,
                                                    }) == 0)
                                                    {
                                                        CompetitionManagement.ExecuteSQL_INSf13c(new SQL_INSf13cParameters()
                                                        {
                                                            TAIKAINO = m_TaikaiNo,
                                                            KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                                            KYOGINO = updKyougisyasanka.KYOGINO,
                                                            SYUMOKUNO = icm01300.SYUMOKUNO,
                                                            KIROKU = (decimal)0,
                                                            KIROKUFLG = (decimal)0,
                                                            EXTEND1 = 0,
                                                            EXTEND2 = 0,
                                                            EXTEND3 = 0,
                                                            EXTEND4 = (decimal)0,
                                                            EXTEND5 = (decimal)0,
                                                            EXTEND6 = (decimal)0,
                                                            EXTEND7 = string.Empty,
                                                            EXTEND8 = string.Empty,
                                                            EXTEND9 = string.Empty,
                                                        });
                                                    }
                                                }
                                            }
                                        }
                                        // This check runs once for each entry row of a mixed
                                        // relay. An empty split list deletes the DELf116 rows for
                                        // that event and forces the handed-back record to 0.
                                        if (listMixedUchiwakeKirokuCM01300.Count == 0)
                                        {
                                            isHomeKirokuReset = true;
                                            //ミックスなのに個人内訳がない。。不整合データあり！
                                            CompetitionManagement.ExecuteSQL_DELf116(new SQL_DELf116Parameters()
                                            {
                                                TAIKAINO = m_TaikaiNo,
                                                KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                                KYOGINO = updKyougisyasanka.KYOGINO,
                                            });
                                        }
                                    }
                                }

                                #region パーソナルベストレコード更新
                                // Personal-best and season-best rows are written for every entry
                                // left after the dialog, using slots 5 to 17 of each row. Null
                                // slots fall back to 0, except for slots 15 to 17, which are
                                // turned into strings directly.
                                if (m_IsUsePBSB)
                                {
                                    SQL_UPD0647Parameters param_SQL_UPD0647 = new SQL_UPD0647Parameters();
                                    param_SQL_UPD0647.TAIKAINO = m_TaikaiNo;
                                    param_SQL_UPD0647.KYOGISYANO = kyougiSyaNo;

                                    foreach (object[] kir in getKyoginame)
                                    {
                                        param_SQL_UPD0647.KYOGINO = Convert.ToInt32(kir[0]);

                                        // Each field starts at its default and is overwritten only
                                        // when the slot holds a value, so values from the previous
                                        // pass cannot carry over.
                                        param_SQL_UPD0647.PERSONALBESTKIROKU = (decimal)0;
                                        if (kir[5] != null)
                                        {
                                            param_SQL_UPD0647.PERSONALBESTKIROKU = Convert.ToDecimal(kir[5]);
                                        }
                                        param_SQL_UPD0647.KIROKUFLG_PB = 0;
                                        if (kir[6] != null)
                                        {
                                            param_SQL_UPD0647.KIROKUFLG_PB = Convert.ToInt32(kir[6]);
                                        }
                                        param_SQL_UPD0647.SEASONBESTKIROKU = (decimal)0;
                                        if (kir[7] != null)
                                        {
                                            param_SQL_UPD0647.SEASONBESTKIROKU = Convert.ToDecimal(kir[7]);
                                        }
                                        param_SQL_UPD0647.KIROKUFLG_SB = 0;
                                        if (kir[8] != null)
                                        {
                                            param_SQL_UPD0647.KIROKUFLG_SB = Convert.ToInt32(kir[8]);
                                        }
                                        param_SQL_UPD0647.EXTEND1 = 0; // 未使用Int(0)
                                        if (kir[9] != null)
                                        {
                                            param_SQL_UPD0647.EXTEND1 = Convert.ToInt32(kir[9]);
                                        }
                                        param_SQL_UPD0647.EXTEND2 = 0; // 未使用Int(0)
                                        if (kir[10] != null)
                                        {
                                            param_SQL_UPD0647.EXTEND2 = Convert.ToInt32(kir[10]);
                                        }
                                        param_SQL_UPD0647.EXTEND3 = 0; // 未使用Int(0)
                                        if (kir[11] != null)
                                        {
                                            param_SQL_UPD0647.EXTEND3 = Convert.ToInt32(kir[11]);
                                        }
                                        param_SQL_UPD0647.EXTEND4 = (decimal)0; // 未使用decimal(0)
                                        if (kir[12] != null)
                                        {
                                            param_SQL_UPD0647.EXTEND4 = Convert.ToDecimal(kir[12]);
                                        }
                                        param_SQL_UPD0647.EXTEND5 = (decimal)0; // 未使用decimal(0)
                                        if (kir[13] != null)
                                        {
                                            param_SQL_UPD0647.EXTEND5 = Convert.ToDecimal(kir[13]);
                                        }
                                        param_SQL_UPD0647.EXTEND6 = (decimal)0; // 未使用decimal(0)
                                        if (kir[14] != null)
                                        {
                                            param_SQL_UPD0647.EXTEND6 = Convert.ToDecimal(kir[14]);
                                        }
                                        // The default row built for the current event fills these
                                        // three slots with empty strings, so they hold text for
                                        // that row.
                                        param_SQL_UPD0647.EXTEND7 = kir[15].ToString();
                                        param_SQL_UPD0647.EXTEND8 = kir[16].ToString();
                                        param_SQL_UPD0647.EXTEND9 = kir[17].ToString();

                                        int result = CompetitionManagement.ExecuteSQL_UPD0647(param_SQL_UPD0647);

                                        // As with the other tables, a zero update count is
                                        // followed by an insert built from the same parameter
                                        // values.
                                        if (result.Equals(0))
                                        {
                                            // 無ければインサート（他の基礎データ系で、ない時は更新に失敗する。）
                                            SQL_INS030fParameters param_SQL_INS030f = new SQL_INS030fParameters();
                                            param_SQL_INS030f.TAIKAINO = param_SQL_UPD0647.TAIKAINO;
                                            param_SQL_INS030f.KYOGINO = param_SQL_UPD0647.KYOGINO;
                                            param_SQL_INS030f.KYOGISYANO = param_SQL_UPD0647.KYOGISYANO;

                                            param_SQL_INS030f.PERSONALBESTKIROKU = param_SQL_UPD0647.PERSONALBESTKIROKU;
                                            param_SQL_INS030f.KIROKUFLG_PB = param_SQL_UPD0647.KIROKUFLG_PB;
                                            param_SQL_INS030f.SEASONBESTKIROKU = param_SQL_UPD0647.SEASONBESTKIROKU;
                                            param_SQL_INS030f.KIROKUFLG_SB = param_SQL_UPD0647.KIROKUFLG_SB;
                                            param_SQL_INS030f.EXTEND1 = param_SQL_UPD0647.EXTEND1;
                                            param_SQL_INS030f.EXTEND2 = param_SQL_UPD0647.EXTEND2;
                                            param_SQL_INS030f.EXTEND3 = param_SQL_UPD0647.EXTEND3;
                                            param_SQL_INS030f.EXTEND4 = param_SQL_UPD0647.EXTEND4;
                                            param_SQL_INS030f.EXTEND5 = param_SQL_UPD0647.EXTEND5;
                                            param_SQL_INS030f.EXTEND6 = param_SQL_UPD0647.EXTEND6;
                                            param_SQL_INS030f.EXTEND7 = param_SQL_UPD0647.EXTEND7;
                                            param_SQL_INS030f.EXTEND8 = param_SQL_UPD0647.EXTEND8;
                                            param_SQL_INS030f.EXTEND9 = param_SQL_UPD0647.EXTEND9;
                                            result = CompetitionManagement.ExecuteSQL_INS030f(param_SQL_INS030f);
                                        }
                                    }
                                }
                                #endregion

                                #region 競技者参加競技情報削除処理
                                // Entries that were in the list built before the dialog but no
                                // longer appear in the list read back afterwards are deleted. For
                                // example, if the list had events 101 and 205 before and only 101
                                // after, 205 is deleted. Events added in the dialog are not
                                // touched here, because they were already written by the upsert
                                // loop above.
                                foreach (object[] kir in entryKyougiList)
                                {
                                    bool flg = false;
                                    foreach (object[] kirk in getKyoginame)
                                    {
                                        if (Convert.ToInt32(kir[0]) == Convert.ToInt32(kirk[0]))
                                        {
                                            flg = true;
                                            break;
                                        }
                                    }
                                    if (!flg)
                                    {
                                        // The event number comes from the pre-dialog row, and the
                                        // athlete number from the last value set on the reused
                                        // parameter object, which is always this athlete.
                                        CompetitionManagement.ExecuteSQL_DEL0204(new SQL_DEL0204Parameters()
                                        {
                                            TAIKAINO = m_TaikaiNo,
                                            KYOGINO = Convert.ToInt32(kir[0]),
                                            KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                        });
                                    }
                                }
                                #endregion

                                #region PBSB削除処理
                                // Same before-and-after comparison as the entry deletion, this
                                // time removing the best-record rows for the dropped events.
                                if (m_IsUsePBSB)
                                {
                                    foreach (object[] kir in entryKyougiList)
                                    {
                                        bool flg2 = false;
                                        foreach (object[] kirk in getKyoginame)
                                        {
                                            if (Convert.ToInt32(kir[0]) == Convert.ToInt32(kirk[0]))
                                            {
                                                flg2 = true;
                                                break;
                                            }
                                        }
                                        if (!flg2)
                                        {
                                            CompetitionManagement.ExecuteSQL_DEL1904(new SQL_DEL1904Parameters()
                                            {
                                                TAIKAINO = m_TaikaiNo,
                                                KYOGINO = Convert.ToInt32(kir[0]),
                                                KYOGISYANO = updKyougisyasanka.KYOGISYANO,
                                            });
                                        }
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // With no entries left, all of the athlete's entries for this meet
                                // are deleted, and with PBSB on all of the best-record rows as
                                // well.
                                CompetitionManagement.ExecuteSQL_DEL0215(new SQL_DEL0215Parameters()
                                {
                                    TAIKAINO = m_TaikaiNo,
                                    KYOGISYANO = kyougiSyaNo,
                                });
                                if (m_IsUsePBSB)
                                {
                                    CompetitionManagement.ExecuteSQL_DEL1905(new SQL_DEL1905Parameters()
                                    {
                                        TAIKAINO = m_TaikaiNo,
                                        KYOGISYANO = kyougiSyaNo,
                                    });
                                }
                            }
                            #endregion

                            //該当競技者情報セット
                            CM01700AndCM05000ParamKyougishaSelectInf.KUMI = kumi;
                            CM01700AndCM05000ParamKyougishaSelectInf.LANE = lane;
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO = kyougiSyaNo;
                            CM01700AndCM05000ParamKyougishaSelectInf.NUMBER1 = inNumber1;
                            CM01700AndCM05000ParamKyougishaSelectInf.NUMBER2 = inNumber2;
                            CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI = inKyougisyameii;
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO = SyozokuNo1final;
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI = inSyozokumeii;

                            // The region number and name of the final main affiliation are read
                            // from the first row of the SELb748 result.
                            SQL_SELb748Parameters param_SQL_SELb748 = new SQL_SELb748Parameters();
                            param_SQL_SELb748.TAIKAINO = m_TaikaiNo;
                            param_SQL_SELb748.SYOZOKUNO = SyozokuNo1final;
                            SQL_SELb748 ress = CompetitionManagement.ExecuteSQL_SELb748(param_SQL_SELb748);

                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTINO = Convert.ToInt32(ress.ResultSet.Tables[0].Rows[0]["SYOZOKUTINO"]);
                            CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI = ress.ResultSet.Tables[0].Rows[0]["SYOZOKUTIMEI"].ToString();

                            // The record handed back for the current event comes from the entry
                            // row, with 0 when the slot is null. It is then replaced by the
                            // split-row record if one was stored, and by 0 if the mixed relay had
                            // no split rows; because the reset is applied last, it wins. When
                            // m_IsLastKonsei is true, this field is left untouched.
                            foreach (object[] kir in getKyoginame)
                            {
                                int kyougino = Convert.ToInt32(kir[0]);
                                if (kyougino.Equals(m_Data.KYOGINO) && !this.m_IsLastKonsei)
                                {
                                    object kirokuobj = kir[1];
                                    CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = kirokuobj != null ? Convert.ToDecimal(kirokuobj) : (decimal)0;
                                    if (isHomeKirokuSet)
                                    {
                                        CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = homeKirokuSet;
                                    }
                                    if (isHomeKirokuReset)
                                    {
                                        CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = (decimal)0;
                                    }
                                }
                            }

                            // コミットを行う
                            DataAccessClient.Commit();

                            // 競技者登録の処理OK
                            retUpdate = true;

                        }

                        #endregion

                        #endregion

                        break;


                    //「キャンセル」ボタン押下時
                    case DialogResult.Cancel:
                        break;
                }
                #endregion
            }
            finally
            {
                // マウスカーソルを元に戻す。（一連の処理が終わったら、きちんと矢印に戻す。）
                Cursor.Current = oldCursor;
            }

            // Returns true only after a commit on the OK path. Cancel, a failed lookup or a failed
            // duplicate check return false, and exceptions propagate to the caller once the cursor
            // has been restored.
            return retUpdate;

        }
        #endregion
    }
}
