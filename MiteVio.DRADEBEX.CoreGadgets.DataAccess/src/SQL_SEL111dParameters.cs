/*
 * Carries an integer TAIKAINO and a string HIDUKE as plain properties; the setters store whatever
 * they receive without validation.
 */
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL111dParameters {
        private int TAIKAINO_;
        /// <summary>
        /// Null until assigned; TAIKAINO starts at 0.
        /// </summary>
        private string HIDUKE_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        public string HIDUKE {
            get {
                return HIDUKE_;
            }
            set {
                HIDUKE_ = value;
            }
        }
    }
}
