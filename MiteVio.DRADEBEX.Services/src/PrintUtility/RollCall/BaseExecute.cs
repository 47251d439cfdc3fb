/*
 * Shared base for roll-call start-list reports written to Excel. The constructor creates the XML
 * and ini helpers. OutputHeader writes the event title and the officials lines, querying the
 * database through PrintForRollCall, and along the way loads the record and event kinds, the round
 * data and the officials row into XmlCov. The derived report uses XmlCov's round methods only
 * after that call. KirokuDisplay runs one of two queries to format an athlete's earlier record,
 * and OutputKumi writes the heat label when XmlCov says the round needs one. Every query filter
 * comes from the Value fields set on BaseExcelInfo.
 */
using System;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;


// ***********************************************************************
// **
// **   処理名   ：スタートリスト
// **
// ***********************************************************************



namespace MiteVio.DRADEBEX.Services.PrintUtility.RollCall
{
    // ***********************************************************************
    // **
    // **   関数名   ：BaseExecute クラス
    // **
    // ***********************************************************************
    internal class BaseExecute : BaseExcelInfo
    {
        // ***********************************************
        // ** 基底クラスメンバ
        // ***********************************************
        protected XmlCovert XmlCov;
        /// <summary>
        /// Gives the ini-driven column visibility flags and name formatting used by the derived
        /// report's columns.
        /// </summary>
        protected IniConvert IniCov;

        /// <summary>
        /// Left null here; the derived Execute creates both helpers at the start of a run and
        /// clears them at the end, so code that uses them works only during Execute.
        /// </summary>
        protected Common.xml.Attendance mAttendance;
        protected Common.xml.AthleticEvents mAthleticEvents;

