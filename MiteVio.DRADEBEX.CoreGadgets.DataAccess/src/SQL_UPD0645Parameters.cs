/*
 * Plain holder of two nullable int fields and six int fields, with the same key names as
 * SQL_UPD061eParameters, each exposed through an unchecked get/set property. Nothing in the class
 * links the fields or enforces a value range; callers fill whichever properties they need.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0645Parameters
    {
        #region Private Fields
        /// <summary>
        /// Both nullable fields start as null; a reader must test HasValue before using Value, or
        /// an InvalidOperationException follows.
        /// </summary>
        private Nullable<int> KYOGIFLG_;
        private Nullable<int> KYOGIFLG2_;
        /// <summary>
        /// These ints start at 0 and cannot be null, so a field that was never assigned cannot be
        /// told apart from one set to 0.
        /// </summary>
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LAPNO_;
        #endregion

        #region Public Properties
        public Nullable<int> KYOGIFLG
        {
            get { return KYOGIFLG_; }
            set { KYOGIFLG_ = value; }
        }

        public Nullable<int> KYOGIFLG2
        {
            get { return KYOGIFLG2_; }
            set { KYOGIFLG2_ = value; }
        }

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        /// <summary>
        /// LAPNO is the last of the six int properties, in the same position as in
        /// SQL_UPD061eParameters.
        /// </summary>
        public int LAPNO
        {
            get { return LAPNO_; }
            set { LAPNO_ = value; }
        }

        #endregion
    }
}
