/*
 * ContextData groups the requests read from the queue in one poll. ContextDataDetail is one
 * request, built from a row of either of two queue queries. Its captions come from
 * RequestCaptionTbl.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData
{
    /// <summary>
    /// 要求キューから読み出した出力要求のまとまりです（監視の通知ごとに１つ）。
    /// </summary>
    public class ContextData
    {
        private readonly List<ContextDataDetail> details;

        public ContextData(IEnumerable<ContextDataDetail> details)
        {
            // Copies the sequence once, so later changes to the source do not affect this object.
            this.details = new List<ContextDataDetail>(details);
        }

        /// <summary>出力要求です。</summary>
        public IEnumerable<ContextDataDetail> Details
        {
            get { return details; }
        }
    }

    /// <summary>
    /// 要求キューの１件の出力要求です（種類は名前空間 ExtraData の RequestType / DataType）。
    /// </summary>
    public class ContextDataDetail : QueuedOutputRequest<RequestType, DataType>
    {
        /// <summary>帳票モニターの要求（TBL_PRINT_OBSERVER の行）から作ります。</summary>
        public ContextDataDetail(SQL_SEL1901Unit unit)
            : base(unit)
        {
        }

        /// <summary>画像・速報の要求（TBL_PRINT の行）から作ります。</summary>
        public ContextDataDetail(SQL_SELf003Unit unit)
            : base(unit)
        {
        }

        protected override string CaptionOf(RequestType type)
        {
            // The caption is looked up by the enum's numeric value, and the enum's name is passed
            // as the second argument.
            return ExtraData.RequestCaptionTbl.CaptionOf((int)type, type.ToString());
        }
    }
}
