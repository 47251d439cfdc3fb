/*
 * Recomputes the per-leg results of a relay road race from checkpoint times, writes changed ranks,
 * comments and team totals back through the ResultRegistration queries, and rebuilds the team
 * grid. UpdateSectionRecords drives the save path: it reloads each affected leg, re-ranks it,
 * compares it with a snapshot and writes only what changed, then writes team totals once the last
 * leg is reached. The display path goes from OnInitializedIntegrate to UpdateIntegrate, which
 * reloads start time, lap status and team data into m_integrateList before OnDisplayIntegrate
 * fills dataGridIntegrate. Both paths feed checkpoint rows into a RoadraceRecord and read back one
 * RoadraceSection per leg.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;

namespace MiteVio.DRADEBEX.CM05100
{
	public partial class CM05100 : UserControl, IPage, IHostFunctionClient
	{
		#region Section

		/// <summary>
		/// Processes legs from intParamLapId onward; with blnParamIsUpdateAll false it stops after
		/// the next leg, e.g. lap 3 processes legs 3 and 4 only.
		/// </summary>
		private void UpdateSectionRecords(int intParamLapId, bool blnParamIsUpdateAll)
		{
			// Becomes true once the leg with the last ID in the lap list has been processed, which
			// triggers the press step.
			bool blnIsAllDecided = false;
			Stopwatch sw = new Stopwatch();
			sw.Start();

			// The comment rows are fetched once for the whole event and filtered per leg inside
			// the loop.
			SQL_SEL060e seus = GetLapData();

			SQL_SEL0620 recordComments = ResultRegistration.ExecuteSQL_SEL0620(
				new SQL_SEL0620Parameters()
				{
					TAIKAINO = m_taikaino,
					KYOGINO = m_sData.KYOGINO
				});

			foreach (SQL_SEL060eUnit seu in seus)
			{
				#region UpdateOrganization

				// Legs before the requested one are skipped but not ended, so the loop still walks
				// the whole lap list.
				if (seu.ID >= intParamLapId)
				{
					if (blnParamIsUpdateAll == false && seu.ID > intParamLapId + 1) break;

					// Each clone in bkp keeps the ranks as loaded, before RemakeOrderByTsukaKiroku
					// changes the live list, so the later comparison can find what moved.
					List<SectionDataUnit> sudKukanInfList = UpdateSectionDataList(seu.ID);

					List<SectionDataUnit> bkp = new List<SectionDataUnit>();
					foreach (SectionDataUnit sdu in sudKukanInfList)
					{
						bkp.Add(sdu.Clone());
					}

					RemakeOrderByTsukaKiroku(sudKukanInfList);

					#region Make a Comment List

					// Only comments whose SABUNO equals this leg's LAPNO are kept; each gets an
					// empty LAPLIST.
					List<CM02600DataUnit> comment = new List<CM02600DataUnit>();
					foreach(SQL_SEL0620Unit unit in recordComments)
					{
						CM02600DataUnit dataUnit = new CM02600DataUnit();

						dataUnit.COMMENTNO = unit.COMMENTNO;
						dataUnit.COMMENTRYAKU = unit.COMMENTRYAKU;
						dataUnit.PRINTNO = unit.PRINTNO;
						dataUnit.REKIDAINO = unit.REKIDAINO;
						dataUnit.SOKUTEI = unit.SOKUTEI;
						dataUnit.KYOGISYAMEI = unit.SENSYUMEI;
						dataUnit.REKIDAIKIROKU = unit.KIROKU;
						dataUnit.DATE = unit.HIDUKE;

						dataUnit.LAPLIST = new List<CM02600DataUnitSub>();

						if (unit.SABUNO == seu.LAPNO) comment.Add(dataUnit);
					}

					#endregion

					#region Execute SQL
					// Entries are matched to their snapshot by LANE; a lane missing from bkp gets
					// neither rank nor comment writes.
					foreach (SectionDataUnit sudKukanInf in sudKukanInfList)
					{
						SectionDataUnit sduKukankiroku = null;

						sduKukankiroku = bkp.Find(u => u.LANE == sudKukanInf.LANE);
						
						if (sduKukankiroku != null)
						{
							// Ranks are written only when at least one of the three changed, which
							// avoids a database write for every unchanged team.
							if (sudKukanInf.TUKAJYUNI != sduKukankiroku.TUKAJYUNI
								|| sudKukanInf.KUKANJYUNI != sduKukankiroku.KUKANJYUNI
								|| sudKukanInf.TUKAKIROKUJYUNI != sduKukankiroku.TUKAKIROKUJYUNI)
							{
								UpdateTBLResultSigi_AllOrder(sudKukanInf.LANE, seu.ID, sudKukanInf.TUKAJYUNI, sudKukanInf.KUKANJYUNI, sudKukanInf.TUKAKIROKUJYUNI);

								// After the full write, leg 1 gets a second call with the pass
								// rank in all three positions, and a non-advancing later leg gets
								// one with the pass rank as the third value.
								if (seu.ID == 1)
								{
									UpdateTBLResultSigi_AllOrder(sudKukanInf.LANE, seu.ID, sudKukanInf.TUKAJYUNI, sudKukanInf.TUKAJYUNI, sudKukanInf.TUKAJYUNI);
								}
								else if (sudKukanInf.IsAdvancing == false)
								{
									UpdateTBLResultSigi_AllOrder(sudKukanInf.LANE, seu.ID, sudKukanInf.TUKAJYUNI, sudKukanInf.KUKANJYUNI, sudKukanInf.TUKAJYUNI);
								}
							}

							// dmy only receives the short form, which this method does not use.
							string strComment = sudKukanInf.COMMENT;
							string dmy = sudKukanInf.COMMENTRYAKU;
							// The stored comment is written back only when RemakeSuccessiveRecord
							// reports a change.
							if (RemakeSuccessiveRecord(comment, ref strComment, ref dmy))
							{
								UpdateTBLResultSigi_Comment(seu.ID, sudKukanInf.LANE, strComment);
							}

							// The historical-record check starts from the comment as left by the
							// previous step and runs only for a positive section time.
							if (sudKukanInf.KUKANKIROKU > 0 && MakeRekidaiComment(comment, sudKukanInf.KUKANKIROKU, strComment, out strComment, out dmy, sudKukanInf))
							{
								UpdateTBLResultSigi_Comment(seu.ID, sudKukanInf.LANE, strComment);
							}
						}
					}
					#endregion

					// Reaching the last leg means every leg is settled, so each team's totals and
					// comments are written from this leg's entries.
					if (seus[seus.Items.Length - 1].ID == seu.ID)
					{
						blnIsAllDecided = true;

						foreach (SectionDataUnit sduKukanInf in sudKukanInfList)
						{
							UpdateIntegrateRecord(sduKukanInf);
						}
					}
				}
				#endregion

				// Checked after every processed leg, but the flag is set only on the last leg, so
				// with unique IDs the press runs once.
				if (blnIsAllDecided)
				{
					PressLongRelayRace.ExecutePress(PressLongRelayRace.PressType.BeforeRegist, m_taikaino, m_sData);
				}
			}

			sw.Stop();

			// Logs the elapsed milliseconds of the whole update to the trace output.
			Trace.WriteLine(string.Concat("記録更新 経過時間 time = ", sw.ElapsedMilliseconds, " ms"));
		}

		/// <summary>
		/// Writes one team's total record and rank, then reworks its team-level comment against
		/// m_successiveRecordList in the same two stages used for legs.
		/// </summary>
		private void UpdateIntegrateRecord(SectionDataUnit sduParamKukanInf)
		{
			string strComment = string.Empty;
			string strDmy = string.Empty;

			#region Comment & 編集

			UpdateTBLResultRecordAndOrder(
				sduParamKukanInf.LANE,
				sduParamKukanInf.TUKAKIROKUJYUNI,
				sduParamKukanInf.TUKAKIROKU
				);

			// Re-reads the team's stored row by lane to get its current result comment; with no
			// row, no comment is written.
			SQL_SEL0623 kyogin = ResultRegistration.ExecuteSQL_SEL0623(
				new SQL_SEL0623Parameters()
				{
					TAIKAINO = m_taikaino,
					KYOGINO = m_sData.KYOGINO,
					SUBNO = m_sData.SUBNO,
					ROUNDNO = m_sData.ROUNDNO,
					KUMINO = m_sData.KUMINO,
					LANE = sduParamKukanInf.LANE
				});

			if (kyogin.Items.Length > 0)
			{
				strComment = kyogin[0].RCOMMENT;
				strDmy = string.Empty;
				if (RemakeSuccessiveRecord(m_successiveRecordList, ref strComment, ref strDmy))
				{
					UpdateTBLResult_Comment(sduParamKukanInf.LANE, strComment);
				}

				// Times of 0 and -1 mark a missing total, so no historical-record comment is built
				// for them.
				if (sduParamKukanInf.TUKAKIROKU != 0 && sduParamKukanInf.TUKAKIROKU != -1 && MakeRekidaiComment(m_successiveRecordList, sduParamKukanInf.TUKAKIROKU, strComment, out strComment, out strDmy, sduParamKukanInf))
				{
					UpdateTBLResult_Comment(sduParamKukanInf.LANE, strComment);
				}
			}
			#endregion

		}

		/// <summary>
		/// 区間情報を生成する
		/// </summary>
		/// <param name="nowLapId">現在のラップID</param>
		/// <param name="sectionUnit">区間データ</param>
		private void CalculationRoadraceRecord(int nowLapId,
			SectionDataUnit sectionUnit)
		{
			// Any exception ends the method silently, leaving sectionUnit with whatever fields
			// were already set.
			try
			{
				// Loads this lane's checkpoint rows up to nowLapId; null means nothing to compute.
				SQL_SEL063fUnit[] seus = GetResultSigiList(sectionUnit.LANE, nowLapId);

				if (seus == null) return;

				bool dnsResult = false;
				bool isTerminated = false;
				// Passing the race start time lets the record turn absolute checkpoint times into
				// elapsed and per-leg times.
				RoadraceRecord rrs = new RoadraceRecord(m_sData.STARTTIME);

				int iCounter = 0;

				// 通過記録により記録を計算する
				for (iCounter = 0; iCounter < nowLapId && iCounter < seus.Length; iCounter++)
				{
					// A pass time of 0 or -1 on any loaded checkpoint marks the team as having no
					// valid result; if it is the last loaded row, the leg counts as terminated.
					if (seus[iCounter].TUKATIME == 0 || seus[iCounter].TUKATIME == -1)
					{
						dnsResult = true;
						
						if (iCounter == seus.Length - 1)
						{
							isTerminated = true;
						}
					}

					// Each checkpoint is paired with the next row's start time as the next
					// runner's start; the final row has no successor and gets null.
					if (seus[iCounter].ID != seus[seus.Length - 1].ID && iCounter < seus.Length - 1)
					{
						rrs.RegisterCheckPoint(
							seus[iCounter].ID, 
							seus[iCounter].TUKATIME, 
							seus[iCounter + 1].STARTTIME
						);
					}
					else
					{
						rrs.RegisterCheckPoint(
							seus[iCounter].ID,
							seus[iCounter].TUKATIME,
									null
						);
					}
				}

				// Marks an advanced start when the runner's start is not the race start plus the
				// previous pass time, e.g. start 1000 plus 3600 expected 4600 but recorded 4500; a
				// start of 0 or less is ignored.
				if (nowLapId > 1 && m_sData.STARTTIME + sectionUnit.PRETUKATIME != sectionUnit.STARTTIME
							   && sectionUnit.STARTTIME > 0)
				{
					sectionUnit.IsAdvancing = true;
				}

				// With no sections built there is nothing to read, so sectionUnit keeps its
				// previous values.
				if (rrs.SectionCount == 0) return;

				RoadraceSection rss = null;

				// GetSection is called only when nowLapId is below SectionCount; otherwise rss
				// stays null and the method returns further down.
				if (nowLapId < rrs.SectionCount)
				{
					rss = rrs.GetSection(nowLapId);
				}

				if (nowLapId - 1 > 0 && nowLapId - 1 < rrs.SectionCount)
				{
					rrs.GetSection(nowLapId - 1);
				}

				// An advance already found from the start times is kept, otherwise the section's
				// own flag is used.
				if (nowLapId > 1 && rss != null && sectionUnit.IsAdvancing == false)
				{
					sectionUnit.IsAdvancing = rss.IsAdvancing;
				}

				if (rss == null) return;

				// The pass record is zeroed when the section has no record time or any checkpoint
				// was missing.
				if (rss.RecordTime == -1 || dnsResult)
				{
					sectionUnit.TUKAKIROKU = 0;
				}
				else
				{
					sectionUnit.TUKAKIROKU = rss.RealRecordTime;
				}

				// In DNF mode a valid section time is copied unrounded unless the last checkpoint
				// was missing.
				if (this.m_dnfResult)
				{
					#region DNF
					if (rss.IsValid && !isTerminated) sectionUnit.KUKANKIROKU = rss.SectionRecord;
					#endregion
				}
				else
				{
					#region DNS
					// In DNS mode any missing checkpoint zeroes the section time; otherwise a
					// valid one is rounded up with Math.Ceiling.
					if (dnsResult)
					{
						sectionUnit.KUKANKIROKU = 0;
					}
					else if (rss.IsValid && isTerminated == false)
					{
						sectionUnit.KUKANKIROKU = Math.Ceiling(rss.SectionRecord);
					}
					#endregion
				}
			}
			catch
			{
			}
		}
		#endregion

		#region Event on Data Grid View

		/// <summary>
		/// Sorts rows by the team they show, found in m_integrateList through the team number in
		/// column 0, rather than by cell text.
		/// </summary>
		private void OnDataGridViewSortCompare(object sender, DataGridViewSortCompareEventArgs e)
		{
			int iResult = 0;

			IntegrateDataUnit iduRow1 = m_integrateList.Find(n => n.TEAMNO == Convert.ToInt32(dataGridIntegrate.Rows[e.RowIndex1].Cells[0].Value));
			IntegrateDataUnit iduRow2 = m_integrateList.Find(n => n.TEAMNO == Convert.ToInt32(dataGridIntegrate.Rows[e.RowIndex2].Cells[0].Value));

			// Column 0 sorts by team number and column 2 by the order comparer; any other column
			// returns 0, so every pair compares equal.
			if (e.Column.Equals((sender as DataGridView).Columns[0]))
			{
				iResult = iduRow1.TEAMNO - iduRow2.TEAMNO;
			}
			else if (e.Column.Equals((sender as DataGridView).Columns[2]))
			{
				iResult = this._integrateCompare.CompareOrderAsc(iduRow1, iduRow2);
			}


			// Marking the event handled makes the grid use SortResult instead of its default cell
			// comparison.
			e.Handled = true;
			e.SortResult = iResult;
		}

		/// <summary>
		/// Restores alternating white and gainsboro row colors after a sort, since the rows have
		/// moved.
		/// </summary>
		private void OnDataGridViewSorted(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow dgvr in dataGridIntegrate.Rows)
				{
					if (dataGridIntegrate.SelectedCells.Count == 0)
					{
						// With a selection, the row of the first selected cell is skipped so its
						// current color is left as it is.
						dgvr.DefaultCellStyle.BackColor = (dgvr.Index % 2 == 0) ? Color.White : Color.Gainsboro;
					}
					else if( dgvr.Index != dataGridIntegrate.SelectedCells[0].RowIndex)
					{
						dgvr.DefaultCellStyle.BackColor = (dgvr.Index % 2 == 0) ? Color.White : Color.Gainsboro;
					}
				}
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		#endregion
		
		/// <summary>
		/// The order matters: the grid is cleared and the section area reset before UpdateIntegrate
		/// reloads data and refills rows.
		/// </summary>
		private void OnInitializedIntegrate()
		{
			try
			{
				ResetIntegrate();
				this.UnlockPageSection();
				this.ResetSection();
				UpdateIntegrate();
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		private void ResetIntegrate()
		{
			// Only the time change button stays enabled; the record, delete, advancing, order and
			// number input controls start disabled.
			this.buttonTimeChange.Enabled = true;

			this.buttonEditRecord.Enabled = false;
			this.buttonDeleteRecord.Enabled = false;
			this.buttonAdvancing.Enabled = false;
			this.buttonEditOrder.Enabled = false;

			this.labelNumber.Enabled = false;
			this.inputNumber.Enabled = false;
			this.buttonInputRecord.Enabled = false;

			this.dataGridIntegrate.Rows.Clear();
		}

		#region Team Integration

		/// <summary>
		/// Each step reads state set by the previous one: the integrate list is sized from
		/// m_lapStatusList, and the display reads both lists.
		/// </summary>
		private void UpdateIntegrate()
		{
			try
			{
				this.UpdateStartTime();
				this.UpdateLapStatusList();
				this.UpdateIntegrateList();
				this.OnDisplayIntegrate();
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}

		/// <summary>
		/// Rebuilds m_integrateList from scratch: one entry per team returned with KYOGISYAFLG 1,
		/// each holding a section slot per lap status row, then derives times in a second pass.
		/// </summary>
		private void UpdateIntegrateList()
		{
			SQL_SEL0610 kyogis = ResultRegistration.ExecuteSQL_SEL0610(new SQL_SEL0610Parameters()
				{
					TAIKAINO = m_taikaino,
					KYOGINO = m_sData.KYOGINO,
					SUBNO = m_sData.SUBNO,
					ROUNDNO = m_sData.ROUNDNO,
					KUMINO = m_sData.KUMINO,
					KYOGISYAFLG = 1
				});

			m_integrateList.Clear();

			foreach (SQL_SEL0610Unit kyogiUnit in kyogis)
			{
				IntegrateDataUnit iduTeam = new IntegrateDataUnit(kyogiUnit, m_lapStatusList.Count);

				iduTeam.COMMENTRYAKU = GetCommentString(kyogiUnit.RCOMMENT);

				SQL_SEL0631 seus = ResultRegistration.ExecuteSQL_SEL0631(
					new SQL_SEL0631Parameters()
					{
						 TAIKAINO = m_taikaino,
						 KYOGINO = m_sData.KYOGINO,
						 SUBNO = m_sData.SUBNO,
						 ROUNDNO = m_sData.ROUNDNO,
						 KUMINO = m_sData.KUMINO,
						 LANE = kyogiUnit.LANE
					});

				int iLaneCount = 0;

				foreach (SQL_SEL0631Unit sectionUnit in seus)
				{
					// Stored leg rows are matched to section slots by LAPID; rows with no matching
					// slot are ignored.
					iLaneCount = iduTeam.SECTION_LIST.FindIndex(u => u.LAPID == sectionUnit.LAPID);

					if (iLaneCount != -1)
					{
						iduTeam.SECTION_LIST[iLaneCount].SetData(sectionUnit);
						iduTeam.SECTION_LIST[iLaneCount].COMMENTRYAKU = GetCommentString(sectionUnit.NOWCOMMENT);
					}
				}

				m_integrateList.Add(iduTeam);
			}

			foreach (IntegrateDataUnit teamUnit in m_integrateList)
			{
				// The last lap status row gives the latest leg, so checkpoint rows are loaded up
				// to it; an empty lap status list throws here and is logged by UpdateIntegrate.
				int iCurrentLapId = m_lapStatusList[m_lapStatusList.Count - 1].ID;

				SQL_SEL063fUnit[] seus = GetResultSigiList(teamUnit.LANE, iCurrentLapId);

				if (seus != null)
				{
					RoadraceRecord rrs = new RoadraceRecord(m_sData.STARTTIME);

					int iCounter = 0;

					for (iCounter = 0; iCounter < seus.Length; iCounter++)
					{
						// A checkpoint is registered only if it is the final row or the next leg
						// has a real start time, so passes before a leg that has not started are
						// left out.
						if (iCounter >= seus.Length - 1 || (seus[iCounter + 1].STARTTIME != 0 && seus[iCounter + 1].STARTTIME != -1))
						{
							if (seus[iCounter].ID != seus[seus.Length - 1].ID && iCounter < seus.Length - 1)
							{
								rrs.RegisterCheckPoint(seus[iCounter].ID, seus[iCounter].TUKATIME, seus[iCounter + 1].STARTTIME);
							}
							else
							{
								rrs.RegisterCheckPoint(seus[iCounter].ID, seus[iCounter].TUKATIME, null);
							}
						}
					}

					// Once one leg has no section time, every later leg gets a pass record of 0.
					bool bTerminated = false;

					foreach (SectionDataUnit sectionUnit in teamUnit.SECTION_LIST)
					{
						if (sectionUnit.LAPID > 1 && m_sData.STARTTIME + sectionUnit.PRETUKATIME != sectionUnit.STARTTIME
								   && sectionUnit.STARTTIME > 0)
						{
							sectionUnit.IsAdvancing = true;
						}


						// With no sections there is nothing to read, so the remaining legs keep
						// their loaded values.
						if (rrs.SectionCount == 0) break;


						RoadraceSection rss = null;

						if (sectionUnit.LAPID < rrs.SectionCount)
						{
							rss = rrs.GetSection(sectionUnit.LAPID);
						}

						if (sectionUnit.LAPID - 1 > 0 && sectionUnit.LAPID - 1 < rrs.SectionCount)
						{
							rrs.GetSection(sectionUnit.LAPID - 1);
						}

						if (sectionUnit.LAPID > 1 && rss != null && sectionUnit.IsAdvancing == false)
						{
							sectionUnit.IsAdvancing = rss.IsAdvancing;
						}

						if (rss != null)
						{
							// Unlike CalculationRoadraceRecord, section times here are not rounded
							// up and nothing is written to the database.
							if (this.m_dnfResult)
							{
								#region DNF
								if (rss.IsValid) sectionUnit.KUKANKIROKU = rss.SectionRecord;
								#endregion
							}
							else
							{
								#region DNS
								if (rss.IsValid && bTerminated == false)
								{
									sectionUnit.KUKANKIROKU = rss.SectionRecord;
								}
								#endregion
							}

							// A zero section time, whether computed or kept from the loaded row,
							// ends the team's run for the legs that follow.
							if (sectionUnit.KUKANKIROKU == 0) bTerminated = true;

							if (bTerminated)
							{
								sectionUnit.TUKAKIROKU = 0;
							}
							else
							{
								sectionUnit.TUKAKIROKU = (rss.RecordTime == -1) ? 0 : rss.RealRecordTime;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sorts m_integrateList to match the grid's current sort, then rewrites rows in place,
		/// adding or removing rows so their count matches the list.
		/// </summary>
		private void OnDisplayIntegrate()
		{
			try
			{
				SortOrder sortOrder = this.dataGridIntegrate.SortOrder;
				DataGridViewColumn sortedColumn = this.dataGridIntegrate.SortedColumn;

				// With no sorted column the default comparer is used; a sort on a column other
				// than 0 or 2 leaves the list order unchanged.
				if (sortedColumn == null)
				{
					m_integrateList.Sort(new ComparerIntegrate());
				}
				else if (sortedColumn.Index == 2)
				{
					m_integrateList.Sort(new ComparerIntegrate(sortOrder, SortKey.Order));
				}
				else if (sortedColumn.Index == 0)
				{
					m_integrateList.Sort(new ComparerIntegrate(sortOrder, SortKey.Default));
				}

				int iLoop = 0;

				// Surplus rows are removed from the end, highest index first, so the remaining
				// indexes stay valid.
				if (m_integrateList.Count < this.dataGridIntegrate.Rows.Count)
				{
					for (iLoop = this.dataGridIntegrate.Rows.Count - 1; iLoop >= m_integrateList.Count; iLoop--)
					{
						this.dataGridIntegrate.Rows.RemoveAt(iLoop);
					}
				}

				for (iLoop = 0; iLoop < m_integrateList.Count; iLoop++)
				{
					List<object> displayList = new List<object>();

					displayList.Add(m_integrateList[iLoop].TEAMNO);
					displayList.Add(m_integrateList[iLoop].TEAMKANA + "\r\n" + m_integrateList[iLoop].TEAMMEI);
					// The rank cell shows "OP" for an open entry, blank for rank 0 and the rank
					// number otherwise.
					displayList.Add(m_integrateList[iLoop].OPENFLG == 1 ? "OP" : m_integrateList[iLoop].JYUNI == 0 ? "" : m_integrateList[iLoop].JYUNI.ToString());			
					displayList.Add(RecordConverter.ConvertToString(m_sData.KIROKUKUBUN, 0, m_integrateList[iLoop].KIROKU));

					// A team not marked present gets the absence text in front of its comment,
					// joined with a comma when a comment exists.
					if( m_integrateList[iLoop].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Presence"].Code)
					{
						displayList.Add(m_integrateList[iLoop].COMMENTRYAKU);
					}
					else
					{
						if (m_integrateList[iLoop].COMMENTRYAKU.Length > 0)
						{
							displayList.Add(m_adsenceCommentString + ", " + m_integrateList[iLoop].COMMENTRYAKU);
						}
						else
						{
							displayList.Add(m_adsenceCommentString);
						}
					}

					// Once a leg's pass time is blank, the pass times of all later legs are
					// blanked too.
					bool bTerominated = false;

					for (int iCounter = 0; iCounter < m_integrateList[iLoop].SECTION_LIST.Count; iCounter++)
					{
						SectionDataUnit sectionUnit = m_integrateList[iLoop].SECTION_LIST[iCounter];

						string strTuka = RecordConverter.ConvertToString(m_sData.KIROKUKUBUN, 0, sectionUnit.TUKAKIROKU);
						string strKukan = RecordConverter.ConvertToString(m_sData.KIROKUKUBUN, 0, sectionUnit.KUKANKIROKU);

						if (bTerominated) strTuka = string.Empty;

						if (strTuka == string.Empty)
						{
							bTerominated = true;
						}

						StringBuilder sbResult = new StringBuilder("");

						if (strTuka.Length > 0)
						{
							// Times are left-padded to 8 characters and ranks to 3, e.g. "1:02:03"
							// with rank 5 gives " 1:02:03 [  5]"; longer strings are not cut.
							if (strTuka.Length != 8)
							{
								int iSpace = 8 - strTuka.Length;

								for (int iLoopCount = 0; iLoopCount < iSpace; iLoopCount++)
								{
									strTuka = strTuka.Insert(0, " ");
								}
							}

							string strRank = "";

							// Open entries show " OP" in the bracket instead of a pass rank.
							if (m_integrateList[iLoop].OPENFLG == 0)
							{
								strRank = sectionUnit.TUKAKIROKUJYUNI.ToString();

								int iSpace = 3 - strRank.Length;

								for (int iLoopCount = 0; iLoopCount < iSpace; iLoopCount++)
								{
									strRank = strRank.Insert(0, " ");
								}

								sbResult.Append(strTuka + " [" + strRank + "]");
							}
							else
							{
								strRank = " OP";

								sbResult.Append(strTuka + " [" + strRank + "]");
							}
						}

						// The line break always goes in, so the section time is on the second line
						// even when the pass time is blank.
						sbResult.Append("\r\n");

						if (strKukan.Length > 0)
						{
							if (strKukan.Length != 8)
							{
								int iSpace = 8 - strKukan.Length;

								for (int iLoopCount = 0; iLoopCount < iSpace; iLoopCount++)
								{
									strKukan = strKukan.Insert(0, " ");
								}
							}

							sbResult.Append(strKukan);
						}

						displayList.Add(sbResult.ToString());
					}

					// The last column shows "欠" for attendance code 2, or "同着" when another team
					// has the same non-zero rank.
					string strRankRagacy = "";

					if (m_integrateList[iLoop].SYUKKETU == 2)
					{
						strRankRagacy = "欠";

					}
					else if (m_integrateList[iLoop].JYUNI != 0)
					{
						int iJyuniDepl = 0;

						// The count includes the team itself, so a value above 1 means a tie, e.g.
						// two teams both at rank 3.
						for (int iCounter = 0; iCounter < m_integrateList.Count; iCounter++)
						{
							if (m_integrateList[iLoop].JYUNI == m_integrateList[iCounter].JYUNI)
							{
								iJyuniDepl++;
							}
						}

						if (iJyuniDepl > 1)
						{
							strRankRagacy = "同着";
						}
					}

					displayList.Add(strRankRagacy);

					// Existing rows are reused with SetValues; new rows get a minimum height of 41
					// to hold the two-line cells.
					if (iLoop < this.dataGridIntegrate.Rows.Count)
					{
						dataGridIntegrate.Rows[iLoop].SetValues(displayList.ToArray());
					}
					else
					{
						dataGridIntegrate.Rows.Add(displayList.ToArray());
						dataGridIntegrate.Rows[dataGridIntegrate.Rows.Count - 1].MinimumHeight = 41;
					}

					// The fore color is reset first so a reused row that held an absent team does
					// not stay gray.
					dataGridIntegrate.Rows[iLoop].DefaultCellStyle.ForeColor = System.Drawing.Color.Empty;

					if (m_integrateList[iLoop].SYUKKETU == GenericCodeMap.GroupOf("Attendance")["Absence"].Code)
					{
						dataGridIntegrate.Rows[iLoop].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
					}
					
				}
				// Rows are resized after all values are set so the heights fit the multi-line
				// cells.
				dataGridIntegrate.AutoResizeRows();
				// Each lap column is named "sectionData" plus its lap ID; its text is blue while
				// the lap is not yet Determined.
				foreach (SQL_SEL0633Unit lapUnit in m_lapStatusList)
				{
					if (lapUnit.KYOGIFLG2 != GenericCodeMap.GroupOf("LapState")["Determined"].Code)
					{
						dataGridIntegrate.Columns["sectionData" + lapUnit.ID].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
					}
					else
					{
						dataGridIntegrate.Columns["sectionData" + lapUnit.ID].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
					}

					string strStatus = string.Empty;

					// myName is blanked when it is empty or the local host, so only another host
					// holding the lap counts.
					string myName = Util.GetHostName(lapUnit.HOST, PrimaryGears.HostName);
					string otherName = Util.GetHostName(lapUnit.HOST2, PrimaryGears.HostName);

					if (string.IsNullOrEmpty(myName)
						|| myName.Equals(PrimaryGears.HostName))
					{
						myName = "";
					}
					// When both host names are present the header shows otherName, since the check
					// already ruled out an empty one.
					if (string.IsNullOrEmpty(myName) == false && string.IsNullOrEmpty(otherName) == false)
					{
						strStatus = string.IsNullOrEmpty(otherName) ? myName : otherName;
					}
					else if (lapUnit.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Determined"].Code)
					{
						// Without a host name the status follows this precedence: KYOGIFLG2
						// Determined, UnderDiscussion, Modified, then KYOGIFLG Modified, then
						// ExistsResult.
						strStatus = Util.MakeString(new string[] { "[", GenericCodeMap.GroupOf("LapState")["Determined"].Title, "]" }, false);
					}
					else if (lapUnit.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Code)
					{
						strStatus = Util.MakeString(new string[] { "[", GenericCodeMap.GroupOf("LapState")["UnderDiscussion"].Title, "]" }, false);
					}
					else if (lapUnit.KYOGIFLG2 == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
					{
						strStatus = Util.MakeString(new string[] { "[", GenericCodeMap.GroupOf("LapState")["Modified"].Title, "]" }, false);
					}
					else if (lapUnit.KYOGIFLG == GenericCodeMap.GroupOf("LapState")["Modified"].Code)
					{
						strStatus = Util.MakeString(new string[] { "[", GenericCodeMap.GroupOf("LapState")["Modified"].Title, "]" }, false);
					}
					else if (lapUnit.KYOGIFLG == GenericCodeMap.GroupOf("LapState")["ExistsResult"].Code)
					{
						strStatus = Util.MakeString(new string[] { "[", GenericCodeMap.GroupOf("LapState")["ExistsResult"].Title, "]" }, false);
					}
					else
					{
						strStatus = "";
					}

					// The header combines the lap name with the status text, which may be empty.
					dataGridIntegrate.Columns["sectionData" + lapUnit.ID].HeaderText = Util.MakeString(new string[] { lapUnit.LAPMEI, strStatus }, true);
				}
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
		}
		#endregion
	}
}
