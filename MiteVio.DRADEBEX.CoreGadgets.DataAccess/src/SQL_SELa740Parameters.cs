/*
 * Holds the three values that SQL_SELa740.ExecuteQuery binds as @SYUMOKUKUBUN, @TAIKAINO and
 * @KYOGINO when it fetches the highest LAPNO. The evaluator reads this object only when the query
 * runs, so values can be changed between runs.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELa740Parameters {
        private System.Nullable<int> SYUMOKUKUBUN_;
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        /// <summary>
        /// When this is null, ExecuteQuery binds DBNull.Value in place of an int.
        /// </summary>
        public System.Nullable<int> SYUMOKUKUBUN {
            get {
                return this.SYUMOKUKUBUN_;
            }
            set {
                this.SYUMOKUKUBUN_ = value;
            }
        }
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
}
