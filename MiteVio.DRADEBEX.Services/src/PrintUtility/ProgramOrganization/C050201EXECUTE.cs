/*
 * Fills the first-round group-and-competitor sheet of an Excel template. Execute opens the
 * template and writes the event title through KyogiTitle. KyogiMainList then writes one block per
 * group (KUMINO), each with a header from ExcelEditListHeader and a row per competitor from
 * WriteRow. Fixed-lane events get a slot for every lane between the lowest and highest lane in the
 * data, and empty slots show only the lane number; variable-lane events list rows one after
 * another. The current sheet row is passed between these methods, and the last row used sets the
 * print area before EndJob finishes the output.
 */
using System;
using MiteVio.DRADEBEX.Services.PrintUtility.Common;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.xml;
using MiteVio.DRADEBEX.Services.PrintUtility.Common.excel;
using Microsoft.Office.Interop.Excel;

namespace MiteVio.DRADEBEX.Services.PrintUtility.ProgramOrganization
{
    class C050201EXECUTE : BaseExecute  // 番組編成組分競技者（初回）
    {
        internal void Execute()
        {
            ExcelExClass excelFile = null;

            try
            {
                //設定値
                this.mRecordingUnits = new RecordingUnits();
                this.mAthleticEvents = new AthleticEvents();

                ////テンプレートのパス
                excelFile = new ExcelExClass(
                    this.ValueOutputFlg,
                    this.GetTempletePath(@"\ProgramOrganization\050201番組編成組分競技者(初回).xls"),
                    this.GetOutPath(@"\ProgramOrganization\050201番組編成組分競技者(初回).xls"));


                excelFile.OutputBackUpFileName = ValueCyohyoBackUpName;
                excelFile.PrinterNames = ValuePrinterNames;

                ////エクセルオブジェクトの初期化
                excelFile.Open();

                ////テンプレートの設定（シート）
                excelFile.SheetsSelect(1);

                int _RowKyogiTitle;
                // KyogiTitle writes the title block across 15 columns, the same width as
                // COL_RANK_JYOUI and the print area, returns the first free row, and gives back
                // the title row through _RowKyogiTitle; the page break point goes one row below
                // that title row.
                int _RowBase = this.KyogiTitle(15, excelFile, out _RowKyogiTitle);

                //改ページプレビュー
                excelFile.AddPageBreakPoint(_RowKyogiTitle + 1);

                // 共通の印字
                int _RowLast = this.KyogiMainList(_RowBase, excelFile);

                ////クッションの控除以外のページ設定
                _RowKyogiTitle = _RowKyogiTitle + 3;
                // The title row is moved down three before it is passed, with the row below it, to
                // SetPrintArea; the area ends at the last row returned by KyogiMainList and at
                // column 15, and SetPrintLine is given that same last row.
                excelFile.SetPrintArea(1, _RowKyogiTitle, _RowKyogiTitle + 1, 1, _RowLast, 15);
                excelFile.SetPrintLine(_RowLast);
                ////終了処理
                excelFile.EndJob(
                    this.ValueCyohyoID,
                    this.ValueTAIKAINO,
                    this.ValueKYOGINO,
                    this.ValueSubNo,
                    this.ValueRoundNO
                );

                // On success the references are only dropped after EndJob; Dispose is called only
                // on the failure path below.
                excelFile = null;
                this.mRecordingUnits = null;
                this.mAthleticEvents = null;
            }
            catch (System.Exception e)
            {
                ////エクセルオブジェクトの破棄
                if (excelFile != null)
                {
                    // Any failure after the wrapper was built releases the Excel object here
                    // before the exception goes back to the caller.
                    excelFile.Dispose();
                }
                excelFile = null;

                throw e;
            }
        }
        #region 印字処理　　　共通　　　　　　

