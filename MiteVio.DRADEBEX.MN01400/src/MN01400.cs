/*
 * Runs an aggregation-list page hosted as a UserControl, and reacts to host page events, polling
 * and host function calls. On activation it takes the competition number from the current bundle,
 * fills the aggregation grid kDGV via SetKDGV and disables the four score and rank edit buttons.
 * It then reloads status via GetStatus and disables edit, delete and aggregate when kDGV has no
 * rows. Host functions are matched by Id: NEW registers and then reloads, EXCEL and PRINT share
 * one output routine, and REFRESH clears results before reloading.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Security.Principal;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.UtilityEfml;
using prFlgItem = MiteVio.DRADEBEX.UtilityEfml.BaseInfo.prFlgItem;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.MN01400;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;

namespace MiteVio.DRADEBEX.MN01400
{
    [PageDefinition(PageType.IsNotPublic, "MN01400"),
     PageLinkage(new string[] { "CM03600", "CM03700", "CM02500", "CM01900" })]
    public partial class MN01400 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        #region 宣言
        // Ten matches the ten rank labels lbl1th to lbl10th placed in the layout.
        private const int cMaxJyuni = 10;           //順位入力可能数

        //ページ管理情報
        private string _relativePageId;                               //相対ページID

        private System.Windows.Forms.Timer _pollingTimer;             //ポーリングタイマ

        //部品
        private int m_Taikaino;                                         //対抗戦No
        private Hashtable mKyogiHash = new Hashtable();                 //集計結果表示クリア用

        #region _SELECT参照用データテーブル
        private SQL_SEL101d m_SEL101d;                                  //対抗戦集計方法設定テーブル

        #endregion

        #endregion

        #region IPage メンバ

        /// <summary>
        /// IPageのPageId実装
        /// </summary>
        public string PageId
        {
            get
            {
                return "MN01400";
            }
        }

        /// <summary>
        /// IPageのPageName実装
        /// </summary>
        public string PageName
        {
            get
            {
                return "対抗戦集計一覧";
            }
        }

        /// <summary>
        /// IPageのControl実装
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get
            {
                return this;
            }
        } 

        /// <summary>
        /// ホスト機能
        /// </summary>
        public PageHostFunctionHolder HostFunctions
        {
            // Returns the hostFunctions field as is; this class does not assign it.
            get { return hostFunctions; }
        }

       /// <summary>
        /// ページ状態変更イベント
        /// </summary>
        /// <param name="e">PageChangedEventArgs</param>
        public void OnPageChanged(MiteVio.DRADEBEX.CoreGadgets.PageBuilder.PageChangedEventArgs e)
        {
            // Any exception in the handling below is logged and swallowed, so it never reaches the
            // host.
            try
            {
                //リレーションページID内容チェック。空またはページIDが異なるときは何もしない。
                if (!string.IsNullOrEmpty(_relativePageId) &&
                    !e.RelativePageId.Equals(_relativePageId))
                {
                    // The filter only applies once an id is stored: with _relativePageId empty
                    // every event passes, but after activation with id "A" an event carrying "B"
                    // is ignored.
                    return;
                }

                //本ページ起動イベント
                if (e.OccurredEvent == PageHostEvent.PageActivated)
                {
                    // Storing the id first binds this page to that relation, so later events with
                    // other ids are dropped by the check above.
                    this._relativePageId = e.RelativePageId;


                    //対抗戦対象競技名を取得する
                    if (CompetitionBundler.Current.IsValid)
                    {
                        // If the bundle is not valid, m_Taikaino keeps its earlier value, which is
                        // 0 if no activation has set it yet.
                        m_Taikaino = CompetitionBundler.Current.Number;
                    }
                    //対抗戦集計一覧を表示する
                    SetKDGV();
                    //順位編集
                    buttonJyuniEdit.Enabled = false;
                    //総合得点編集
                    buttonGeneralScoreEdit.Enabled = false;
                    //ボーナス得点編集
                    BonusScoreEdit.Enabled = false;
                    //参加得点編集
                    ParticipationScoreEdit.Enabled = false;
                    
                    //対抗戦集計一覧
                    GetStatus();

                    //集計内容登録
                    if (kDGV.Rows.Count == 0)
                    {
                        //修正
                        buttonEdit.Enabled = false;
                        //削除
                        buttonDelete.Enabled = false;
                        //集計
                        buttonSyukei.Enabled = false;
                    }
                }
                else if (e.OccurredEvent == PageHostEvent.PageClosed)
                {
                    // Clearing the id reopens the filter, so the next activation from any relation
                    // is accepted.
                    this._relativePageId = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }


        /// <summary>
        /// 画面更新用のポーリング処理
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void OnPolling(object sender, EventArgs e)
        {
            // Exceptions are logged rather than thrown, so a failed refresh does not end the
            // handler's caller.
            try
            {
                //ページ内容更新
                GetStatus();
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        #endregion

        #region ホスト機能
        /// <summary>
        /// ホスト機能からページ内容実行
        /// <param name="e">HostFunctionEventArgs</param>
        /// </summary>
        private void OnHostFunctionCalled(MiteVio.DRADEBEX.CoreGadgets.PageBuilder.HostFunctionEventArgs e)
        {
            //F1]新規ボタン処理
            if (e.CalledFunction.Id.Equals("NEW"))
            {
                // Status is reloaded right after registration so the list shows the new entry.
                Toroku();
                //強制リロード
                GetStatus();
                return;
            }
            //ｴｸｾﾙ起動
            if (e.CalledFunction.Id.Equals("EXCEL"))
            {
                // FLAG_OFF selects Excel output; the PRINT branch calls the same method with
                // FLAG_ON.
                ExecExcelPrint(prFlgItem.FLAG_OFF);
                return;
            }

            //印刷起動
            if (e.CalledFunction.Id.Equals("PRINT"))
            {
                ExecExcelPrint(prFlgItem.FLAG_ON);
                return;
            }
            //F5]強制リロードボタン処理
            if (e.CalledFunction.Id.Equals("REFRESH"))
            {
                // Displayed results are cleared before GetStatus, so the reload starts from an
                // empty result view.
                SyukeiClear();
                GetStatus();
                // Ids other than NEW, EXCEL, PRINT and REFRESH fall through with no action.
                return;
            }
        }
        #endregion
    }
}
