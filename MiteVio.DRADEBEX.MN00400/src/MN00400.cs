/*
 * Holds the state of a tabbed reference page for records. That state is made of sort, column and
 * tab-index constants, the query objects whose results fill each tab's grids, a work DataSet and
 * saved condition for athlete search, and the tabs, grids, columns, inputs and buttons created in
 * the designer. Two methods are shown, and both serve the athlete tab. ReloadKyogisya reads
 * kyogishaTabControl.SelectedIndex and passes its flag on to the loader for that sub-tab.
 * OnSelectionChangedKyogisyaDataGridView reloads one of two athlete lists with false, depending on
 * which grid raised the event. Both methods catch every exception and send it to LogSender at
 * error level, so no failure leaves either method.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using System.Runtime.Remoting.Messaging;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CustomControl;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN00400
{
    /// <summary>
    /// 記録集
    /// </summary>
    [PageDefinitionAttribute(PageType.Reference, "MN00400")]
    [PageLinkageAttribute(new string[] { "CM00900", "CM01100", "CM01200", "CM01300", "CM01400", "CM01500" })]
    public partial class MN00400 : UserControl, IPage, IHostFunctionClient
    {
        // Sort-order codes for the athlete and team lists; m_KyogisyaListSortType and
        // m_TeamListSortType hold one of these two values.
        private const int CS_LIST_SORT_NUMBER = 1;
        // Only these two values are declared, so a sort field that still holds the int default of
        // 0 matches neither constant.
        private const int CS_LIST_SORT_KIROKU = 2;

        // Column index -1 is what DataGridView reports for the header row or header column, so a
        // cell event carrying it does not refer to a data cell.
        private const int CS_COLUMN_HEADER = -1;
        // Each of these four constants is named by the index it holds (1, 4, 0, 5), so the name
        // does not say which grid or column it addresses; check the target grid's column order
        // before changing one.
        private const int CS_COLUMN_INDEX_1 = 1;
        private const int CS_COLUMN_INDEX_4 = 4;
        private const int CS_COLUMN_INDEX_0 = 0;
        private const int CS_COLUMN_INDEX_5 = 5;

        // These indexes must match the order of the pages in mainTabControl; reordering or
        // inserting a tab page in the designer shifts the mapping without any compile error.
        private const int CS_TAB_INDEX_KYOUGI = 0;               // 競技別記録
        private const int CS_TAB_INDEX_REKIDAI = 1;              // 歴代記録
        private const int CS_TAB_INDEX_SHOZOKU = 2;              // 団体別記録
        private const int CS_TAB_INDEX_KYOUGISHA = 3;            // 選手別記録
        private const int CS_TAB_INDEX_TEAM = 4;                 // チーム別記録

        // Processing-kind codes for the simple data feature: 1 is input, 2 is output.
        private const int CS_KANIDATA_SHORI_KB_INPUT = 1;        // 簡易データ処理区分＝入力処理
        private const int CS_KANIDATA_SHORI_KB_OUTPUT = 2;       // 簡易データ処理区分＝出力処理

        // SQL_SEL0214
        private SQL_SEL0214 m_SSyozokuData;
        // SQL_SEL0207
        private SQL_SEL0207 m_SKyogisyaData;
        // SQL_SEL021d
        private SQL_SEL021d m_KKyogiData;
        // SQL_SEL0208
        private SQL_SEL0208 m_KKyogisyaData;

        // 選手記録検索ワークセット
        private DataSet m_saveSearchKyogisyaDataSet;
        // 選手記録検索条件
        private SaveSearchCondition m_SaveSearchCondition;
        // SQL_SEL0203
        private SQL_SEL0203 m_KyogiData;

        // 選手団体別一覧のソート順
        private int m_KyogisyaListSortType;
        // チーム団体別一覧のソート順
        private int m_TeamListSortType;
        // SQL_SEL0214
        private SQL_SEL0214 m_TeamSSData;
        // 大会No
        private int m_Taikaino;
        // NFIEAIPCMの参照からの遷移IDを保持する
        private string m_relativePageId;
        // SQL_SEL0217
        private SQL_SEL0217 m_TeamKKyogiData;

        // DataGridView一覧
        private List<DataGridView> m_DataGridViewList;

        // PB/SB利用
        private bool m_IsUsePBSB = false;
        // SQL_SEL0225
        private SQL_SEL0225 m_RekidaiData;
        // SQL_SEL0205
        private SQL_SEL0205 m_SyozokuData;

        private System.ComponentModel.IContainer components;
        // The five tab pages declared next are listed in the same order as the CS_TAB_INDEX_
        // constants, but that order has no effect here; only the order of pages inside this
        // control's TabPages collection counts.
        private TabControl mainTabControl;
        private TabPage tabPageKyogi;
        private TabPage tabPageRekidaiKiroku;
        private TabPage tabPageSyozoku;
        private TabPage tabPageKyogisya;
        private TabPage tabPageTeam;
        private DataGridView kyogiDataGridView;
        private DataGridView rekidaikirokuDataGridView;
        private DataGridView syozokuDataGridView;
        // ReloadKyogisya maps sub-tab index 0 to ReloadSyozokubetuKyogisya, 1 to
        // ReloadKyogibetuKyogisya and 2 to ReloadSearchKyogisya, so moving a page within
        // kyogishaTabControl changes which loader runs for it.
        private TabPage tabPageSyozokuInKyogisya;
        private TabPage tabPageKyogiInKyogisya;
        private DataGridView kyogisyaSKDataGrid;
        // OnSelectionChangedKyogisyaDataGridView matches this grid by instance and answers its
        // selection changes with ReloadSyozokubetuKyogisya(false).
        private DataGridView kyogisyaSSDataGrid;
        private TabPage tabPageSearchInKyogisya;
        private DataGridView kyogisyaKKDataGrid;
        // The second grid that OnSelectionChangedKyogisyaDataGridView matches by instance; its
        // selection changes lead to ReloadKyogibetuKyogisya(false).
        private DataGridView kyogisyaKKyogiDataGrid;
        private Panel panel2;
        private Button searchButton;
        private TextBox inputSyozokumei;
        private Label label7;
        private TextBox inputKyogisyamei;
        private Label label6;
        private Label label5;
        // Both kyogisyaSearchDataGrid and the inputs above belong to the search sub-tab that
        // ReloadKyogisya reaches at index 2.
        private DataGridView kyogisyaSearchDataGrid;
        // The team tab has its own nested TabControl, separate from kyogishaTabControl, so the
        // athlete reload methods shown here never read its SelectedIndex.
        private TabControl teamTabControl;
        private TabPage tabPageSyozokuInTeam;
        private DataGridView teamSKDataGrid;
        private DataGridView teamSTDataGrid;
        private DataGridView teamSSDataGrid;
        private TabPage tabPageKyogiInTeam;
        private DataGridView teamKKDataGrid;
        private DataGridView teamKTDataGrid;
        private DataGridView teamKKyogiDataGrid;
        private CustomButton teamSyozokubetuDeleteButton;
        private CustomButton teamSyozokubetuListEditButton;
        private CustomButton teamSyozokubetuAddAllButton;
        private CustomButton teamKyogibetuDeleteButton;
        private CustomButton teamKyogibetuListEditButton;
        private CustomButton teamKyogibetuAddAllButton;
        private Label label1;
        private TextBox inputNumberEnd;
        private TextBox inputNumberBegin;
        private RadioButton sortKyogiRadioButton;
        private RadioButton sortKirokuRadioButton;
        private Panel panel1;
        private TextBox inputNumberPrefix;
        private DataGridView rekidaiRightDataGridView;
        private DataGridViewTextBoxColumn colRekidaiRekidaino;
        private DataGridViewTextBoxColumn colRekidaiKyogino;
        private DataGridViewTextBoxColumn colRekidaiSeibetuno;
        private DataGridViewTextBoxColumn colRekidaiCommentPrintNo;
        private DataGridViewTextBoxColumn colRekidaiCommentNo;
        private DataGridViewTextBoxColumn colRekidaiSubno;
        private DataGridViewTextBoxColumn colRekidaiSyumokuPrintno;
        private DataGridViewTextBoxColumn colRekidaiSyubetuPrintno;
        private DataGridViewTextBoxColumn colRekidaiID;
        private DataGridViewTextBoxColumn colRekidaiKirokumei;
        private DataGridViewTextBoxColumn colRekidaiRyakusyo;
        private DataGridViewTextBoxColumn colRekidaiKyogimei;
        private DataGridViewTextBoxColumn colRekidaiKiroku;
        private DataGridViewTextBoxColumn colRekidaiShimei;
        private DataGridViewTextBoxColumn colRekidaiSyozokutimei;
        private DataGridViewTextBoxColumn colRekidaiSyozokumei;
        private DataGridViewTextBoxColumn colRekidaiKirokuHiduke;
        private DataGridViewTextBoxColumn colRekidaiKeisoku;
        private DataGridViewTextBoxColumn colRSyumokukubun;
        private DataGridViewTextBoxColumn colTeamK3Number;
        private DataGridViewTextBoxColumn colTeamK3Zekken;
        private DataGridViewTextBoxColumn colTeamK3Kyogisyamei;
        private DataGridViewTextBoxColumn colTeamK3Seibetu;
        private DataGridViewTextBoxColumn colTeamK3Syozokumei;
        private DataGridViewTextBoxColumn colRekidaiRLapmei;
        private DataGridViewTextBoxColumn colKyogisyaS1Code;
        private DataGridViewTextBoxColumn colKyogisyaS1Syozokumei;
        private DataGridViewTextBoxColumn colKyogisyaK1Code;
        private DataGridViewTextBoxColumn colKyogisyaK1Kyogimei;
        private DataGridViewTextBoxColumn colTeamS1Code;
        private DataGridViewTextBoxColumn colTeamS1Syozokumei;
        private DataGridViewTextBoxColumn colTeamK1Code;
        private DataGridViewTextBoxColumn colTeamK1Kyogimei;
        // SelectedIndex is the only input ReloadKyogisya uses to choose a loader; 0, 1 and 2 each
        // reach one loader, and any other value, such as -1 when no page is selected, reloads
        // nothing and raises no error.
        private TabControl kyogishaTabControl;
        private DataGridViewTextBoxColumn colTeamS2Kyogino;
        private DataGridViewTextBoxColumn colTeamS2Kyogimei;
        private DataGridViewTextBoxColumn colTeamS2Teamno;
        private DataGridViewTextBoxColumn colTeamS2Teammei;
        private DataGridViewTextBoxColumn colTeamS2Kiroku;
        private DataGridViewTextBoxColumn colTeamS2Ninzu;
        private DataGridViewTextBoxColumn colTeamK2Teamno;
        private DataGridViewTextBoxColumn colTeamK2Teammei;
        private DataGridViewTextBoxColumn colTeamK2Syozokuno;
        private DataGridViewTextBoxColumn colTeamK2Syozokumei;
        private DataGridViewTextBoxColumn colTeamK2Syozokutimei;
        private DataGridViewTextBoxColumn colTeamK2Kiroku;
        private DataGridViewTextBoxColumn colTeamK2Ninzu;
        private DataGridViewTextBoxColumn colTeamS3Number;
        private DataGridViewTextBoxColumn colTeamS3Zekken;
        private DataGridViewTextBoxColumn colTeamS3Kyogisyamei;
        private DataGridViewTextBoxColumn colTeamS3Seibetu;
        private DataGridViewTextBoxColumn colTeamS3Syozokumei;
        private Button btnTodouhukenList;
        private Button btnAllKyogisyaList;
        private TextBox inputSyozokutimei;
        private Label label2;
        private DataGridViewTextBoxColumn colKyogisyaS2Kyogisyano;
        private DataGridViewTextBoxColumn colKyogisyaS2Number;
        private DataGridViewTextBoxColumn colKyogisyaS2Kyogisyamei;
        private DataGridViewTextBoxColumn colKyogisyaS2Seibetu;
        private DataGridViewTextBoxColumn colKyogisyaS2Gakunen;
        private DataGridViewTextBoxColumn colKyogisyaS2SankaSyumoku1;
        private DataGridViewTextBoxColumn colKyogisyaS2SankaSyumoku2;
        private DataGridViewTextBoxColumn colKyogisyaS2SankaSyumoku3;
        private DataGridViewTextBoxColumn colKyogisyaS2SankaSyumoku4;
        private DataGridViewTextBoxColumn colKyogisyaS2SankaSyumoku5;
        private DataGridViewTextBoxColumn colKyogisyaK2Kyogisyano;
        private DataGridViewTextBoxColumn colKyogisyaK2Number;
        private DataGridViewTextBoxColumn colKyogisyaK2Kyogisyamei;
        private DataGridViewTextBoxColumn colKyogisyaK2Syozoku;
        private DataGridViewTextBoxColumn colKyogisyaK2Seibetu;
        private DataGridViewTextBoxColumn colKyogisyaK2SankaSyumoku1;
        private DataGridViewTextBoxColumn colKyogisyaK2SankaSyumoku2;
        private DataGridViewTextBoxColumn colKyogisyaK2SankaSyumoku3;
        private DataGridViewTextBoxColumn colKyogisyaK2SankaSyumoku4;
        private DataGridViewTextBoxColumn colKyogisyaK2SankaSyumoku5;
        private DataGridViewTextBoxColumn colKyogisyaKensakuKyogisyano;
        private DataGridViewTextBoxColumn colKyogisyaKensakuNumber;
        private DataGridViewTextBoxColumn colKyogisyaKensakuKyogisyamei;
        private DataGridViewTextBoxColumn colKyogisyaKensakuSyozoku;
        private DataGridViewTextBoxColumn colKyogisyaKensakuSeibetu;
        private DataGridViewTextBoxColumn colKyogisyaKensakuSankaSyumoku1;
        private DataGridViewTextBoxColumn colKyogisyaKensakuSankaSyumoku2;
        private DataGridViewTextBoxColumn colKyogisyaKensakuSankaSyumoku3;
        private DataGridViewTextBoxColumn colKyogisyaKensakuSankaSyumoku4;
        private DataGridViewTextBoxColumn colKyogisyaKensakuSankaSyumoku5;
        private DataGridViewTextBoxColumn colKKakuu;
        private DataGridViewTextBoxColumn colKyogiCode;
        private DataGridViewTextBoxColumn colKyogiKyogimei;
        private DataGridViewTextBoxColumn colKyogiKyogikana;
        private DataGridViewTextBoxColumn colKyogiKyogiseisikimei;
        private DataGridViewTextBoxColumn colKyogiKyogiEng;
        private DataGridViewTextBoxColumn colKyogiKirokukubun;
        private DataGridViewTextBoxColumn colKyogiSyumokukubun;
        private DataGridViewTextBoxColumn colKyogiSeibetu;
        private DataGridViewTextBoxColumn colKyogiNinzu;
        private DataGridViewTextBoxColumn colKyogiKirokuA;
        private DataGridViewTextBoxColumn colKyogiKirokuB;
        private DataGridViewTextBoxColumn colSKakuu;
        private DataGridViewTextBoxColumn colSyozokuCode;
        private DataGridViewTextBoxColumn colSyozokuSyozokumei;
        private DataGridViewTextBoxColumn colSyozokuSyozokukana;
        private DataGridViewTextBoxColumn colSyozokuSeisiki;
        private DataGridViewTextBoxColumn colSyozokuSyozokuRyaku;
        private DataGridViewTextBoxColumn colSyozokuSyozokuEng;
        private DataGridViewTextBoxColumn colSyozokuSyozokutimei;
        private DataGridViewTextBoxColumn colSyozokuKojinDanshi;
        private DataGridViewTextBoxColumn colSyozokuKojinJoshi;
        private DataGridViewTextBoxColumn colSyozokuKojinGokei;
        private DataGridViewTextBoxColumn colSyozokuTeamDanshi;
        private DataGridViewTextBoxColumn colSyozokuTeamJoshi;
        private DataGridViewTextBoxColumn colSyozokuTeamGokei;

        // Reloads only the athlete sub-tab that is currently visible in kyogishaTabControl, so
        // switching sub-tabs does not query data for pages the user cannot see.
        private void ReloadKyogisya(bool reloadFlg)
        {
            // Errors are logged and swallowed so a failed reload leaves the page open with its
            // previous contents instead of ending the caller's event handling.
            try
            {
                // With the second sub-page open, for example, SelectedIndex is 1, so this test
                // fails and the next branch runs ReloadKyogibetuKyogisya.
                if (this.kyogishaTabControl.SelectedIndex == 0)
                {
                    // reloadFlg is passed through unchanged, so the caller alone decides whether
                    // the sub-tab's data is fetched again.
                    this.ReloadSyozokubetuKyogisya(reloadFlg);
                }
                else if (this.kyogishaTabControl.SelectedIndex == 1)
                {
                    this.ReloadKyogibetuKyogisya(reloadFlg);
                }
                else if (this.kyogishaTabControl.SelectedIndex == 2)
                {
                    // The search sub-tab receives the same flag as the other two sub-tabs.
                    this.ReloadSearchKyogisya(reloadFlg);
                }
            }
            catch (Exception ex)
            {
                // The method returns normally after logging, so a caller cannot tell a failed
                // reload from a successful one.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        /// <summary>
        /// 団体別選手・競技別団体エリアの行クリックイベント
        /// </summary>
        /// <param name="sender">リスナ引数</param>
        /// <param name="e">イベント引数</param>
        private void OnSelectionChangedKyogisyaDataGridView(object sender, EventArgs e)
        {
            // SelectionChanged also fires while a grid is being filled or cleared, so an exception
            // here is logged rather than allowed to escape into the grid's own processing.
            try
            {
                // Equals compares the sender with the grid instance; a grid that is not one of
                // these two, such as an athlete list wired to this handler, causes no reload.
                if (sender.Equals(this.kyogisyaSSDataGrid))
                {
                    // 団体別選手の場合
                    this.ReloadSyozokubetuKyogisya(false);
                }
                else if (sender.Equals(this.kyogisyaKKyogiDataGrid))
                {
                    // 競技別選手の場合
                    this.ReloadKyogibetuKyogisya(false);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged at the same level as in ReloadKyogisya, and the grid's
                // selection event then finishes normally.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

    }
}
