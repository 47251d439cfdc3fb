/*
 * Holds the keys SQL_UPD030c binds: ID, the keys shared by both rows, and the round numbers that
 * pick the source row and the target row. Only ID is non-nullable. Any other key left empty is
 * bound as NULL, which changes which rows match.
 */
namespace MiteVio.DRADEBEX.CoreGadgets
{
	namespace DataAccess
	{
		namespace QueryEvaluators
		{
			public class SQL_UPD030cParameters
			{
                		private int ID_;
                		private int? TAIKAINO_;
                		private int? KYOGINO_;
                		private int? SUBNO_;
                		/// <summary>
                		/// ROUNDNO_OLD and ROUNDNO_NEW are the only keys that differ between source
                		/// and target, and every other key applies to both.
                		/// </summary>
                		private int? ROUNDNO_OLD_;
                		private int? KUMINO_;
                		private int? ROUNDNO_NEW_;

                		public int ID
                		{
                    			get { return ID_; }
					set { ID_ = value; }
                		}

                		public int? TAIKAINO
                		{
                    			get { return TAIKAINO_; }
					set { TAIKAINO_ = value; }
                		}

                		public int? KYOGINO
                		{
                    			get { return KYOGINO_; }
					set { KYOGINO_ = value; }
                		}

                		public int? SUBNO
                		{
                    			get { return SUBNO_; }
					set { SUBNO_ = value; }
                		}

                		public int? ROUNDNO_OLD
                		{
                    			get { return ROUNDNO_OLD_; }
					set { ROUNDNO_OLD_ = value; }
                		}

                		public int? KUMINO
                		{
                    			get { return KUMINO_; }
					set { KUMINO_ = value; }
                		}

                		public int? ROUNDNO_NEW
                		{
                   			get { return ROUNDNO_NEW_; }
					set { ROUNDNO_NEW_ = value; }
                		}
			}
		}
	}
}
