/*
 * Registers a new team from the team tab: it passes the grid selection to the CM01500 dialog
 * through its shared data and, once the dialog returns OK, writes the team's data to the database.
 * The writes go in order: affiliation rows, then the team competitor record, its event entry,
 * optional personal and season bests, and the English name, followed by a commit and a team
 * reload. Affiliation rows are written first because the team record takes one of their new
 * numbers as SYOZOKUNO1. One competitor number, the stored maximum plus one, links every later
 * write. CompareTeamNumber orders SQL_SEL0218Unit rows by ascending KYOGISYANO.
 */
#define TRACE

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>進行順序作成(MN004) - 進行順序作成</summary>
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
		#region SQL_SEL0218Unit Comparison Function

		#region Team

        /// <summary>　SQL_SEL0218Unitの比較参照</summary>
        /// <param name="x">エントリー番号順１</param>
        /// <param name="y">エントリー番号順２</param>
        /// <returns>与えられた引数の比較結果。xがyの前にある場合はゼロより小さい値、xがyと同じ位置にある場合はゼロ、またはxがyの後にある場合はゼロより大きい値。</returns>
		private int CompareTeamNumber(SQL_SEL0218Unit x, SQL_SEL0218Unit y)
		{
            //競技者番号昇順
            return x.KYOGISYANO - y.KYOGISYANO;
			
		}

		#endregion

		#endregion

        #region 競技者登録ボタン押下時の処理

        #region チーム登録ボタン押下時の処理

        /// <summary>チーム登録ページを起動する</summary>
        private void InsertTeam()
        {
            /*
             *チームボタンが押下された場合
             */
            int intSelectedRow = 0;
            // Both values stay -1 when nothing is selected on the matching tab, and at most one of
            // them is set, depending on which tab is active.
            int syozokuSshuno = -1;
            int kyogiKyogino = -1;
            // Tab 0 takes the affiliation number from the first cell of the selected row in
            // teamSSDataGrid, and tab 1 takes the event number from teamKKyogiDataGrid. Any other
            // index leaves both values at -1.
            if (teamTabControl.SelectedIndex == 0)
            {
                if (teamSSDataGrid.SelectedRows.Count > 0)
                {
                    // Only SelectedRows[0] is read, so when several rows are selected just one of
                    // them supplies the value.
                    intSelectedRow = teamSSDataGrid.SelectedRows[0].Index;
                    syozokuSshuno = Convert.ToInt32(teamSSDataGrid.Rows[intSelectedRow].Cells[0].Value);
                }

                if (teamSTDataGrid.SelectedRows.Count > 0)
                {
                    int intSelectedRow1 = teamSTDataGrid.SelectedRows[0].Index;
                }
            }
            else if (teamTabControl.SelectedIndex == 1)
            {
                if (teamKKyogiDataGrid.SelectedRows.Count > 0)
                {
                    intSelectedRow = teamKKyogiDataGrid.SelectedRows[0].Index;
                    kyogiKyogino = Convert.ToInt32(teamKKyogiDataGrid.Rows[intSelectedRow].Cells[0].Value);
                }

                if (teamKTDataGrid.SelectedRows.Count > 0)
                {
                    int intSelectedRow3 = teamKTDataGrid.SelectedRows[0].Index;
                }
            }
            // The mode, affiliation and event are stored under CM01500 before ShowDialog, so the
            // dialog can read them when it opens.
            SharedData shardataWND = PrimaryGears.GetSharedData("CM01500");
            shardataWND.Volatilly.SetValue("MODE", (int)MODE.New);
            shardataWND.Volatilly.SetValue("SYOZOKUNO", syozokuSshuno);
            shardataWND.Volatilly.SetValue("KYOGINO", kyogiKyogino);
            DialogResult details = PrimaryGears.ShowDialog("CM01500");
            // Any result other than OK, such as a cancel, returns before anything is written to
            // the database.
            switch (details)
            {
                case DialogResult.OK:
                     break;
                default:
                     return;
            }

            // Fetched with the same key as before the dialog, and every team value entered in the
            // dialog is read from it below.
            SharedData shardataMAIN = PrimaryGears.GetSharedData("CM01500");
            int syozokuno1_update = -1;
            int kyogisyano_update = -1;

            // This starts as the SYOZOKUNO value held in shared data after the dialog. Every loop
            // pass replaces it, so it reaches SYOZOKUNO1 unchanged only when SHOZOKUINF has no
            // rows.
            int syozokuno_idx = Convert.ToInt32(shardataWND.Volatilly["SYOZOKUNO"]);
            // Each element is one affiliation row. Index 1 feeds SYOZOKUTINO, indices 2 to 5 the
            // four names, index 6 the English name, and index 7 is a flag that picks the number
            // used for the team record.
            List<object[]> rwdat = shardataMAIN.Volatilly["SHOZOKUINF"] as List<object[]>;
            for (int i = 0; i < rwdat.Count; i++)
            {
                SQL_SEL0220Parameters intOut = new SQL_SEL0220Parameters();
                intOut.TAIKAINO = m_Taikaino;
                // The maximum is read again on every pass, after the previous row's insert, so
                // each row takes the next number. For example, with MAX 10 the row gets 11.
                SQL_SEL0220 ret_MAX = CompetitionManagement.ExecuteSQL_SEL0220(intOut);

                syozokuno_idx = ret_MAX[0].MAX + 1;

                // When several rows are flagged, each one overwrites the last, so the final
                // flagged row wins.
                if (Convert.ToBoolean(rwdat[i][7]))
                {
                    syozokuno1_update = syozokuno_idx;
                }
                SQL_INS0202Parameters intOut0202 = new SQL_INS0202Parameters();

                intOut0202.TAIKAINO = m_Taikaino;
                intOut0202.SYOZOKUNO = syozokuno_idx;
                // Holds column 1, which is written as SYOZOKUTINO. The value is not read after the
                // loop.
                kyogisyano_update = Convert.ToInt32(rwdat[i][1]);
                intOut0202.SYOZOKUTINO = kyogisyano_update;
                intOut0202.SYOZOKUMEI = Convert.ToString(rwdat[i][2]);
                intOut0202.SYOZOKUKANA = Convert.ToString(rwdat[i][3]);
                intOut0202.SYOZOKURYAKU = Convert.ToString(rwdat[i][4]);
                intOut0202.SYOZOKUSEISIKI = Convert.ToString(rwdat[i][5]);
                CompetitionManagement.ExecuteSQL_INS0202(intOut0202);

                // The English-name row uses the same SYOZOKUNO as the INS0202 row just written.
                // Its extension fields are set to zero or empty text.
                SQL_INS020eParameters intOut020e = new SQL_INS020eParameters();

                intOut020e.TAIKAINO = m_Taikaino;
                intOut020e.SYOZOKUNO = syozokuno_idx;
                intOut020e.SYOZOKUMEI_E = Convert.ToString(rwdat[i][6]);
                intOut020e.EXTEND1 = 0;
                intOut020e.EXTEND2 = 0;
                intOut020e.EXTEND3 = 0;
                intOut020e.EXTEND4 = 0;
                intOut020e.EXTEND5 = 0;
                intOut020e.EXTEND6 = 0;
                intOut020e.EXTEND7 = Convert.ToString(string.Empty);
                intOut020e.EXTEND8 = Convert.ToString(string.Empty);
                intOut020e.EXTEND9 = Convert.ToString(string.Empty);
                CompetitionManagement.ExecuteSQL_INS020e(intOut020e);
            }

            SQL_INS0206Parameters intOut0206 = new SQL_INS0206Parameters();
            intOut0206.TAIKAINO = m_Taikaino;
            SQL_SEL0213Parameters intOut0213 = new SQL_SEL0213Parameters();
            intOut0213.TAIKAINO = intOut0206.TAIKAINO;
            SQL_SEL0213 ret_MAXKYOGISYANO = CompetitionManagement.ExecuteSQL_SEL0213(intOut0213);
            // The new competitor number is the current maximum plus one, so 57 becomes 58. The
            // same number keys the entry, best-record and English-name rows below.
            intOut0206.KYOGISYANO = ret_MAXKYOGISYANO[0].MAX + 1;

            // A flagged row's number takes priority. Otherwise syozokuno_idx holds the last number
            // inserted in the loop, or the dialog's value if the list was empty.
            if (syozokuno1_update >= 0)
            {
                syozokuno_idx = syozokuno1_update;
            }
            intOut0206.SYOZOKUNO1 = syozokuno_idx;
            intOut0206.KYOGISYAMEI = Convert.ToString(shardataMAIN.Volatilly["TEAMMEI"]);
            intOut0206.KYOGISYAKANA = Convert.ToString(shardataMAIN.Volatilly["TEAMKANA"]);
            intOut0206.KYOGISYARYAKU = Convert.ToString(shardataMAIN.Volatilly["TEAMRYAKU"]);
            intOut0206.KYOGISYASEISIKI = Convert.ToString(shardataMAIN.Volatilly["TEAMSEISIKIMEI"]);
            intOut0206.KYOGISYAFLG = 1;
            intOut0206.KOJINSYOZOKUTIMEI = Convert.ToString(shardataMAIN.Volatilly["KOJINSYOZOKUTIMEI"]);
            intOut0206.NUMBER1 = Convert.ToString(string.Empty);
            intOut0206.GAKUNEN = Convert.ToString(string.Empty);
            intOut0206.SEINEN = Convert.ToString(string.Empty);
            intOut0206.GAPPI = Convert.ToString(string.Empty);
            intOut0206.RIKUREN = Convert.ToString(string.Empty);
            CompetitionManagement.ExecuteSQL_INS0206(intOut0206);

            SQL_INS0205Parameters intOut0205 = new SQL_INS0205Parameters();
            intOut0205.TAIKAINO = m_Taikaino;
            // Indices 0 to 3 hold the entry fields. Indices 4 to 16 are read only when m_IsUsePBSB
            // is set.
            object[] objint =  shardataMAIN.Volatilly["ENTRY_KYOGI"] as object[];
            // This check runs after the affiliation and competitor inserts. Returning here skips
            // Commit and ReloadTeam.
            if (objint == null)
            {
                PrimaryGears.ShowError("MN00400_MSG01", "受け取ったデータが不正なため処理を終了します");
                return;
            }
            intOut0205.KYOGISYANO = intOut0206.KYOGISYANO;
            // The event number in slot 0 is reused as KYOGINO for the best-record row below.
            intOut0205.KYOGINO = Convert.ToInt32(objint[0]);
            intOut0205.KIROKU = Convert.ToDecimal(objint[1]);
            intOut0205.OPENFLG = Convert.ToInt32(objint[2]);
            intOut0205.KIROKUFLG = Convert.ToInt32(objint[3]);
            CompetitionManagement.ExecuteSQL_INS0205(intOut0205);

            //PBSBの登録処理
            if (m_IsUsePBSB)
            {
                SQL_UPD0647Parameters intOut0647 = new SQL_UPD0647Parameters();
	            intOut0647.TAIKAINO = m_Taikaino;
                intOut0647.KYOGISYANO = intOut0206.KYOGISYANO;
	            intOut0647.KYOGINO = Convert.ToInt32(objint[0]);
                intOut0647.PERSONALBESTKIROKU = 0;
                // Each null slot keeps the default of 0 set just before it. This applies to the
                // bests, their flags and EXTEND1 to EXTEND6.
                if (objint[4] != null)
	            {
                    intOut0647.PERSONALBESTKIROKU = Convert.ToDecimal(objint[4]);
	            }
                intOut0647.KIROKUFLG_PB = 0;
                if (objint[5] != null)
	            {
                    intOut0647.KIROKUFLG_PB = Convert.ToInt32(objint[5]);
	            }
                intOut0647.SEASONBESTKIROKU = 0;
                if (objint[6] != null)
	            {
                    intOut0647.SEASONBESTKIROKU = Convert.ToDecimal(objint[6]);
	            }
                intOut0647.KIROKUFLG_SB = 0;
                if (objint[7] != null)
	            {
                    intOut0647.KIROKUFLG_SB = Convert.ToInt32(objint[7]);
	            }
                intOut0647.EXTEND1 = 0;
                if (objint[8] != null)
	            {
                    intOut0647.EXTEND1 = Convert.ToInt32(objint[8]);
	            }
                intOut0647.EXTEND2 = 0;
                if (objint[9] != null)
	            {
                    intOut0647.EXTEND2 = Convert.ToInt32(objint[9]);
	            }
                intOut0647.EXTEND3 = 0;
                if (objint[10] != null)
	            {
                    intOut0647.EXTEND3 = Convert.ToInt32(objint[10]);
	            }
                intOut0647.EXTEND4 = 0;
                if (objint[11] != null)
	            {
                    intOut0647.EXTEND4 = Convert.ToDecimal(objint[11]);
	            }
                intOut0647.EXTEND5 = 0;
                if (objint[12] != null)
	            {
		            intOut0647.EXTEND5 = Convert.ToDecimal(objint[12]);
	            }
                intOut0647.EXTEND6 = 0;
                if (objint[13] != null)
	            {
                    intOut0647.EXTEND6 = Convert.ToDecimal(objint[13]);
	            }
                // Indices 14 to 16 are taken as text through ToString. The numeric slots above
                // fall back to 0 instead.
                intOut0647.EXTEND7 = objint[14].ToString();
                intOut0647.EXTEND8 = objint[15].ToString();
                intOut0647.EXTEND9 = objint[16].ToString();

                // The update is tried first. A result of 0 is read as meaning no row exists yet
                // for this tournament, competitor and event, and the insert below then creates one
                // with the same values.
                int ret070 = CompetitionManagement.ExecuteSQL_UPD0647(intOut0647);
                if (ret070.Equals(0))
                {
                    //対象データがなければ、データを作る
                    SQL_INS030fParameters intOut30f = new SQL_INS030fParameters();
                    intOut30f.TAIKAINO = m_Taikaino;
                    intOut30f.KYOGINO = intOut0647.KYOGINO;
                    intOut30f.KYOGISYANO = intOut0647.KYOGISYANO;
                    intOut30f.PERSONALBESTKIROKU = intOut0647.PERSONALBESTKIROKU;
                    intOut30f.KIROKUFLG_PB = intOut0647.KIROKUFLG_PB;
                    intOut30f.SEASONBESTKIROKU = intOut0647.SEASONBESTKIROKU;
                    intOut30f.KIROKUFLG_SB = intOut0647.KIROKUFLG_SB;
                    intOut30f.EXTEND1 = intOut0647.EXTEND1;
                    intOut30f.EXTEND2 = intOut0647.EXTEND2;
                    intOut30f.EXTEND3 = intOut0647.EXTEND3;
                    intOut30f.EXTEND4 = intOut0647.EXTEND4;
                    intOut30f.EXTEND5 = intOut0647.EXTEND5;
                    intOut30f.EXTEND6 = intOut0647.EXTEND6;
                    intOut30f.EXTEND7 = intOut0647.EXTEND7;
                    intOut30f.EXTEND8 = intOut0647.EXTEND8;
                    intOut30f.EXTEND9 = intOut0647.EXTEND9;

                    CompetitionManagement.ExecuteSQL_INS030f(intOut30f);
                }
            }

            //英語版競技者名の登録処理
            SQL_INS020dParameters intOut20d = new SQL_INS020dParameters();
			
			// The English name and country are keyed by the new competitor number, like the entry
			// and best-record rows.
			intOut20d.TAIKAINO = m_Taikaino;
            intOut20d.KYOGISYANO = intOut0206.KYOGISYANO;
            intOut20d.KYOGISYAMEI_E = Convert.ToString(shardataMAIN.Volatilly["TEAMENG"]);
            intOut20d.COUNTRY = Convert.ToString(shardataMAIN.Volatilly["TEAMCOUNTRY"]);
            intOut20d.EXTEND1 = 0;
            intOut20d.EXTEND2 = 0;
            intOut20d.EXTEND3 = 0;
            intOut20d.EXTEND4 = 0;
            intOut20d.EXTEND5 = 0;
            intOut20d.EXTEND6 = 0;
            intOut20d.EXTEND7 = Convert.ToString(string.Empty);
            intOut20d.EXTEND8 = Convert.ToString(string.Empty);
            intOut20d.EXTEND9 = Convert.ToString(string.Empty);

            CompetitionManagement.ExecuteSQL_INS020d(intOut20d);
            // Commit is called once, after every insert and update above. The early returns before
            // this point never reach it.
            DataAccessClient.Commit();

			// The reload runs only after Commit, so the reloaded data includes the rows written
			// above.
			ReloadTeam(true);
        }

        #endregion // チーム登録ボタン押下時の処理

        #endregion // 競技者登録ボタン押下時の処理


    }
}
