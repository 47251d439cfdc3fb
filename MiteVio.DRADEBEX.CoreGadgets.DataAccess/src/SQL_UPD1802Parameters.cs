/*
 * Holds the five Int32 values that SQL_UPD1802 binds, each a plain property over a backing field.
 * None is nullable, so a value left unset is 0.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1802Parameters
    {
        // SA
        private Int32 SA_;
        /// <summary>
        /// SA is the signed amount added to each matching TUKAJYUNI. An SA of 0 leaves the values
        /// unchanged but still refreshes UPDATE_DATE on the matched rows.
        /// </summary>
        public Int32 SA
        {
            set { this.SA_ = value; }
            get { return this.SA_; }
        }
        // TAIKAINO
        private Int32 TAIKAINO_;
        public Int32 TAIKAINO
        {
            set { this.TAIKAINO_ = value; }
            get { return this.TAIKAINO_; }
        }
        // CATEGORYNO
        private Int32 CATEGORYNO_;
        public Int32 CATEGORYNO
        {
            set { this.CATEGORYNO_ = value; }
            get { return this.CATEGORYNO_; }
        }
        // KANMONNO
        private Int32 KANMONNO_;
        public Int32 KANMONNO
        {
            set { this.KANMONNO_ = value; }
            get { return this.KANMONNO_; }
        }
        // JYUNI_MAX
        private Int32 JYUNI_MAX_;
        /// <summary>
        /// JYUNI_MAX is an exclusive lower bound, so a row equal to it is not shifted.
        /// </summary>
        public Int32 JYUNI_MAX
        {
            set { this.JYUNI_MAX_ = value; }
            get { return this.JYUNI_MAX_; }
        }
    }
}
