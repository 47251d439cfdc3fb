/*
 * Holds the two integers that SQL_SEL111b.ExecuteQuery reads when it runs and binds as the int
 * parameters @TAIKAINO and @TAIKOSENNO.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Data.SqlClient;
    
    public class SQL_SEL111bParameters
    {
        /// <summary>
        /// Unset fields stay 0, and 0 is what gets bound.
        /// </summary>
        private int TAIKAINO_;
        private int TAIKOSENNO_;

        public int TAIKAINO
        {
            get{return TAIKAINO_;}
            set{TAIKAINO_ = value;}
        }
        public int TAIKOSENNO
        {
            get{return TAIKOSENNO_;}
            set{TAIKOSENNO_ = value;}
        }        
}

}
