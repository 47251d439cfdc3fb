/*
 * Public entry object for the 080103 roll-call report. The constructor fixes the log title,
 * function ID and report ID. The write-only properties copy each caller value into the matching
 * inherited Value field. Nothing here checks or reads the values back, so they are used only by
 * code in the base class.
 */
using System.Data;
using System.Collections.Generic;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;


namespace MiteVio.DRADEBEX.Services.PrintUtility.RollCall
{
    public class C080103 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public C080103()
        {
            // LogTitle holds three tab-separated parts: report number, function name and report
            // name.
            LogTitle = "080103\tロールコール\t駅伝オーダー表";
            ValueKinoID = BaseExcelInfo.KinoItem.RollCall;
            ValueCyohyoID = BaseExcelInfo.Cyohyo.C080103;
        }

        /// <summary>
        /// 大会番号
        /// </summary>
        public int TAIKAINO
        {
            set
            {
                ValueTAIKAINO = value;
            }
        }
        /// <summary>
        /// 競技番号
        /// </summary>
        public int KYOGINO
        {
            set
            {
                ValueKYOGINO = value;
            }
        }
        /// <summary>
        /// サブ番号
        /// </summary>
        public int SUBNO
        {
            set
            {
                ValueSubNo = value;
            }
        }
        /// <summary>
        /// ラウンド番号
        /// </summary>
        public int ROUNDNO
        {
            set
            {
                ValueRoundNO = value;
            }
        }
        /// <summary>
        /// 組 番号
        /// </summary>
        public int KUMI
        {
            set
            {
                ValueKumiNo = value;
            }
        }
        /// <summary>
        /// 改訂版
        /// </summary>
        public bool KAITEI
        {
            set
            {
                ValueKaitei = value;
            }
        }
        /// <summary>
        /// 再発行
        /// </summary>
        public bool SAIHAKKOU
        {
            set
            {
                ValueRePrint = value;
            }
        }
        /// <summary>
        /// 印刷用のデータ
        /// </summary>
        public DataSet ResultSet
        {
            set
            {
                ValueDataSet = value;
            }
        }
        public string CyohyoBackUpName
        {
            set
            {
                ValueCyohyoBackUpName = value;
            }
        }
        /// <summary>
        /// Only the reference is stored, so changes the caller makes to the dictionary afterwards
        /// are seen through ValuePrinterNames.
        /// </summary>
        public Dictionary<string, int> PrinterNames
        {
            set
            {
                ValuePrinterNames = value;
            }
        }
    }
}
