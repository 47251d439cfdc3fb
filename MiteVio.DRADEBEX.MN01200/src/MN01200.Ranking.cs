/*
 * Implements the screen logic that tracks scoring progress and ranks competitors. kDGV lists
 * events and rDGV lists competitors. In rDGV, columns whose Tag is an int hold per-item scores,
 * and their cells carry MIXEDCELL tags; kCLB lists items with a checkbox each. Data comes from
 * MixedTotal queries keyed by m_intTaikaiNo and the event number of kDGV's current row, so most
 * methods depend on that row. SetKyogisyaList appends missing competitors to rDGV, SortOrderRDGV
 * recomputes totals and reorders rows, and SetJyuniRDGV assigns ranks before calling
 * SortOrderRDGV. GetStatus sets each event's status and which kCLB rows are editable, and
 * SetInitialCheck ticks only those editable rows. Most methods log exceptions as FatalError and
 * continue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.MN01200
{
    public partial class MN01200 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        private void GetStatus()
        {
            // With no events there is nothing to total, so the totalling button is disabled. A
            // grid with rows but no current row returns at the next check and leaves the button as
            // it was.
            if (0 >= kDGV.Rows.Count)
            {
                ButtonChange(buttonSyukei, false);
                return;
            }
			else if (null == kDGV.CurrentRow)
			{
				return;
			}

			// 集計状況取得用
			bool KANSEI = true;
			// KANSEI stays true only while every item has at least one usable score; MIKANSEI
			// stays true only while no item has one. Both are reset for each event row.
			bool MIKANSEI = true;
			// 一時的に、個別を取る
			bool blnTemp;
			SQL_SEL1202Parameters objSQL_SEL1202_Param;
			SQL_SEL1202 objSQL_SEL1202;
			SQL_SEL1208 objSQL_SEL1208;
			SQL_SEL1207 objSQL_SEL1207;
            // The code for a completed event state is looked up once and compared against every
            // SEL1207 row further down.
            int intKYOGIFLG_Completed = GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code;


			DataGridViewCheckBoxCell objDataGridViewCheckBoxCell;
			MIXEDCELL mixedTemp;
			int intKyogiNo;
			foreach (DataGridViewRow row in kDGV.Rows)
			{
				KANSEI = true;
				MIKANSEI = true;

				// The event number is read for every row, but only the non-selected branch and the
				// kCLB step use it.
				intKyogiNo = To_Int(row.Cells[kyogino.Index].Value);

				// 選択されている行のとき
				if (row.Index == kDGV.CurrentRow.Index)
				{
					// rDGVに表示されているデータの集計状態により判定
					foreach (DataGridViewColumn column in rDGV.Columns)
					{
						// Only score columns (Tag is an int) are checked; name, comment and other
						// columns are skipped.
						if (column.Tag is int)
						{
                            // blnTemp records whether this column has any score flagged Normal or
                            // Edit; one such cell is enough, so the inner loop breaks early.
                            blnTemp = false;
							foreach (DataGridViewRow selectRow in rDGV.Rows)
							{
								if (selectRow.Cells[column.Index].Tag is MIXEDCELL)
								{
									mixedTemp = (MIXEDCELL)selectRow.Cells[column.Index].Tag;
									if (mixedTemp.TOKUTENFLG == m_TFLG.Normal || mixedTemp.TOKUTENFLG == m_TFLG.Edit)
									{
										MIKANSEI = false;
										blnTemp = true;
										break;
									}
								}
							}
							// A score column where no row has a Normal or Edit flag means that
							// item is not finished, so the event cannot count as all completed.
							if (!blnTemp)
							{
								KANSEI = false;
							}
						}
					}
				}
                else
                {
                    // Events other than the selected one are judged from the database, because
                    // rDGV only holds the selected event's data.
                    objSQL_SEL1202_Param = new SQL_SEL1202Parameters();
                    objSQL_SEL1202_Param.TAIKAINO = m_intTaikaiNo;
                    objSQL_SEL1202_Param.KYOGINO = intKyogiNo;

                    // SEL1202 returns the event's items, one unit per SYUMOKUNO; each item is then
                    // checked through SEL1208.
                    objSQL_SEL1202 = MixedTotal.ExecuteSQL_SEL1202(objSQL_SEL1202_Param);

                    foreach (SQL_SEL1202Unit l_SQL_SEL1202_Unit in objSQL_SEL1202)
                    {
                        blnTemp = false;

                        objSQL_SEL1208 = MixedTotal.ExecuteSQL_SEL1208(new SQL_SEL1208Parameters()
                        {
                            TAIKAINO = m_intTaikaiNo,
                            KYOGINO = intKyogiNo,
                            SYUMOKUNO = l_SQL_SEL1202_Unit.SYUMOKUNO
                        });

                        // An item with no SEL1208 rows counts as unfinished but leaves MIKANSEI
                        // untouched, so an event whose items are all empty shows as incomplete.
                        if (objSQL_SEL1208.Items.Length <= 0)
                        {
                            KANSEI = false;
                        }
                        else
                        {

                            foreach (SQL_SEL1208Unit l_SQL_SEL1208_Unit in objSQL_SEL1208)
                            {
                                // This is the same Normal-or-Edit rule as in the rDGV branch, so
                                // both paths classify an event the same way.
                                if (l_SQL_SEL1208_Unit.TOKUTENFLG == m_TFLG.Normal || l_SQL_SEL1208_Unit.TOKUTENFLG == m_TFLG.Edit)
                                {
                                    MIKANSEI = false;
                                    blnTemp = true;
                                    break;
                                }
                            }
                            if (!blnTemp)
                            {
                                KANSEI = false;
                            }
                        }
                    }
                }
                // 通常の表示に戻す
                row.Cells[kyogi_name.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular);
                // The style is first reset to regular, so a row leaves no bold or gray style from
                // a previous call whichever status applies below.
                row.Cells[kyogi_name.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                row.Cells[kyogi_name.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                row.Cells[status.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular);
                row.Cells[status.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
                row.Cells[status.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

                // 全て集計済み
                if (KANSEI && !MIKANSEI)
				{
					// All completed means every item has a usable score. Example: items A and B
					// each with one Normal score give KANSEI true and MIKANSEI false, so the row
					// is shown in bold.
					row.Cells[status.Index].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("AllCompleted").Title;
					row.Cells[kyogi_name.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Bold);
					row.Cells[kyogi_name.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
					row.Cells[kyogi_name.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
					row.Cells[status.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Bold);
					row.Cells[status.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
					row.Cells[status.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
				}
				// 変更中
				if (!KANSEI && !MIKANSEI)
				{
					// Some items are scored and others are not (KANSEI false, MIKANSEI false), so
					// the row is labelled as being modified in regular weight.
					row.Cells[status.Index].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("NowModifing").Title;
					row.Cells[kyogi_name.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular);
					row.Cells[kyogi_name.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
					row.Cells[kyogi_name.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
					row.Cells[status.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular);
					row.Cells[status.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
					row.Cells[status.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
				}
				// 未集計
				if (!KANSEI)
				{
					// Neither flag was cleared and at least one item failed, so nothing is scored;
					// the row is grayed as incomplete. If both flags stay true (no score columns
					// or no SEL1202 items), none of the three branches runs and the status cell
					// keeps its previous value.
					if (MIKANSEI)
					{
						row.Cells[status.Index].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue("Incomplete").Title;
						row.Cells[kyogi_name.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular);
						row.Cells[kyogi_name.Index].Style.ForeColor = System.Drawing.SystemColors.GrayText;
						row.Cells[kyogi_name.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
						row.Cells[status.Index].Style.Font = new System.Drawing.Font("MS UI Gothic", 12F, FontStyle.Regular);
						row.Cells[status.Index].Style.ForeColor = System.Drawing.SystemColors.GrayText;
						row.Cells[status.Index].Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
					}
				}
				// kCLBの状態を更新する
				if (row.Index == kDGV.CurrentRow.Index)
				{
					// chk_FLG becomes true once any kCLB item is completed; that alone decides
					// whether the totalling button is enabled.
					bool chk_FLG = false;

					foreach (DataGridViewRow row2 in kCLB.Rows)
					{
						// SEL1207 is queried per kCLB row using its S_SYUMOKUNO as SUBNO. KANSEI
						// is reused here with a new meaning, which is possible because this row's
						// status display is already written.
						objSQL_SEL1207 = MixedTotal.ExecuteSQL_SEL1207(new SQL_SEL1207Parameters()
						{
							TAIKAINO = m_intTaikaiNo,
							KYOGINO = intKyogiNo,
							SUBNO = To_Int(row2.Cells[S_SYUMOKUNO.Index].Value)
						});
						//エントリーが入っているかを確認する

						KANSEI = true;

						// 集計状態に記録が入っているかどうか
						if (objSQL_SEL1207.Items.Length <= 0)
						{
							KANSEI = false;
						}
						else
						{
							// 記録が入っていたら取得
							foreach (SQL_SEL1207Unit l_SQL_SEL1207_Unit in objSQL_SEL1207)
							{
                                // One state row that is not Completed is enough to mark the item
                                // unfinished; an empty result also counts as unfinished.
                                if (l_SQL_SEL1207_Unit.KYOGIFLG != intKYOGIFLG_Completed)
                                {
                                    KANSEI = false;
                                    break;
                                }
                            }
						}

						objDataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)row2.Cells[VALUE.Index];

						if (KANSEI)
						{
							// The style is changed only when it differs, so repeated calls do not
							// rewrite rows already in the right state.
							if (row2.ReadOnly || objDataGridViewCheckBoxCell.FlatStyle != FlatStyle.Standard)
							{
								row2.ReadOnly = false;
								row2.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
								objDataGridViewCheckBoxCell.FlatStyle = FlatStyle.Standard;
							}
							chk_FLG = true;
						}
						else
						{
							// An unfinished item becomes read-only and gray, and any tick is
							// cleared so a locked row never stays selected for totalling.
							if (!row2.ReadOnly || objDataGridViewCheckBoxCell.FlatStyle != FlatStyle.Flat)
							{
								row2.ReadOnly = true;
								row2.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
								// Equals compares boxed values, so the tick is cleared only when
								// the cell currently holds exactly its TrueValue.
								if (Equals(objDataGridViewCheckBoxCell.TrueValue, objDataGridViewCheckBoxCell.Value))
								{
									objDataGridViewCheckBoxCell.Value = objDataGridViewCheckBoxCell.FalseValue;
								}
								objDataGridViewCheckBoxCell.FlatStyle = FlatStyle.Flat;
							}
						}
					}
					if (chk_FLG)
					{
						ButtonChange(buttonSyukei, true);
					}
					else
					{
						ButtonChange(buttonSyukei, false);
					}
				}
			}
        }

        /// <summary>
        /// 競技個別画面を起動する際に、個々の計算結果画面リストを作るメソッド
        /// </summary>
        /// <returns>List<int>型 個々の計算結果画面リスト</returns>
        private List<int> GetKobetuKyogisyaList(int intParamKyogiNo)
        {
            // Builds the distinct list of competitor numbers across every item of the given event,
            // in the order they are first found.
            List<int> intResult = new List<int>() { };
            var objSQL_SEL1202SQL_SEL1208QueryEvaluatorParameter = new SQL_SEL1202Parameters();

            try
            {
                objSQL_SEL1202SQL_SEL1208QueryEvaluatorParameter.TAIKAINO = m_intTaikaiNo;
                objSQL_SEL1202SQL_SEL1208QueryEvaluatorParameter.KYOGINO = intParamKyogiNo;
                SQL_SEL1202 objSQL_SEL1202SQL_SEL1208QueryEvaluator =
                                                MixedTotal.ExecuteSQL_SEL1202(objSQL_SEL1202SQL_SEL1208QueryEvaluatorParameter);
                // SEL1208 is run once per SYUMOKUNO returned by SEL1202, so the work grows with
                // the number of items.
                foreach (var objSQL_SEL1202ItemSQL_SEL1208Item in objSQL_SEL1202SQL_SEL1208QueryEvaluator)
                {
                    var objSQL_SEL1208SQL_SEL1208QueryEvaluatorParameter = new SQL_SEL1208Parameters();
                    objSQL_SEL1208SQL_SEL1208QueryEvaluatorParameter.TAIKAINO = m_intTaikaiNo;
                    objSQL_SEL1208SQL_SEL1208QueryEvaluatorParameter.KYOGINO = intParamKyogiNo;
                    objSQL_SEL1208SQL_SEL1208QueryEvaluatorParameter.SYUMOKUNO = objSQL_SEL1202ItemSQL_SEL1208Item.SYUMOKUNO;
                    SQL_SEL1208 objSQL_SEL1208SQL_SEL1208QueryEvaluator =
                                                    MixedTotal.ExecuteSQL_SEL1208(objSQL_SEL1208SQL_SEL1208QueryEvaluatorParameter);
                    foreach (var objSQL_SEL1208ItemItemSQL_SEL1208 in objSQL_SEL1208SQL_SEL1208QueryEvaluator)
                    {
                        // List.Contains drops duplicates: a competitor entered in several items
                        // appears once. Example: item 1 gives 3,5 and item 2 gives 5,7, so the
                        // result is 3,5,7.
                        if (!intResult.Contains(objSQL_SEL1208ItemItemSQL_SEL1208.KYOGISYANO))
                        {
                            intResult.Add(objSQL_SEL1208ItemItemSQL_SEL1208.KYOGISYANO);
                        }
                    }
                }
                return intResult;
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.FatalError, e);
            }
            // Null is returned only when a query failed, so callers must tell null apart from an
            // empty list, which means the event has no entries.
            return null;
        }

		/// <summary>
		/// 指定行の各種目の得点の総計を取得します。
		/// </summary>
		private int GetSougouTokututen(DataGridViewRow dgvParamCurrentRow)
		{
			// Sums the non-negative scores in the row's score columns and treats negative scores
			// as zero.
			int intResult = 0;
			int intTemp = 0;

			try
			{
				// judge stays true until some score cell holds a value of zero or more.
				bool judge = true;
				DataGridViewCell cell = null;
				MIXEDCELL mixedTemp;
				foreach (DataGridViewColumn column in rDGV.Columns)
				{
					if (column.Tag is int)
					{
						cell = dgvParamCurrentRow.Cells[column.Index];
						if (cell.Tag is MIXEDCELL)
						{
							mixedTemp = (MIXEDCELL)cell.Tag;
							intTemp = To_Int(mixedTemp.TOKUTEN);
							// Example: cells with scores 10, -1 and 5 add up to 15. If every cell
							// is negative, or no score cell has a MIXEDCELL tag, the method
							// returns int.MinValue instead.
							if (intTemp < 0)
							{
								intTemp = 0;
							}
							else
							{
								judge = false;
							}
							intResult += intTemp;
						}
					}
				}
				if (judge)
				{
					// int.MinValue marks a row with no score at all. SetJyuniRDGV gives such rows
					// a blank rank through its TOKUTEN <= int.MinValue check.
					intResult = int.MinValue;
				}
				return intResult;
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.FatalError, ex);
			}
			// After an exception the method returns 0, which callers cannot tell apart from a real
			// total of zero.
			return 0;
		}

        /// <summary>
        /// 大会Noから大会名を取得
        /// </summary>
        private void GetTaikaiMeiByTakaiNo()
        {
            var tmpSQL_SELf007Parameters = new SQL_SELf007Parameters();
            try
            {
                tmpSQL_SELf007Parameters.TAIKAINO = m_intTaikaiNo;

                // No catch is present, so a query exception reaches the caller; the finally block
                // only drops the local parameter reference.
                SQL_SELf007 tmpSQL_SELf007 = MixedTotal.ExecuteSQL_SELf007(tmpSQL_SELf007Parameters);

                // If no row is found, m_strTaikaiMei keeps whatever value it held before.
                if (null != tmpSQL_SELf007 && 0 < tmpSQL_SELf007.Items.Length)
                {
                    // The name comes from the first row of the raw result table, read through
                    // column TAIKAIMEI.
                    m_strTaikaiMei = tmpSQL_SELf007.ResultSet.Tables[0].Rows[0]["TAIKAIMEI"].ToString();
                }
            }
            finally
            {
                tmpSQL_SELf007Parameters = null;
            }
        }

        /// <summary>
        /// 大会Noと競技者NoとPKを使用して選手の性別を取得する。
        /// </summary>
        /// <param name="intParamTaikaiNo">大会No</param>
        /// <param name="intParamKyougishaNo">競技者No</param>
        /// <returns>選手性別</returns>
        private int GetKyougishaSeibetsNoByPK(int intParamTaikaiNo, int intParamKyougishaNo)
        {
            // -1 is returned when no competitor row matches.
            int intOut = -1;
            var tmpSQL_SELf012Parameters = new SQL_SEL1210Parameters();
            try
            {
                tmpSQL_SELf012Parameters.TAIKAINO = intParamTaikaiNo;
                tmpSQL_SELf012Parameters.KYOGISYANO = intParamKyougishaNo;
                // KYOGISYAFLG 0 is passed as a fixed filter for the competitor lookup.
                tmpSQL_SELf012Parameters.KYOGISYAFLG = 0;

                SQL_SEL1210 tmpSQL_SELf012 = MixedTotal.ExecuteSQL_SEL1210(tmpSQL_SELf012Parameters);

                if (0 < tmpSQL_SELf012.Items.Length)
                {
                    // SEIBETU from the first matching row is converted with Convert.ToInt32, which
                    // throws on a non-numeric value; exceptions propagate because there is no
                    // catch.
                    intOut = Convert.ToInt32(tmpSQL_SELf012.ResultSet.Tables[0].Rows[0]["SEIBETU"]);
                }
            }
            finally
            {
               tmpSQL_SELf012Parameters = null;
            }
            return intOut;
        }

        /// <summary>
        /// ミックス種目形式の記録欄の記録文字列を 0.000 形式の decimal に変換して返します。
        /// </summary>
        private decimal GetKirokuStrToDecimal(string strParamKiroku)
        {
            // Null and empty records both convert to 0.
            if (string.IsNullOrEmpty(strParamKiroku))
            {
                return 0.0m;
            }
            else
            {
                // Removing the colons turns a time into one plain number. Example: "1:23.45"
                // becomes "123.45", giving 123.45m.
                string str = strParamKiroku.Replace(":", string.Empty);
                Console.WriteLine(str);
                // Convert.ToDecimal parses with the current culture and throws FormatException on
                // text that is not a number.
                return Convert.ToDecimal(str);
            }
        }

        /// <summary>
        /// 各チェックボックスの初期状態のセット
        /// </summary>
        private void SetInitialCheck()
        {
            if (0 >= kCLB.Rows.Count)
            {
                return;
            }

            DataGridViewCheckBoxCell objDataGridViewCheckBoxCell;
            foreach (DataGridViewRow l_DataGridViewRow in kCLB.Rows)
            {
                // Assumes the VALUE column holds DataGridViewCheckBoxCell cells; otherwise the
                // cast throws.
                objDataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)l_DataGridViewRow.Cells[VALUE.Index];

                // Read-only rows are the items GetStatus found unfinished. They are left unticked
                // so that only completed items start selected.
                if (!l_DataGridViewRow.ReadOnly)
                {
                    objDataGridViewCheckBoxCell.Value = objDataGridViewCheckBoxCell.TrueValue;
                }
            }
            // Focus goes to kDGV and then kCLB, so kCLB ends up focused.
            kDGV.Focus();
            kCLB.Focus();
        }

        /// <summary>
        /// 表記の競技に対する出場者一覧を取得する
        /// </summary>
        private void SetKyogisyaList()
        {
            // Appends to rDGV the event's entrants who are not yet listed, keeping existing rows
            // and their entered data.
            int intForAddIndex = 0;
            KyogisyaItem objKyogisyaItem = new KyogisyaItem();
            List<int> intKyogisyaNoList = new List<int>();
            SQL_SEL120cParameters objSQL_SEL120cParameters = new SQL_SEL120cParameters();

            try
            {
                // Without a current event row there is no event number to query, so nothing is
                // added.
                if (0 < kDGV.Rows.Count && null != kDGV.CurrentRow)
                {
                    Hashtable htbComment = GetCommentList();
                    foreach (DataGridViewRow row in rDGV.Rows)
                    {
                        // Assumes every rDGV row Tag is a KyogisyaItem; the cast throws otherwise.
                        objKyogisyaItem = (KyogisyaItem)(row.Tag);
                        if (!intKyogisyaNoList.Contains(objKyogisyaItem.KYOGISYANO))
                        {
                            intKyogisyaNoList.Add(objKyogisyaItem.KYOGISYANO);
                        }
                    }

                    objSQL_SEL120cParameters.TAIKAINO = m_intTaikaiNo;
                    objSQL_SEL120cParameters.KYOGINO = To_Int(kDGV.CurrentRow.Cells[kyogino.Index].Value);
                    SQL_SEL120c objSQL_SEL120c = MixedTotal.ExecuteSQL_SEL120c(objSQL_SEL120cParameters);
                    foreach (SQL_SEL120cUnit l_SQL_SEL120cUnit in objSQL_SEL120c)
                    {
                        // The list is not extended inside this loop, so a competitor number
                        // returned twice by SEL120c adds two rows.
                        if (!intKyogisyaNoList.Contains(l_SQL_SEL120cUnit.KYOGISYANO))
                        {
                            objKyogisyaItem = new KyogisyaItem();
                            objKyogisyaItem.GAKUNEN = l_SQL_SEL120cUnit.GAKUNEN;
                            // int.MinValue from the query stands for no rank and is stored as 0.
                            objKyogisyaItem.JYUNI = (l_SQL_SEL120cUnit.JYUNI == int.MinValue) ? 0 : l_SQL_SEL120cUnit.JYUNI;
                            objKyogisyaItem.KOJINSYOZOKUTIMEI = l_SQL_SEL120cUnit.KOJINSYOZOKUTIMEI;
                            objKyogisyaItem.KYOGISYAKANA = l_SQL_SEL120cUnit.KYOGISYAKANA;
                            objKyogisyaItem.KYOGISYAMEI = l_SQL_SEL120cUnit.KYOGISYAMEI;
                            objKyogisyaItem.KYOGISYAMEI_ENG = l_SQL_SEL120cUnit.KYOGISYAMEI_E;
                            objKyogisyaItem.COUNTRY = l_SQL_SEL120cUnit.COUNTRY;
                            objKyogisyaItem.KYOGISYANO = l_SQL_SEL120cUnit.KYOGISYANO;
                            objKyogisyaItem.NUMBER1 = l_SQL_SEL120cUnit.NUMBER1;
                            objKyogisyaItem.NUMBER2 = l_SQL_SEL120cUnit.NUMBER2;
                            objKyogisyaItem.OPENFLG = l_SQL_SEL120cUnit.OPENFLG;
                            objKyogisyaItem.RCOMMENT = string.Empty;
                            objKyogisyaItem.SEINEN = l_SQL_SEL120cUnit.SEINEN;
                            objKyogisyaItem.SYOZOKUMEI = l_SQL_SEL120cUnit.SYOZOKUMEI;
                            objKyogisyaItem.SYOZOKUKANA = l_SQL_SEL120cUnit.SYOZOKUKANA;
                            objKyogisyaItem.SYOZOKUMEI_ENG = l_SQL_SEL120cUnit.SYOZOKUMEI_E;
                            objKyogisyaItem.SYUKKETU = 0;
                            // New rows start with TOKUTEN int.MinValue, meaning no score yet, and
                            // a Normal flag.
                            objKyogisyaItem.TOKUTEN = int.MinValue;
                            objKyogisyaItem.TOKUTENFLG = m_TFLG.Normal;
                            // A negative KIROKU leaves SHIKAKU_KIROKU at its default.
                            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves
                            // going to even, so 2.5 becomes 2.
                            if (0.0m <= l_SQL_SEL120cUnit.KIROKU)
                            {
                                objKyogisyaItem.SHIKAKU_KIROKU = Convert.ToInt32(l_SQL_SEL120cUnit.KIROKU);
                            }
                            // The row is added empty first, and OutputRDGVRow then fills its cells
                            // from the item and the comment table.
                            intForAddIndex = rDGV.Rows.Add();
                            OutputRDGVRow(rDGV.Rows[intForAddIndex], objKyogisyaItem, htbComment);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.FatalError, e);
            }
            finally
            {
                intKyogisyaNoList = null;
                objSQL_SEL120cParameters = null;
            }
        }

        /// <summary>
        /// ボタンの制御を行う
        /// </summary>
        private void SetTopButtonOnOff()
        {
            try
            {
                // The button for past records needs at least one event row.
                if (0 < kDGV.Rows.Count)
                {
                    ButtonChange(buttonRekidai, true);
                }
                else
                {
                    ButtonChange(buttonRekidai, false);
                }

                // The comment and rank buttons need at least one competitor row.
                if (0 < rDGV.Rows.Count)
                {
                    ButtonChange(buttonComment, true);
                    ButtonChange(buttonJyuni, true);

                    bool blnButtonFlag = false;

                    // Without a current cell the score-edit button keeps its previous state.
                    if (rDGV.CurrentCell != null)
                    {
                        int intForColumn = rDGV.CurrentCell.ColumnIndex;
                        // Only a cell in a score column can enable score editing; any other column
                        // leaves blnButtonFlag false and disables the button.
                        if ((rDGV.Columns[intForColumn].Tag is int))
                        {
                            // 選手欠場のチェック
                            if ((rDGV.CurrentCell != null) && (rDGV.CurrentCell.Tag is MIXEDCELL))
                            {
                                // A score cell whose competitor attendance is Absence cannot be
                                // edited.
                                if (((MIXEDCELL)(rDGV.CurrentCell.Tag)).SYUKKETU != GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
                                {
                                    ButtonChange(buttonScoreEdit, true);
                                    blnButtonFlag = true;
                                }
                                else
                                {
                                    blnButtonFlag = false;
                                }
                            }
                            else
                            {
                                // A score cell without a MIXEDCELL tag is treated as editable, so
                                // an empty score can be entered.
                                ButtonChange(buttonScoreEdit, true);
                                blnButtonFlag = true;
                            }
                        }

                        // 欠場のとき
                        if (blnButtonFlag == false)
                        {
                            ButtonChange(buttonScoreEdit, false);
                        }
                    }
                }
                else
                {
                    ButtonChange(buttonComment, false);
                    ButtonChange(buttonJyuni, false);
                    ButtonChange(buttonScoreEdit, false);
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.FatalError, e);
            }
        }

		/// <summary>
		/// rDGVで獲得順を算出し、反映するメソッド
		/// </summary>
		private void SetJyuniRDGV()
		{
			try
			{
				// 順位付けのループ変数となる得点順をつくっていくための変数
				int Jyuni = 1;
				// どの順位に所属するかを保存し、比較に用いる変数 
				int tmpCnt = 0;

				// 順位付けのループ過程で出会った一番下位の得点
				int lowestTokuten = int.MaxValue;

				// 処理中の行の位置
				int tmpRowIdx = 0;
				// Overlap is true when the current tied rank is not yet in tmpList; only then is
				// it added.
				bool Overlap;

				List<int> tmpList = new List<int>();

				//各競技者の順位をつける
				// 【ループ】
				foreach (DataGridViewRow Row in rDGV.Rows)
				{
					KyogisyaItem objKyogisyaItem = (KyogisyaItem)(Row.Tag);

					// 競技者が欠場しているかどうか
					if (objKyogisyaItem.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code)
					{
						// A non-string comment value counts as empty.
						string C = (Row.Cells[comment.Index].Value as string) ?? string.Empty;
						//コメントがブランクまたは空欄→欠場者
						if (C.IndexOf(m_CommentStr) == -1 && !ExistsItemRecords(Row))
						{
							// コメントが空欄かどうか
							if (string.IsNullOrEmpty(C))
							{
								Row.Cells[comment.Index].Value = m_CommentStr;

							}
							else
							{
								Row.Cells[comment.Index].Value = C + "," + m_CommentStr;
							}
						}
						// オープン参加かどうか
						if (objKyogisyaItem.OPENFLG == 1)
						{
							// An absent open entrant is given JYUNI int.MaxValue - 2 and shown as
							// OP.
							objKyogisyaItem.JYUNI = int.MaxValue - 2;
							Row.Cells[jyuni.Index].Value = "OP";
						}
						else
						{
							Row.Cells[jyuni.Index].Value = string.Empty;
						}
					}
					else
					{
						// An open entrant who is present shows OP, and its JYUNI is left
						// unchanged.
						if (objKyogisyaItem.OPENFLG == 1)
						{
							Row.Cells[jyuni.Index].Value = "OP";
						}
						else
						{
							if (objKyogisyaItem.TOKUTEN <= int.MinValue)
							{
								Row.Cells[jyuni.Index].Value = string.Empty;
							}
							else
							{
								// A positive score lower than every score seen so far starts a new
								// rank equal to the row position. Example: scores 30, 30 and 25 in
								// rows 1 to 3 get ranks 1, 1 and 3.
								if (objKyogisyaItem.TOKUTEN < lowestTokuten && objKyogisyaItem.TOKUTEN > 0)
								{
									tmpCnt = Jyuni;
									lowestTokuten = objKyogisyaItem.TOKUTEN;

									objKyogisyaItem.JYUNI = tmpCnt;
									objKyogisyaItem.JYUNI = JyuniCov(objKyogisyaItem);
									Row.Cells[jyuni.Index].Value = JyuniDisplay(objKyogisyaItem.JYUNI);
								}
								else
								{
									// 同じ得点の場合は、同順位
									if ((objKyogisyaItem.TOKUTEN == lowestTokuten) && (objKyogisyaItem.TOKUTEN > 0))
									{
										// On a tie the rank is copied from the row above. That
										// row's Tag already holds its converted JYUNI, because
										// each row is written back at the end of the loop.
										if (tmpRowIdx > 0)
										{
											// 得点が同じならば、同じ番目の順位を適用
											tmpCnt = ((KyogisyaItem)(rDGV.Rows[tmpRowIdx - 1].Tag)).JYUNI;
											lowestTokuten = objKyogisyaItem.TOKUTEN;

											objKyogisyaItem.JYUNI = tmpCnt;
											objKyogisyaItem.JYUNI = JyuniCov(objKyogisyaItem);
											Row.Cells[jyuni.Index].Value = JyuniDisplay(objKyogisyaItem.JYUNI);

											Overlap = true;
											foreach (int itemJyuni in tmpList)
											{
												if (objKyogisyaItem.JYUNI == itemJyuni)
												{
													Overlap = false;
												}
											}
											if (Overlap)
											{
												tmpList.Add(objKyogisyaItem.JYUNI);
											}
										}
									}
									else
									{
										// Scores of zero or below, and scores higher than the
										// lowest seen so far, get a blank rank and JYUNI 0.
										Row.Cells[jyuni.Index].Value = string.Empty;
										objKyogisyaItem.JYUNI = 0;
									}
								}
							}
						}
					}
				    // The item is written back to the row so that later rows and SortOrderRDGV
				    // read its updated rank.
				    Row.Tag = objKyogisyaItem;

					Jyuni++;
					tmpRowIdx++;
				}
				// 【ループ】終
				SortOrderRDGV(true, true);
			}
			catch (Exception e)
			{
				LogSender.SendTraceLog(TraceType.FatalError, e);
			}
		}

        /// <summary>
        /// 得点のみを持つ空の記録セルを作成する
        /// </summary>
        private MIXEDCELL InitMIXEDCELLByTokuten(int intParamTokuten)
        {
            // MIXEDCELL is built field by field without new, which compiles only for a struct with
            // every field assigned before the return.
            MIXEDCELL objMIXEDCELL;
            objMIXEDCELL.KAZE = string.Empty;
            // KIROKU -1 means no recorded value. SortOrderRDGV shows a total only when some cell
            // has KIROKU above 0 or a non-empty TOKUTEN, and here TOKUTEN is filled.
            objMIXEDCELL.KIROKU = -1;
            objMIXEDCELL.KIROKUFLG = "3";
            objMIXEDCELL.SYUKKETU = 0;
            objMIXEDCELL.TOKUTEN = To_Char(intParamTokuten);
            // BrankEdit is neither Normal nor Edit, so GetStatus does not count this cell as a
            // completed score.
            objMIXEDCELL.TOKUTENFLG = m_TFLG.BrankEdit;
            return objMIXEDCELL;
        }

        /// <summary>
        /// 得点の修正を行うときに表示する画面
        /// </summary>
        private bool TokutenShowDialog(int intParamInTokuten, out int intParamOutTokuten)
        {
            // The out value is 0 on every path except OK.
            intParamOutTokuten = 0;
            try
            {
                // The input dialog reads its unit and starting value from the CM01000 shared data,
                // so both must be set before ShowDialog.
                SharedData sd = PrimaryGears.GetSharedData("CM01000");
                sd.Volatilly.SetValue("KIROKUTANI", GenericCodeMap.GroupOf("RecordingUnits")["Score"].Code);
                sd.Volatilly.SetValue("KIROKU", intParamInTokuten);
                
                DialogResult dr = PrimaryGears.ShowDialog("CM01000");

                switch (dr)
                {
                    case DialogResult.OK:
                        // OKの時は OKボタン
                        SharedData sdNew = PrimaryGears.GetSharedData("CM01000");
                        // The edited score is read back from the same shared-data key that held
                        // the input.
                        intParamOutTokuten = To_Int(sdNew.Volatilly["KIROKU"]);
                        return true;
                    case DialogResult.Cancel:
                        break;
                }
            }
            catch (Exception e)
            {
                LogSender.SendTraceLog(TraceType.FatalError, e);
            }
            // Cancel, any other dialog result, and exceptions all return false.
            return false;
        }

		/// <summary>
		/// 順位の昇順に並べる
		/// </summary>
		/// <param name="blnParamJyuniFlag">順位とするかどうか</param>
		/// <param name="blnParamTokutenFlag">得点とするかどうか</param>
		private void SortOrderRDGV(bool blnParamJyuniFlag, bool blnParamTokutenFlag)
		{
			DataGridViewRow currentRow = null;
			DataGridViewRow nextRow = null;
			KyogisyaItem objKyogisyaItem;
			int intTemp = 0;
			List<int> intColumnList = new List<int>();

			try
			{
				// 0行しかないとき、操作不要
				if (0 >= rDGV.Rows.Count)
				{
					return;
				}

				// リストへの総得点の反映
				if (blnParamTokutenFlag)
				{
					foreach (DataGridViewColumn column in rDGV.Columns)
					{
						if (column.Tag is int && !intColumnList.Contains(column.Index))
						{
							intColumnList.Add(column.Index);
						}
					}
					// Totals are recomputed from the score cells and stored in each row's
					// KyogisyaItem before sorting, so the comparers see current values.
					foreach (DataGridViewRow row in rDGV.Rows)
					{
						objKyogisyaItem = (KyogisyaItem)(row.Tag);
						// Absent competitors get a total of 0 and a blank total cell.
						if (IsAthleticAbsence(row))
						{
							objKyogisyaItem.TOKUTEN = 0;
							row.Cells[Tokuten.Index].Value = string.Empty;
						}
						else
						{
							// The total can be int.MinValue when the row has no score at all.
							intTemp = GetSougouTokututen(row);
							objKyogisyaItem.TOKUTEN = intTemp;
							row.Tag = objKyogisyaItem;
							// The scan starts at the comment column, so it assumes the score
							// columns come after it. The total is shown only if a cell has a
							// positive record or a non-empty score; otherwise the cell keeps its
							// earlier value.
							for (int i = comment.Index; i < rDGV.Columns.Count; i++)
							{
								if (row.Cells[i].Tag is MIXEDCELL)
								{
									MIXEDCELL temp = (MIXEDCELL)row.Cells[i].Tag;
									if (!(temp.KIROKU <= 0m) || !string.IsNullOrEmpty(temp.TOKUTEN))
									{
										row.Cells[Tokuten.Index].Value = intTemp;
										break;
									}
								}
							}
							// Blue text in the total cell is reset to the normal text color.
							if (row.Cells[Tokuten.Index].Style.ForeColor == Color.Blue)
							{
								row.Cells[Tokuten.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
							}
						}
					}
				}

				// 行同士を比較して並べ替える
				for (int intCurrentIdx = 0; intCurrentIdx < rDGV.Rows.Count; intCurrentIdx++)
				{
					currentRow = rDGV.Rows[intCurrentIdx];
					for (int intNextIdx = intCurrentIdx + 1; intNextIdx < rDGV.Rows.Count; intNextIdx++)
					{
						nextRow = rDGV.Rows[intNextIdx];
						// Rank order uses CompRowJyuniSort, and any other order uses CompRow.
						if (blnParamJyuniFlag)
						{
							if (CompRowJyuniSort(currentRow, nextRow))
							{
								MoveRow(currentRow, nextRow);
							}
						}
						else
						{
							if (CompRow(currentRow, nextRow))
							{
								MoveRow(currentRow, nextRow);
							}
						}
					}
				}

				rDGV.AutoResizeRows();
			}
			catch (Exception e)
			{
				LogSender.SendTraceLog(TraceType.FatalError, e);
			}
			finally
			{
				intColumnList = null;
			}
		}

		/// <summary>
		/// Sorts rows of [RowNo, TopCnt, MaxPnt, SecondPnt] in descending order by TopCnt, then
		/// MaxPnt, then SecondPnt. Each array needs at least four elements, and any extra ones are
		/// dropped.
		/// </summary>
		private List<int[]> SortData(List<int[]> list)
		{
			DataTable sortTable = new DataTable();
			sortTable.Columns.Add("RowNo", typeof(int));
			sortTable.Columns.Add("TopCnt", typeof(int));
			sortTable.Columns.Add("MaxPnt", typeof(int));
			sortTable.Columns.Add("SecondPnt", typeof(int));

			foreach (int[] Item in list)
			{
				var newRow = sortTable.NewRow();
				newRow["RowNo"] = Item[0];
				newRow["TopCnt"] = Item[1];
				newRow["MaxPnt"] = Item[2];
				newRow["SecondPnt"] = Item[3];

				sortTable.Rows.Add(newRow);
			}

			List<int[]> result = new List<int[]>();
			// DataTable.Select with an empty filter keeps every row and sorts them ascending by
			// the three keys.
			var sortedRows = sortTable.Select("", "TopCnt,MaxPnt,SecondPnt");

			foreach (var Row in sortedRows)
			{
				// New arrays are built, so the arrays in the input list are not reused.
				int[] temp = new int[4];
				temp[0] = (int)Row["RowNo"];
				temp[1] = (int)Row["TopCnt"];
				temp[2] = (int)Row["MaxPnt"];
				temp[3] = (int)Row["SecondPnt"];

				result.Add(temp);
			}
			// Reversing the ascending result gives descending order. Example: [5,2,10,8] and
			// [7,2,12,3] tie on TopCnt, and the second comes first because its MaxPnt of 12 is
			// higher.
			result.Reverse();
			return result;
		}
    }
}
