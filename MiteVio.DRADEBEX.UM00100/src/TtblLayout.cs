// TtblLayout: the layout item table of one scoreboard layout, which 067 CSousin uses beside
// TtblLayoutName. It was missing from the repo; written from CSousin's calls (Clear, DENKONO,
// SYUBETUNO, LAYOUTNO, GetLayout, Count, Get, Put) in the manner of TtblLayoutName.
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.UM00100
{
	/// <summary>
	/// レイアウト情報テーブルクラスです。
	/// </summary>
	public class TtblLayout
	{
		/// <summary>電光掲示板仕様番号</summary>
		public int DENKONO;

		/// <summary>種別番号</summary>
		public int SYUBETUNO;

		/// <summary>レイアウト番号</summary>
		public int LAYOUTNO;

		/// <summary>項目のリスト</summary>
		public List<TLayout> Items = new List<TLayout>();

		/// <summary>項目数</summary>
		public int Count
		{
			get { return Items.Count; }
		}

		/// <summary>条件と項目をクリアする</summary>
		public void Clear()
		{
			DENKONO = 0;
			SYUBETUNO = 0;
			LAYOUTNO = 0;
			Items.Clear();
		}

		/// <summary>項目の写しを取り出す（変更は Put で書き戻す）</summary>
		public TLayout Get( int n )
		{
			// Returns a new TLayout built by Copy, so edits to the result leave Items untouched
			// until Put writes them back; an n outside 0..Count-1 makes the list indexer throw.
			return Copy( Items[ n ] );
		}

		/// <summary>項目を置き換える</summary>
		public void Put( int n, TLayout ta )
		{
			// Stores a copy of ta, so later edits to the caller's object do not reach the table;
			// Put only replaces an existing index and cannot append.
			Items[ n ] = Copy( ta );
		}

		#region GetLayout  レイアウトの項目を取得する
		/// <summary>DENKONO・SYUBETUNO・LAYOUTNO のレイアウト項目（項目番号順）を取得する</summary>
		public void GetLayout()
		{
			// Items are emptied before the query, so if the query throws, the table is left empty
			// rather than holding the previous layout.
			Items.Clear();

			var prms = new CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1303Parameters();
			prms.DENKONO = this.DENKONO;
			prms.SYUBETUNO = this.SYUBETUNO;

			var resList = CoreGadgets.DataAccess.Layout.ExecuteSQL_SEL1303( prms );

			foreach ( CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1303Unit res in ( IEnumerable<CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1303Unit> )resList )
			{
				// The query is keyed only by DENKONO and SYUBETUNO, so it returns every layout of
				// that pair, and rows with any other LAYOUTNO are skipped here.
				if ( res.LAYOUTNO != this.LAYOUTNO ) continue;
				TLayout temp = new TLayout();
				temp.KOMOKUNO = res.KOMOKUNO;
				// Null names and formats become empty strings; the other fields are copied
				// unchanged.
				temp.KOMOKUMEI = res.KOMOKUMEI ?? "";
				temp.KOMOKU_ROW = res.KOMOKU_ROW;
				temp.KOMOKU_COL = res.KOMOKU_COL;
				temp.KOMOKU_WIDTH = res.KOMOKU_WIDTH;
				temp.KOMOKU_COLOR = res.KOMOKU_COLOR;
				temp.KOMOKU_ALIGN = res.KOMOKU_ALIGN;
				temp.KOMOKU_FONTSIZE = res.KOMOKU_FONTSIZE;
				temp.KOMOKU_FONTSTYLE = res.KOMOKU_FONTSTYLE;
				temp.KOMOKU_FONT = res.KOMOKU_FONT;
				temp.KOMOKU_FMT = res.KOMOKU_FMT ?? "";
				temp.KOMOKU_FLG = res.KOMOKU_FLG;
				Items.Add( temp );
			}
		}
		#endregion

		/// <summary>
		/// A field added to TLayout must also be copied here, or Get and Put will reset it on every
		/// copy.
		/// </summary>
		private static TLayout Copy( TLayout src )
		{
			TLayout temp = new TLayout();
			temp.KOMOKUNO = src.KOMOKUNO;
			temp.KOMOKUMEI = src.KOMOKUMEI;
			temp.KOMOKU_ROW = src.KOMOKU_ROW;
			temp.KOMOKU_COL = src.KOMOKU_COL;
			temp.KOMOKU_WIDTH = src.KOMOKU_WIDTH;
			temp.KOMOKU_COLOR = src.KOMOKU_COLOR;
			temp.KOMOKU_ALIGN = src.KOMOKU_ALIGN;
			temp.KOMOKU_FONTSIZE = src.KOMOKU_FONTSIZE;
			temp.KOMOKU_FONTSTYLE = src.KOMOKU_FONTSTYLE;
			temp.KOMOKU_FONT = src.KOMOKU_FONT;
			temp.KOMOKU_FMT = src.KOMOKU_FMT;
			temp.KOMOKU_FLG = src.KOMOKU_FLG;
			return temp;
		}
	}
}
