/*
 * Parameter object for program-organization report 050401. The constructor sets a tab-separated
 * log title, the ProgramOrganization function ID and the C050401 report ID. Each write-only
 * property stores its value in an inherited field, and nothing here reads the values back, so
 * callers must set competition, round, revision, lane, dataset and printer values before anything
 * consumes the object.
 */
using System.Collections.Generic;
using System.Data;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    public class C050401 : MiteVio.DRADEBEX.UtilityEfml.BaseInfo
    {
        /// <summary>
        /// プログラム情報クラス
        /// </summary>
        public C050401()
        {
            LogTitle = "050401\t番組編成\t番組編成組分チーム(予選)";
            ValueKinoID = KinoItem.ProgramOrganization;
            ValueCyohyoID = Cyohyo.C050401;
           
        }

        public int TAIKAINO
        {
            set
            {
                ValueTAIKAINO = value;
            }
        }

        public int KYOGINO
        {
            set
            {
                ValueKYOGINO = value;
            }
        }

        public int SUBNO
        {
            set
            {
                ValueSubNo = value;
            }
        }

        public int ROUNDNO
        {
            set
            {
                ValueRoundNO = value;
            }
        }

        public bool KAITEI
        {
            set
            {
                ValueKaitei = value;
            }
        }

        public bool SAIHAKKOU
        {
            set
            {
                ValueRePrint = value;
            }
        }

        public int KaisiLane
        {
            set
            {
                ValueKaisiLane = value;
            }
        }

        public int LaneSu
        {
            set
            {
                ValueLaneSu = value;
            }
        }

        /// <summary>
        /// Stores the caller's DataSet reference, not a copy, so later changes to that DataSet are
        /// visible through this object.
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
        /// The dictionary is likewise stored by reference.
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
