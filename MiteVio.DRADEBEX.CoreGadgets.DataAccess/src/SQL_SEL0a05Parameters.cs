/*
 * Carries the inputs that SQL_SEL0a05.ExecuteQuery binds to its query: TAIKAINO as Int @TAIKAINO,
 * HIDUKE as VarChar @HIDUKE and SYUMOKUKUBUN as Int @SYUMOKUKUBUN.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0a05Parameters {

        private int TAIKAINO_;

        private string HIDUKE_;

        private System.Nullable<int> SYUMOKUKUBUN_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public string HIDUKE {
            get { return HIDUKE_; }
            set { HIDUKE_ = value; }
        }

        public System.Nullable<int> SYUMOKUKUBUN {
            get { return SYUMOKUKUBUN_; }
            set { SYUMOKUKUBUN_ = value; }
        }
    }
}
