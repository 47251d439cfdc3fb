/*
 * Holds two query inputs, an integer TAIKAINO and a string HIDUKE, as plain get/set properties
 * that store values without any checks.
 */
#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    
    
    /// <remarks/>
    public partial class SQL_SEL0d01Parameters {
        
        /// <summary>
        /// Starts at 0 until assigned, so an unset instance still supplies a number.
        /// </summary>
        private int TAIKAINO_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        /// <summary>
        /// Starts as null until assigned, and the setter stores null or empty strings unchanged.
        /// </summary>
        private string HIDUKE_;
        public string HIDUKE {
            get {
                return this.HIDUKE_;
            }
            set {
                this.HIDUKE_ = value;
            }
        }
    }
}

#pragma warning restore 1591
