/*
 * Holds one integer and three strings behind plain read-write properties, with no checks or
 * defaults beyond the field defaults.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Unset values stay at their defaults, zero for TAIKAINO and null for the strings, and the
    /// setters accept any value, null or empty included.
    /// </summary>
    public class SQL_SEL023dParameters
    {
        
        private int TAIKAINO_;
        
        private string NUMBER1_;
        
        private string SYOZOKUMEI_;

        private string SYOZOKUKANA_;

        /// <summary>
        /// TAIKAINO is a non-nullable int, so unlike the string properties it cannot use null to
        /// mean absent.
        /// </summary>
        public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }

        public string NUMBER1
        {
            get
            {
                return this.NUMBER1_;
            }
            set
            {
                this.NUMBER1_ = value;
            }
        }

        public string SYOZOKUMEI
        {
            get
            {
                return SYOZOKUMEI_;
            }
            set
            {
                SYOZOKUMEI_ = value;
            }
        }

        public string SYOZOKUKANA
        {
            get
            {
                return SYOZOKUKANA_;
            }
            set
            {
                SYOZOKUKANA_ = value;
            }
        }
    }
}
