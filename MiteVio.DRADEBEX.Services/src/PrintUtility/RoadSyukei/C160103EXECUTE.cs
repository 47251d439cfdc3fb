/*
 * Prints the road race-walk result list, the variant without checkpoints, to an Excel workbook.
 * Execute opens the workbook from its template and writes the header through Output_Header, which
 * sets the header height and hands off to the shared road header routine. It then writes the
 * rank-sorted competitor rows through Output_MainList, starting on the row after the header.
 * Finally it adds footers, sets the print area, names the sheet after the group number and calls
 * EndJob with the report and event keys. If anything throws, the workbook object is disposed and
 * the exception is rethrown.
 */
using System;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
	///<summary>
	///リザルトリスト（ロード競歩（関門無し））の印刷
	///</summary>
	///<remarks>
	/// 修正履歴
    /// 2010/09/10 ファイル複数保存時バックアップ保存フォルダ変更対応（＋PDFURL追加手入力対応）
	///</remarks>
	internal class C160103EXECUTE : BaseExecute
	{
		#region  初期化処理
		/// <summary>
		/// 固有IDの設定
		/// </summary>
		/// <remarks>
		///　改訂履歴　2005/11/07 新規作成
		/// </remarks>
		internal  C160103EXECUTE()
		{		
			// This sort ID decides the order that ResultSort gives the rows in Output_MainList.
			this.ValueSortID	=  SortID.C090601;
		}
		#endregion
		
		#region メイン処理
		/// <summary>
		/// リザルトリストのExcel印刷
		/// ヘッダーに関してはOutput_Header(15, ExcelFile);よりExcelへのデータ出力
		/// </summary>
		/// <remarks>
		///	改訂履歴　2005/11/07	新規作成
        ///2010/09/10 ファイル複数保存時バックアップ保存フォルダ変更対応（＋PDFURL追加手入力対応）
		/// </remarks>
		internal void Execute()
		{
			ExcelExClass				ExcelFile				= null;

			try
			{
                // Rightmost sheet column. It goes to the header routine and is also the right edge
                // of the print area, matching the list's last column 15.
                int	OutputCol					= 15;
				// The template and the output file use the same report number in their names, so
				// output goes to the 160103 file name.
				ExcelFile					= new ExcelExClass(	ValueOutputFlg,
																			 GetTempletePath( "\\RoadSyukei\\160103リザルトリスト（ロード競歩（関門無し））.xls")  ,
                    GetOutPath("\\RoadSyukei\\160103リザルトリスト（ロード競歩（関門無し））.xls") );
				// Html出力先中継ディレクトリパス
				ExcelFile.OutputHtmlFileName		= this.ValueHtmlName;

                //2010/09/10 ファイル複数保存時バックアップ保存フォルダ変更対応（＋PDFURL追加手入力対応）
                ExcelFile.OutputBackUpFileName = this.ValueCyohyoBackUpName;
                ExcelFile.PrinterNames = this.ValuePrinterNames;

				ExcelFile.Open();
                int ExcelHeaderRow, ExcelMainMaxRow;

                // The header must be written first, because the last row it returns fixes where
                // the list heading goes (the next row).
                ExcelHeaderRow = this.Output_Header(OutputCol, ExcelFile);
                ExcelMainMaxRow = this.Output_MainList(ExcelHeaderRow + 1, ExcelFile);

                ExcelFile.PageLeftFooder(CommentCov.FooterText());
                ExcelFile.PageRightFooder();

                // After the increment, ExcelHeaderRow points at the list heading row. That row and
                // the one after it go to SetPrintArea along with the last competitor row and
                // column 15. For example, a header ending at row 10 gives 11 and 12.
                ExcelHeaderRow++;
                ExcelFile.SetPrintArea(1, ExcelHeaderRow, ExcelHeaderRow + 1, 1, ExcelMainMaxRow, OutputCol);

                // The sheet is named by filling the group number into the "{0}組" pattern.
                ExcelFile.SetSheetMei("{0}組", MyParse.TO_Char(ValueKumiNo));

				ExcelFile.EndJob(this.ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO,
                    ValueSubNo, ValueRoundNO, ValueKumiNo, ValueLapID);

				ExcelFile				= null;
			}
			catch(Exception e)
			{
				if( ExcelFile != null )
				{
					ExcelFile.Dispose();
				}
				ExcelFile					= null;
				throw e;
			}
		}
        #endregion
		
		#region ローカル関数
        /// <summary>
        /// 印刷対象サブ名を印刷するヘッダ部のエクセル出力
        /// </summary>
        /// <param name="ExcelRightEndCol">印刷範囲の右端を表すNo</param>
        /// <param name="ExcelFile">エクセル出力先の情報を持つセル</param>
        /// <returns>ヘッダ部の最後にある行番号</returns>
        protected override int Output_Header(int ExcelRightEndCol, ExcelExClass ExcelFile)
        {
            try
            {
                // Sets mTaikaiBox.AfterRow to 8 before the shared road header is written; the
                // section pass list report uses 11 for the same call.
                mTaikaiBox.AfterRow = 8;

                int RetRowNo = base.Output_Header_RoadSyukei(ExcelRightEndCol, ExcelFile);
                string LapNameE, LapNameJ, LapNameF;
                int LapNoF;

                //Lapの一番短い名前を取得(通過と最終のみありとする)
                this.SQL_Lap_RoadSyukei(out LapNameE, out LapNameJ, out LapNameF, out LapNoF);

                return RetRowNo;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		
        /// <summary>
        /// メインエリアのエクセル出力
        /// </summary>
        /// <param name="ExcelRow">出力開始行</param>
        /// <param name="ExcelFile">出力結果エクセルファイルのうち、行・列時点となるセル</param>
        /// <returns>一番下に印刷された行</returns>
        private int Output_MainList(int ExcelRow, ExcelExClass ExcelFile)
        {

            try
            {
                bool IsDisplay;

                ResultSort OrderSort = new ResultSort(ValueSortID);
                // Rows are ordered by rank according to the event kind and the sort flag. The body
                // follows this view's order, not the order of the table.
                DataView JyuniSort = OrderSort.JyuniAfterSort(this.mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);

                RecordingUnits recordingUnits = new RecordingUnits();

                //見出し
                ExcelFile.Write4(ExcelRow, 1, "順位", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 3, "ﾅﾝﾊﾞｰ", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 5, IniCov.Write_ShimeiTitle(), Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 7, "ｶﾅ", Excel.XlHAlign.xlHAlignLeft);
                // The region and affiliation columns depend on the same settings for the heading
                // and for each row, so when a setting is off, that column stays blank all the way
                // down.
                if (IniCov.Visible_Syozokuchi)
                {
                ExcelFile.Write4(ExcelRow, 9, "所属地", Excel.XlHAlign.xlHAlignLeft);
                }
				if (IniCov.Visible_Syozoku)
				{
					ExcelFile.Write4(ExcelRow, 11, "所属", Excel.XlHAlign.xlHAlignLeft);
				}
				ExcelFile.Write4(ExcelRow, 13, "記録", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 15, "ｺﾒﾝﾄ", Excel.XlHAlign.xlHAlignLeft);

                ExcelFile.Line(ExcelRow, 1, ExcelRow, 15);

				// ExcelRow is advanced before each write, so the first competitor lands on the row
				// below the heading. The value returned is the last competitor row, or the heading
				// row itself when there are no rows.
				for (int i = 0; i < JyuniSort.Count; i++)
				{
                    DataRow Dr = JyuniSort[i].Row;

                    ExcelRow++;

                    // JyuniDisplayCov also sets IsDisplay. That flag decides below whether the
                    // record is written and is passed to CovRyaku for the comment cell.
                    ExcelFile.Write4(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(Dr["JYUNI"]), out IsDisplay), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 3, MyParse.TO_Char(Dr["NUMBER"]), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(ExcelRow, 5, IniCov.Write_Shimei(
                        MyParse.TO_Char(Dr["KYOGISYAMEI"]),
                        MyParse.TO_Char(Dr["GAKUNEN"]),
                        MyParse.TO_Char(Dr["SEINEN"])), Excel.XlHAlign.xlHAlignLeft);
                    ExcelFile.Write4(ExcelRow, 7, MyParse.TO_Char(Dr["KYOGISYAKANA"]), Excel.XlHAlign.xlHAlignLeft);
                    if (IniCov.Visible_Syozokuchi)
                    {
                        ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(Dr["SYOZOKUTIMEI"]), Excel.XlHAlign.xlHAlignLeft);
                    }
					if (IniCov.Visible_Syozoku)
					{
						ExcelFile.Write4(ExcelRow, 11, MyParse.TO_Char(Dr["SYOZOKUMEI"]), Excel.XlHAlign.xlHAlignLeft);
					}
                    int SyumokuKbn = MyParse.TO_Int(Dr["SYUMOKUKUBUN"]);
                    int KirokuKbn = MyParse.TO_Int(Dr["KIROKUKUBUN"]);
                    // When IsDisplay is false the record cell stays empty, but the comment column
                    // is still written.
                    if (IsDisplay)
                    {
                        // The record is formatted according to the row's own event kind and record
                        // kind, not the event kind used for sorting.
                        decimal TUKAKIROKU = MyParse.TO_Decimal( Dr["TUKAKIROKU"] );
                        ExcelFile.Write4(ExcelRow, 13, recordingUnits.ConvertDisplay(SyumokuKbn, KirokuKbn,TUKAKIROKU),
                            Excel.XlHAlign.xlHAlignRight);
                    }
                    ExcelFile.Write4(ExcelRow, 15, CommentCov.CovRyaku(MyParse.TO_Char(Dr["COMMENT"]), IsDisplay),
                        Excel.XlHAlign.xlHAlignLeft );
				}
                return ExcelRow;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
	}
}
