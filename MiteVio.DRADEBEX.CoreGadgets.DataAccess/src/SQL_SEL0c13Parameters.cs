/*
 * Carries two integers, TAIKAINO and SYOZOKUTINO, through plain read-write properties with no
 * validation or rule linking the two, so they can be set in any order.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    
    
    public class SQL_SEL0c13Parameters
    {
        /// <summary>
        /// Both backing fields default to 0, so an unset property reads as 0.
        /// </summary>
        private int TAIKAINO_;
        private int SYOZOKUTINO_;
        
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

        public int SYOZOKUTINO
        {
            get
            {
                return this.SYOZOKUTINO_;
            }
            set
            {
                this.SYOZOKUTINO_ = value;
            }
        }
    }
}
