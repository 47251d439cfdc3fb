/*
 * Prints the relay section pass list to Excel. When KukanListFLG is set, the header shows a
 * section-results title instead. The constructor picks the sort ID and turns on TukaListFLG.
 * Execute opens the workbook, writes the header, writes the rank-sorted rows, fits row heights,
 * sets the print area and footer, and calls EndJob, disposing the workbook and rethrowing if
 * anything fails. Output_Header adds a section title line and, when a past section record exists,
 * a record line, choosing the rows by whether event details are shown. SQL_RekidaiKukan fetches
 * that record through SQL_Rekidai and formats it.
 */
using System;
using System.Data;

using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;

using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.RoadSyukei
{
	/// <summary>
	/// 160201リザルトリスト（駅伝区間通過リスト）の印刷
	/// </summary>
	/// <remarks>
	///
	///修正履歴
	///2010/09/10 ファイル複数保存時バックアップ保存フォルダ変更対応（＋PDFURL追加手入力対応）
	///2010/09/13 排他→上書確認変更対応
	///2010/11/10 リザルトレイアウト変更対応（デフォルト）
	///</remarks>
	internal class C160201EXECUTE : BaseExecute
	{
        #region 160201初期化処理
		/// <summary>
		/// 初期化処理
		/// </summary>
		/// <remarks>
		///	改訂履歴　	2005/10/27　新規作成
		///		</remarks>
		internal C160201EXECUTE()
		{
			// The sort ID decides the row order in Output_MainList. TukaListFLG is set to true for
			// this report.
			try
			{
                //ソートID
                ValueSortID = SortID.C090701;

                //通過リストを表示する
                TukaListFLG = true;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion

        #region メイン処理

        internal virtual void Execute()
		{
			ExcelExClass			ExcelFile					= null;

			try
			{
				// Column 19 is the right edge passed to both Output_Header and SetPrintArea,
				// matching the list's last column.
				ExcelFile					= new ExcelExClass(	ValueOutputFlg,
																			 GetTempletePath( "\\RoadSyukei\\160201リザルトリスト（駅伝区間通過リスト）.xls")  ,
																			 GetOutPath( "\\RoadSyukei\\160201リザルトリスト（駅伝区間通過リスト）.xls" ));
				// Html出力先中継ディレクトリパス
				ExcelFile.OutputHtmlFileName		= this.ValueHtmlName;
                //2010/09/10 ファイル複数保存時バックアップ保存フォルダ変更対応（＋PDFURL追加手入力対応）
                ExcelFile.OutputBackUpFileName = this.ValueCyohyoBackUpName;

                ExcelFile.PrinterNames = this.ValuePrinterNames;

				ExcelFile.Open();
				//ヘッダ
				int		HeaderRow					= Output_Header( 19, ExcelFile );

                //ｽｺｱﾘｽﾄ
				int		MainListRowCount			= Output_MainList( HeaderRow + 1, ExcelFile );

                // Row heights are fitted after every row has been written and before the print
                // area is set.
                ExcelFile.AutoFitRow();

                // HeaderRow and HeaderRow + 1 are the list heading rows passed to SetPrintArea,
                // and MainListRowCount is the last row written.
                ExcelFile.SetPrintArea(1, HeaderRow, HeaderRow + 1, 1, MainListRowCount, 19);
				
				//ページ下部のテキスト取得
				ExcelFile.PageLeftFooder( CommentCov.FooterText() );

                // Unlike the order sheet, this report also passes ValueLapID to EndJob.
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

		#region ローカル関数(メインリスト作成)

        /// <summary>
        /// Writes the heading at ExcelRow and returns the last row written. With no data it returns
        /// the row just below the heading, because of the increment after the heading line.
        /// </summary>
        private int Output_MainList(int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                bool IsDisplay;

                //見出し
                ExcelFile.Write4(ExcelRow, 1, "順位", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 3, "ﾅﾝﾊﾞｰ", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 5, "ﾁｰﾑ", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 7, IniCov.Write_ShimeiTitle(), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, 9, "ｶﾅ", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                if (IniCov.Visible_Syozokuchi)
                {
                    ExcelFile.Write4(ExcelRow, 11, "所属地", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                }
				if (IniCov.Visible_Syozoku)
				{
                ExcelFile.Write4(ExcelRow, 13, "所属", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
				}
                ExcelFile.Write4(ExcelRow, 15, "通過ﾀｲﾑ", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 17, "繰上時刻", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, 19, "ｺﾒﾝﾄ", Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);

                ExcelFile.Line(ExcelRow, 1, ExcelRow, 19);

                // The first data row goes directly below the heading. Each data row is written
                // first and then ExcelRow is advanced.
                ExcelRow++;

                //2010/11/10 レイアウト修正対応 ここから
                RecordingUnits recordingUnits = new RecordingUnits();
                ResultSort OrderSort = new ResultSort(ValueSortID);

                // Rows are ordered by rank according to the event kind and the sort flag, and the
                // loop follows the view's order.
                DataView JyuniSort = OrderSort.JyuniAfterSort(this.mSyumokuKbn, ValueDataSet.Tables[0], ValueSortFlg);
                //2010/11/18 SortFlg追加

                if (0 < JyuniSort.Count)
                {
                    for (int i = 0; i < JyuniSort.Count; i++)
                    {
                        DataRow Dr = JyuniSort[i].Row;

                        ExcelFile.Write4(ExcelRow, 1, XmlCov.JyuniDisplayCov(MyParse.TO_Int(Dr["JYUNI"]), out IsDisplay), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                        // The team number goes in the number column and the team name in column 5,
                        // so each row shows the runner together with their team.
                        ExcelFile.Write4(ExcelRow, 3, MyParse.TO_Char(Dr["TEAMNO"]), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                        ExcelFile.Write4(ExcelRow, 5, MyParse.TO_Char(Dr["TEAMMEI"]), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                        ExcelFile.Write4(ExcelRow, 7, IniCov.Write_Shimei(
                                 MyParse.TO_Char(Dr["KYOGISYAMEI"]),
                                 MyParse.TO_Char(Dr["GAKUNEN"]),
                                 MyParse.TO_Char(Dr["SEINEN"])),
                                                        Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);

                        ExcelFile.Write4(ExcelRow, 9, MyParse.TO_Char(Dr["KYOGISYAKANA"]), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                        if (IniCov.Visible_Syozokuchi)
                        {
                            ExcelFile.Write4(ExcelRow, 11, MyParse.TO_Char(Dr["SYOZOKUTIMEI"]), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                        }
						if (IniCov.Visible_Syozoku)
						{
                        ExcelFile.Write4(ExcelRow, 13, MyParse.TO_Char(Dr["SYOZOKUMEI"]), Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
						}
                        int SyumokuKbn = MyParse.TO_Int(Dr["SYUMOKUKUBUN"]);
                        int KirokuKbn = MyParse.TO_Int(Dr["KIROKUKUBUN"]);
                        // When IsDisplay is false, both the pass time and the carried-over start
                        // time stay empty. The comment cell is still written with IsDisplay passed
                        // in.
                        if (IsDisplay)
                        {
                            ExcelFile.Write4(ExcelRow, 15, recordingUnits.ConvertDisplay(SyumokuKbn, KirokuKbn,
                                MyParse.TO_Decimal(Dr["TUKATIME"])),
                                Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                            ExcelFile.Write4(ExcelRow, 17, recordingUnits.ConvertDisplay(SyumokuKbn, KirokuKbn,
                                MyParse.TO_Decimal(Dr["KURIAGEKIROKU"])),
                                Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight);
                        }
                        //2010/11/10 レイアウト修正対応 ここまで

                        ExcelFile.Write4(ExcelRow, 19, CommentCov.CovRyaku(MyParse.TO_Char(Dr["COMMENT"]), IsDisplay),
                            Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                        ExcelRow++;
                    }
                    // This undoes the extra increment after the last row, so the return value is
                    // the last written row. For example, a heading at 12 with 3 rows writes rows
                    // 13 to 15 and returns 15.
                    ExcelRow--;
                    
                }
                return ExcelRow;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		#endregion

        #region ローカル関数(Header処理)
        /// <summary>
        /// ヘッダ用のExcel出力
        /// </summary>
        /// <param name="RightEndCol">ページ横範囲</param>
        /// <param name="ExcelFile">出力先エクセルファイルのクラス</param>
        /// <returns>ヘッダの一番下の行数</returns>
        /// <remarks>
        /// 修正履歴＿2010/03/31_計時員・審判員ヘッダー追加対応
        /// 2010/07/16 クラス名重複対応
        /// </remarks>
        protected int Output_Header(int RightEndCol, ExcelExClass ExcelFile)
        {
            // mTaikaiBox.AfterRow is set to 11 before the shared road header is written; the walk
            // result report uses 8.
            try
            {
                //ヘッダーサイズを変数にセット
                mTaikaiBox.AfterRow = 11;

                int HeaderRow = base.Output_Header_RoadSyukei(RightEndCol, ExcelFile);

                //大会詳細：11
                //なし　　：5
                //大会詳細：9
                //なし　　：3

                int R1 = (IniCov.Visible_TaikaiSyosai ? 11 : 5);
                // R1 is the record-line row and R2 the title row. They are 11 and 9 when event
                // details are shown, and 5 and 3 when they are not.
                int R2 = (IniCov.Visible_TaikaiSyosai ? 9 : 3);

                string LapNameE;
                string LapNameJ;
                string LapNameF;
                int LapNoF;

                // Only LapNoF and LapNameE are used below. LapNoF builds the section label, so for
                // example 3 gives "第3区".
                this.SQL_Lap_RoadSyukei(out LapNameE, out LapNameJ, out LapNameF, out LapNoF);

                string LAPName = "第" + MyParse.TO_Char(LapNoF) + "区";

                //区間集計の場合は「区間成績(○区）」の表示方式へ
                if (KukanListFLG == true)
                {
                    // With KukanListFLG the title shows the section label. Otherwise it shows
                    // LapNameE in the pass-time title.
                    ExcelFile.Write(R2, 1, "区間成績(" + LAPName + ")", 12, true, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                }
                else
                {
                    ExcelFile.Write(R2, 1, "通過タイム(" + LapNameE + ")", 12, true, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                }

                //タイトルと記録を取得して表示させる
                string SensyuMei;
                string Kiroku;

                // The past section record is looked up with this report's event kind and record
                // kind.
                this.SQL_RekidaiKukan(mSyumokuKbn, mKirokuKbn, out SensyuMei, out Kiroku);

                // The record line is written only when a name was found. SQL_RekidaiKukan returns
                // string.Empty for both outputs when the query finds nothing.
                if (SensyuMei!=string.Empty)
                {                   
                    ExcelFile.Write(R1, 1, LAPName + "　　　区間記録" + "　　　" + SensyuMei + "　　　" + Kiroku, 10, false, Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft);
                }

                return HeaderRow;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 指定区間の記録を取得
        /// </summary>
        /// <param name="SyumokuKbn">種目区分</param>
        /// <param name="KirokuKbn">記録区分</param>
        /// <param name="SensyuMei">選手名</param>
        /// <param name="Kiroku">記録</param>
        /// <remarks>
        /// 2010/02/20 作成
        /// </remarks>
        protected void SQL_RekidaiKukan(int SyumokuKbn,int KirokuKbn, out string SensyuMei, out string Kiroku)
        {
            try
            {
                RecordingUnits RecUnits = new RecordingUnits();

                // The query is keyed by meet, event and ValueLapNo. When several items come back,
                // only the first one is used.
                SQL_SELa303 SA303 = this.SQL_Rekidai(ValueTAIKAINO, ValueKYOGINO,ValueLapNo);
                if (0 < SA303.Items.Length)
                {
                    // The record is formatted with the item's own KIROKU and SOKUTEI values, along
                    // with the event kind and record kind passed in.
                    SensyuMei = SA303.Items[0].SENSYUMEI;

                    //記録表示処理
                    Kiroku = RecUnits.ConvertDisplay(KirokuKbn, SA303.Items[0].KIROKU,SyumokuKbn,SA303.Items[0].SOKUTEI);
                }
                else
                {
                    // Both outputs are set to empty strings so the out parameters are always
                    // assigned and the caller can test SensyuMei.
                    SensyuMei = string.Empty;
                    Kiroku = string.Empty;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
	}
}
