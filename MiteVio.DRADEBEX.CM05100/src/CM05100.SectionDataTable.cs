/*
 * Builds a DataTable with one row per unit in m_sectionDataList, in list order. Each row's JYUNI
 * and TUKAJYUNI are replaced by large fixed numbers for absent units and certain OPENFLG/TUKATIME
 * cases. SYUMOKUKUBUN and KIROKUKUBUN come from m_sData, so they are the same on every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM05100
{
    public partial class CM05100 : UserControl, IPage, IHostFunctionClient
    {
        #region Page Construction

        /// <summary>
        /// An empty m_sectionDataList yields a table with all sixteen columns and no rows.
        /// </summary>
        private DataTable CreateSectionDataTable()
        {
            // ■１ 項目を作成
            DataTable dt = new DataTable();
            // Only LANE and JYUNI are typed Int32; the untyped columns default to string.
            dt.Columns.Add("LANE", typeof(Int32));
            dt.Columns.Add("JYUNI", typeof(Int32));
            dt.Columns.Add("TEAMNO");
            dt.Columns.Add("TEAMMEI");
            dt.Columns.Add("KYOGISYAMEI");
            dt.Columns.Add("GAKUNEN");
            dt.Columns.Add("SEINEN");
            dt.Columns.Add("KYOGISYAKANA");
            dt.Columns.Add("SYOZOKUTIMEI");
            dt.Columns.Add("SYOZOKUMEI");
            dt.Columns.Add("KUKANTIME");
            dt.Columns.Add("SYUMOKUKUBUN");
            dt.Columns.Add("KIROKUKUBUN");
            dt.Columns.Add("COMMENT");
            dt.Columns.Add("TUKAJYUNI");
            dt.Columns.Add("TUKATIME");

            Int32 jyuni;
            Int32 tukaJyuni;

            foreach (SectionDataUnit unit in m_sectionDataList)
            {
                // The first matching branch wins, so an absent unit gets Int32.MaxValue whatever
                // its OPENFLG or TUKATIME.
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    jyuni = Int32.MaxValue; // 欠場の場合
                }
                else if (unit.OPENFLG == 1 && unit.TUKATIME == 0)
                {
                    // The values are Int32.MaxValue minus 1, 2 and 3, so an ascending sort on
                    // JYUNI puts these units after smaller ranks, in branch order. For example,
                    // OPENFLG 0 with TUKATIME 0 gives 2147483645.
                    jyuni = 2147483646;
                }
                else if (unit.OPENFLG == 0 && unit.TUKATIME == 0)
                {
                    jyuni = 2147483645;
                }
                else if (unit.OPENFLG == 1 && unit.TUKATIME > 0)
                {
                    jyuni = 2147483644;
                }
                else
                {
                    // Also reached when OPENFLG is 0 and TUKATIME is positive, or when OPENFLG is
                    // neither 0 nor 1.
                    jyuni = unit.KUKANJYUNI; // 通過時間は記録
                }

                // Same conditions as the JYUNI chain; only the fallback differs, using TUKAJYUNI.
                if (unit.SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
                {
                    tukaJyuni = Int32.MaxValue; // 欠場の場合
                }
                else if (unit.OPENFLG == 1 && unit.TUKATIME == 0)
                {
                    tukaJyuni = 2147483646;
                }
                else if (unit.OPENFLG == 0 && unit.TUKATIME == 0)
                {
                    tukaJyuni = 2147483645;
                }
                else if (unit.OPENFLG == 1 && unit.TUKATIME > 0)
                {
                    tukaJyuni = 2147483644;
                }
                else
                {
                    tukaJyuni = unit.TUKAJYUNI; // 通過時間は記録
                }

                // Values are positional and must follow the column order above. SYOZOKUTIMEI takes
                // KOJINSYOZOKUTIMEI, and KUKANTIME takes KUKANKIROKU.
                var rowContents = new List<Object>();
                rowContents.Add(unit.LANE);
                rowContents.Add(jyuni);
                rowContents.Add(unit.TEAMNO);
                rowContents.Add(unit.TEAMMEI);
                rowContents.Add(unit.KYOGISYAMEI);
                rowContents.Add(unit.GAKUNEN);
                rowContents.Add(unit.SEINEN);
                rowContents.Add(unit.KYOGISYAKANA);
                rowContents.Add(unit.KOJINSYOZOKUTIMEI);
                rowContents.Add(unit.SYOZOKUMEI);
                rowContents.Add(unit.KUKANKIROKU);
                rowContents.Add(m_sData.SYUMOKUKUBUN);
                rowContents.Add(m_sData.KIROKUKUBUN);
                rowContents.Add(unit.COMMENT);
                rowContents.Add(tukaJyuni);
                rowContents.Add(unit.TUKATIME);

                dt.Rows.Add(rowContents.ToArray());
            }

            return dt;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing is true and it is not null;
            // base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
