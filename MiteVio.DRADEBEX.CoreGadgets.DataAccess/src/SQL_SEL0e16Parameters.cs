/*
 * Carries three input values for a query, two plain integers and one integer that may be null,
 * storing and returning each exactly as given with no checks.
 */
using System;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0e16Parameters {
        #region メンバ
        /// <summary>
        /// 大会IDNO
        /// </summary>
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = (int)value;
            }
        }
        
        private int TAIKAINO_;
        /// <summary>
        /// 出欠済み項目フラグ
        /// </summary>
        public int SYUKEINO {
            get {
                return SYUKEINO_;
            }
            set {
                SYUKEINO_ = (int)value;
            }
        }
        
        private int SYUKEINO_;
        /// <summary>
        /// 出欠
        /// </summary>
        public System.Nullable<int> SYUKKETU {
            get {
                return SYUKKETU_;
            }
            set {
                SYUKKETU_ = (System.Nullable<int>)value;
            }
        }
        
        /// <summary>
        /// Stays null until set, while the two int fields start at 0, so only this value can show
        /// that nothing was assigned.
        /// </summary>
        private System.Nullable<int> SYUKKETU_;
        #endregion
    }
}