        // ***********************************************
        // ** Constructor
        // ***********************************************
        internal BaseExecute()
        {
            // If either helper fails to construct, the exception is rethrown and the object is not
            // created.
            try
            {
                XmlCov = new XmlCovert();
                // iniファイルの読込を行う
                IniCov = new IniConvert();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ***********************************************************************
        // **
        // ** 処理名　　　:ヘッダー部を出力
        // **
        // ***********************************************************************
        internal int OutputHeader(int RightEndCol, ExcelExClass ExcelFile)
        {
            // Rows are 1-based and the return value is the last row written, not the next free
            // one. Trace: the title goes on row 1 and Output_Kyogimei returns 1, +2 gives 3,
            // Output_Sinpan writes rows 3 and 4 and returns 4, a line is drawn across row 4 from
            // column 1 to RightEndCol, and 4 is returned.
            try
            {
                // *************************
                // ** 処理開始
                // *************************

                int ExcelRow = 1;

                // ***********************************************
                // ** 競技会名
                // ***********************************************
                int SyumokuKbn;
                int KirokuKbn;
                // The two kinds read from the event query come back here, because the officials
                // block and XmlCov both need the event kind.
                ExcelRow = Output_Kyogimei(ExcelRow, ExcelFile, out SyumokuKbn, out KirokuKbn);

                ExcelRow += 2;

                // ***********************************************
                // ** 記録主任／招集所名
                // ***********************************************
                ExcelRow = Output_Sinpan(SyumokuKbn, RightEndCol, ExcelRow, ExcelFile);

                // ***********************************************
                // ** 線
                // ***********************************************
                ExcelFile.Line(ExcelRow, 1, ExcelRow, RightEndCol);


                // *************************
                // ** 処理終了
                // *************************
                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ***********************************************************************
        // **
        // ** 処理名　　　:ヘッダー部を出力（競技会名）
        // **
        // ***********************************************************************
        private int Output_Kyogimei(int ExcelRow, ExcelExClass ExcelFile, out int SyumokuKbn, out int KirokuKbn)
        {
            try
            {
                // ********************
                // **SQL_SELa503
                // ********************

                // SQLﾊﾟﾗﾒｰﾀｾｯﾄ
                SQL_SELa503Parameters SQL_SELa503Param = new SQL_SELa503Parameters();

                // The event is identified by the tournament, event and sub numbers taken from the
                // report parameters.
                SQL_SELa503Param.TAIKAINO = this.ValueTAIKAINO;
                SQL_SELa503Param.KYOGINO = this.ValueKYOGINO;
                SQL_SELa503Param.SYUMOKUNO_SUB = this.ValueSubNo;

                AthleticEvents mAthEvent = new AthleticEvents();

                // The code that AthleticEvents gives for the key "Mixed" is passed to the query as
                // one more filter value.
                int SyumokuKbn_Mix = mAthEvent.GetCode("Mixed");

                SQL_SELa503Param.SYUMOKUKUBUN_KON = SyumokuKbn_Mix;


                // SQL実行
                SQL_SELa503 SQL_SELa503_DatSet = PrintForRollCall.ExecuteSQL_SELa503(SQL_SELa503Param);


                ExcelWriteFormat wfm = new ExcelWriteFormat();
                wfm.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;
                wfm.SetFontSize = 14;
                wfm.SetFontBold = true;

                // Only the first result row is used; if the query returns no rows, indexing
                // Items[0] throws and the exception propagates out of OutputHeader.
                SyumokuKbn = SQL_SELa503_DatSet.Items[0].SYUMOKUKUBUN;
                KirokuKbn = SQL_SELa503_DatSet.Items[0].KIROKUKUBUN;

                // ************************
                // ** 競技会名
                // ************************
                ExcelFile.Write2(ExcelRow, 1, PrintStamp(SQL_SELa503_DatSet.Items[0].KYOGIMEI), wfm);

                // The kinds are handed to XmlCov before its round data is loaded below.
                XmlCov.SetParam(KirokuKbn, SyumokuKbn);

                //------------------------------
                // ＸＭＬにラウンド・セット情報セット
                //------------------------------
                SQL_SELa508Parameters param = new SQL_SELa508Parameters();
                param.TAIKAINO = ValueTAIKAINO;
                param.KYOGINO = ValueKYOGINO;
                param.SUBNO = ValueSubNo;

                SQL_SELa508 result = PrintForRollCall.ExecuteSQL_SELa508(param);
                XmlCov.SetRoundData(result.ResultSet.Tables[0]);


                // Returns the row it was given unchanged, since the title uses only that one row.
                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ***********************************************************************
        // **
        // ** 処理名　　　:ヘッダー部を出力（記録主任／招集所名）
        // **
        // ***********************************************************************
        private int Output_Sinpan(int SyumokuKbn, int RightEndCol, int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                // ********************
                // **SQL_SELa504
                // ********************

                // SQLﾊﾟﾗﾒｰﾀｾｯﾄ
                SQL_SELa504Parameters SQL_SELa504Param = new SQL_SELa504Parameters();

                // Only the tournament number is used as a filter here.
                SQL_SELa504Param.TAIKAINO = this.ValueTAIKAINO;


                ExcelWriteFormat wfm = new ExcelWriteFormat();
                wfm.SetYokoIchi = Excel.XlHAlign.xlHAlignRight;

                // SQL実行
                SQL_SELa504 SQL_SELa504_DatSet = PrintForRollCall.ExecuteSQL_SELa504(SQL_SELa504Param);

                // The first row of the first table goes to XmlCov.Sinpan along with the event
                // kind; an empty result throws here.
                DataRow row = SQL_SELa504_DatSet.ResultSet.Tables[0].Rows[0];
                XmlCov.Sinpan(SyumokuKbn, row);


                // ************************
                // ** 記録主任／招集所名
                // ************************
                string strSinpan_Syosyujo = SQL_SELa504_DatSet.Items[0].SINPAN_SYOSYUJO;
                string strKiroku_Syunin = SQL_SELa504_DatSet.Items[0].KIROKU_SYUNIN;


                // 招集所
                ExcelFile.Write3(ExcelRow++, RightEndCol, "招 集 所：" + strSinpan_Syosyujo, wfm, 9);

                // 記録主任
                ExcelFile.Write3(ExcelRow, RightEndCol, "記録主任：" + strKiroku_Syunin, wfm, 9);

                return ExcelRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        // ***********************************************************************
        // **
        // ** 処理名　　　:記録表示
        // **
        // ***********************************************************************
        protected string KirokuDisplay(int KyogisyaNo, int LeanNo, bool RoundByYosen, int SyumokuKbn, int KirokuKbn)
        {
            try
            {
                // For a round that counts as the first preliminary, the earlier record is looked
                // up by athlete number, otherwise by lane in the current round and heat.
                if (RoundByYosen)
                {
                    return this.KirokuDisplaySikaku(KyogisyaNo, SyumokuKbn, KirokuKbn);
                }
                else
                {
                    return this.KirokuDisplayZenkai(LeanNo, SyumokuKbn, KirokuKbn);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ***********************************************************************
        // **
        // ** 処理名　　　:記録表示／資格
        // **
        // ***********************************************************************
        private string KirokuDisplaySikaku(int KyogisyaNo, int SyumokuKbn, int KirokuKbn)
        {
            try
            {
                // ********************
                // **SQL_SELa502
                // ********************

                // SQLﾊﾟﾗﾒｰﾀｾｯﾄ
                SQL_SELa502Parameters SQL_SELa502Param = new SQL_SELa502Parameters();

                SQL_SELa502Param.TAIKAINO = this.ValueTAIKAINO;
                SQL_SELa502Param.KYOGINO = this.ValueKYOGINO;
                SQL_SELa502Param.KYOGISYANO = KyogisyaNo;

                // SQL実行
                SQL_SELa502 SQL_SELa502_DatSet = PrintForRollCall.ExecuteSQL_SELa502(SQL_SELa502Param);

                // With no matching row an empty string is returned, so the record cell stays
                // blank.
                if (SQL_SELa502_DatSet.Items.Length <= 0)
                {
                    return string.Empty;
                }

                // ************************
                // ** 記録表示／資格
                // ************************
                decimal Mdecimal_KIROKU = SQL_SELa502_DatSet.Items[0].KIROKU;
                int MInt_KIROKUFLG = SQL_SELa502_DatSet.Items[0].KIROKUFLG;

                Common.xml.RecordingUnits ru = new Common.xml.RecordingUnits();
                return ru.ConvertDisplay(KirokuKbn, Mdecimal_KIROKU, SyumokuKbn, MInt_KIROKUFLG);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ***********************************************************************
        // **
        // ** 処理名　　　:記録表示／全改
        // **
        // ***********************************************************************
        private string KirokuDisplayZenkai(int LeanNo, int SyumokuKbn, int KirokuKbn)
        {
            try
            {
                // ********************
                // **SQL_SELa501
                // ********************

                // SQLﾊﾟﾗﾒｰﾀｾｯﾄ
                SQL_SELa501Parameters SQL_SELa501Param = new SQL_SELa501Parameters();

                // Looks the record up by tournament, event, sub, round and heat number plus lane;
                // only the first matching row is used.
                SQL_SELa501Param.TAIKAINO = this.ValueTAIKAINO;
                SQL_SELa501Param.KYOGINO = this.ValueKYOGINO;
                SQL_SELa501Param.SUBNO = this.ValueSubNo;
                SQL_SELa501Param.ROUNDNO = this.ValueRoundNO;
                SQL_SELa501Param.KUMINO = this.ValueKumiNo;
                SQL_SELa501Param.LANE = LeanNo;


                // SQL実行
                SQL_SELa501 SQL_SELa501_DatSet = PrintForRollCall.ExecuteSQL_SELa501(SQL_SELa501Param);

                if (SQL_SELa501_DatSet.Items.Length <= 0)
                {
                    return string.Empty;
                }

                // ************************
                // ** 記録表示／全改
                // ************************
                decimal Mdecimal_KIROKU = SQL_SELa501_DatSet.Items[0].KIROKU;
                // In this path the flag comes from the EXTEND2 column converted with
                // MyParse.TO_Int, while the other path reads KIROKUFLG.
                int MInt_KIROKUFLG = MyParse.TO_Int(SQL_SELa501_DatSet.Items[0].EXTEND2);


                Common.xml.RecordingUnits ru = new Common.xml.RecordingUnits();
                return ru.ConvertDisplay(KirokuKbn, Mdecimal_KIROKU, SyumokuKbn, MInt_KIROKUFLG);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // ***********************************************************************
        // **
        // ** 処理名　　　:組を出力する
        // **
        // ***********************************************************************
        protected void OutputKumi(ref int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                // **************************************
                // ** 設定
                // **************************************
                ExcelWriteFormat wfm = new ExcelWriteFormat();
                wfm.SetYokoIchi = Excel.XlHAlign.xlHAlignLeft;
                wfm.SetFontSize = 12;
                wfm.SetFontBold = true;

                // **************************************
                // ** ラウンドの組数に応じて組を表示
                // **************************************
                if ((XmlCov.RoundKumiCnt(ValueRoundNO)))
                {
                    ExcelFile.Write2(ExcelRow++, 1, ValueKumiNo.ToString() + "組", wfm);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
