/*
 * Holds the print parameters for report C050301, whose log title also names 050302, on top of
 * UtilityEfml.BaseInfo. The constructor fixes the log title, function ID and report ID. Every
 * other member is a write-only property that copies the caller's value into the matching inherited
 * Value field without any check. There are no getters, so the values are only reachable through
 * those inherited fields.
 */
using System;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.word;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Exceptions;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
	public class C050301 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
	{
		public C050301()
		{
			LogTitle = "[050301番組編成\t進出競技者一覧] + [050302\t番組編成\t＋α競技者]";

			ValueKinoID = KinoItem.ProgramOrganization;

            ValueCyohyoID = Cyohyo.C050301;

		}


        /// <summary>
        /// 大会番号
        /// </summary>
        public int TAIKAINO
        {
            set { ValueTAIKAINO = value; }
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


        public Boolean KAITEI
        {
            set { ValueKaitei = value; }
        }

        public Boolean SAIHAKKOU
        {
            set { ValueRePrint = value; }
        }

        /// <summary>
        /// The DataSet reference is stored as given; none of its tables are inspected here.
        /// </summary>
        public System.Data.DataSet ResultSet
        {
            set { ValueDataSet = value; }
        }

        /// <summary>
        /// 印刷したExcelファイル
        /// </summary>
        public string CyohyoBackUpName
        {
            set { ValueCyohyoBackUpName = value; }
        }


        /// <summary>
        /// The printer map is kept as the same dictionary object the caller passes in.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> PrinterNames
        {
            set { ValuePrinterNames = value; }
        }
    }
}
