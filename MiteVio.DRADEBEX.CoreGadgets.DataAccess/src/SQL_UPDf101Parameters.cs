/*
 * Holds the inputs for SQL_UPDf101: SYUMOKUNO selects the row, and the other eight fields are
 * written to it. The properties are plain pass-throughs to their backing fields.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf101Parameters
    {
		
		private System.String SYUMOKUMEI_;
		private System.String SYUMOKUKANA_;
		/// <summary>
		/// These are nullable ints, so an unset field is null and SQL_UPDf101 writes SQL NULL for
		/// it rather than 0.
		/// </summary>
		private System.Int32? KONSEIFLG_;
		private System.Int32? KONSEISYUMOKUSUU_;
		private System.Int32? KIROKUKUBUN_;
		private System.Int32? SYUMOKUKUBUN_;
		private System.Int32? PRINTNO_;
		private System.String BIKOU_;
		/// <summary>
		/// Non-nullable key that defaults to 0 when the caller does not assign it.
		/// </summary>
		private System.Int32 SYUMOKUNO_;
		
		public System.String SYUMOKUMEI
		{
			get { return this.SYUMOKUMEI_; }
			set { this.SYUMOKUMEI_ = value; }
		}
		
		public System.String SYUMOKUKANA
		{
			get { return this.SYUMOKUKANA_; }
			set { this.SYUMOKUKANA_ = value; }
		}
		
		public System.Int32? KONSEIFLG
		{
			get { return this.KONSEIFLG_; }
			set { this.KONSEIFLG_ = value; }
		}
		
		public System.Int32? KONSEISYUMOKUSUU
		{
			get { return this.KONSEISYUMOKUSUU_; }
			set { this.KONSEISYUMOKUSUU_ = value; }
		}
		
		public System.Int32? KIROKUKUBUN
		{
			get { return this.KIROKUKUBUN_; }
			set { this.KIROKUKUBUN_ = value; }
		}
		
		public System.Int32? SYUMOKUKUBUN
		{
			get { return this.SYUMOKUKUBUN_; }
			set { this.SYUMOKUKUBUN_ = value; }
		}
		
		public System.Int32? PRINTNO
		{
			get { return this.PRINTNO_; }
			set { this.PRINTNO_ = value; }
		}
		
		public System.String BIKOU
		{
			get { return this.BIKOU_; }
			set { this.BIKOU_ = value; }
		}
		
		public System.Int32 SYUMOKUNO
		{
			get { return this.SYUMOKUNO_; }
			set { this.SYUMOKUNO_ = value; }
		}
    }
}
