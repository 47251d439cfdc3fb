/*
 * Collects the parameters for the ekiden section pass list, report C160201. The constructor fixes
 * the function ID, report ID and log title. Every other member is a write-only property that
 * copies the caller's value into an inherited Value field without checks. Meet, category, event,
 * sub, round, lap number, lap ID and group identify the data. KAITEI and SAIHAKKOU are flags. The
 * DataSet, HTML name, backup name and printer map describe input and output.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
    /// <summary>
    /// 帳票ID:C160201 ロード集計：リザルトリスト（駅伝区間通過リスト）
    /// </summary>
    public class C160201 : BaseExcelInfo
    {
        public C160201()
        {
            ValueKinoID = KinoItem.RoadSyukei;

            ValueCyohyoID = Cyohyo.C160201;

            LogTitle = "C160201\tロード集計\tリザルトリスト（駅伝区間通過リスト）";
        }
       

        /// <summary>
        /// 大会番号
        /// </summary>
        public int TAIKAINO
        {
            set { ValueTAIKAINO = value; }
        }
        public int CATEGORYNO
        {
            set { ValueCATEGORYNO = value; }
        }
        public int KYOGINO
        {
            set { ValueKYOGINO = value; }
        }
        public int SUBNO
        {
            set { ValueSubNo = value; }
        }
        public int ROUNDNO
        {
            set { ValueRoundNO = value; }
        }

        /// <summary>
        /// LAPNO and LAPID go to the separate fields ValueLapNo and ValueLapID; setting one leaves
        /// the other unchanged.
        /// </summary>
        public int LAPNO
        {
            set { ValueLapNo = value; }
        }
        public int LAPID
        {
            set { ValueLapID = value; }
        }
        public int KUMI
        {
            set { ValueKumiNo = value; }
        }

        public Boolean KAITEI
        {
            set { ValueKaitei = value; }
        }

        public Boolean SAIHAKKOU
        {
            set { ValueRePrint = value; }
        }

        /// <summary>
        /// The DataSet reference is stored as given, without examining its tables.
        /// </summary>
        public System.Data.DataSet ResultSet
        {
            set { ValueDataSet = value; }
        }
        /// <summary>
        /// HTML出力するファイル
        /// </summary>
        public string HtmlName
        {
            set { ValueHtmlName = value; }
        }
        /// <summary>
        /// 印刷したExcelファイル
        /// </summary>
        public string CyohyoBackUpName
        {
            set { ValueCyohyoBackUpName = value; }
        }
        public Dictionary<string, int> PrinterNames
        {
            set { ValuePrinterNames = value; }
        }
    }
}
