/*
 * Prints the relay order sheet to Excel. Execute sorts the first table of ValueDataSet into team
 * order with RollCallTeam and writes the title and group. It then writes each team as a block of
 * member rows: the first row also carries the team number, name, kana, prior record and
 * attendance. Each team's size is found by filtering the view on TEAMNO for a moment, and a border
 * is drawn after the team's last member row. The print area and page breaks are set using the lap
 * count from SQLLap before EndJob, and mAttendance lives only for the length of one Execute call.
 */
using System;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RollCall
{
	/// <summary>
	/// 駅伝オーダー表の印刷
	/// </summary>
	/// <remarks>
    ///修正履歴
    ///2010/05/11 周回オーダー表_追加・削除対応
    ///2010/09/10 ファイル複数保存時バックアップ保存フォルダ変更対応（＋PDFURL追加手入力対応）
	///</remarks>
    internal class C080103EXECUTE : BaseExecute
	{
		#region メイン処理
		/// <summary>
		/// 駅伝オーダー表のExcel印刷
        /// ヘッダーに関してはOutputHeader(17, ExcelFile);よりExcelへのデータ出力
		/// </summary>
		/// <remarks>
		///	改訂履歴　2005/11/01	新規作成
		/// </remarks>
		internal void Execute()
		{
			ExcelExClass			ExcelFile = null;

			try
			{
                //Attendance Class インスタンス化
                mAttendance = new Attendance();
				//ExcelExClassインスタンス化
				ExcelFile					= new ExcelExClass(	ValueOutputFlg,
																			 GetTempletePath( "\\RollCall\\080103駅伝オーダー表.xls")  ,
																			 GetOutPath( "\\RollCall\\080103駅伝オーダー表.xls") );
                // Unlike the result lists, this report sets only a backup file name and no HTML
                // output name.
                ExcelFile.OutputBackUpFileName = this.ValueCyohyoBackUpName;

                ExcelFile.PrinterNames = this.ValuePrinterNames;
                ExcelFile.Open();

                int Row, SyumokuKbn, KirokuKbn;

                ResultSort OrderSort = new ResultSort(ValueSortID);

                DataView Order = OrderSort.RollCallTeam(ValueDataSet.Tables[0]);

                //タイトル
                Row = OutputHeader(17, ExcelFile);

                // Two rows below the title. This row and the next become the repeated print-area
                // rows, and the page breaks are counted from the row after it.
                int HeaderAfterRow = Row + 2;

                SyumokuKbn = int.MinValue;
                KirokuKbn = int.MinValue;
                // With no rows both kinds stay at int.MinValue.
                if (0 < Order.Count)
                {
                    DataRow Dr = Order[0].Row;
                    SyumokuKbn = MyParse.TO_Int(Dr["SYUMOKUKUBUN"]);
                    KirokuKbn = MyParse.TO_Int(Dr["KIROKUKUBUN"]);
                }

                // Rows are skipped past the title before OutputKumi, which advances Row by
                // reference to the row where the list heading goes.
                Row += 2;

                //組		
                OutputKumi(ref Row, ExcelFile);
                bool FirstYosen;
                // FirstYosen is true only when the round equals the first-heat code. It is passed
                // to KirokuDisplay for each team.
                if (ValueRoundNO == XmlCov.RoundCodeByFirstYosen)
                {
                    FirstYosen = true;
                }
                else
                {
                    FirstYosen = false;
                }

                SQL_SELa507 SA507 = PrintForRollCall.ExecuteSQL_SELa507(
                     new SQL_SELa507Parameters()
                        {
                            TAIKAINO = this.ValueTAIKAINO,
                            KYOGINO = this.ValueKYOGINO,
                        });

                // The number of rows from SA507 is handed to SetEkidenMember. XmlCov.MemberSu is
                // read later when padding a one-member team.
                XmlCov.SetEkidenMember(SA507.Items.Length);
                


                //見出し
                ExcelFile.Write4(Row, 1, "ﾅﾝﾊﾞｰ", Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(Row, 3, "ﾁｰﾑ"  , Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(Row, 5, XmlCov.BeforeKirokuTitle(ValueRoundNO), Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(Row, 7, "確認", Excel.XlHAlign.xlHAlignCenter);
                ExcelFile.Write4(Row, 9, "ｵｰﾀﾞｰ", Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(Row, 11, IniCov.Write_ShimeiTitle(), Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(Row, 13, "ｶﾅ", Excel.XlHAlign.xlHAlignLeft);
				if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(Row, 15, "所属地", Excel.XlHAlign.xlHAlignLeft);
                }
				if (IniCov.Visible_Syozoku)
				{
					ExcelFile.Write4(Row, 17, "所属", Excel.XlHAlign.xlHAlignLeft);
				}
                ExcelFile.Line(Row, 1, Row, 17);
				Row++;

                // Count is the member index within the current team, and Total is that team's row
                // count.
                int Count = 0;
                int TeamNO;

                int Total = 0;
                // The first team's size is found by filtering the view on its TEAMNO and reading
                // Count. The filter is then cleared so the loop indexes the full sorted view
                // again.
                if (0 < Order.Count)
                {
                    TeamNO = MyParse.TO_Int(Order[0].Row["TEAMNO"]);
                    Order.RowFilter = "TEAMNO = " + TeamNO;
                    Total = Order.Count;
                    Order.RowFilter = null;
                }


				for (int i = 0; i < Order.Count; i++)
				{
                    DataRow Dr = Order[i].Row;

                    //１行目
                    if (Count == 0)
                    {
                        // Team details go only on a team's first member row, with the team kana on
                        // the row below the team name.
                        TeamNO = MyParse.TO_Int(Dr["TEAMNO"]);
                        ExcelFile.Write4(Row, 1, MyParse.TO_Char(TeamNO), Excel.XlHAlign.xlHAlignRight);

                        ExcelFile.Write4(Row, 3, MyParse.TO_Char(Dr["TEAMMEI"]), Excel.XlHAlign.xlHAlignLeft);
                        ExcelFile.Write4(Row + 1, 3, MyParse.TO_Char(Dr["TEAMKANA"]), Excel.XlHAlign.xlHAlignLeft);

                        SyumokuKbn = MyParse.TO_Int(Dr["SYUMOKUKUBUN"]);
                        KirokuKbn = MyParse.TO_Int(Dr["KIROKUKUBUN"]);
                        int LaneNo = MyParse.TO_Int(Dr["LANE"]);
                        // The prior record shown for the team uses that first member's lane, event
                        // kind and record kind.
                        String Kiroku = KirokuDisplay(TeamNO, LaneNo, FirstYosen,  SyumokuKbn, KirokuKbn);

                        ExcelFile.Write4(Row, 5, Kiroku, Excel.XlHAlign.xlHAlignRight);

                        int Syukketu = MyParse.TO_Int(Dr["SYUKKETU"]);
                        ExcelFile.Write4(Row, 7, this.mAttendance.TitleSelect(Syukketu), Excel.XlHAlign.xlHAlignCenter);
                    }
					// The order column uses DisplaySoujun, so sentinel order values print as
					// blank.
					ExcelFile.Write4(Row, 9, DisplaySoujun(MyParse.TO_Int(Dr["SOUJUN"])), Excel.XlHAlign.xlHAlignRight);
                    ExcelFile.Write4(Row, 11, IniCov.Write_Shimei(MyParse.TO_Char(Dr["KYOGISYAMEI"]),
						MyParse.TO_Char(Dr["GAKUNEN"]), MyParse.TO_Char(Dr["SEINEN"])), Excel.XlHAlign.xlHAlignLeft);
                    ExcelFile.Write4(Row, 13, MyParse.TO_Char(Dr["KYOGISYAKANA"]), Excel.XlHAlign.xlHAlignLeft);

                    if (IniCov.Visible_Syozokuchi)
                    {
                        ExcelFile.Write4(Row, 15, MyParse.TO_Char(Dr["SYOZOKUTIMEI"]), Excel.XlHAlign.xlHAlignLeft);
                    }
					if (IniCov.Visible_Syozoku)
					{
						ExcelFile.Write4(Row, 17, MyParse.TO_Char(Dr["SYOZOKUMEI"]), Excel.XlHAlign.xlHAlignLeft);
					}
                    //メンバーが１人だけだった場合
                    Count++;
                    if (Count == Total)
                    {
                        // A team whose only member has no order (int.MaxValue, zero or negative)
                        // is padded to MemberSu rows. For example, a MemberSu of 6 moves Row down
                        // by 5 so the border closes a full-height block.
                        if (Total == 1)
                        {
                            int Soujun = MyParse.TO_Int(Dr["SOUJUN"]);
                            if ((Soujun == int.MaxValue) || (Soujun <= 0))
                            {
                                Row += XmlCov.MemberSu - 1;
                            }
                        }
                        // Borders are drawn on single cells in each odd column from 1 to 17 on the
                        // team's last row.
                        ExcelFile.Line(Row, 1, Row, 1);
                        ExcelFile.Line(Row, 3, Row, 3);
                        ExcelFile.Line(Row, 5, Row, 5);
                        ExcelFile.Line(Row, 7, Row, 7);
                        ExcelFile.Line(Row, 9, Row, 9);
                        ExcelFile.Line(Row, 11, Row, 11);
						ExcelFile.Line(Row, 13, Row, 13);
						ExcelFile.Line(Row, 15, Row, 15);
						ExcelFile.Line(Row, 17, Row, 17);

                        // The next team's size is measured the same way and Count is reset. After
                        // the final row there is no next team, so Count is left as it is.
                        if (i + 1 < Order.Count)
                        {
                            TeamNO = MyParse.TO_Int(Order[i + 1].Row["TEAMNO"]);
                            Order.RowFilter = "TEAMNO = " + TeamNO;
                            Total = Order.Count;
                            Order.RowFilter = null;
                            Count = 0;
                        }
                    }
                    Row++;
				}
                // This undoes the increment after the last row, so Row is the last written row
                // used by the print area and the page breaks.
                Row--;
                

                ExcelFile.SetPrintArea(1, HeaderAfterRow, HeaderAfterRow + 1, 1, Row, 17);

				//LAPで改ページ
				DataView	LAP			= this.SQLLap();
				// Only the number of lap rows is used, and it decides how SetPageBreakLine splits
				// the rows from HeaderAfterRow + 1 to Row.
				int		LAPTotal		= LAP.Count;
                ExcelFile.SetPageBreakLine("LongRelayOrder",
                    LAPTotal, HeaderAfterRow + 1, Row);                   
                
                ExcelFile.SetSheetMei("{0}組", ValueKumiNo.ToString());
                ExcelFile.EndJob(this.ValueCyohyoID, ValueTAIKAINO, ValueKYOGINO,
                    ValueSubNo, ValueRoundNO, ValueKumiNo);

                // On success the workbook is disposed here. The catch block disposes it only when
                // ExcelFile has not yet been set to null.
                ExcelFile.Dispose();
                ExcelFile = null;

                mAttendance = null;
			}
			catch (Exception e)
			{
				if (ExcelFile != null)
				{
					ExcelFile.Dispose();
				}
				ExcelFile = null;
				throw e;
			}
		}
		#endregion

		#region　ローカル関数
		/// <summary>
		/// 総順の表示方式を設定する
		/// **********
		/// 表内スペースと、"残す"はString.Emptyへ
		/// </summary>
		/// <param name="Soujun">総順</param>
		/// <returns>総順を整形した文字列</returns>
		/// <remarks>
		///　改訂履歴　2005/11/01　新規作成
		/// </remarks>
		private string DisplaySoujun(int Soujun)
		{
			// int.MinValue and int.MaxValue both print as an empty string. Any other value,
			// including 0 or a negative number, prints as its number.
			try
			{
				//総順
				switch (Soujun)
				{
					//表示なし
					case int.MinValue:
						return string.Empty;
						//残す（[90201,90202,90301,90401]　対応）
						
					case int.MaxValue:
						return string.Empty;

					default:
						return MyParse.TO_Char(Soujun);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

        /// <summary>
        /// Returns an unfiltered view over the first table of the lap query for this meet and
        /// event. Execute uses only its Count.
        /// </summary>
        protected DataView SQLLap()
		{
			try
			{
                SQL_SELa714 SA714 = PrintForPrinting.ExecuteSQL_SELa714(
                    new SQL_SELa714Parameters()
                    {
                        TAIKAINO = this.ValueTAIKAINO,
                        KYOGINO = this.ValueKYOGINO,
                    });

				DataView dataView					= new DataView(SA714.ResultSet.Tables[0]);

				return dataView;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion

    }
}