        /// <summary>
        /// Writes the competitor list starting two rows below ExcelRow and returns the last sheet
        /// row it wrote, which Execute uses for the print area. Rows come from the first table of
        /// ValueDataSet ordered by ResultSort.ProgramOGCyohyo; in the fixed-lane layout a row is
        /// printed only when it arrives in group order and, within its group, in lane order.
        /// </summary>
        private int KyogiMainList(int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                //並び順指定
                ResultSort MySort = new ResultSort(ValueSortID);
                System.Data.DataView MyView = MySort.ProgramOGCyohyo(ValueDataSet.Tables[0]);

                // 競技者数
                int _intKyogiRow = MyView.Count;

                int _Kumi;
                if (0 < _intKyogiRow)
                {
                    // _Kumi tracks the group being printed; with no competitors it is
                    // Int32.MinValue so no real KUMINO matches it, and the first header is still
                    // written with that value.
                    _Kumi = MyParse.TO_Int(MyView[0]["KUMINO"]);
                }
                else
                {
                    _Kumi = Int32.MinValue;
                }

                ExcelRow = ExcelRow + 2; //Index4,5をずらすため

                //リスト表記 このところが 数をこなす
                this.ExcelEditListHeader(ref ExcelRow, _Kumi, ExcelFile);

                // Laneの範囲
                int _LaneMin = -1;
                int _LaneMax = -1;
                int _consLane;
                // The lane range spans all groups, not one: with lanes 3 and 5 in group 1 and
                // lanes 2 and 8 in group 2, _LaneMin is 2 and _LaneMax is 8, so every fixed-lane
                // block has seven slots. -1 means not yet set; with no rows both stay -1.
                foreach (System.Data.DataRowView row in MyView)
                {
                    _consLane = MyParse.TO_Int(row.Row["LANE"]);
                    _LaneMin = (_LaneMin == -1) ? _consLane : ((_LaneMin > _consLane) ? _consLane : _LaneMin);
                    _LaneMax = (_LaneMax < _consLane) ? _consLane : _LaneMax;
                }

                // The lane type for SyumokuKbn picks the layout; any other value writes no data
                // and returns ExcelRow on the label row.
                switch (this.mAthleticEvents.GetLaneTypeForProgram(SyumokuKbn))
                {
                    case AthleticEvents.LANETYPE.KOTEI:
                        //ラウンド差異処理必要＜＜Laneを決めていて見えてないから＞＞ よって別取得
                        int _intStartLane;
                        int _intLaneSuu;
                        // The round's starting lane and lane count are used only when there are no
                        // competitors, to print an empty lane grid.
                        XmlCov.RoundChkLane(ValueRoundNO, out _intStartLane, out _intLaneSuu);

                        int _index = 0;

                        //競技者がいなかった場合
                        if (0 == MyView.Count)
                        {
                            // WriteLane takes the row by value, so ExcelRow is advanced here by
                            // the same XmlCov.KoteiRow rows it filled, leaving ExcelRow on the
                            // last grid row.
                            this.WriteLane(_intStartLane, _intLaneSuu, ExcelRow, ExcelFile);
                            ExcelRow = ExcelRow + XmlCov.KoteiRow;
                        }
                        else
                        {
                            while (_index < MyView.Count)
                            {
                                System.Data.DataRow kumiwakeRow = MyView[_index].Row;
                                int _KumiJyoho = MyParse.TO_Int(kumiwakeRow["KUMINO"]);
                                // When the next row starts a new group, one blank row is left, a
                                // page break point is added there and a new header is written
                                // before that group's slots.
                                if (_KumiJyoho != _Kumi)
                                {
                                    ExcelRow = ExcelRow + 1;
                                    ExcelFile.AddPageBreakPoint(ExcelRow);
                                    this.ExcelEditListHeader(ref ExcelRow, _KumiJyoho, ExcelFile);
                                    _Kumi = _KumiJyoho;
                                }

                                // Each group block has one slot per lane from _LaneMin to _LaneMax
                                // at rows ExcelRow+1 onward. A slot gets the competitor when the
                                // next unprinted row is in the same group and has that lane, and
                                // _index then moves on; otherwise only the lane number is written.
                                // Example: range 2 to 8 and group 1 holding lanes 3 and 5 gives
                                // competitor rows for 3 and 5 and bare numbers for 2, 4, 6, 7 and
                                // 8.
                                for (int i = 0, TotalRowSuu = _LaneMax - _LaneMin; i < TotalRowSuu + 1; i++)
                                {
                                    // Once _KumiJyoho has been read from a row of the next group,
                                    // or every row has been printed, the remaining slots of the
                                    // block get only lane numbers.
                                    if (_KumiJyoho != _Kumi || MyView.Count <= _index)
                                    {
                                        ExcelFile.Write(ExcelRow + i + 1, COL_RANK, (i + _LaneMin).ToString());
                                    }
                                    else
                                    {
                                        kumiwakeRow = MyView[_index].Row;

                                        _KumiJyoho = MyParse.TO_Int(kumiwakeRow["KUMINO"]);
                                        int _LaneJyoho = MyParse.TO_Int(kumiwakeRow["LANE"]);

                                        if (_LaneJyoho >= _LaneMin && _LaneJyoho <= _LaneMax)
                                        {
                                            if (_KumiJyoho == _Kumi && (_LaneMin + i) == _LaneJyoho)
                                            {
                                                WriteRow(kumiwakeRow, ExcelRow + i + 1, ExcelFile);
                                                _index++;
                                            }
                                            else
                                            {
                                                ExcelFile.Write(ExcelRow + i + 1, COL_RANK, (i + _LaneMin).ToString());
                                            }
                                        }
                                    }
                                }
                                // ExcelRow moves to the last slot of the block, so the next
                                // group's blank row and header follow directly below it.
                                ExcelRow = ExcelRow + (_LaneMax - _LaneMin) + 1;

                                // Rows of the current group that found no slot, such as a second
                                // row with the same lane, are skipped so the outer loop resumes at
                                // the first row of the next group; without this, such a row would
                                // keep the outer loop on the same group with _index never
                                // advancing.
                                for (; _index < MyView.Count; _index++)
                                {
                                    kumiwakeRow = MyView[_index].Row;
                                    _KumiJyoho = MyParse.TO_Int(kumiwakeRow["KUMINO"]);
                                    if (_KumiJyoho != _Kumi)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case AthleticEvents.LANETYPE.HENDOU:
                        // Variable-lane layout: rows follow one after another from the row just
                        // below the label row, in the view's order.
                        ExcelRow++;
                        for (int i = 0; i < _intKyogiRow; i++)
                        {
                            System.Data.DataRow kumiwakeRow = MyView[i].Row;

                            // 組の印字
                            int _KumiJyoho = MyParse.TO_Int(kumiwakeRow["KUMINO"]);

                            // A group change leaves one blank row, adds a page break point there,
                            // writes the header (which may add a group label row) and steps past
                            // the label row before the group's first competitor.
                            if (_KumiJyoho != _Kumi)
                            {
                                // 組の印字
                                ExcelRow++;
                                ExcelFile.AddPageBreakPoint(ExcelRow);
                                this.ExcelEditListHeader(ref ExcelRow, _KumiJyoho, ExcelFile);
                                ExcelRow++;
                                _Kumi = _KumiJyoho;
                            }
                            this.WriteRow(kumiwakeRow, ExcelRow, ExcelFile);
                            ExcelRow++;
                        }
                        if (0 < _intKyogiRow)
                        {
                            // ExcelRow was left one past the last written row, so it is moved back
                            // onto it; with no rows it stays one below the label row.
                            ExcelRow--;
                        }
                        break;
                }

                return ExcelRow;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Writes one competitor on the given row in the columns labelled by ExcelEditListHeader;
        /// the name cell is built by IniCov.Write_Shimei from KYOGISYAMEI, GAKUNEN and SEINEN, and
        /// the record cell by XmlCov.Write_Kiroku from KIROKU and KIROKUFLG.
        /// </summary>
        private void WriteRow(System.Data.DataRow KumiwakeRow, int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                int _Lane = MyParse.TO_Int(KumiwakeRow["LANE"]);
                ExcelFile.Write4(ExcelRow, COL_RANK, _Lane.ToString(), XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, COL_NAME_NO, MyParse.TO_Char(KumiwakeRow["NUMBER"]), XlHAlign.xlHAlignRight);

                ExcelFile.Write4(ExcelRow, COL_SHIMEI, this.IniCov.Write_Shimei(MyParse.TO_Char(KumiwakeRow["KYOGISYAMEI"]), MyParse.TO_Char(KumiwakeRow["GAKUNEN"]), MyParse.TO_Char(KumiwakeRow["SEINEN"])), XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, COL_NAME, MyParse.TO_Char(KumiwakeRow["KYOGISYAKANA"]), XlHAlign.xlHAlignLeft);

                //IniCov
                if (this.IniCov.Visible_Syozokuchi)//所属地表示
                {
                    // Location and affiliation use the same IniCov flags as the header, so data
                    // and labels stay aligned; when a flag is off that column is left blank.
                    ExcelFile.Write4(ExcelRow, COL_SYOZOKUCHI, MyParse.TO_Char(KumiwakeRow["KOJINSYOZOKUTIMEI"]), XlHAlign.xlHAlignLeft);
                }

                if (this.IniCov.Visible_Syozoku)//所属名
                {
                    ExcelFile.Write4(ExcelRow, COL_SYOZOKU, MyParse.TO_Char(KumiwakeRow["SYOZOKUMEI"]), XlHAlign.xlHAlignLeft);
                }

                ExcelFile.Write4(ExcelRow, COL_KIROKU, this.XmlCov.Write_Kiroku(MyParse.TO_Decimal(KumiwakeRow["KIROKU"]), MyParse.TO_Int(KumiwakeRow["KIROKUFLG"])), XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, COL_RANK_JYOUI, MyParse.TO_Char(KumiwakeRow["RANK"]), XlHAlign.xlHAlignRight);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region ＸＬ書き込み　　　　　　　　

        /// <summary>
        /// Writes a group header starting at ExcelRow and leaves ExcelRow on the label row, so
        /// callers place data from ExcelRow+1; with KumiVisible the group label takes one extra row
        /// above the labels.
        /// </summary>
        private void ExcelEditListHeader(ref int ExcelRow, int KUMINO, ExcelExClass ExcelFile)
        {
            try
            {
                //✤組✤
                if (KumiVisible)
                {
                    ExcelFile.Write(ExcelRow, 1, MyParse.TO_Char(KUMINO) + "組", 12, true);
                    ExcelRow = ExcelRow + 1;
                }
                //ラベル
                ExcelFile.Write4(ExcelRow, COL_RANK, this.XmlCov.LeanTitle(), XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, COL_NAME_NO, "ﾅﾝﾊﾞｰ", XlHAlign.xlHAlignRight);

                ExcelFile.Write4(ExcelRow, COL_SHIMEI, IniCov.Write_ShimeiTitle(), XlHAlign.xlHAlignLeft);
                ExcelFile.Write4(ExcelRow, COL_NAME, "ｶﾅ", XlHAlign.xlHAlignLeft);

                //IniCov
                if (this.IniCov.Visible_Syozokuchi)//所属地表示
                {
                    ExcelFile.Write4(ExcelRow, COL_SYOZOKUCHI, "所属地", XlHAlign.xlHAlignLeft);
                }
                if (this.IniCov.Visible_Syozoku)//所属名
                {
                    ExcelFile.Write4(ExcelRow, COL_SYOZOKU, "所属", XlHAlign.xlHAlignLeft);
                }

                ExcelFile.Write4(ExcelRow, COL_KIROKU, "資格記録", XlHAlign.xlHAlignRight);
                ExcelFile.Write4(ExcelRow, COL_RANK_JYOUI, "Rnk", XlHAlign.xlHAlignRight);

                ////罫線
                ExcelFile.Line(ExcelRow, 1, ExcelRow, 15);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Numbers an empty lane grid: rows ExcelRow+1 to ExcelRow+KoteiRow get StartLane,
        /// StartLane+1 and so on in column 1, but only the first LaneSu rows are written. Example:
        /// StartLane 1, LaneSu 8 and KoteiRow 9 write lanes 1 to 8 and leave the ninth row blank.
        /// </summary>
        protected void WriteLane(int StartLane, int LaneSu, int ExcelRow, ExcelExClass ExcelFile)
        {
            try
            {
                ExcelRow++;
                int _Lane = StartLane;
                for (int i = 0; i < this.XmlCov.KoteiRow; i++)
                {
                    if (i < LaneSu)
                    {
                        ExcelFile.Write(ExcelRow, 1, _Lane.ToString());
                    }
                    ExcelRow++;
                    _Lane++;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region メンバ変数　　　　　　　　　　

        //コラム番号
        private const int COL_RANK = 1;
        /// <summary>
        /// Columns step by two from 1 to 15; header labels and data rows share these constants, and
        /// 15 is also the width given to KyogiTitle, Line and SetPrintArea.
        /// </summary>
        private const int COL_NAME_NO = 3;
        private const int COL_SHIMEI = 5;
        private const int COL_NAME = 7;
        private const int COL_SYOZOKUCHI = 9;
        private const int COL_SYOZOKU = 11;
        private const int COL_KIROKU = 13;
        private const int COL_RANK_JYOUI = 15;
        
        #endregion

    }
}
