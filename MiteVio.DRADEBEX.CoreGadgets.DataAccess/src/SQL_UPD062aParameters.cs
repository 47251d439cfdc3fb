/*
 * Holds the values for SQL_UPD062a: three strings written to the row, five int keys, and a string
 * search key matched against the current EXTEND1. Every string may be null, which SQL_UPD062a
 * binds as DBNull.Value. The ints are non-nullable and default to 0 when never set, so an unset
 * key matches only rows keyed 0.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	public class SQL_UPD062aParameters
	{
                /// <summary>
                /// The new value for EXTEND1, independent of EXTEND1_SEARCHKEY. To keep EXTEND1 as
                /// it is, a caller must copy the search key into it, because a null here clears the
                /// column in every matched row.
                /// </summary>
                private string EXTEND1_;
                private string EXTEND2_;
                private string EXTEND5_;
                private int TAIKAINO_;
                private int KYOGINO_;
                private int SUBNO_;
                private int ROUNDNO_;
                private int KUMINO_;
                /// <summary>
                /// The old EXTEND1 value, used only in the WHERE clause and never written. It must
                /// equal the stored EXTEND1 exactly for a row to be updated.
                /// </summary>
                private string EXTEND1_SEARCHKEY_;

                public string EXTEND1
                {
                    get { return EXTEND1_; }
                    set { EXTEND1_ = value; }
                }

                public string EXTEND2
                {
                    get { return EXTEND2_; }
                    set { EXTEND2_ = value; }
                }

                public string EXTEND5
                {
                    get { return EXTEND5_; }
                    set { EXTEND5_ = value; }
                }

                public int TAIKAINO
                {
                    get { return TAIKAINO_; }
                    set { TAIKAINO_ = value; }
                }

                public int KYOGINO
                {
                    get { return KYOGINO_; }
                    set { KYOGINO_ = value; }
                }

                public int SUBNO
                {
                    get { return SUBNO_; }
                    set { SUBNO_ = value; }
                }

                public int ROUNDNO
                {
                    get { return ROUNDNO_; }
                    set { ROUNDNO_ = value; }
                }

                public int KUMINO
                {
                    get { return KUMINO_; }
                    set { KUMINO_ = value; }
                }

                public string EXTEND1_SEARCHKEY
                {
                    get { return EXTEND1_SEARCHKEY_; }
                    set { EXTEND1_SEARCHKEY_ = value; }
                }
	}
}
