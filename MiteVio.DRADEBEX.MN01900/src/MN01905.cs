/*
 * Shows the combined-results screen: a grid of competitions, a grid of competitors whose event
 * columns are built at run time, and a grid of historical records for the selected competition.
 * InitializeData loads the comment texts and score-flag codes, then SetKyogiDGV fills the
 * competition list and rebuilds the other two grids for the current competition; a change of
 * current cell in the competition grid repeats that rebuild through KyogiDGV_Ch. The rebuild has a
 * fixed order: event columns and mSyumokuHash first, then competitor rows with their event cells,
 * then competitors not yet shown, then total recalculation and sorting, then the status column of
 * every competition. State is carried on the grids themselves: each competitor row's Tag holds a
 * KyogisyaItem, each event cell's Tag holds a MIXEDCELL, and each event column's Tag holds its
 * event number as an int, which is how the fixed columns are told apart from the event columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using MiteVio.DRADEBEX.UM00100;
using System.Drawing;

namespace MiteVio.DRADEBEX.MN01900 {
	/// <summary>
	/// 合計結果画面を表示する User Control です。
	/// </summary>
	public class MN01905 : System.Windows.Forms.UserControl {
		#region "--- フィールド ---"

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null; 

		/// <summary>
		/// Competitor grid. Its first seven columns are fixed; SetMixedSyumokuList appends one
		/// column per event of the current competition after them.
		/// </summary>
		public System.Windows.Forms.DataGridView KyogisyaDGV;
		/// <summary>
		/// Historical records for the current competition, filled with Rows.Add from SEL1117 rows
		/// each time the competitor grid is rebuilt.
		/// </summary>
		public System.Windows.Forms.DataGridView RekidaiDGV;
		/// <summary>
		/// One row per competition; each row's Tag holds the list of competitor numbers from
		/// GetKobetuKyogisyaList, and its CurrentCellChanged event is handled by KyogiDGV_Ch.
		/// </summary>
		public System.Windows.Forms.DataGridView KyogiDGV;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DataGridViewTextBoxColumn kyogi_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn status;
		/// <summary>
		/// Hidden column holding the competition number, which every query for the current
		/// competition reads.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn kyogino;
		/// <summary>
		/// Hidden column holding the competitor number.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn kyogisyano;
		private System.Windows.Forms.DataGridViewTextBoxColumn jyuni;
		private System.Windows.Forms.DataGridViewTextBoxColumn resultn;
		private System.Windows.Forms.DataGridViewTextBoxColumn r_kana;
		private System.Windows.Forms.DataGridViewTextBoxColumn syozoku_syozokuti;
		/// <summary>
		/// Total-score column; left blank for a row that has no record or score in any event cell.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Tokuten;
		private System.Windows.Forms.DataGridViewTextBoxColumn comment;
		private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETU;
		private System.Windows.Forms.DataGridViewTextBoxColumn SENSYUMEI;
		private System.Windows.Forms.DataGridViewTextBoxColumn KIROKU;
		private System.Windows.Forms.DataGridViewTextBoxColumn 日付;
		private System.Windows.Forms.DataGridViewTextBoxColumn SYUBETUNO;

		#endregion

		#region "--- コントロールの設定 ---"

		/// <summary>
		/// 使用しているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region "--- デザイナで生成されたコード ---"
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで
		/// 変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.KyogisyaDGV = new System.Windows.Forms.DataGridView();
			this.kyogisyano = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.jyuni = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.r_kana = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.syozoku_syozokuti = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Tokuten = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RekidaiDGV = new System.Windows.Forms.DataGridView();
			this.SYUBETU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SENSYUMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KIROKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.日付 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SYUBETUNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.KyogiDGV = new System.Windows.Forms.DataGridView();
			this.kyogi_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kyogino = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.KyogisyaDGV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RekidaiDGV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KyogiDGV)).BeginInit();
			this.SuspendLayout();
			//
			// KyogisyaDGV
			//
			this.KyogisyaDGV.AllowUserToAddRows = false;
			this.KyogisyaDGV.AllowUserToDeleteRows = false;
			this.KyogisyaDGV.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			this.KyogisyaDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.KyogisyaDGV.BackgroundColor = System.Drawing.SystemColors.Window;
			this.KyogisyaDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.KyogisyaDGV.ColumnHeadersHeight = 41;
			this.KyogisyaDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.KyogisyaDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																								this.kyogisyano,
																								this.jyuni,
																								this.resultn,
																								this.r_kana,
																								this.syozoku_syozokuti,
																								this.Tokuten,
																								this.comment});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.KyogisyaDGV.DefaultCellStyle = dataGridViewCellStyle2;
			this.KyogisyaDGV.Location = new System.Drawing.Point(328, 15);
			this.KyogisyaDGV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.KyogisyaDGV.MultiSelect = false;
			this.KyogisyaDGV.Name = "KyogisyaDGV";
			this.KyogisyaDGV.ReadOnly = true;
			this.KyogisyaDGV.RowHeadersVisible = false;
			this.KyogisyaDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.KyogisyaDGV.RowTemplate.Height = 41;
			this.KyogisyaDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.KyogisyaDGV.Size = new System.Drawing.Size(638, 587);
			this.KyogisyaDGV.TabIndex = 2;
			this.KyogisyaDGV.TabStop = false;
			this.KyogisyaDGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.KyogisyaDGV_CellDoubleClick);
			this.KyogisyaDGV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KyogisyaDGV_KeyDown);
			//
			// kyogisyano
			//
			this.kyogisyano.HeaderText = "競技者Ｎｏ";
			this.kyogisyano.Name = "kyogisyano";
			this.kyogisyano.ReadOnly = true;
			this.kyogisyano.Visible = false;
			//
			// jyuni
			//
			this.jyuni.HeaderText = "順位";
			this.jyuni.MinimumWidth = 54;
			this.jyuni.Name = "jyuni";
			this.jyuni.ReadOnly = true;
			this.jyuni.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.jyuni.Width = 95;
			//
			// resultn
			//
			this.resultn.HeaderText = "ﾅﾝﾊﾞｰ";
			this.resultn.MinimumWidth = 50;
			this.resultn.Name = "resultn";
			this.resultn.ReadOnly = true;
			this.resultn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.resultn.Width = 95;
			//
			// r_kana
			//
			this.r_kana.HeaderText = "ｶﾅ\n競技者名";
			this.r_kana.MinimumWidth = 112;
			this.r_kana.Name = "r_kana";
			this.r_kana.ReadOnly = true;
			this.r_kana.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.r_kana.Width = 112;
			//
			// syozoku_syozokuti
			//
			this.syozoku_syozokuti.HeaderText = "所属\n所属地";
			this.syozoku_syozokuti.MinimumWidth = 120;
			this.syozoku_syozokuti.Name = "syozoku_syozokuti";
			this.syozoku_syozokuti.ReadOnly = true;
			this.syozoku_syozokuti.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.syozoku_syozokuti.Width = 120;
			//
			// Tokuten
			//
			this.Tokuten.HeaderText = "総合";
			this.Tokuten.MinimumWidth = 80;
			this.Tokuten.Name = "Tokuten";
			this.Tokuten.ReadOnly = true;
			this.Tokuten.Width = 95;
			//
			// comment
			//
			this.comment.HeaderText = "ｺﾒﾝﾄ";
			this.comment.MinimumWidth = 110;
			this.comment.Name = "comment";
			this.comment.ReadOnly = true;
			this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.comment.Width = 110;
			//
			// RekidaiDGV
			//
			this.RekidaiDGV.AllowUserToAddRows = false;
			this.RekidaiDGV.AllowUserToDeleteRows = false;
			this.RekidaiDGV.AllowUserToResizeRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
			this.RekidaiDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.RekidaiDGV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
			this.RekidaiDGV.BackgroundColor = System.Drawing.SystemColors.Window;
			this.RekidaiDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RekidaiDGV.ColumnHeadersHeight = 24;
			this.RekidaiDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																							   this.SYUBETU,
																							   this.SENSYUMEI,
																							   this.KIROKU,
																							   this.日付,
																							   this.SYUBETUNO});
			this.RekidaiDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.RekidaiDGV.Location = new System.Drawing.Point(5, 330);
			this.RekidaiDGV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.RekidaiDGV.MultiSelect = false;
			this.RekidaiDGV.Name = "RekidaiDGV";
			this.RekidaiDGV.ReadOnly = true;
			this.RekidaiDGV.RowHeadersVisible = false;
			this.RekidaiDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.RekidaiDGV.RowTemplate.Height = 21;
			this.RekidaiDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.RekidaiDGV.Size = new System.Drawing.Size(315, 272);
			this.RekidaiDGV.TabIndex = 3;
			this.RekidaiDGV.TabStop = false;
			//
			// SYUBETU
			//
			this.SYUBETU.DataPropertyName = "種別";
			this.SYUBETU.HeaderText = "種別";
			this.SYUBETU.MinimumWidth = 41;
			this.SYUBETU.Name = "SYUBETU";
			this.SYUBETU.ReadOnly = true;
			this.SYUBETU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.SYUBETU.Width = 51;
			//
			// SENSYUMEI
			//
			this.SENSYUMEI.DataPropertyName = "SENSYUMEI";
			this.SENSYUMEI.HeaderText = "選手名";
			this.SENSYUMEI.MinimumWidth = 100;
			this.SENSYUMEI.Name = "SENSYUMEI";
			this.SENSYUMEI.ReadOnly = true;
			this.SENSYUMEI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// KIROKU
			//
			this.KIROKU.DataPropertyName = "KIROKU";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.KIROKU.DefaultCellStyle = dataGridViewCellStyle4;
			this.KIROKU.HeaderText = "記録";
			this.KIROKU.MinimumWidth = 90;
			this.KIROKU.Name = "KIROKU";
			this.KIROKU.ReadOnly = true;
			this.KIROKU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.KIROKU.Width = 90;
			//
			// 日付
			//
			this.日付.DataPropertyName = "HIDUKE";
			this.日付.HeaderText = "日付";
			this.日付.MinimumWidth = 90;
			this.日付.Name = "日付";
			this.日付.ReadOnly = true;
			this.日付.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.日付.Width = 92;
			//
			// SYUBETUNO
			//
			this.SYUBETUNO.DataPropertyName = "SYUBETUNO";
			this.SYUBETUNO.HeaderText = "SYUBETUNO";
			this.SYUBETUNO.Name = "SYUBETUNO";
			this.SYUBETUNO.ReadOnly = true;
			this.SYUBETUNO.Visible = false;
			//
			// KyogiDGV
			//
			this.KyogiDGV.AllowUserToAddRows = false;
			this.KyogiDGV.AllowUserToDeleteRows = false;
			this.KyogiDGV.AllowUserToResizeRows = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Gainsboro;
			this.KyogiDGV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.KyogiDGV.BackgroundColor = System.Drawing.SystemColors.Window;
			this.KyogiDGV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.KyogiDGV.ColumnHeadersHeight = 24;
			this.KyogiDGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.KyogiDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
																							 this.kyogi_name,
																							 this.status,
																							 this.kyogino});
			this.KyogiDGV.Location = new System.Drawing.Point(5, 15);
			this.KyogiDGV.MultiSelect = false;
			this.KyogiDGV.Name = "KyogiDGV";
			this.KyogiDGV.ReadOnly = true;
			this.KyogiDGV.RowHeadersVisible = false;
			this.KyogiDGV.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.KyogiDGV.RowTemplate.Height = 21;
			this.KyogiDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.KyogiDGV.Size = new System.Drawing.Size(315, 272);
			this.KyogiDGV.TabIndex = 9;
			this.KyogiDGV.TabStop = false;
			this.KyogiDGV.CurrentCellChanged += new System.EventHandler(this.KyogiDGV_Ch);
			//
			// kyogi_name
			//
			this.kyogi_name.HeaderText = "競技名";
			this.kyogi_name.Name = "kyogi_name";
			this.kyogi_name.ReadOnly = true;
			this.kyogi_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.kyogi_name.Width = 190;
			//
			// status
			//
			this.status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.status.HeaderText = "ｽﾃｰﾀｽ";
			this.status.Name = "status";
			this.status.ReadOnly = true;
			this.status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			//
			// kyogino
			//
			this.kyogino.HeaderText = "競技Ｎｏ";
			this.kyogino.Name = "kyogino";
			this.kyogino.ReadOnly = true;
			this.kyogino.Visible = false;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			this.label1.Location = new System.Drawing.Point(8, 310);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 15);
			this.label1.TabIndex = 10;
			this.label1.Text = "歴代記録";
			//
			// MN01905
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.KyogiDGV);
			this.Controls.Add(this.RekidaiDGV);
			this.Controls.Add(this.KyogisyaDGV);
			this.Font = new System.Drawing.Font("MS UI Gothic", 11F);
			this.Name = "MN01905";
			this.Size = new System.Drawing.Size(970, 605);
			((System.ComponentModel.ISupportInitialize)(this.KyogisyaDGV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RekidaiDGV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KyogiDGV)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

#endregion

#region "--- Event ---"
		/// <summary>
		/// Raised by KyogisyaDGV_KeyDown for every key pressed in the competitor grid, so the host
		/// can handle function keys.
		/// </summary>
		public event MN01905FunctionKeyDownEventHandleer FunctionKeyDownEvent;
#endregion

#region "--- 構造体 --- "
		/// <summary>
		/// 競技者行の構造体
		/// </summary>
		private struct KyogisyaItem {
			/// <summary>
			/// Competitor number; event cells are matched to rows by comparing it, and the sort
			/// uses it as the final tie-breaker.
			/// </summary>
			public int KYOGISYANO;
			/// <summary>
			/// Rank. The sort and the display treat values of 0 or below as "no rank".
			/// </summary>
			public int JYUNI;
			/// <summary>
			/// Total score. Rows added by SetKyogisyaList start at int.MinValue, which JyuniRDGV
			/// treats as "no total".
			/// </summary>
			public int TOKUTEN;
			public string RCOMMENT;
			public string KYOGISYAMEI;
			public string KYOGISYAKANA;
			public string NUMBER1;
			/// <summary>
			/// Second part of the bib number; int.MinValue means absent, in which case only NUMBER1
			/// is displayed.
			/// </summary>
			public int NUMBER2;
			public string SYOZOKUMEI;
			public string KOJINSYOZOKUTIMEI;
			public string GAKUNEN;
			public string SEINEN;
			/// <summary>
			/// Attendance; it is set to the Absence code when any event cell of the row is absent,
			/// and the sort places such rows last.
			/// </summary>
			public int SYUKKETU;
			/// <summary>
			/// The value 1 makes the rank cell show "OP" and places the row after the other rows in
			/// the sort.
			/// </summary>
			public int OPENFLG;
			public int TOKUTENFLG;
		}

		/// <summary>
		/// テーブルのセルの情報
		/// </summary>
		private struct MIXEDCELL {
			/// <summary>
			/// Attendance code for this event. OutputCell compares it with the Absence code and
			/// with 3, 4 and 5.
			/// </summary>
			public int SYUKKETU;
			public string KAZE;
			/// <summary>
			/// A value above 0 counts as a record having been entered.
			/// </summary>
			public decimal KIROKU;
			public string KIROKUFLG;
			/// <summary>
			/// Score as text; To_Int parses it when totals are summed, and an empty string means no
			/// score.
			/// </summary>
			public string TOKUTEN;
			/// <summary>
			/// Compared with mTFLG: Normal or Edit counts as an entered score in GetStatus, and any
			/// value other than Normal turns the cell blue.
			/// </summary>
			public int TOKUTENFLG;
		}

		/// <summary>
		/// 種目ヘッダー情報
		/// </summary>
		private struct SyumokuItem {
			/// <summary>
			/// Event number; it is the key in mSyumokuHash and the value stored in the event
			/// column's Tag.
			/// </summary>
			public int SYUMOKUNO;
            public string SYUMOKUMEI;
            public int KYOGIFLG;
            public int SYUMOKUKUBUN;
            public int KIROKUKUBUN;
            /// <summary>
            /// Index of this event's column in KyogisyaDGV, used to find the cell for each
            /// competitor.
            /// </summary>
            public int RDGVColIdx;
            /// <summary>
            /// One-based position of the event, also used in the column name "Syumoku{n}".
            /// </summary>
            public int KCLDIdx;
		}

		/// <summary>
		/// Holds the three TokutenFLG codes that InitializeData reads from the code map; Normal and
		/// Edit count as entered scores, and BrankEdit marks placeholder cells built by
		/// MLEmptyCell.
		/// </summary>
		private struct TOKUTENFLGTYPE {
			public int Normal;
			public int Edit;
			public int BrankEdit;
		}
#endregion

#region "--- Private フィールド ---"
		/// <summary>
		/// Tournament number passed to every query; it stays 0 unless CompetitionBundler.Current
		/// was valid when InitializeData ran.
		/// </summary>
		private int _taikaino;

		/// <summary>
		/// Absence comment text, shown in absent event cells and appended to a competitor's comment
		/// cell.
		/// </summary>
		private string mCommentStr;
		private string mCommentNM;
		private string mCommentDNF;
		private string mCommentDSQ;
		
		/// <summary>
		/// Comment codes found by matching the abbreviations in InitializeData; each stays 0 when
		/// no abbreviation matches.
		/// </summary>
		private int mCommentCodeNM;
		private int mCommentCodeDNF;
		private int mCommentCodeDSQ;
		/// <summary>
		/// Must be filled by InitializeData before any cell is drawn, because OutputCell and
		/// GetStatus compare against it.
		/// </summary>
		private TOKUTENFLGTYPE mTFLG;

		/// <summary>
		/// Maps a boxed event number to its SyumokuItem; it is replaced on every
		/// SetMixedSyumokuList call, so it always describes the current competition.
		/// </summary>
		private Hashtable mSyumokuHash;
#endregion
#region "--- メソッド ---"

		/// <summary>
		/// 合計結果画面を表示する User Control のコンストラクタです。
		/// </summary>
		public MN01905() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// The host calls this once before showing the screen; it loads the settings and codes that
		/// the drawing methods use, then performs the first full load through SetKyogiDGV.
		/// </summary>
		public void InitializeData() {
			try {
                // The comment texts are loaded first because OutputCell, AppendDNSAfterCheck and
                // JyuniRDGV read them while the grids are filled.
                mCommentStr = PrimaryGears.MissionSettings["Absence"]["Comment"].Value;
				mCommentNM = PrimaryGears.MissionSettings["Field"]["Comment"].Value;
                mCommentDNF = PrimaryGears.MissionSettings["DontFinish"]["Comment"].Value;
                mCommentDSQ = PrimaryGears.MissionSettings["Disqualification"]["Comment"].Value;
				

				SQL_SEL1206 CALLR_S;
				CALLR_S = MixedTotal.ExecuteSQL_SEL1206();
				// Each comment row is matched against the texts in order, so if two settings hold
				// the same text, only the first branch takes the code.
				foreach(SQL_SEL1206Unit RR in CALLR_S) {
					if(RR.COMMENTRYAKU == mCommentNM) {
						mCommentCodeNM = RR.COMMENTNO;
					}
					else if(RR.COMMENTRYAKU == mCommentDNF) {
						mCommentCodeDNF = RR.COMMENTNO;
					}
					else if(RR.COMMENTRYAKU == mCommentDSQ) {
						mCommentCodeDSQ = RR.COMMENTNO;
					}
				}

				GenericCodeMap G;
				G = GenericCodeMap.GroupOf("TokutenFLG");
				mTFLG.Normal = G.GetValue("SyukeiNormal").Code;
				mTFLG.Edit = G.GetValue("SyukeiEdit").Code;
				mTFLG.BrankEdit = G.GetValue("BrankEdit").Code;

				// When no valid competition is set, _taikaino keeps its previous value, which is 0
				// on the first call.
				if(CompetitionBundler.Current.IsValid) {
					_taikaino = CompetitionBundler.Current.Number;
				}

				// Any exception above is logged and not rethrown, so a failed setting lookup skips
				// the grid load entirely.
				SetKyogiDGV();

			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// Runs when the current cell of the competition grid changes; it rebuilds everything for
		/// the newly current competition, exactly as SetKyogiDGV does, except that the competition
		/// list itself is not reloaded.
		/// </summary>
		private void KyogiDGV_Ch(object sender, System.EventArgs e) {
			try {
				// Clearing the competition list can fire this handler while it has no rows; this
				// guard ends it then.
				if( KyogiDGV.Rows.Count == 0 ) {
					return;
				}

				// Must come first: MixedKyogisyaList finds each event's column through the
				// mSyumokuHash that this call rebuilds.
				SetMixedSyumokuList();		// 混合種目セット
				MixedKyogisyaList();		// 混合競技者セット
				// Runs after the rows from MixedKyogisyaList exist, because it adds only those
				// competitors not already shown.
				SetKyogisyaList();			// 競技者セット
				// Sorts by rank and recalculates every row's total from its event cells.
				SortOrderRDGV( true , true );
				RekidaiDGV.Rows.Clear();
				if( KyogiDGV.Rows.Count > 0 && KyogiDGV.CurrentRow != null) {
					SQL_SEL1117Parameters Param;
					Param = new SQL_SEL1117Parameters();
					Param.TAIKAINO = _taikaino;
					// The hidden kyogino cell of the current row supplies the competition number.
					Param.KYOGINO = Convert.ToInt32( KyogiDGV.CurrentRow.Cells[ "kyogino" ].Value );
					Param.SABUNO = 0;
					SQL_SEL1117 Sel_1117;
					Sel_1117 = Display.ExecuteSQL_SEL1117( Param );

					foreach( SQL_SEL1117Unit u117 in Sel_1117 ) {
						EventRecord rec;
						rec = new EventRecord( u117.KIROKU );
						// Each record row shows the comment abbreviation, the athlete name, the
						// record formatted with the Score recording unit and the row's SOKUTEI
						// value, and the date.
						RekidaiDGV.Rows.Add( u117.COMMENTRYAKU, u117.SENSYUMEI, rec.ToString( GenericCodeMap.GroupOf("RecordingUnits").GetValue( "Score" ).Code, u117.SOKUTEI ), u117.HIDUKE );
					}
				}

				//現在競技者の状態を取得
				GetStatus();

			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}

		}

		private void KyogisyaDGV_Ch(object sender, System.EventArgs e) {

		}

		// DGVでキーダウン
		private void KyogisyaDGV_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// ファンクションキーチェック
			FunctionKeyDownEvent( sender , e );
		}

		/// <summary>
		/// Performs the full refresh: it reloads the competition list, then rebuilds the event
		/// columns, competitor rows, totals, order, records and status for whichever competition
		/// row is current after the reload.
		/// </summary>
		public void SetKyogiDGV() {
			// Clears and refills KyogiDGV, so every later step depends on the current row that
			// results from that refill.
			SetMixedKyogiList();		// 競技リストセット
			SetMixedSyumokuList();		// 混合種目セット
			MixedKyogisyaList();		// 混合競技者セット
			SetKyogisyaList();			// 競技者セット
			SortOrderRDGV( true , true );
			RekidaiDGV.Rows.Clear();
			if( KyogiDGV.Rows.Count > 0 && KyogiDGV.CurrentRow != null ) {
				SQL_SEL1117Parameters Param;
				Param = new SQL_SEL1117Parameters();
				Param.TAIKAINO = _taikaino;
				Param.KYOGINO = Convert.ToInt32( KyogiDGV.CurrentRow.Cells[ "kyogino" ].Value );
				Param.SABUNO = 0;
				SQL_SEL1117 Sel_1117;
				// Same record query and row layout as in KyogiDGV_Ch.
				Sel_1117 = MiteVio.DRADEBEX.CoreGadgets.DataAccess.Display.ExecuteSQL_SEL1117( Param );

				foreach( SQL_SEL1117Unit u117 in Sel_1117 ) {
					EventRecord rec;
					rec = new EventRecord( u117.KIROKU );
					RekidaiDGV.Rows.Add( u117.COMMENTRYAKU, u117.SENSYUMEI, rec.ToString( GenericCodeMap.GroupOf("RecordingUnits").GetValue( "Score" ).Code, u117.SOKUTEI ), u117.HIDUKE );
				}
			}

			//現在競技者の状態を取得
			GetStatus();
		}

		//現在競技者の状態を取得
		private void GetStatus() {
			// Sets the status text and font of every competition row: it uses the grid cells for
			// the current competition and queries the database for all others.
			if( KyogiDGV.Rows.Count <= 0 ) {
				return;
			}
			if( KyogiDGV.CurrentRow == null ) {
				return;
			}
			// statFlg stays true only while every event has at least one entered score; emptyFlg
			// stays true only while no event has one. Both are reset for each competition row.
			bool statFlg = true;
			bool emptyFlg = true;
			int iCompleted = GenericCodeMap.GroupOf("EventState").GetValue("Completed").Code;
			foreach( DataGridViewRow row in KyogiDGV.Rows ) {
				statFlg = true;
				emptyFlg = true;
				// Unparsable numbers become int.MinValue through To_Int.
				int iCurKyogino = To_Int( row.Cells[ kyogino.Index ].Value );

				//カレント競技の場合
				if( row.Index == KyogiDGV.CurrentRow.Index ) {
					// For the current competition, the in-memory cells are checked instead of
					// querying, so unsaved grid contents are reflected.
					foreach( DataGridViewColumn col in KyogisyaDGV.Columns ) {
						//混合種目列に限り
						if( col.Tag is int ) {
							// Set when any competitor has an entered score in this event column.
							bool hasRecored = false;
							//種目列のインデックスで全競技者のデータセルをチェック
							foreach( DataGridViewRow r in KyogisyaDGV.Rows ) {
								//セルのデータを持っている場合
								if( r.Cells[col.Index].Tag is MIXEDCELL ) {
									MIXEDCELL ML = (MIXEDCELL)r.Cells[col.Index].Tag;

									// Only the Normal and Edit flags count; BrankEdit placeholders
									// do not mark an event as entered.
									if(ML.TOKUTENFLG == mTFLG.Normal || ML.TOKUTENFLG == mTFLG.Edit) {
										emptyFlg = false;
										hasRecored = true;
										break;
									}
								}
							}
							// A single event column without any entered score makes the
							// competition not fully entered.
							if( ! hasRecored ) {
								statFlg = false;
							}
						}
					}
				}
				else {
					// For other competitions, the events come from SEL1202 and the scores of each
					// event come from SEL1208.
					SQL_SEL1202Parameters Param;
					Param = new SQL_SEL1202Parameters();
					Param.TAIKAINO = _taikaino;
					Param.KYOGINO = iCurKyogino;

					SQL_SEL1202 MixedSyumoku;
					MixedSyumoku = MixedTotal.ExecuteSQL_SEL1202( Param );

					foreach( SQL_SEL1202Unit row1202 in MixedSyumoku ) {
						bool hasRecored = false;

						SQL_SEL1208Parameters Param1208;

						SQL_SEL1208 Read;

						Param1208 = new SQL_SEL1208Parameters();
						Param1208.TAIKAINO = _taikaino;
						Param1208.KYOGINO = iCurKyogino;
						Param1208.SYUMOKUNO = row1202.SYUMOKUNO;
						Read = MixedTotal.ExecuteSQL_SEL1208( Param1208 );
                        // An event with no score rows at all counts as not entered, but it does
                        // not change emptyFlg.
                        if (Read.Items.Length <= 0)
                        {
                            statFlg = false;
                        }
                        else
                        {
                            foreach (SQL_SEL1208Unit ItemGet in Read)
                            {
                                // Same rule as for the current competition: the first Normal or
                                // Edit flag is enough for that event.
                                if (ItemGet.TOKUTENFLG == mTFLG.Normal || ItemGet.TOKUTENFLG == mTFLG.Edit)
                                {
                                    emptyFlg = false;
                                    hasRecored = true;
                                    break;
                                }
                            }
                            if (!hasRecored)
                            {
                                statFlg = false;
                            }
                        }
					}

				}
				
				//全種目入力済
				if( statFlg && !emptyFlg ) {
					// Every event has an entered score, so the competition shows AllCompleted in
					// bold. Example: three events, each with at least one Normal score, give
					// statFlg true and emptyFlg false.
					row.Cells[ status.Index ].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue( "AllCompleted" ).Title;
					row.Cells[ "kyogi_name" ].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold);
					row.Cells[ "kyogi_name" ].Style.ForeColor = SystemColors.ControlText;
					row.Cells[ "kyogi_name" ].Style.SelectionForeColor = SystemColors.HighlightText;
					row.Cells[ "status" ].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Bold);
					row.Cells[ "status" ].Style.ForeColor = SystemColors.ControlText;
					row.Cells[ "status" ].Style.SelectionForeColor = SystemColors.HighlightText;
				}


				//入力済＋入力中
				if( !statFlg && !emptyFlg ) {
					// Some events have scores and at least one does not, so the competition shows
					// NowModifing in regular black.
					row.Cells[ status.Index ].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue( "NowModifing" ).Title;
					row.Cells[ "kyogi_name" ].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
					row.Cells[ "kyogi_name" ].Style.ForeColor = SystemColors.ControlText;
					row.Cells[ "kyogi_name" ].Style.SelectionForeColor = SystemColors.HighlightText;
					row.Cells[ "status" ].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
					row.Cells[ "status" ].Style.ForeColor = SystemColors.ControlText;
					row.Cells[ "status" ].Style.SelectionForeColor = SystemColors.HighlightText;
				}

				//未入力
				if( ! statFlg ) {
					// No event has an entered score, so the competition shows Incomplete in gray.
					// A competition with no events keeps both flags true, matches none of the
					// three branches, and keeps its previous status text.
					if( emptyFlg ) {
						row.Cells[ status.Index ].Value = GenericCodeMap.GroupOf("SyukeiFLG").GetValue( "Incomplete" ).Title;
						row.Cells[ "kyogi_name" ].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
						row.Cells[ "kyogi_name" ].Style.ForeColor = SystemColors.GrayText;
						row.Cells[ "kyogi_name" ].Style.SelectionForeColor = SystemColors.HighlightText;
						row.Cells[ "status" ].Style.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular);
						row.Cells[ "status" ].Style.ForeColor = SystemColors.GrayText;
						row.Cells[ "status" ].Style.SelectionForeColor = SystemColors.HighlightText;
					}
				}
			}
		}

		/// <summary>
		/// 混合種目セット
		/// </summary>
		private void SetMixedSyumokuList() {
			// SI is declared outside the loop; every field is assigned on each pass before it is
			// stored, so no value carries over from the previous event.
			SyumokuItem SI;
			try {
				if( KyogiDGV.Rows.Count <= 0 ) {
					return;
				}
				if( KyogiDGV.CurrentRow == null ) {
					return;
				}
				// Read before any columns are removed; the competition grid itself is not changed
				// here.
				int iCurKyogiNo = To_Int( KyogiDGV.CurrentRow.Cells[ kyogino.Index ].Value );
				int idx;
				List<string> SList;
				// Names of the seven fixed columns; every other column is an event column from the
				// previous competition and is removed.
				List< string > darr = new List< string >();
				darr.Add( kyogisyano.Name );
				darr.Add( jyuni.Name );
				darr.Add( resultn.Name );
				darr.Add( r_kana.Name );
				darr.Add( syozoku_syozokuti.Name );
				darr.Add( Tokuten.Name );
				darr.Add( comment.Name );

				SList = new List<string>();
				// Names are collected first and removed afterwards, because removing from Columns
				// inside a foreach over Columns would change the collection during enumeration and
				// throw.
				foreach( DataGridViewColumn col in KyogisyaDGV.Columns ) {
					if( ! darr.Contains( col.Name ) ) {
						SList.Add( col.Name );
					}
				}
				foreach( string s in SList ) {
					KyogisyaDGV.Columns.Remove( s );
				}
				SQL_SEL1202Parameters Param;
				Param = new SQL_SEL1202Parameters();
				Param.TAIKAINO = _taikaino;
				Param.KYOGINO = iCurKyogiNo;

				SQL_SEL1202 MixedSyumoku;
				MixedSyumoku = MixedTotal.ExecuteSQL_SEL1202( Param );
				// A new table is created even when the query returns no events, so stale event
				// numbers never remain.
				mSyumokuHash = new Hashtable();
                string strName = "Syumoku{0}";
				int SEL_Cnt = 1;
				foreach( SQL_SEL1202Unit row1202 in MixedSyumoku ) {
					SI.SYUMOKUNO = row1202.SYUMOKUNO;
					SI.SYUMOKUMEI = row1202.SYUMOKUMEI;
					SI.KYOGIFLG = row1202.KYOGIFLG;
					SI.SYUMOKUKUBUN = row1202.SYUMOKUKUBUN;
					SI.KIROKUKUBUN = row1202.KIROKUKUBUN;
					SI.KCLDIdx = SEL_Cnt;

					// Columns.Add returns the new index; with the seven fixed columns at indices 0
					// to 6, the first event gets index 7 and the name Syumoku1.
					idx = KyogisyaDGV.Columns.Add( string.Format( strName , SEL_Cnt ), row1202.SYUMOKUMEI );
					KyogisyaDGV.Columns[idx].SortMode = DataGridViewColumnSortMode.NotSortable;
					// The int Tag is the marker other methods test with "Tag is int" to tell event
					// columns from fixed ones.
					KyogisyaDGV.Columns[idx].Tag = SI.SYUMOKUNO;
					SI.RDGVColIdx = idx;
					// Hashtable.Add throws on a duplicate event number; the catch then logs it and
					// the remaining events get no column.
					mSyumokuHash.Add( row1202.SYUMOKUNO , SI );
					SEL_Cnt++;
				}
			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// 競技リスト取得
		/// </summary>
		private void SetMixedKyogiList() {
			// Rebuilds the competition grid from SEL1201 for the tournament.
			try {
				int iCurKyogiNo = -1;
				if( KyogiDGV.CurrentRow != null ) {
					iCurKyogiNo = To_Int( KyogiDGV.CurrentRow.Cells[ kyogino.Index ].Value );
				}
				// After this Clear, the rows are recreated from the query, and the previously
				// current competition is not reselected here.
				KyogiDGV.Rows.Clear();

				SQL_SEL1201Parameters Param;
				Param = new SQL_SEL1201Parameters();
				Param.TAIKAINO = _taikaino;

				SQL_SEL1201 Kyogiyo;
				Kyogiyo = MixedTotal.ExecuteSQL_SEL1201( Param );
				int iIdx;
				DataGridViewRow MixedRow;
				List<int> KyogisyaNoArr;
				foreach( SQL_SEL1201Unit row1201 in Kyogiyo ) {
					iIdx = KyogiDGV.Rows.Add();
					MixedRow = KyogiDGV.Rows[iIdx];
					MixedRow.Cells[kyogino.Index].Value = row1201.KYOGINO;
					MixedRow.Cells[kyogi_name.Index].Value = row1201.KYOGIMEI;

					// The row Tag receives the distinct competitor numbers that have a score row
					// in any event; it is null if that lookup failed.
					KyogisyaNoArr = GetKobetuKyogisyaList( row1201.KYOGINO );
					MixedRow.Tag = KyogisyaNoArr;
				}
			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// 合計競技者リスト
		/// </summary>
		private void SetKyogisyaList() {
			// Adds the competitors from SEL120c that have no row yet, with no event cells, so they
			// appear after the scored competitors are loaded.
			try {
				if( KyogiDGV.Rows.Count <= 0 ) {
					return;
				}

				if( KyogiDGV.CurrentRow == null ) {
					return;
				}
				int iCurIdx;
				KyogisyaItem KI;
				Hashtable CommentList;
				List<int> KyogisyaNoList;
				
				// Code-to-abbreviation table used to turn stored comment codes into display text.
				CommentList = CreateCommentList();
				KyogisyaNoList = new List<int>();
				// Collects the numbers of the competitors already shown; every row here was
				// created by MixedKyogisyaList with a KyogisyaItem Tag.
				foreach( DataGridViewRow MB in KyogisyaDGV.Rows ) {
					KI = (KyogisyaItem)MB.Tag;
					if( !KyogisyaNoList.Contains( KI.KYOGISYANO ) ) {
						KyogisyaNoList.Add( KI.KYOGISYANO );
					}
				}


				SQL_SEL120cParameters Param;
				Param = new SQL_SEL120cParameters();
				Param.TAIKAINO = _taikaino;
				Param.KYOGINO = To_Int( KyogiDGV.CurrentRow.Cells[ kyogino.Index ].Value );
				SQL_SEL120c Read;
				Read = MixedTotal.ExecuteSQL_SEL120c( Param );
				foreach( SQL_SEL120cUnit row120c in Read ) {
					// Only unseen competitors are added, so a competitor already loaded from
					// SEL1205 is never duplicated.
					if( !KyogisyaNoList.Contains( row120c.KYOGISYANO ) ) {
						KI.GAKUNEN = row120c.GAKUNEN;
						// int.MinValue from the query becomes 0, which OutputRDGVRow displays as a
						// blank rank.
						KI.JYUNI = row120c.JYUNI == int.MinValue ? 0 : row120c.JYUNI;
						KI.KOJINSYOZOKUTIMEI = row120c.KOJINSYOZOKUTIMEI;
						KI.KYOGISYAKANA = row120c.KYOGISYAKANA;
						KI.KYOGISYAMEI = row120c.KYOGISYAMEI;
						KI.KYOGISYANO = row120c.KYOGISYANO;
						KI.NUMBER1 = row120c.NUMBER1;
						KI.NUMBER2 = row120c.NUMBER2;
						KI.OPENFLG = row120c.OPENFLG;
						KI.RCOMMENT = string.Empty;
						KI.SEINEN = row120c.SEINEN;
						KI.SYOZOKUMEI = row120c.SYOZOKUMEI;
						KI.SYUKKETU = 0;
						// int.MinValue marks "no total"; JyuniRDGV blanks the rank of such rows.
						KI.TOKUTEN = Int32.MinValue;
						// New rows start with the Normal flag and an empty comment.
						KI.TOKUTENFLG = mTFLG.Normal;

						iCurIdx = KyogisyaDGV.Rows.Add();
						// These rows have no event cells with Tags, so OutputRDGVRow leaves their
						// total blank.
						OutputRDGVRow( KyogisyaDGV.Rows[ iCurIdx ], KI, CommentList );

					}
				}
				KyogisyaDGV.Focus();

			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// 混合競技者一覧表取得
		/// </summary>
		private void MixedKyogisyaList() {
			// Clears the rows first, so the grid is empty whenever there is no competition or no
			// current row.
			try {
				KyogisyaDGV.Rows.Clear();
				// 競技リストが0件の時は終了
				if( KyogiDGV.Rows.Count <= 0 ) {
					return;
				}
				// 現在競技リストが未選択の時は終了
				if( KyogiDGV.CurrentRow == null ) {
					return;
				}
				// Number of the current competition, used for both the competitor query and the
				// event queries.
				int iCurKyogiNo = To_Int( KyogiDGV.CurrentRow.Cells[ kyogino.Index ].Value );

				// 競技に参加している競技者を抽出
                int iCurIdx;
                SQL_SEL1205Parameters Param;
                Param = new SQL_SEL1205Parameters();
                Param.TAIKAINO = _taikaino;
                Param.KYOGINO = iCurKyogiNo;

                KyogisyaItem KI;
                Hashtable CommentList;
                SQL_SEL1205 Read;
                CommentList = CreateCommentList();
                // SEL1205 gives one row per competitor with the stored rank, total and comment
                // codes.
                Read = MixedTotal.ExecuteSQL_SEL1205( Param );
                foreach( SQL_SEL1205Unit row1205 in Read ) {
                    // The row is added before its item is built; only the Tag is set in this loop,
                    // and the texts are drawn at the end.
                    iCurIdx = KyogisyaDGV.Rows.Add();
                    KI.KYOGISYANO = row1205.KYOGISYANO;
                    KI.JYUNI = row1205.JYUNI;
                    KI.NUMBER1 = row1205.NUMBER1;
                    KI.NUMBER2 = row1205.NUMBER2;
                    KI.KYOGISYAKANA = row1205.KYOGISYAKANA;
                    KI.KYOGISYAMEI = row1205.KYOGISYAMEI;
                    KI.SYOZOKUMEI = row1205.SYOZOKUMEI;
                    KI.KOJINSYOZOKUTIMEI = row1205.KOJINSYOZOKUTIMEI;
                    KI.TOKUTEN = row1205.TOKUTEN;
                    KI.RCOMMENT = row1205.RCOMMENT;
                    KI.GAKUNEN = row1205.GAKUNEN;
                    KI.SEINEN = row1205.SEINEN;
                    KI.SYUKKETU = 0;
                    KI.OPENFLG = row1205.OPENFLG;
                    KI.TOKUTENFLG = row1205.TOKUTENFLG;
                    // A missing flag (int.MinValue) becomes 0.
                    if( KI.TOKUTENFLG == int.MinValue ) {
                        KI.TOKUTENFLG = 0;
                    }

                    DataGridViewRow CurRow;
                    CurRow = KyogisyaDGV.Rows[iCurIdx];
                    // KyogisyaItem is a struct, so the Tag holds its own boxed copy and later
                    // changes must be written back to the Tag.
                    CurRow.Tag = KI;
                }

        		SQL_SEL1208Parameters Param1208;
				int SEL_KyogisyaNo;
                int SEL_Cell;
				int KirokuKubun;
				SyumokuItem SI;
                SQL_SEL1202Parameters Param1202;

                SQL_SEL1202 RowRead;
				SQL_SEL1208 MixItemRead;

				Param1202 = new SQL_SEL1202Parameters();
				Param1202.TAIKAINO = _taikaino;
				Param1202.KYOGINO = iCurKyogiNo;

				// Events of the current competition, each then queried for its per-competitor
				// results.
				RowRead = MixedTotal.ExecuteSQL_SEL1202( Param1202 );
				int Attendance_Abs = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
				MIXEDCELL ML;
				foreach( SQL_SEL1202Unit RowR in RowRead ) {
					Param1208 = new SQL_SEL1208Parameters();
					Param1208.TAIKAINO = _taikaino;
					Param1208.KYOGINO = iCurKyogiNo;
					Param1208.SYUMOKUNO = RowR.SYUMOKUNO;

					// Requires SetMixedSyumokuList to have run for the same competition: an event
					// missing from the table ends the method here, before later events and the
					// row-drawing loop below.
					if(!mSyumokuHash.Contains(RowR.SYUMOKUNO)) {
						return;
					}

					SI = (SyumokuItem)mSyumokuHash[RowR.SYUMOKUNO];
					// Column of this event in the competitor grid, taken from the SyumokuItem
					// stored when the column was added.
					SEL_Cell = SI.RDGVColIdx;
					KirokuKubun = SI.KIROKUKUBUN;
					MixItemRead = MixedTotal.ExecuteSQL_SEL1208( Param1208 );
					// ML is a struct reused on every pass; all six fields are assigned before
					// OutputCell receives its copy.
					foreach( SQL_SEL1208Unit MixItem in MixItemRead ) {
						ML.KAZE = MixItem.KAZE;
						ML.KIROKUFLG = MixItem.KIROKUFLG;
						ML.KIROKU = MixItem.KIROKU;
						ML.SYUKKETU = MixItem.SYUKKETU;
						ML.TOKUTEN = MixItem.TOKUTEN;
						ML.TOKUTENFLG = MixItem.TOKUTENFLG;

						SEL_KyogisyaNo = MixItem.KYOGISYANO;
						// Linear search for the row with the same competitor number; a result
						// whose competitor has no row is not shown.
						foreach( DataGridViewRow RDGV_Row in KyogisyaDGV.Rows )
						{
							KI = (KyogisyaItem)RDGV_Row.Tag;
							if( KI.KYOGISYANO == SEL_KyogisyaNo )
							{
								OutputCell( RDGV_Row.Cells[SEL_Cell] , KirokuKubun, ML );
								break;
							}
						}
					}
				}
				// Rows are drawn only after all event cells are filled, because OutputRDGVRow and
				// AppendDNSAfterCheck read the cell Tags.
				foreach( DataGridViewRow RDGV_Row in KyogisyaDGV.Rows ) {
					if( RDGV_Row.Tag is KyogisyaItem ) {
						OutputRDGVRow( RDGV_Row, (KyogisyaItem)RDGV_Row.Tag, CommentList );
					}
				}//foreach( DataGridViewRow RDGV_Row in KyogisyaDGV.Rows ) 
			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		/// <summary>
		/// 行のセットする
		/// </summary>
		/// <param name="CurRow">カレント行</param>
		/// <param name="KI">競技者情報</param>
		/// <param name="CommentHash">コメントのハッシュ</param>
		private void OutputRDGVRow( DataGridViewRow CurRow, KyogisyaItem KI, Hashtable CommentHash ) {
			// Writes the fixed columns of one competitor row from KI, then applies the absence
			// comment and the rank text.
			try {
				string iTOKUTEN = string.Empty;
				string iNUMBER2 = string.Empty;
				int i;
				MIXEDCELL ML_Cell;

				//行のセルを確認する。どれか一つでも入力がされていたら得点を表示する
				for( i = comment.Index ; i < KyogisyaDGV.Columns.Count ; i++ ) {
					if( KyogisyaDGV[ i , CurRow.Index ].Tag != null ) {

						//記録値が0より大きい、または、得点が入力してある
						ML_Cell = (MIXEDCELL)KyogisyaDGV[ i , CurRow.Index ].Tag;
						// The total is displayed only if some cell has a record above 0 or a score
						// text; a row where every event is empty or absent with no score keeps a
						// blank total.
						if( ML_Cell.KIROKU > 0 || !string.IsNullOrEmpty( ML_Cell.TOKUTEN ) ) {
							iTOKUTEN = KI.TOKUTEN.ToString();
							break;
						}
					}
				}

				CurRow.Cells[ kyogisyano.Index ].Value = KI.KYOGISYANO;
				//NUMBER2はnull
				if( KI.NUMBER2 <= int.MinValue ) {
					iNUMBER2 = string.Empty;
				}
				else {
					iNUMBER2 = KI.NUMBER2.ToString();
				}
				
				CurRow.Cells[ resultn.Index ].Value = KI.NUMBER1 + iNUMBER2;
				// CRLF puts two lines in one cell; the grid's default cell style has wrapping on,
				// and SortOrderRDGV later resizes the rows to fit.
				CurRow.Cells[ r_kana.Index ].Value = KI.KYOGISYAKANA + "\r\n" + KI.KYOGISYAMEI;
				CurRow.Cells[ syozoku_syozokuti.Index ].Value = KI.SYOZOKUMEI + "\r\n" + KI.KOJINSYOZOKUTIMEI;
				CurRow.Cells[ Tokuten.Index ].Value = iTOKUTEN;
				// A blue total left over from a previous row is reset to the normal text color.
				if(CurRow.Cells[Tokuten.Index].Style.ForeColor == Color.Blue) {
					CurRow.Cells[Tokuten.Index].Style.ForeColor = System.Drawing.SystemColors.ControlText;
				}
				// Stored comment codes are turned into a comma-joined list of abbreviations.
				string Rcomment = ConvertComment( CommentHash, KI.RCOMMENT ); 
				CurRow.Cells[ comment.Index ].Value = Rcomment;
				// The Tag must be set before AppendDNSAfterCheck, which reads it, changes
				// SYUKKETU, and writes it back.
				CurRow.Tag = KI;
				AppendDNSAfterCheck( CurRow , Rcomment );
				
				// OP entries show "OP"; a rank of 0 or below shows blank; any other rank goes
				// through JyuniDisplay, which blanks or maps the large sort values and prints
				// normal ranks, for example 3 as "3".
				CurRow.Cells[ jyuni.Index ].Value = KI.OPENFLG == 1 ? "OP" : KI.JYUNI <= 0 ? string.Empty : JyuniDisplay( KI.JYUNI );
			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}

		}

		/// <summary>
		/// 種目セルのセット
		/// </summary>
		/// <param name="CurCell">現在のカレントセル</param>
		/// <param name="KirokuKubun">記録区分</param>
		/// <param name="ML">混合情報</param>
		private void OutputCell( DataGridViewCell CurCell , int KirokuKubun, MIXEDCELL ML ) {
			// Writes one event cell's text from ML and stores ML in the cell Tag, where totals,
			// status and sorting read it later.
			try {
				string iOutVal = string.Empty;

				// Absent: only the absence comment is shown, with no record or score.
				if(ML.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code) {
					iOutVal = mCommentStr;
				}
				else if(ML.SYUKKETU == 3 && ML.KIROKU == 0) {
					// ML is this method's own copy, so the "0" written here is also what the Tag
					// below stores; the cell then counts as scored in ExistsItemRecords and in the
					// total display.
					if(ML.TOKUTEN == string.Empty) {
						ML.TOKUTEN = "0";
					}
					iOutVal = mCommentNM + "\r\n" + string.Format("({0})", ML.TOKUTEN);
				}
				else if(ML.SYUKKETU == 4 && ML.KIROKU == 0) {
					if(ML.TOKUTEN == string.Empty) {
						ML.TOKUTEN = "0";
					}
					iOutVal = mCommentDNF + "\r\n" + string.Format("({0})", ML.TOKUTEN);
				}
				else if(ML.SYUKKETU == 5 && ML.KIROKU == 0) {
					if(ML.TOKUTEN == string.Empty) {
						ML.TOKUTEN = "0";
					}
					iOutVal = mCommentDSQ + "\r\n" + string.Format("({0})", ML.TOKUTEN);
				}
				else if( ML.KIROKU > 0 || !string.IsNullOrEmpty( ML.TOKUTEN ) ) {
					EventRecord ER;
					ER = new EventRecord();
					ER.Value = ML.KIROKU;

					// A record flag that is not an integer reaches EventRecord.ToString as
					// int.MinValue through To_Int.
					iOutVal = ER.ToString( KirokuKubun , To_Int( ML.KIROKUFLG ) ) + "\r\n" + ML.KAZE + "\r\n" + string.Format( "({0})" , ML.TOKUTEN );
				}
				// A cell matching no branch gets an empty string, but its Tag is still stored.
				CurCell.Value = iOutVal;
				CurCell.Tag = ML;
				// Any score flag other than Normal turns the text blue; this method never resets
				// the color back.
				if(ML.TOKUTENFLG != mTFLG.Normal) {
					CurCell.Style.ForeColor = Color.Blue;
				}
			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}

		}

		/// <summary>
		/// 欠場の場合はDNSをつける事の保証
		/// </summary>
		/// <param name="currentRow"></param>
		/// <param name="abbreviationComment"></param>
		private void AppendDNSAfterCheck( DataGridViewRow currentRow, string abbreviationComment ) {
			// If any event cell of the row is absent, ensures that the comment cell contains the
			// absence text and that the row's item carries the Absence attendance code.
			try {
				if( currentRow == null ) { return; }
				int absCount = 0;
				// absCount counts the absent event cells of the row.
				MIXEDCELL ml;
				
				//欠場セルの数を数える
				foreach( DataGridViewCell cell in currentRow.Cells ) {
					// 本種目の場合、種目のセルが存在するのみ
					if( KyogisyaDGV.Columns[ cell.ColumnIndex ].Tag is int && cell.Tag is MIXEDCELL ) {
						ml = (MIXEDCELL)cell.Tag;

						// Only cells in event columns (int column Tag) with a MIXEDCELL Tag are
						// counted.
						if(ml.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code) {
							absCount++;
						}
					}
				}

				//欠場コメントコードを書き込む
				if(absCount > 0) {
					//コメントをDNSをつける
					string tarComment = currentRow.Cells[ comment.Index ].Value as string;
					// The text is appended only when it is not already present, so calling this
					// again does not duplicate it. Example: comment "X" becomes "X," followed by
					// the absence text; an empty comment becomes the absence text alone.
					if(tarComment.IndexOf(mCommentStr) == -1) {
						if(!String.IsNullOrEmpty(tarComment)) {
							tarComment = tarComment + "," + mCommentStr;
						}
						else {
							tarComment = mCommentStr;
						}
					}
					// A row without a KyogisyaItem Tag gets a new default item. Because the item
					// is a struct, the changed copy must be stored back into the Tag to take
					// effect.
					KyogisyaItem currentKyogisyaItem = (currentRow.Tag is KyogisyaItem) ? (KyogisyaItem)currentRow.Tag : new KyogisyaItem();
					currentKyogisyaItem.SYUKKETU = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
					currentRow.Tag = currentKyogisyaItem;
					currentRow.Cells[comment.Index].Value = tarComment;
				}
				// Both the normal path and the catch return nothing; errors are only logged.
				return;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
				return;
			}
		}

		/// <summary>
		/// 行はスコアが存在するのかをチェックする処理
		/// </summary>
		/// <param name="row"></param>
		/// <returns>存在あります : true、ない場合はfalse</returns>
		private bool ExistsItemRecords( DataGridViewRow row ) {
			// Returns true at the first event cell with a record above 0 or a score text; fixed
			// columns are ignored.
			try {
				MIXEDCELL ml;
				foreach( DataGridViewCell item in row.Cells ) {

					if( KyogisyaDGV.Columns[ item.ColumnIndex ].Tag is int && item.Tag is MIXEDCELL ) {
						ml = (MIXEDCELL)item.Tag;
						if( ml.KIROKU > 0 || !String.IsNullOrEmpty( ml.TOKUTEN ) ) {
							return true;
						}
					}
				}
				return false;
			}
			catch( Exception ex ) {
				// An exception is logged as a warning and treated as "no records".
				LogSender.SendTraceLog( TraceType.WARNING, ex );
			}
			return false;
		}

		/// <summary>
		/// Returns the SEL111f result for the current tournament.
		/// </summary>
		private SQL_SEL111f UpdateKyogiList() {
			SQL_SEL111fParameters param;
			param = new SQL_SEL111fParameters();
			param.TAIKAINO = _taikaino;
			return Display.ExecuteSQL_SEL111f(param);
		}

		/// <summary>
		/// 各競技に出ている競技者を全部取得する
		/// </summary>
		/// <param name="KyogiNo"></param>
		/// <returns>競技者NO arr</returns>
		private List<int> GetKobetuKyogisyaList( int KyogiNo ) {
			// Collects the distinct competitor numbers over all events of one competition, in
			// order of first appearance, with one SEL1208 query per event.
			try {
				SQL_SEL1208Parameters Param1208;
                List<int> KyogisyaNoList;
				KyogisyaNoList = new List<int>();
				SQL_SEL1202Parameters Param1202;
				Param1202 = new SQL_SEL1202Parameters();
				Param1202.TAIKAINO = _taikaino;
				Param1202.KYOGINO = KyogiNo;

				SQL_SEL1202 RowRead;
				SQL_SEL1208 MixItemRead;
				RowRead = MixedTotal.ExecuteSQL_SEL1202( Param1202 );
				foreach( SQL_SEL1202Unit RowR in RowRead ) {
					Param1208 = new SQL_SEL1208Parameters();
					Param1208.TAIKAINO = _taikaino;
					Param1208.KYOGINO = KyogiNo;
					Param1208.SYUMOKUNO = RowR.SYUMOKUNO;
					MixItemRead = MixedTotal.ExecuteSQL_SEL1208( Param1208 );
					foreach( SQL_SEL1208Unit MixItem in MixItemRead ) {
						// List.Contains keeps each number once; the cost grows with the number of
						// results times the list length.
						if( !KyogisyaNoList.Contains( MixItem.KYOGISYANO ) ) {
							KyogisyaNoList.Add( MixItem.KYOGISYANO );
						}
					}
				}

				return KyogisyaNoList;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
				// Returns null on failure, so the caller stores a null Tag on the competition row.
				return null;
			}
		}

		/// <summary>
		/// 値は数値ですか
		/// </summary>
		/// <param name="value">検査する値</param>
		/// <returns></returns>
		private bool IsNumber( string value ) {
			// Matches only one or more ASCII digits: "123" passes, while "", "-1" and "1.5" fail;
			// a null argument makes Regex.Match throw.
			Regex rx = new Regex( "^[0-9]+$" );
			Match mt = rx.Match( value );
			return mt.Success;
		}

		/// <summary>
		/// 記録の変換
		/// </summary>
		/// <param name="k">記録</param>
		/// <param name="extend2">記録フラグ</param>
		private string KirokuChange( decimal k, string extend2 ) {
			//記録０以上
			if( k >= 0 ) {
				// Negative records return an empty string. Otherwise extend2 is used as the record
				// flag when it parses as an integer, else 0, and the record type is read from the
				// current competition row.
				int i = 0;
				if( !String.IsNullOrEmpty( extend2 ) && Int32.TryParse( extend2, out i ) ) {
					return RecordConverter.ConvertToString( Convert.ToInt32(KyogiDGV.CurrentRow.Cells["kirokukubun"].Value) , i , k );
				}
				else {
					return RecordConverter.ConvertToString( Convert.ToInt32(KyogiDGV.CurrentRow.Cells["kirokukubun"].Value) , 0 , k );					
				}
			}
			return "";
		}

		/// <summary>
		/// 記録のDectimalによる変換
		/// </summary>
		/// <param name="kiroku">カレント記録値</param>
		private decimal GetKirokuStrToDecimal( string kiroku ) {
			// Removes colons and parses the rest as a decimal: "1:23.45" becomes "123.45" and then
			// 123.45; empty or null gives 0, and non-numeric text makes Convert.ToDecimal throw.
			if( string.IsNullOrEmpty( kiroku ) ) {
				return 0;
			}
			string substitute = kiroku.Replace( ":", "" );
			Console.WriteLine( substitute );
			return Convert.ToDecimal( substitute );
		}

		/// <summary>
		/// 競技者はそろいますか
		/// </summary>
		/// <param name="KyogisyaAllList">競技者の合計リスト</param>
		/// <param name="ResultKyogisyaList">入力された競技者リスト</param>
		/// <returns></returns>
		private bool KyogisyaCheck( List< int > KyogisyaAllList, List< int > ResultKyogisyaList ) {
			// True only when both lists are non-empty and every number in the first list appears
			// in the second; extra numbers in the second are ignored. Example: [1,2] against
			// [2,1,5] gives true; [1,3] against [1,2] gives false.
			try {
				if( KyogisyaAllList.Count <= 0 ) {
					return false;
				}
				if( ResultKyogisyaList.Count <= 0 ) {
					return false;
				}
				foreach( int i in KyogisyaAllList ) {
					if( !ResultKyogisyaList.Contains( i ) ) {
						return false;
					}
				}
				return true;
			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
			return false;
		}

		/// <summary>
		/// DNS自動付け
		/// </summary>
		/// <param name="RCommentRyaku">欠場Comment</param>
		private void AfterDNS( string RCommentRyaku ) {
			// Appends the absence text to the comment of every row with an absent event cell, sets
			// the row's attendance to Absence, and writes JyuniCov's value into the rank cell; it
			// still requires a current row even though it walks all rows.
			try {
				if( KyogisyaDGV.Rows.Count <= 0 ) {
					return;
				}
				if( KyogisyaDGV.CurrentRow == null ) {
					return;
				}
				string RCommentStr;
				KyogisyaItem KI;
				MIXEDCELL ML;
				int iAbsence = GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code;
				foreach( DataGridViewRow DR in KyogisyaDGV.Rows ) {
					KI = (KyogisyaItem)DR.Tag;
					bool existsAbsentItem = false;
					// Unlike AppendDNSAfterCheck, every cell with a MIXEDCELL Tag is checked,
					// without testing the column Tag.
					foreach(DataGridViewCell cell in DR.Cells) {
						if(cell.Tag is MIXEDCELL) {
							ML = (MIXEDCELL)cell.Tag;
							if(ML.SYUKKETU == iAbsence) {
								existsAbsentItem = true;
							}
						}
					}
					if(existsAbsentItem) {
						RCommentStr = To_Char( DR.Cells[ comment.Index ].Value );
						// The absence text is appended without checking whether it is already
						// present, so each call adds it once more.
						if( 0 < RCommentStr.Length ) {
							RCommentStr = RCommentStr + "," + mCommentStr;
						}
						else {
							RCommentStr = mCommentStr;
						}
						KI.SYUKKETU = iAbsence;
						// The changed struct copy is written back so the attendance change
						// persists on the row.
						DR.Tag = KI;
						DR.Cells[jyuni.Index].Value = JyuniCov( KI );
						DR.Cells[ comment.Index ].Value = RCommentStr;
					}
				}
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
		}

		/// <summary>
		/// コメントを変換する
		/// </summary>
		/// <param name="CommentHash">コメントのハッシュ</param>
		/// <param name="RCOMMENT">コメントコード</param>
		/// <returns>コメント略称</returns>
		private string ConvertComment( Hashtable CommentHash, string RCOMMENT ) {
			// Turns a comma-separated list of comment codes into abbreviations. Example: "1,,3"
			// with 1 and 3 in the table gives the two abbreviations joined by a comma; empty parts
			// and unknown codes are dropped.
			try {
				string Rcomment;
				Rcomment = string.Empty;
				int iCode;
				string[] CommentArr;
				// A null code string makes Split throw; the catch then returns an empty string.
				CommentArr = RCOMMENT.Split( new char[] { ',' } );
				for( int i = 0 ; i < CommentArr.Length ; i++ ) {
					if( !string.IsNullOrEmpty( CommentArr[ i ] ) ) {
						iCode = To_Int( CommentArr[ i ] );
						if( CommentHash.Contains( iCode ) ) {
							Rcomment += To_Char( CommentHash[ iCode ] ) + ",";
						}
					}
				}
				if( !string.IsNullOrEmpty( Rcomment ) ) {
					// Removes the trailing comma left by the loop.
					Rcomment = Rcomment.Substring( 0 , Rcomment.Length - 1 );
				}
				return Rcomment;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return string.Empty;
		}

		//コメントHashを作る
		private Hashtable CreateCommentList() {
			// Builds a table from comment code to abbreviation using SEL1206; Hashtable.Add throws
			// on a duplicate code, in which case null is returned.
			try {
				Hashtable CommentList;
				CommentList = new Hashtable();

				SQL_SEL1206 C_Sel;
				C_Sel = MixedTotal.ExecuteSQL_SEL1206();
				foreach( SQL_SEL1206Unit S_R in C_Sel ) {
					CommentList.Add( S_R.COMMENTNO , S_R.COMMENTRYAKU );
				}

				return CommentList;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}	
			return null;
		}

		/// <summary>
		/// 順位　得点合計の順に下がる
		/// </summary>
		/// <param name="jyuniFlg">順位のソートフラグ</param>
		/// <param name="tokutenFlg">合計得点の再計算のフラグ</param>
		private void SortOrderRDGV( bool jyuniFlg , bool tokutenFlg ) {
			// Recalculates totals when tokutenFlg is set, then reorders the competitor rows: by
			// rank when jyuniFlg is set, otherwise by total.
			try {
				if( KyogisyaDGV.Rows.Count <= 0 ) {
					return;
				}

				DataGridViewRow CRow;
				DataGridViewRow NRow;

				//計算合計得点
				if( tokutenFlg ) {
					KyogisyaItem KI;
					int iTotalTokuten;
					List<int> TotalTokutenList;
					TotalTokutenList = new List<int>();
					foreach( DataGridViewColumn COL in KyogisyaDGV.Columns ) {
						if( COL.Tag is int && !TotalTokutenList.Contains( COL.Index ) ) {
							TotalTokutenList.Add( COL.Index );
						}
					}

					//得点あり、かつ欠場ではないかの確認
					int iCnt;
					MIXEDCELL ML;
					foreach( DataGridViewRow DR in KyogisyaDGV.Rows ) {
						KI = (KyogisyaItem)DR.Tag;
						// Rows with an absent event cell get a blank total cell.
						if( IsAthleticAbsence( DR ) ) {
							KI.TOKUTEN = 0;
							DR.Cells[ Tokuten.Index ].Value = string.Empty;
						}

						else {
							// Sum of the event scores; it is written back into the row's item so
							// the comparators can sort by it.
							iTotalTokuten = TotalTokututenSum( DR );
							KI.TOKUTEN = iTotalTokuten;
							DR.Tag = KI;
							//得点セルに得点を得点のみを更新する
							for( iCnt = comment.Index ; iCnt < KyogisyaDGV.Columns.Count ; iCnt++ ) {
								if( DR.Cells[ iCnt ].Tag is MIXEDCELL ) {
									ML = (MIXEDCELL)DR.Cells[ iCnt ].Tag;
									if( ML.KIROKU > 0 || !String.IsNullOrEmpty( ML.TOKUTEN ) ) {
										DR.Cells[ Tokuten.Index ].Value = iTotalTokuten;
										break;
									}
								}
							}
							
							//クリア
							if( DR.Cells[ Tokuten.Index ].Style.ForeColor == Color.Blue ) {
								DR.Cells[ Tokuten.Index ].Style.ForeColor = System.Drawing.SystemColors.ControlText;
							}
						}
					}
				}
				//得点の上書き終わる
				
				//並び替え
				for( int RowCnt1 = 0 ; RowCnt1 < KyogisyaDGV.Rows.Count ; RowCnt1++ ) {
					CRow = KyogisyaDGV.Rows[ RowCnt1 ];
					for( int RowCnt2 = RowCnt1 + 1 ; RowCnt2 < KyogisyaDGV.Rows.Count ; RowCnt2++ ) {
						NRow = KyogisyaDGV.Rows[ RowCnt2 ];
						if( jyuniFlg ) {
							if( CompRowJyuniSort( CRow , NRow ) ) {
								MoveRow( CRow , NRow );
							}
						}
						else {
							if( CompRow( CRow , NRow ) ) {
								MoveRow( CRow , NRow );
							}
						}
					}
				}
				// Resizes rows to fit the multi-line cells written during the rebuild.
				KyogisyaDGV.AutoResizeRows();
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
		}

		/// <summary>
		/// 順位　得点合計の順に下がる
		/// </summary>
		/// <param name="JyuniFLG">順位のソートフラグ</param>
		/// <param name="TotalTokutenFLG">合計得点の再計算のフラグ</param>
		private void SortRDGV( bool JyuniFLG, bool TotalTokutenFLG ) {
			// Same recalculation and sort as SortOrderRDGV, except that the total cell is cleared
			// before it is refilled and JyuniRDGV adjusts the rank cells after sorting.
			try {
				if( KyogisyaDGV.Rows.Count <= 0 ) {
					return;
				}

				DataGridViewRow CRow;
				DataGridViewRow NRow;

				//個人再計算
				if( TotalTokutenFLG ) {
					KyogisyaItem KI;
					int iTotalTokuten;
					List<int> TotalTokutenList;
					TotalTokutenList = new List<int>();
					foreach( DataGridViewColumn COL in KyogisyaDGV.Columns ) {
						if( COL.Tag is int && !TotalTokutenList.Contains( COL.Index ) ) {
							TotalTokutenList.Add( COL.Index );
						}
					}

					//得点有無または欠場ないかのチェック
					int iCnt;
					MIXEDCELL ML;
					foreach( DataGridViewRow DR in KyogisyaDGV.Rows ) {
						KI = (KyogisyaItem)DR.Tag;
						if( IsAthleticAbsence( DR ) ) {
							KI.TOKUTEN = 0;
							DR.Cells[ Tokuten.Index ].Value = string.Empty;
						}

						else {
							iTotalTokuten = TotalTokututenSum( DR );
							KI.TOKUTEN = iTotalTokuten;
							DR.Tag = KI;
							// Clearing first means that a row with no records ends with a blank
							// total instead of a previous value.
							DR.Cells[ Tokuten.Index ].Value = string.Empty;

							//得点セルに得点のみを訂正する
							for( iCnt = comment.Index ; iCnt < KyogisyaDGV.Columns.Count ; iCnt++ ) {
								if( DR.Cells[ iCnt ].Tag is MIXEDCELL ) {
									ML = (MIXEDCELL)DR.Cells[ iCnt ].Tag;
									if( ML.KIROKU > 0 || !String.IsNullOrEmpty( ML.TOKUTEN ) ) {
										DR.Cells[ Tokuten.Index ].Value = iTotalTokuten;
										break;
									}
								}
							}
							if( DR.Cells[ Tokuten.Index ].Style.ForeColor == Color.Blue ) {
								DR.Cells[ Tokuten.Index ].Style.ForeColor = System.Drawing.SystemColors.ControlText;
							}
						}
					}
				}
				//得点の訂正終わる
				
				//並び替え
				for( int RowCnt1 = 0 ; RowCnt1 < KyogisyaDGV.Rows.Count ; RowCnt1++ ) {
					CRow = KyogisyaDGV.Rows[ RowCnt1 ];
					for( int RowCnt2 = RowCnt1 + 1 ; RowCnt2 < KyogisyaDGV.Rows.Count ; RowCnt2++ ) {
						NRow = KyogisyaDGV.Rows[ RowCnt2 ];
						if( JyuniFLG ) {
							if( CompRowJyuniSort( CRow , NRow ) ) {
								MoveRow( CRow , NRow );
							}
						}
						else {
							if( CompRow( CRow , NRow ) ) {
								MoveRow( CRow , NRow );
							}
						}
					}
				}
				// Runs after sorting, when each row's Tag holds the item of the competitor now at
				// that position.
				JyuniRDGV();
				KyogisyaDGV.AutoResizeRows();
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
		}

		/// <summary>
		/// 欠場の場合はtrue
		/// </summary>
		/// <param name="row"></param>
		/// <returns></returns>
		private bool IsAthleticAbsence( DataGridViewRow row ) {
			// True if any event cell is marked absent; an exception also gives true, so the row is
			// then treated as absent.
			try {
				foreach( DataGridViewCell item in row.Cells ) {
					if( KyogisyaDGV.Columns[ item.ColumnIndex ].Tag is int && item.Tag is MIXEDCELL && ( ( MIXEDCELL )item.Tag ).SYUKKETU == GenericCodeMap.GroupOf( "Attendance" ).GetValue( "Absence" ).Code ) {
						return true;
					}
				}
				return false;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.WARNING, ex );
			}
			return true;
		}

		/// <summary>
		/// 競技者の行も記録を持っているかどうかの判定
		/// </summary>
		/// <param name="row"></param>
		/// <returns>有無（有：true , 無：false）</returns>
		private bool HasAthleticRecord( DataGridViewRow row ) {
			// Uses the same test as ExistsItemRecords: a record above 0 or a score text in any
			// event column.
			try {
				foreach( DataGridViewCell item in row.Cells ) {
					if( KyogisyaDGV.Columns[ item.ColumnIndex ].Tag is int && item.Tag is MIXEDCELL ) {
						if( ( ( MIXEDCELL )item.Tag ).KIROKU > 0 || !String.IsNullOrEmpty( ( ( MIXEDCELL )item.Tag ).TOKUTEN ) ) {
							return true;
						}
					}
				}
				return false;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.WARNING, ex );
			}
			return false;
		}

		//順位指定
		private void JyuniRDGV() {
			// Adjusts the rank and comment cells after sorting: absent rows get the absence
			// comment when they have no records and a blank or "OP" rank; OP rows show "OP"; rows
			// with no total get a blank rank.
			try {
				//順位
				int i = 1;
				int iJyunbi = 0;
				KyogisyaItem KI;
				DataGridViewCell cell;
				foreach( DataGridViewRow DR in KyogisyaDGV.Rows ) {
					KI = (KyogisyaItem)DR.Tag;
					if(KI.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ) {
						//コメント持っていないかどうかとインスペクト
						string commentCell = DR.Cells[comment.Index].Value as string;
						// The absence text is added only when it is missing and the row has no
						// record or score in any event.
						if( commentCell.IndexOf( mCommentStr ) == -1 && ! ExistsItemRecords( DR ) ) {
							if( string.IsNullOrEmpty( commentCell ) ) { 
								cell = DR.Cells[comment.Index];
								cell.Value = mCommentStr; 
							}
							else { 
								cell = DR.Cells[comment.Index];
								cell.Value = commentCell + "," + mCommentStr; 
							}
						}
						if(KI.OPENFLG == 1 ) {
							// 2147483645 is int.MaxValue minus 2, one of the sort values that
							// JyuniDisplay treats specially.
							KI.JYUNI = 2147483645;
							cell = DR.Cells[jyuni.Index];
							cell.Value = "OP";
						}
						else {
							cell = DR.Cells[jyuni.Index];
							cell.Value = string.Empty;
						}						
					}
					else if( KI.OPENFLG == 1 ) {
						cell = DR.Cells[jyuni.Index];
						cell.Value = "OP";
					}
					else if( KI.TOKUTEN <= int.MinValue ) {
						cell = DR.Cells[jyuni.Index];
						cell.Value = string.Empty;
					}
					// The changed struct is written back to keep the JYUNI update.
					DR.Tag = KI;
					i++;
					iJyunbi++;
				}
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
		}

		//合計得点を返す
		private int TotalTokututenSum( DataGridViewRow CurRow ) {
			// Adds the parsed score of every event cell in the row; empty or non-numeric text
			// parses to int.MinValue, which is clamped to 0 like any negative. Example: "5", ""
			// and "-2" give 5.
			int TotalTokuten;
			DataGridViewCell cell;
			MIXEDCELL ML;
			int ML_Tokuten;
			try {
				TotalTokuten = 0;
				foreach( DataGridViewColumn COL in KyogisyaDGV.Columns ) {
					if( COL.Tag is int ) {
						cell = CurRow.Cells[ COL.Index ];
						if( cell.Tag is MIXEDCELL ) {
							ML = (MIXEDCELL)cell.Tag;
							ML_Tokuten = To_Int( ML.TOKUTEN );
							if( ML_Tokuten < 0 ) {
								ML_Tokuten = 0;
							}
							TotalTokuten += ML_Tokuten;
						}
					}
				}
				return TotalTokuten;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return 0;
		}

		//行を比べる
		private bool CompRow( DataGridViewRow Row1, DataGridViewRow Row2 ) {
			// Returns true when Row1 should be placed after Row2; keys in order: absence, having a
			// displayed total, OP flag, total descending, NUMBER1, NUMBER2, competitor number.
			try {
				KyogisyaItem KI1, KI2;
				int iCnt1, iCnt2;
				KI1 = (KyogisyaItem)Row1.Tag;
				KI2 = (KyogisyaItem)Row2.Tag;
				int iCheck = 0;
				//欠場は最下位
				iCnt1 = KI1.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI1.SYUKKETU;
				iCnt2 = KI2.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI2.SYUKKETU;
				iCheck = iCnt1 - iCnt2;
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//得点なし
				iCnt1 = string.IsNullOrEmpty( System.Convert.ToString( Row1.Cells[ Tokuten.Index ].Value ) ) ? 0 : 1;
				iCnt2 = string.IsNullOrEmpty( System.Convert.ToString( Row2.Cells[ Tokuten.Index ].Value ) ) ? 0 : 1;
				iCheck = iCnt1 - iCnt2;
				if( iCheck != 0 ) {
					return iCheck < 0 ? true : false;
				}

				//OPは後ろ
				iCheck = KI1.OPENFLG - KI2.OPENFLG;
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//得点
				iCheck = KI1.TOKUTEN - KI2.TOKUTEN;
				if( iCheck != 0 ) {
					return iCheck < 0 ? true : false;
				}

				//Number1
				iCheck = string.Compare( KI1.NUMBER1 , KI2.NUMBER1 );
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//Number2
				iCnt1 = KI1.NUMBER2 == int.MinValue ? int.MaxValue : KI1.NUMBER2;
				iCnt2 = KI2.NUMBER2 == int.MinValue ? int.MaxValue : KI2.NUMBER2;
				iCheck = iCnt1 - iCnt2;
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//最後の競技者NO
				iCheck = KI1.KYOGISYANO - KI2.KYOGISYANO;

				return iCheck > 0 ? true : false;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			// On an exception, false is returned and the rows are not swapped.
			return false;
		}

		//行を比べる二番目：順位は計算対象になる
		private bool CompRowJyuniSort( DataGridViewRow Row1, DataGridViewRow Row2 ) {
			// Same keys as CompRow, with the stored rank inserted after absence; ranks of 0 or
			// below count as int.MaxValue and sort last.
			try {
				KyogisyaItem KI1, KI2;
				int iCnt1, iCnt2;
				KI1 = (KyogisyaItem)Row1.Tag;
				KI2 = (KyogisyaItem)Row2.Tag;
				int iCheck = 0;
				//欠場は最下位
				iCnt1 = KI1.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI1.SYUKKETU;
				iCnt2 = KI2.SYUKKETU == GenericCodeMap.GroupOf("Attendance").GetValue("Absence").Code ? int.MaxValue : KI2.SYUKKETU;
				iCheck = iCnt1 - iCnt2;
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//順位
				iCnt1 = KI1.JYUNI <= 0 ? int.MaxValue : KI1.JYUNI;
				// Example: ranks 2 and 0 give 2 minus int.MaxValue, which is negative, so Row1
				// stays ahead.
				iCnt2 = KI2.JYUNI <= 0 ? int.MaxValue : KI2.JYUNI;
				iCheck = iCnt1 - iCnt2;
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//得点なし
				iCnt1 = string.IsNullOrEmpty( System.Convert.ToString( Row1.Cells[ Tokuten.Index ].Value ) ) ? 0 : 1;
				iCnt2 = string.IsNullOrEmpty( System.Convert.ToString( Row2.Cells[ Tokuten.Index ].Value ) ) ? 0 : 1;
				iCheck = iCnt1 - iCnt2;
				if( iCheck != 0 ) {
					return iCheck < 0 ? true : false;
				}

				//OPは後ろ
				iCheck = KI1.OPENFLG - KI2.OPENFLG;
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//得点
				iCheck = KI1.TOKUTEN - KI2.TOKUTEN;
				if( iCheck != 0 ) {
					return iCheck < 0 ? true : false;
				}

				//Number1
				iCheck = string.Compare( KI1.NUMBER1 , KI2.NUMBER1 );
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//Number2
				iCnt1 = KI1.NUMBER2 == int.MinValue ? int.MaxValue : KI1.NUMBER2;
				iCnt2 = KI2.NUMBER2 == int.MinValue ? int.MaxValue : KI2.NUMBER2;
				iCheck = iCnt1 - iCnt2;
				if( iCheck != 0 ) {
					return iCheck > 0 ? true : false;
				}

				//最後競技者NO
				iCheck = KI1.KYOGISYANO - KI2.KYOGISYANO;

				return iCheck > 0 ? true : false;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return false;
		}

		/// <summary>
		/// 行を移動する（引数：行を比べる主体ともう一つ）
		/// </summary>
		/// <param name="Row1">主体の行</param>
		/// <param name="Row2">もう一つの行</param>
		private void MoveRow( DataGridViewRow Row1, DataGridViewRow Row2 ) {
			// Swaps the entire contents of two rows: the row Tags, then each cell's Tag, Value and
			// Style. The sort relies on this so that row objects keep their positions.
			try {
				object LocalTag;
				LocalTag = Row1.Tag;
				Row1.Tag = Row2.Tag;
				Row2.Tag = LocalTag;

				object LocalVal;
				DataGridViewCell CurCell;
				DataGridViewCellStyle CellStyle;
				int ColCnt;
				// Both rows belong to the same grid, so the column indexes match cell for cell.
				foreach( DataGridViewCell CC in Row1.Cells ) {
					ColCnt = CC.ColumnIndex;
					CurCell = Row2.Cells[ ColCnt ];

					LocalTag = CC.Tag;
					CC.Tag = CurCell.Tag;
					CurCell.Tag = LocalTag;

					LocalVal = CC.Value;
					CC.Value = CurCell.Value;
					CurCell.Value = LocalVal;

					// Row1's style object is saved before it is replaced: Row1 receives a clone of
					// Row2's style and Row2 receives Row1's original object.
					CellStyle = CC.Style;
					CC.Style = CurCell.Style.Clone();
					CurCell.Style = CellStyle;
				}
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
		}

		/// <summary>
		/// 種目の結果情報を作る
		/// </summary>
		/// <param name="TOKUTEN">得点</param>
		/// <returns></returns>
		private MIXEDCELL MLEmptyCell(int TOKUTEN) {
			// Builds a placeholder event cell: record -1, record flag "3", attendance 0, the
			// BrankEdit flag, and the score as text, empty when TOKUTEN is int.MinValue.
			MIXEDCELL ML_Empty;
			ML_Empty.KAZE = string.Empty;
			ML_Empty.KIROKU = -1;
			ML_Empty.KIROKUFLG = "3";
			ML_Empty.SYUKKETU = 0;
			ML_Empty.TOKUTEN = To_Char( TOKUTEN );
			ML_Empty.TOKUTENFLG = mTFLG.BrankEdit;
			return ML_Empty;
		}

		/// <summary>
		/// To_Char(object) 値を文字型に変換する。変換出来ない場合は空文字を返却する。
		/// </summary>
		/// <param name="Value">変換対象値</param>
		/// <returns>文字</returns>
		private string To_Char( Object Value ) {
			// null and DBNull become an empty string; anything else uses ToString.
			try {
				if( Value == null || Value == System.DBNull.Value ) {
					return string.Empty;
				}
				//値が文字以外は
				return Value.ToString();
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return string.Empty;
		}

		/// <summary>
		/// To_Char(int) 値を文字型に変換する。変換出来ない場合は空文字を返却する。
		/// </summary>
		/// <param name="Value">変換対象値</param>
		/// <returns>文字</returns>
		private string To_Char( int Value ) {
			// int.MinValue, the "no value" used by To_Int, becomes an empty string, so converting
			// to int and back again keeps "no value" as empty.
			try {
				if( Value == int.MinValue ) {
					return string.Empty;
				}
				//値が文字以外は
				return Value.ToString();
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return string.Empty;
		}

		/// <summary>
		/// To_Int(object) 値を数値型に変換する。 変換出来ない場合はint.MinValueを返却する。
		/// </summary>
		/// <param name="Value">変換対象値</param>
		/// <returns>数値</returns>
		private int To_Int( Object Value ) {
			// Example: "12" gives 12, while "", null or "1.5" give int.MinValue.
			try {
				string sVal;
				int iRtn;
				sVal = To_Char( Value );
				if( Int32.TryParse( sVal, out iRtn ) ) {
					return iRtn;
				}
				//変換失敗
				return int.MinValue;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return int.MinValue;
		}

		/// <summary>
		/// To_Decimal(object) 値をDecimalに変換する。 変換出来ない場合は-1を返却する。
		/// </summary>
		/// <param name="Value">変換対象値</param>
		/// <returns>数値</returns>
		private Decimal To_Decimal( Object Value ) {
			// Parses with Decimal.TryParse under the current culture and returns -1 on failure.
			try {
				string sVal;
				Decimal dRtn;
				sVal = To_Char( Value );
				if( Decimal.TryParse( sVal, out dRtn ) ) {
					return dRtn;
				}
				//変換失敗
				return -1;
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return -1;
		}

		/// <summary>
		/// To_Bool(object) 値をbool値に変換する。 変換出来ない場合はfalseを返却する。
		/// </summary>
		/// <param name="Value">変換対象値</param>
		/// <returns>bool</returns>
		private bool To_Bool( Object Value ) {
			// Accepts "True" or "False" in any letter case, with surrounding spaces; anything else
			// gives false.
			try {
				string sVal;
				bool bRtn;
				sVal = To_Char( Value );
				if( Boolean.TryParse( sVal, out bRtn ) ) {
					return bRtn;
				}
				//変換失敗
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return false;
		}

		/// <summary>
		/// 競技者情報より順位を設定する。
		/// </summary>
		/// <param name="K">競技者情報</param>
		/// <returns>順位</returns>
		private int JyuniCov( KyogisyaItem K ) {
			// Turns an item into a sort rank: OP with no total (0, int.MinValue or int.MaxValue)
			// gives int.MaxValue minus 1; OP with a total gives int.MaxValue minus 3; absent gives
			// int.MaxValue; a missing rank gives int.MaxValue minus 2; otherwise the stored rank.
			// JyuniDisplay maps these values back.
			try {
				//OPエントリーの場合は
				if( K.OPENFLG == 1 ) {
					//得点が無い場合は
					if( K.TOKUTEN == 0 || K.TOKUTEN == Int32.MinValue || K.TOKUTEN == Int32.MaxValue ) {
						//OPとする。
						return 2147483646;
					}
				}
				//OPで得点がある
				if( K.OPENFLG == 1 ) {
					return 2147483644;
				}
				//欠場の場合
				if( GenericCodeMap.GroupOf( "Attendance" ).GetValue( "Absence" ).Code == K.SYUKKETU ) {
					return int.MaxValue;
				}
				else {
					if(K.JYUNI == 0 || K.JYUNI == Int32.MinValue || K.JYUNI == Int32.MaxValue) {
						return 2147483645;
					}
					else {
						return K.JYUNI;

					}
				}
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}
			return int.MaxValue;
		}

		/// <summary>
		/// ソートに結果を表示。ＯＰの部分
		/// </summary>
		/// <param name="Jyuni"></param>
		/// <returns></returns>
		private string JyuniDisplay( int Jyuni ) {
			try {
				// The four largest int values are sort values, not real ranks: minus 3 and minus 1
				// display "OP", while minus 2 and int.MaxValue display blank. Example: a present
				// non-OP competitor with rank 0 maps to 2147483645 and displays blank.
				switch(Jyuni) {
					case 2147483644:
						return "OP";
					case 2147483645:
						return string.Empty;
					case 2147483646:
						return "OP";
					case 2147483647:
						return string.Empty;
					default:
						return Jyuni.ToString();

				}
			}
			catch( Exception ex ) {
				LogSender.SendTraceLog( TraceType.ERROR, ex );
			}

			return string.Empty;
		}

		/// <summary>
		/// ボタンのEnb
		/// </summary>
		/// <param name="CurButton">ボタン</param>
		/// <param name="NewEnabled">新Enb</param>
		private void ButtonChange( Button CurButton, bool NewEnabled ) {
			// The Enabled property is assigned only when it would change.
			try {
				if( NewEnabled != CurButton.Enabled ) {
					CurButton.Enabled = NewEnabled;
				}
			}
			catch(Exception ex) {
				LogSender.SendTraceLog(TraceType.ERROR, ex);
			}
		}

		private void KyogisyaDGV_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// A negative row index means the header was double-clicked, so the preview opens only
			// for data rows; the preview is opened through the MN01900 control three parent levels
			// up.
			if(e.RowIndex >= 0) {
				(this.Parent.Parent.Parent as MN01900).OnShowPreview();
			}
		}
#endregion

		/// <summary>
		/// 再読込処理
		/// </summary>
		public void ReloadDisp() {
			// Reloads the screen while keeping the selected competition: its number is remembered,
			// SetKyogiDGV rebuilds everything, and the row with the same number is selected again.
			if( this.KyogiDGV.Rows.Count == 0 ) {
				return;
			}
			// リロード前の選択状態保持
			int selectCompetitioNo = -1;
			foreach ( DataGridViewRow row in this.KyogiDGV.Rows ) {
			    if ( row.Selected ) {
                    // Only the first selected row is remembered; the grid does not allow multiple
                    // selection.
                    selectCompetitioNo = Convert.ToInt32( row.Cells[ "kyogino" ].Value );
			        break;
			    }
			}

			this.SetKyogiDGV();
			if ( this.KyogiDGV.Rows.Count > 0 || selectCompetitioNo == -1 ) {
				// リロード後の選択状態復元
			    foreach ( DataGridViewRow row in this.KyogiDGV.Rows ) {
			        // Setting CurrentCell to a different cell raises CurrentCellChanged, so
			        // KyogiDGV_Ch rebuilds the competitor and record grids for the reselected
			        // competition.
			        if( Convert.ToInt32( row.Cells[ "kyogino" ].Value ) == selectCompetitioNo ) {
			            row.Selected = true;
			            this.KyogiDGV.CurrentCell = this.KyogiDGV[ 0 , row.Index ];
			            break;
			        }
			    }
            }
		}
	}
}
