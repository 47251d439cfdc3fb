/*
 * Carries one integer, TAIKAINO, in the same shape as SQL_SEL0c16Parameters, whose value
 * SQL_SEL0c16 binds as the Int parameter @TAIKAINO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    public class SQL_SEL0c10Parameters
    {
        /// <summary>
        /// Starts at 0 until it is set.
        /// </summary>
        private int TAIKAINO_;
        
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
