/*
 * Holds six non-nullable int fields, TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE. Alongside
 * them it carries the nullable JYUNI and KIROKU and five string fields, EXTEND1 to EXTEND5. It is
 * a plain holder with get/set pairs and no checks, so every value is returned exactly as it was
 * set.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD061aParameters
    {
        /// <summary>
        /// This field is nullable so a missing rank can be told apart from 0.
        /// </summary>
        private int? JYUNI_;
		/// <summary>
		/// 順位
		/// </summary>
		public int? JYUNI
		{
			get { return JYUNI_; }
			set { JYUNI_ = value; }
		}
		
        private string EXTEND3_;
		public string EXTEND3
		{
			get { return EXTEND3_; }
			set { EXTEND3_ = value; }
		}
		
        private string EXTEND4_;
		public string EXTEND4
		{
			get { return EXTEND4_; }
			set { EXTEND4_ = value; }
		}
		
        /// <summary>
        /// decimal? keeps an absent KIROKU distinct from a value of zero.
        /// </summary>
        private decimal? KIROKU_;
		public decimal? KIROKU
		{
			get { return KIROKU_; }
			set { KIROKU_ = value; }
		}
		
        private string EXTEND1_;
		public string EXTEND1
		{
			get { return EXTEND1_; }
			set { EXTEND1_ = value; }
		}
		
        private string EXTEND2_;
		public string EXTEND2
		{
			get { return EXTEND2_; }
			set { EXTEND2_ = value; }
		}
		
        private string EXTEND5_;
		public string EXTEND5
		{
			get { return EXTEND5_; }
			set { EXTEND5_ = value; }
		}
		
        /// <summary>
        /// The six int fields from here on are non-nullable and read as 0 until they are set.
        /// </summary>
        private int TAIKAINO_;
		/// <summary>
		/// 大会NO
		/// </summary>
		public int TAIKAINO
		{
			get { return TAIKAINO_; }
			set { TAIKAINO_ = value; }
		}
		
        private int KYOGINO_;
		/// <summary>
		/// 競技NO
		/// </summary>
		public int KYOGINO
		{
			get { return KYOGINO_; }
			set { KYOGINO_ = value; }
		}
		
        private int SUBNO_;
		/// <summary>
		/// サブNO
		/// </summary>
		public int SUBNO
		{
			get { return SUBNO_; }
			set { SUBNO_ = value; }
		}
		
        private int ROUNDNO_;
		/// <summary>
		/// ラウンドNO
		/// </summary>
		public int ROUNDNO
		{
			get { return ROUNDNO_; }
			set { ROUNDNO_ = value; }
		}
		
        private int KUMINO_;
		/// <summary>
		/// 組NO
		/// </summary>
		public int KUMINO
		{
			get { return KUMINO_; }
			set { KUMINO_ = value; }
		}
		
        private int LANE_;
		/// <summary>
		/// レーン
		/// </summary>
		public int LANE
		{
			get { return LANE_; }
			set { LANE_ = value; }
		}
        
		public SQL_UPD061aParameters()
		{
		}
    }
}
