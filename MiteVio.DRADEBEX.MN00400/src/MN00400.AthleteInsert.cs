#region using宣言

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using QueryEvaluators = MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
#endregion using宣言

namespace MiteVio.DRADEBEX.MN00400
{
    public partial class MN00400
    {

        // Methods
        private void InsertKyogisya()
        {
            // A value of -1 in num2 or num3 means nothing was selected. The search tab (index 2)
            // and an empty affiliation list on tab 0 both reach the dialog with -1 in each.
            int num = 0;
            int num2 = -1;
            int num3 = -1;
            string item = string.Empty;
            if (this.kyogishaTabControl.SelectedIndex == 0)
            {
                if (this.kyogisyaSSDataGrid.SelectedRows.Count > 0)
                {
                    num = this.kyogisyaSSDataGrid.SelectedRows[0].Index;
                    // Column 0 of this grid holds the affiliation code, which is used both as
                    // SYOZOKUNO for the lookup and as the value passed to CM01300.
                    num2 = Convert.ToInt32(this.kyogisyaSSDataGrid.Rows[num].Cells[0].Value);
                    var queryEvaluator = CompetitionManagement.ExecuteSQL_SEL0264(new QueryEvaluators.SQL_SEL0264Parameters
                    {
                        TAIKAINO = this.m_Taikaino,
                        SYOZOKUNO = num2
                    });
                    if (0 < queryEvaluator.Items.Length)
                    {
                        // When the lookup returns no row, item stays empty and the dialog receives
                        // an empty English name.
                        item = queryEvaluator.Items[0].SYOZOKUMEI_E;
                    }
                }
            }
            else if (this.kyogishaTabControl.SelectedIndex == 1)
            {
                if (this.kyogisyaKKyogiDataGrid.SelectedRows.Count > 0)
                {
                    num = this.kyogisyaKKyogiDataGrid.SelectedRows[0].Index;
                    num3 = Convert.ToInt32(this.kyogisyaKKyogiDataGrid.Rows[num].Cells[0].Value);
                }
                else
                {
                    // Only the event tab requires a selection before the dialog opens.
                    PrimaryGears.ShowWarning("MN00400_MSG00", "競技が選択されていません");
                    return;
                }
            }
            var shareData = PrimaryGears.GetSharedData("CM01300");
            shareData.Volatilly.SetValue("MODE", 2);
            shareData.Volatilly.SetValue("SYOZOKUNO", num2);
            shareData.Volatilly.SetValue("KYOGINO", num3);
            shareData.Volatilly.SetValue("SYOZOKUENG", item);
            List<global::MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01300DataUnit> list = new List<global::MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01300DataUnit>();
            // This same list instance is read back by the loop near the end. Only entries added to
            // it in place are seen there, because it is never fetched again from shared data.
            shareData.Volatilly.SetValue("MIXED_UCHIWAKE_KIROKU", list);
            switch (PrimaryGears.ShowDialog("CM01300"))
            {
                case DialogResult.OK:
                    {
                        var sharedData = PrimaryGears.GetSharedData("CM01300");
                        int num4 = -1;
                        int num5 = -1;
                        // This value is used only when SHOZOKUINF is empty, because every loop
                        // pass overwrites num6. SHOZOKUINF must be present as a List<object[]>,
                        // since the loop reads it directly.
                        int num6 = Convert.ToInt32(sharedData.Volatilly["SYOZOKUNO_1"]);
                        var list3 = sharedData.Volatilly["SHOZOKUINF"] as List<object[]>;
                        for (int i = 0; i < list3.Count; i++)
                        {
                            global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0220Parameters sQL_SEL0220Parameters = new global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0220Parameters();
                            sQL_SEL0220Parameters.TAIKAINO = this.m_Taikaino;
                            global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0220 sQL_SEL0220 = global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL0220(sQL_SEL0220Parameters);
                            // The maximum is read again on every pass, so each insert below raises
                            // it for the next row. For example, with MAX 12, three rows get 13, 14
                            // and 15. The query must return at least one row.
                            num6 = sQL_SEL0220[0].MAX + 1;
                            // Column 7 marks the affiliation that becomes the athlete's first
                            // affiliation. If several rows are flagged, the last one wins.
                            if (Convert.ToBoolean(list3[i][7]))
                            {
                                num4 = num6;
                            }
                            QueryEvaluators.SQL_INS0202Parameters sQL_INS0202Parameters = new QueryEvaluators.SQL_INS0202Parameters();
                            sQL_INS0202Parameters.TAIKAINO = this.m_Taikaino;
                            sQL_INS0202Parameters.SYOZOKUNO = num6;
                            // Column layout: 1 is the region number, 2 to 5 are the names, and 6
                            // is the English name written by INS020e.
                            num5 = Convert.ToInt32(list3[i][1]);
                            sQL_INS0202Parameters.SYOZOKUTINO = num5;
                            sQL_INS0202Parameters.SYOZOKUMEI = Convert.ToString(list3[i][2]);
                            sQL_INS0202Parameters.SYOZOKUKANA = Convert.ToString(list3[i][3]);
                            sQL_INS0202Parameters.SYOZOKURYAKU = Convert.ToString(list3[i][4]);
                            sQL_INS0202Parameters.SYOZOKUSEISIKI = Convert.ToString(list3[i][5]);
                            CompetitionManagement.ExecuteSQL_INS0202(sQL_INS0202Parameters);
                            CompetitionManagement.ExecuteSQL_INS020e(new global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS020eParameters
                            {
                                TAIKAINO = this.m_Taikaino,
                                SYOZOKUNO = num6,
                                SYOZOKUMEI_E = Convert.ToString(list3[i][6]),
                                EXTEND1 = 0,
                                EXTEND2 = 0,
                                EXTEND3 = 0,
                                EXTEND4 = 0,
                                EXTEND5 = 0,
                                EXTEND6 = 0,
                                EXTEND7 = string.Empty,
                                EXTEND8 = string.Empty,
                                EXTEND9 = string.Empty
                            });
                        }
                        global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0213Parameters sQL_SEL0213Parameters = new global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0213Parameters();
                        sQL_SEL0213Parameters.TAIKAINO = this.m_Taikaino;
                        global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL0213 sQL_SEL = global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.CompetitionManagement.ExecuteSQL_SEL0213(sQL_SEL0213Parameters);
                        QueryEvaluators.SQL_INS0203Parameters sQL_INS0203Parameters = new QueryEvaluators.SQL_INS0203Parameters();
                        sQL_INS0203Parameters.TAIKAINO = this.m_Taikaino;
                        // The athlete number is MAX + 1 at the moment of this query. For example,
                        // MAX 340 gives 341.
                        sQL_INS0203Parameters.KYOGISYANO = sQL_SEL[0].MAX + 1;
                        sQL_INS0203Parameters.KYOGISYAMEI = Convert.ToString(sharedData.Volatilly["KYOGISYAMEI"]);
                        sQL_INS0203Parameters.KYOGISYAKANA = Convert.ToString(sharedData.Volatilly["KYOGISYAKANA"]);
                        sQL_INS0203Parameters.KYOGISYARYAKU = Convert.ToString(sharedData.Volatilly["KYOGISYARYAKU"]);
                        sQL_INS0203Parameters.RIKUREN = Convert.ToString(sharedData.Volatilly["RIKUREN"]);
                        sQL_INS0203Parameters.KOJINSYOZOKUTIMEI = Convert.ToString(sharedData.Volatilly["KOJINSYOZOKUTIMEI"]);
                        sQL_INS0203Parameters.GAKUNEN = Convert.ToString(sharedData.Volatilly["GAKUNEN"]);
                        sQL_INS0203Parameters.SEINEN = Convert.ToString(sharedData.Volatilly["SEINEN"]);
                        sQL_INS0203Parameters.GAPPI = Convert.ToString(sharedData.Volatilly["GAPPI"]);
                        sQL_INS0203Parameters.SEIBETU = Convert.ToInt32(sharedData.Volatilly["SEIBETUNO"]);
                        sQL_INS0203Parameters.NUMBER1 = Convert.ToString(sharedData.Volatilly["NUMBER1"]);
                        sQL_INS0203Parameters.NUMBER2 = Convert.ToInt32(sharedData.Volatilly["NUMBER2"]);
                        // When no row is flagged, num6 still holds the number inserted last, or
                        // SYOZOKUNO_1 when nothing was inserted.
                        if (num4 >= 0)
                        {
                            num6 = num4;
                        }
                        sQL_INS0203Parameters.SYOZOKUNO1 = num6;
                        sQL_INS0203Parameters.KYOGISYAFLG = 0;
                        int num7 = Convert.ToInt32(sharedData.Volatilly["SYOZOKUNO_2"]);
                        // Zero or a negative value means there is no second affiliation, and it is
                        // stored as null.
                        if (num7 > 0)
                        {
                            sQL_INS0203Parameters.SYOZOKUNO2 = num7;
                        }
                        else
                        {
                            Nullable<int> nullable = default(Nullable<int>);
                            sQL_INS0203Parameters.SYOZOKUNO2 = nullable;
                        }
                        CompetitionManagement.ExecuteSQL_INS0203(sQL_INS0203Parameters);
                        CompetitionManagement.ExecuteSQL_INS020d(new global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS020dParameters
                        {
                            TAIKAINO = this.m_Taikaino,
                            KYOGISYANO = sQL_INS0203Parameters.KYOGISYANO,
                            KYOGISYAMEI_E = Convert.ToString(sharedData.Volatilly["KYOGISYAENG"]),
                            COUNTRY = Convert.ToString(sharedData.Volatilly["COUNTRY"]),
                            KOJINSYOZOKUTIMEI_E = string.Empty,
                            EXTEND1 = 0,
                            EXTEND2 = 0,
                            EXTEND3 = 0,
                            EXTEND4 = 0,
                            EXTEND5 = 0,
                            EXTEND6 = 0,
                            EXTEND7 = string.Empty,
                            EXTEND8 = string.Empty,
                            EXTEND9 = string.Empty
                        });
                        var list4 = sharedData.Volatilly["ENTRY_KYOGI"] as List<object[]>;
                        if ((list4 != null) && (0 < list4.Count))
                        {
                            // One parameter object is reused for every row. Every varying field is
                            // set again on each pass, so no value carries over from the previous
                            // row.
                            QueryEvaluators.SQL_INS0205Parameters sQL_INS0205Parameters = new QueryEvaluators.SQL_INS0205Parameters();
                            sQL_INS0205Parameters.TAIKAINO = this.m_Taikaino;
                            sQL_INS0205Parameters.KYOGISYANO = sQL_INS0203Parameters.KYOGISYANO;
                            foreach (object[] objArray2 in list4)
                            {
                                sQL_INS0205Parameters.KYOGINO = Convert.ToInt32(objArray2[0]);
                                sQL_INS0205Parameters.KIROKU = Convert.ToDecimal(objArray2[1]);
                                sQL_INS0205Parameters.OPENFLG = Convert.ToInt32(objArray2[2]);
                                // A null record flag in column 3 is stored as 0. Columns 0 to 2
                                // must be non-null.
                                sQL_INS0205Parameters.KIROKUFLG = (objArray2[3] != null) ? Convert.ToInt32(objArray2[3]) : 0;
                                CompetitionManagement.ExecuteSQL_INS0205(sQL_INS0205Parameters);
                                // Per-event breakdown rows are written only for units whose
                                // KYOGINO equals this entry's event. Each matching unit must have
                                // EVENT_RECORD set.
                                foreach (global::MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema.CM01300DataUnit unit in list)
                                {
                                    if (unit.KYOGINO == sQL_INS0205Parameters.KYOGINO)
                                    {
                                        CompetitionManagement.ExecuteSQL_INSf13c(new global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INSf13cParameters
                                        {
                                            TAIKAINO = this.m_Taikaino,
                                            KYOGISYANO = sQL_INS0205Parameters.KYOGISYANO,
                                            KYOGINO = sQL_INS0205Parameters.KYOGINO,
                                            SYUMOKUNO = unit.SYUMOKUNO,
                                            KIROKU = unit.EVENT_RECORD.Value,
                                            KIROKUFLG = unit.KIROKUFLG,
                                            EXTEND1 = 0,
                                            EXTEND2 = 0,
                                            EXTEND3 = 0,
                                            EXTEND4 = 0,
                                            EXTEND5 = 0,
                                            EXTEND6 = 0,
                                            EXTEND7 = string.Empty,
                                            EXTEND8 = string.Empty,
                                            EXTEND9 = string.Empty
                                        });
                                    }
                                }
                            }
                            // Personal and season bests are written only when m_IsUsePBSB is set,
                            // and they use the same entry rows as above.
                            if (this.m_IsUsePBSB)
                            {
                                global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0647Parameters sQL_UPD0647Parameters = new global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_UPD0647Parameters();
                                sQL_UPD0647Parameters.TAIKAINO = this.m_Taikaino;
                                sQL_UPD0647Parameters.KYOGISYANO = sQL_INS0203Parameters.KYOGISYANO;
                                foreach (object[] objArray3 in list4)
                                {
                                    // Column layout: 5/6 are the PB record and flag, 7/8 are the
                                    // SB record and flag, 9 to 14 are EXTEND1 to EXTEND6, and 15
                                    // to 17 are EXTEND7 to EXTEND9. Column 4 is not read.
                                    sQL_UPD0647Parameters.KYOGINO = Convert.ToInt32(objArray3[0]);
                                    sQL_UPD0647Parameters.PERSONALBESTKIROKU = 0;
                                    if (objArray3[5] != null)
                                    {
                                        sQL_UPD0647Parameters.PERSONALBESTKIROKU = Convert.ToDecimal(objArray3[5]);
                                    }
                                    sQL_UPD0647Parameters.KIROKUFLG_PB = 0;
                                    if (objArray3[6] != null)
                                    {
                                        sQL_UPD0647Parameters.KIROKUFLG_PB = Convert.ToInt32(objArray3[6]);
                                    }
                                    sQL_UPD0647Parameters.SEASONBESTKIROKU = 0;
                                    if (objArray3[7] != null)
                                    {
                                        sQL_UPD0647Parameters.SEASONBESTKIROKU = Convert.ToDecimal(objArray3[7]);
                                    }
                                    sQL_UPD0647Parameters.KIROKUFLG_SB = 0;
                                    if (objArray3[8] != null)
                                    {
                                        sQL_UPD0647Parameters.KIROKUFLG_SB = Convert.ToInt32(objArray3[8]);
                                    }
                                    sQL_UPD0647Parameters.EXTEND1 = 0;
                                    if (objArray3[9] != null)
                                    {
                                        sQL_UPD0647Parameters.EXTEND1 = Convert.ToInt32(objArray3[9]);
                                    }
                                    sQL_UPD0647Parameters.EXTEND2 = 0;
                                    if (objArray3[10] != null)
                                    {
                                        sQL_UPD0647Parameters.EXTEND2 = Convert.ToInt32(objArray3[10]);
                                    }
                                    sQL_UPD0647Parameters.EXTEND3 = 0;
                                    if (objArray3[11] != null)
                                    {
                                        sQL_UPD0647Parameters.EXTEND3 = Convert.ToInt32(objArray3[11]);
                                    }
                                    sQL_UPD0647Parameters.EXTEND4 = 0;
                                    if (objArray3[12] != null)
                                    {
                                        sQL_UPD0647Parameters.EXTEND4 = Convert.ToDecimal(objArray3[12]);
                                    }
                                    sQL_UPD0647Parameters.EXTEND5 = 0;
                                    if (objArray3[13] != null)
                                    {
                                        sQL_UPD0647Parameters.EXTEND5 = Convert.ToDecimal(objArray3[13]);
                                    }
                                    sQL_UPD0647Parameters.EXTEND6 = 0;
                                    if (objArray3[14] != null)
                                    {
                                        sQL_UPD0647Parameters.EXTEND6 = Convert.ToDecimal(objArray3[14]);
                                    }
                                    // Columns 15 to 17 are converted with ToString and have no
                                    // null fallback, so they must be non-null.
                                    sQL_UPD0647Parameters.EXTEND7 = objArray3[15].ToString();
                                    sQL_UPD0647Parameters.EXTEND8 = objArray3[16].ToString();
                                    sQL_UPD0647Parameters.EXTEND9 = objArray3[17].ToString();
                                    // When the update touches no row, the same values are inserted
                                    // instead. Either way each entry ends with exactly one
                                    // best-record row.
                                    if (CompetitionManagement.ExecuteSQL_UPD0647(sQL_UPD0647Parameters).Equals(0))
                                    {
                                        CompetitionManagement.ExecuteSQL_INS030f(new global::MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_INS030fParameters
                                        {
                                            TAIKAINO = this.m_Taikaino,
                                            KYOGINO = sQL_UPD0647Parameters.KYOGINO,
                                            KYOGISYANO = sQL_UPD0647Parameters.KYOGISYANO,
                                            PERSONALBESTKIROKU = sQL_UPD0647Parameters.PERSONALBESTKIROKU,
                                            KIROKUFLG_PB = sQL_UPD0647Parameters.KIROKUFLG_PB,
                                            SEASONBESTKIROKU = sQL_UPD0647Parameters.SEASONBESTKIROKU,
                                            KIROKUFLG_SB = sQL_UPD0647Parameters.KIROKUFLG_SB,
                                            EXTEND1 = sQL_UPD0647Parameters.EXTEND1,
                                            EXTEND2 = sQL_UPD0647Parameters.EXTEND2,
                                            EXTEND3 = sQL_UPD0647Parameters.EXTEND3,
                                            EXTEND4 = sQL_UPD0647Parameters.EXTEND4,
                                            EXTEND5 = sQL_UPD0647Parameters.EXTEND5,
                                            EXTEND6 = sQL_UPD0647Parameters.EXTEND6,
                                            EXTEND7 = sQL_UPD0647Parameters.EXTEND7,
                                            EXTEND8 = sQL_UPD0647Parameters.EXTEND8,
                                            EXTEND9 = sQL_UPD0647Parameters.EXTEND9
                                        });
                                    }
                                }
                            }
                        }
                        // This runs once, after every insert and update in this branch. Any other
                        // dialog result ends without writing.
                        DataAccessClient.Commit();
                        // Reload so the grids show the new athlete and the affiliations just
                        // added.
                        this.ReloadKyogisya(true);
                        break;
                    }
                default:
                    break;
            }
        }

    }
}
