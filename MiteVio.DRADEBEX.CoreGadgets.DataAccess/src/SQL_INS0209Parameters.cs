/*
 * Collects the eleven column values that SQL_INS0209 inserts, each exposed through a plain get/set
 * pair with no validation.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS0209Parameters
    {
		/// <summary>
		/// TAIKAINO, REKIDAINO and KYOGINO are plain ints, so they always hold a number and default
		/// to 0.
		/// </summary>
		int TAIKAINO_;
		int REKIDAINO_;
		int KYOGINO_;
		/// <summary>
		/// The int? and decimal? fields start as null and become NULL columns unless the caller
		/// sets them.
		/// </summary>
		int? SABUNO_;
		int? COMMENTNO_;
		/// <summary>
		/// KIROKU is the only decimal and is bound with SqlDbType.Decimal.
		/// </summary>
		decimal? KIROKU_;
		/// <summary>
		/// String fields likewise start null, and a null string is stored as NULL.
		/// </summary>
		string SENSYUMEI_;
		string SYOZOKUMEI_;
		string HIDUKE_;
		int? SOKUTEI_;
		string KOJINSYOZOKUTIMEI_;

		public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

		public int REKIDAINO
        {
            get { return REKIDAINO_; }
            set { REKIDAINO_ = value; }
        }

		public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

		public int? SABUNO
        {
            get { return SABUNO_; }
            set { SABUNO_ = value; }
        }

		public int? COMMENTNO
        {
            get { return COMMENTNO_; }
            set { COMMENTNO_ = value; }
        }

		public decimal? KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }

		public string SENSYUMEI
        {
            get { return SENSYUMEI_; }
            set { SENSYUMEI_ = value; }
        }

		public string SYOZOKUMEI
        {
            get { return SYOZOKUMEI_; }
            set { SYOZOKUMEI_ = value; }
        }

		public string HIDUKE
        {
            get { return HIDUKE_; }
            set { HIDUKE_ = value; }
        }

		public int? SOKUTEI
        {
            get { return SOKUTEI_; }
            set { SOKUTEI_ = value; }
        }

		public string KOJINSYOZOKUTIMEI
        {
            get { return KOJINSYOZOKUTIMEI_; }
            set { KOJINSYOZOKUTIMEI_ = value; }
        }

    }
}
