/*
 * Holds the twenty-one values that SQL_UPDf10d binds: TAIKAINO names the row to update, and the
 * remaining twenty become its new column values. Each property simply stores or returns its
 * backing field, with no validation or conversion.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPDf10dParameters
    {
		
		/// <summary>
		/// String fields default to null, and SQL_UPDf10d writes SQL NULL to the matching column
		/// for any left unset.
		/// </summary>
		private System.String TAIKAIMEI_;
		/// <summary>
		/// The two nullable decimals are bound as SqlDbType.Decimal. Null here also means SQL NULL,
		/// not zero.
		/// </summary>
		private System.Decimal? KYOGIKAICODE_;
		private System.String KYOGIJOUMEI_;
		private System.Decimal? KYOGIJOCODE_;
		private System.String RIKUKYOMEI_;
		/// <summary>
		/// RIKUKYOCODE is a string, unlike KYOGIKAICODE and KYOGIJOCODE, and is bound as VarChar.
		/// </summary>
		private System.String RIKUKYOCODE_;
		private System.String SYUSAI_;
		/// <summary>
		/// KAISI and SYURYO are plain strings, and nothing here checks their content.
		/// </summary>
		private System.String KAISI_;
		private System.String SYURYO_;
		private System.String SOUMU_;
		private System.String KIROKU_SYUNIN_;
		private System.String SINPAN_TRACK_;
		private System.String SINPAN_JUMP_;
		private System.String SINPAN_THROW_;
		private System.String SINPAN_KONSEI_;
		private System.String SINPAN_KYOHO_;
		private System.String SINPAN_KYOSO_;
		private System.String SINPAN_SYOSYUJO_;
		private System.String SYOSAI_;
		/// <summary>
		/// Nullable, so it starts as null and SQL_UPDf10d sends SQL NULL unless a value is
		/// assigned.
		/// </summary>
		private System.Int32? TAIKAIFLG_;
		/// <summary>
		/// The only non-nullable field. It defaults to 0, which would target a row with TAIKAINO 0.
		/// </summary>
		private System.Int32 TAIKAINO_;
		
		public System.String TAIKAIMEI
		{
			get { return this.TAIKAIMEI_; }
			set { this.TAIKAIMEI_ = value; }
		}
		
		public System.Decimal? KYOGIKAICODE
		{
			get { return this.KYOGIKAICODE_; }
			set { this.KYOGIKAICODE_ = value; }
		}
		
		public System.String KYOGIJOUMEI
		{
			get { return this.KYOGIJOUMEI_; }
			set { this.KYOGIJOUMEI_ = value; }
		}
		
		public System.Decimal? KYOGIJOCODE
		{
			get { return this.KYOGIJOCODE_; }
			set { this.KYOGIJOCODE_ = value; }
		}
		
		public System.String RIKUKYOMEI
		{
			get { return this.RIKUKYOMEI_; }
			set { this.RIKUKYOMEI_ = value; }
		}
		
		public System.String RIKUKYOCODE
		{
			get { return this.RIKUKYOCODE_; }
			set { this.RIKUKYOCODE_ = value; }
		}
		
		public System.String SYUSAI
		{
			get { return this.SYUSAI_; }
			set { this.SYUSAI_ = value; }
		}
		
		public System.String KAISI
		{
			get { return this.KAISI_; }
			set { this.KAISI_ = value; }
		}
		
		public System.String SYURYO
		{
			get { return this.SYURYO_; }
			set { this.SYURYO_ = value; }
		}
		
		public System.String SOUMU
		{
			get { return this.SOUMU_; }
			set { this.SOUMU_ = value; }
		}
		
		public System.String KIROKU_SYUNIN
		{
			get { return this.KIROKU_SYUNIN_; }
			set { this.KIROKU_SYUNIN_ = value; }
		}
		
		public System.String SINPAN_TRACK
		{
			get { return this.SINPAN_TRACK_; }
			set { this.SINPAN_TRACK_ = value; }
		}
		
		public System.String SINPAN_JUMP
		{
			get { return this.SINPAN_JUMP_; }
			set { this.SINPAN_JUMP_ = value; }
		}
		
		public System.String SINPAN_THROW
		{
			get { return this.SINPAN_THROW_; }
			set { this.SINPAN_THROW_ = value; }
		}
		
		public System.String SINPAN_KONSEI
		{
			get { return this.SINPAN_KONSEI_; }
			set { this.SINPAN_KONSEI_ = value; }
		}
		
		public System.String SINPAN_KYOHO
		{
			get { return this.SINPAN_KYOHO_; }
			set { this.SINPAN_KYOHO_ = value; }
		}
		
		public System.String SINPAN_KYOSO
		{
			get { return this.SINPAN_KYOSO_; }
			set { this.SINPAN_KYOSO_ = value; }
		}
		
		public System.String SINPAN_SYOSYUJO
		{
			get { return this.SINPAN_SYOSYUJO_; }
			set { this.SINPAN_SYOSYUJO_ = value; }
		}
		
		public System.String SYOSAI
		{
			get { return this.SYOSAI_; }
			set { this.SYOSAI_ = value; }
		}
		
		public System.Int32? TAIKAIFLG
		{
			get { return this.TAIKAIFLG_; }
			set { this.TAIKAIFLG_ = value; }
		}
		
		public System.Int32 TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}
    }
}
