/*
 * Carries two integer values, TAIKAINO and KYOGINO, as a plain object with a getter and setter for
 * each.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    
    
    #region Parameters
    public class SQL_SEL0e0bParameters
    {
        /// <summary>
        /// These fields are plain ints, so an unset value reads as 0 and cannot be told apart from
        /// a real 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
		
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
	}
    #endregion
}
