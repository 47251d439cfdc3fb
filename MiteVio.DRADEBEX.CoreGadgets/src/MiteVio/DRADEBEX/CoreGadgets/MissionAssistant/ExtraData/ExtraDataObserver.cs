/*
 * Polls the output request queue once a second with a WinForms timer, so the checks and
 * notifications run on the UI thread. Each tick reads requests with status 0 for the watched data
 * types, filtered by tablet name, and marks them 2. It then raises ObserverNotice synchronously
 * with all of them. After the handlers return, each request is written as 1 or left at 2 according
 * to its Succeeded value, so handlers must record the outcome on each detail during the call.
 * Start reads the queue once to confirm it can be reached before it starts the timer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData
{
    /// <summary>
    /// 監視している要求キューに出力要求が届いたことを通知します。
    /// </summary>
    public delegate void ObserverNoticeEventHandler(ContextData data);

    /// <summary>
    /// 帳票モニターの要求キュー（TBL_PRINT_OBSERVER）の監視 － 指定したデータの種類の未処理の要求を
    /// 一定間隔で読み出し（SQL_SEL1901）、ObserverNotice で通知します。
    /// 通知の前に要求を処理中（2、帳票モニターの「印刷中」）にし、出力できた要求は完了（1）にします（SQL_UPD1902）。
    /// 出力できなかった要求は処理中のまま残ります（帳票・完走証は再印刷で未処理（0）に戻ります）。
    /// 通知は画面のスレッドで行います。
    /// </summary>
    public class ExtraDataObserver
    {
        internal const int StatusQueued = 0;
        internal const int StatusProcessing = 2;
        internal const int StatusCompleted = 1;
        /// <summary>
        /// Failed has the same value as Processing, so a failed request is written back as 2.
        /// ReadQueue selects only status 0, so that request is not picked up again.
        /// </summary>
        internal const int StatusFailed = StatusProcessing;

        private readonly DataType dataType;
        /// <summary>
        /// Tick fires through the creating thread's message loop and needs one to be running.
        /// </summary>
        private readonly Timer timer = new Timer();
        private ObserverNoticeEventHandler observerNotice;
        /// <summary>
        /// Guards against re-entry: if a handler pumps messages, for example by showing a dialog, a
        /// later Tick on the same thread returns at once instead of reading the queue again.
        /// </summary>
        private bool processing;

        /// <param name="dataType">監視するデータの種類（組み合わせ可）</param>
        public ExtraDataObserver(DataType dataType)
        {
            this.dataType = dataType;
            this.TabletName = string.Empty;
            this.timer.Interval = 1000;
            this.timer.Tick += new EventHandler(OnTick);
        }

        /// <summary>出力要求が届いた時に発生します。</summary>
        public event ObserverNoticeEventHandler ObserverNotice
        {
            add { observerNotice += value; }
            remove { observerNotice -= value; }
        }

        /// <summary>
        /// このモニターが受け持つタブレット（プリンタ）名です。空の場合はすべての要求を受け持ちます。
        /// 名前を指定した要求は、同じ名前のモニターだけが受け持ちます。
        /// </summary>
        public string TabletName { get; set; }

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
                // The rows read here are thrown away, and their status is not changed. The read
                // only proves the queue is reachable; if it throws, the timer is not started and
                // false is returned.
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
        /// 確認のうえ、監視しているデータの種類の要求を要求キューから削除します（現在の競技会の要求）。
        /// </summary>
        public DialogResult TruncateQueuingData()
        {
            DialogResult result = PrimaryGears.ShowQuestion("EXDATA_MSG01",
                "印刷待ちの要求をすべて削除します。よろしいですか？", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                SQL_DEL1900Parameters parameters = new SQL_DEL1900Parameters();
                Competition current = CompetitionBundler.Current;
                // When no valid competition is selected, 0 is sent as the competition number.
                parameters.TAIKAINO = (current != null && current.IsValid) ? current.Number : 0;
                // The data type may combine several flags and is sent as a single integer.
                parameters.TYPENO = (int)dataType;
                DataAccessClient.Evaluate(new SQL_DEL1900(parameters));
            }
            return result;
        }

        private void OnTick(object sender, EventArgs e)
        {
            if (processing) return;
            processing = true;
            try
            {
                List<ContextDataDetail> details = ReadQueue();
                // Returning inside try still runs the finally block, which clears the flag.
                if (details.Count == 0) return;

                foreach (ContextDataDetail detail in details)
                {
                    // Marking before notifying takes the requests out of status 0, so later reads
                    // do not return them again even if the final status write never happens.
                    UpdateStatus(detail.PrintNo, StatusProcessing);
                }

                // With no subscriber, each request is still finished according to whatever
                // Succeeded reports.
                if (observerNotice != null)
                {
                    observerNotice(new ContextData(details));
                }

                foreach (ContextDataDetail detail in details)
                {
                    // An exception a handler recorded on a detail is logged here, before that
                    // request's status is written.
                    if (detail.OccurredException != null)
                    {
                        LogSender.SendTraceLog(TraceType.Error, detail.OccurredException);
                    }
                    UpdateStatus(detail.PrintNo, detail.Succeeded ? StatusCompleted : StatusFailed);
                }
            }
            catch (Exception ex)
            {
                // An exception partway through leaves the requests not yet updated at status 2.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
            finally
            {
                processing = false;
            }
        }

        private List<ContextDataDetail> ReadQueue()
        {
            SQL_SEL1901Parameters parameters = new SQL_SEL1901Parameters();
            parameters.STATUS = StatusQueued;
            parameters.TYPENO = (int)dataType;
            SQL_SEL1901 selector = new SQL_SEL1901(parameters);
            DataAccessClient.Evaluate(selector);

            List<ContextDataDetail> result = new List<ContextDataDetail>();
            if (selector.Items == null) return result;
            foreach (SQL_SEL1901Unit unit in selector.Items)
            {
                string tablet = unit.TABLETMEI ?? string.Empty;
                // A row with no tablet name, or a monitor with no TabletName, always matches.
                // Otherwise the names must be equal: a row for "A" is skipped by monitor "B" and
                // taken by a monitor with no name.
                if (tablet.Length > 0 && !String.IsNullOrEmpty(TabletName) && tablet != TabletName) continue;
                result.Add(new ContextDataDetail(unit));
            }
            return result;
        }

        private static void UpdateStatus(int printNo, int status)
        {
            SQL_UPD1902Parameters parameters = new SQL_UPD1902Parameters();
            parameters.PRINTNO = printNo;
            parameters.STATUS = status;
            // One update is issued per request, so a failure stops later updates in the same loop.
            DataAccessClient.Evaluate(new SQL_UPD1902(parameters));
        }
    }
}
