/*
 * Carries the input values for the SQL_SELb749 query as plain get/set properties; each property
 * only stores and returns its backing field, with no checks.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// SQL_SELb749 の パラメータ
    /// </summary>
    public class SQL_SELb749Parameters
    {
        private int TAIKAINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }

        /// <summary>
        /// Starts as null until it is set.
        /// </summary>
        private string KYOGISYAMEI_;

        public string KYOGISYAMEI
        {
            get { return this.KYOGISYAMEI_; }
            set { this.KYOGISYAMEI_ = value; }
        }

        /// <summary>
        /// Nullable, so it can hold no value at all, unlike TAIKAINO_, which reads 0 when unset.
        /// </summary>
        private Nullable<int> KYOGISYAFLG_;

        public Nullable<int> KYOGISYAFLG
        {
            get { return this.KYOGISYAFLG_; }
            set { this.KYOGISYAFLG_ = value; }
        }
    }
}
