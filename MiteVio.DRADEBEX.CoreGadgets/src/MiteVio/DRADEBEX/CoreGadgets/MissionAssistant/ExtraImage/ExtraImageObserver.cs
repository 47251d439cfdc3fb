/*
 * Polls the output request queue once a second on a Windows Forms timer and hands each batch of
 * queued requests for the configured data types to subscribers. Each tick reads rows with status 0
 * and marks them 1. It then raises ObserverNotice with all of them in one ContextData, and finally
 * marks each row 2 or 9 from the result left on its detail. The timer ticks on the UI thread, so
 * handlers run there. No tick runs until Start succeeds, and Stop only halts the timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
    /// <summary>
    /// 監視している要求キューに出力要求が届いたことを通知します。
    /// </summary>
    public delegate void ObserverNoticeEventHandler(ContextData data);

    /// <summary>
    /// 画像・速報の要求キュー（TBL_PRINT、ExtraImageRecorder.Register で登録）の監視 － 指定したデータの種類の
    /// 未処理の要求を一定間隔で読み出し（SQL_SELf003）、ObserverNotice で通知します。
    /// 通知の前に要求を処理中（1）にし、通知の後は出力の結果に応じて処理済（2）か失敗（9）にします（SQL_UPDf002）。
    /// 通知は画面のスレッドで行います。
    /// </summary>
    public class ExtraImageObserver
    {
        /// <summary>
        /// Status codes written to the queue's STATUS column: 0 waiting, 1 taken by this observer,
        /// 2 done, 9 failed.
        /// </summary>
        internal const int StatusQueued = 0;
        internal const int StatusProcessing = 1;
        internal const int StatusCompleted = 2;
        internal const int StatusFailed = 9;

        private readonly DataType dataType;
        private readonly Timer timer = new Timer();
        private ObserverNoticeEventHandler observerNotice;
        /// <summary>
        /// Set for the length of a tick so that a nested tick is skipped; see OnTick.
        /// </summary>
        private bool processing;

        /// <param name="dataType">監視するデータの種類（組み合わせ可）</param>
        public ExtraImageObserver(DataType dataType)
        {
            this.dataType = dataType;
            // Milliseconds between polls.
            this.timer.Interval = 1000;
            this.timer.Tick += new EventHandler(OnTick);
        }

        /// <summary>出力要求が届いた時に発生します。</summary>
        public event ObserverNoticeEventHandler ObserverNotice
        {
            add { observerNotice += value; }
            remove { observerNotice -= value; }
        }

        /// <summary>監視中かどうかです。</summary>
        public bool IsRunning
        {
            get { return timer.Enabled; }
        }

        /// <summary>
        /// 監視を始めます。要求キューを読めない場合は false を返します。
        /// </summary>
        public bool Start()
        {
            try
            {
                // Reads once before starting the timer, so an unreadable queue makes Start return
                // false instead of failing on every tick. The rows read here are discarded and
                // picked up by the first tick.
                ReadQueue();
                timer.Start();
                return true;
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
                return false;
            }
        }

        /// <summary>監視を止めます。</summary>
        public void Stop()
        {
            timer.Stop();
        }

        /// <summary>
        /// 確認のうえ、未処理の要求を要求キューから削除します。
        /// </summary>
        public DialogResult TruncateQueuingData()
        {
            DialogResult result = PrimaryGears.ShowQuestion("EXIMAGE_MSG01",
                "出力待ちの要求をすべて削除します。よろしいですか？", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                SQL_DELf001Parameters parameters = new SQL_DELf001Parameters();
                // Deletes by status only, so queued rows of every data type are removed, not just
                // those this observer watches. Rows already at 1 or later stay.
                parameters.STATUS = StatusQueued;
                DataAccessClient.Evaluate(new SQL_DELf001(parameters));
            }
            return result;
        }

        private void OnTick(object sender, EventArgs e)
        {
            // A handler that shows a modal dialog pumps messages, which lets this timer tick again
            // inside the running tick; the flag makes such a tick return at once.
            if (processing) return;
            processing = true;
            try
            {
                List<ContextDataDetail> details = ReadQueue();
                // An empty batch raises no notice and touches no status. The return still passes
                // through finally, which clears processing.
                if (details.Count == 0) return;

                foreach (ContextDataDetail detail in details)
                {
                    // Every row is marked 1 before any handler runs, so the next poll, which reads
                    // status 0, cannot pick it up again while it is being output.
                    UpdateStatus(detail.PrintNo, StatusProcessing);
                }

                // Without subscribers, the rows still go on to be marked by the loop below.
                if (observerNotice != null)
                {
                    observerNotice(new ContextData(details));
                }

                foreach (ContextDataDetail detail in details)
                {
                    if (detail.OccurredException != null)
                    {
                        LogSender.SendTraceLog(TraceType.Error, detail.OccurredException);
                    }
                    // Each row ends at 2 or 9 from the Succeeded value it carries after the
                    // handlers, and any exception recorded on a row is logged first. If the notice
                    // or an update throws, the catch below logs it, and rows not yet updated keep
                    // their current status.
                    UpdateStatus(detail.PrintNo, detail.Succeeded ? StatusCompleted : StatusFailed);
                }
            }
            catch (Exception ex)
            {
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                processing = false;
            }
        }

        private List<ContextDataDetail> ReadQueue()
        {
            SQL_SELf003Parameters parameters = new SQL_SELf003Parameters();
            parameters.STATUS = StatusQueued;
            // The flags are passed combined; how they are matched against TYPENO is decided by
            // SQL_SELf003.
            parameters.TYPENO = (int)dataType;
            SQL_SELf003 selector = new SQL_SELf003(parameters);
            DataAccessClient.Evaluate(selector);

            List<ContextDataDetail> result = new List<ContextDataDetail>();
            // A null result from the query is treated as an empty batch.
            if (selector.Items == null) return result;
            foreach (SQL_SELf003Unit unit in selector.Items)
            {
                result.Add(new ContextDataDetail(unit));
            }
            return result;
        }

        private static void UpdateStatus(int printNo, int status)
        {
            SQL_UPDf002Parameters parameters = new SQL_UPDf002Parameters();
            parameters.PRINTNO = printNo;
            parameters.STATUS = status;
            DataAccessClient.Evaluate(new SQL_UPDf002(parameters));
        }
    }
}
