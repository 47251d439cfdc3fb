/*
 * Holds the ten values that SQL_UPD1505 binds: a shared TAIKAINO, a four-part _GATTAI key for the
 * row copied from, a nullable KYOGISYANO and a four-part _MOTO key for the row copied to. Each is
 * a plain property over a backing field.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD1505Parameters
    {
        // TAIKAINO
        private Int32 TAIKAINO_;
        /// <summary>
        /// Used for both the source and the target row, so one call cannot copy across TAIKAINO
        /// values.
        /// </summary>
        public Int32 TAIKAINO
        {
            set { this.TAIKAINO_ = value; }
            get { return this.TAIKAINO_; }
        }
        // KYOGINO_GATTAI
        private Int32 KYOGINO_GATTAI_;
        /// <summary>
        /// The four _GATTAI fields select the source row; each one left unset is 0.
        /// </summary>
        public Int32 KYOGINO_GATTAI
        {
            set { this.KYOGINO_GATTAI_ = value; }
            get { return this.KYOGINO_GATTAI_; }
        }
        // SUBNO_GATTAI
        private Int32 SUBNO_GATTAI_;
        public Int32 SUBNO_GATTAI
        {
            set { this.SUBNO_GATTAI_ = value; }
            get { return this.SUBNO_GATTAI_; }
        }
        // ROUNDNO_GATTAI
        private Int32 ROUNDNO_GATTAI_;
        public Int32 ROUNDNO_GATTAI
        {
            set { this.ROUNDNO_GATTAI_ = value; }
            get { return this.ROUNDNO_GATTAI_; }
        }
        // KUMINO_GATTAI
        private Int32 KUMINO_GATTAI_;
        public Int32 KUMINO_GATTAI
        {
            set { this.KUMINO_GATTAI_ = value; }
            get { return this.KUMINO_GATTAI_; }
        }
        // KYOGISYANO
        private Int32? KYOGISYANO_;
        /// <summary>
        /// The only nullable field. A null here means no row is updated, because it is compared
        /// with = in both halves of the statement.
        /// </summary>
        public Int32? KYOGISYANO
        {
            set { this.KYOGISYANO_ = value; }
            get { return this.KYOGISYANO_; }
        }
        // KYOGINO_MOTO
        private Int32 KYOGINO_MOTO_;
        /// <summary>
        /// The four _MOTO fields select the row that receives the value. Swapping them with the
        /// _GATTAI set reverses the direction of the copy.
        /// </summary>
        public Int32 KYOGINO_MOTO
        {
            set { this.KYOGINO_MOTO_ = value; }
            get { return this.KYOGINO_MOTO_; }
        }
        // SUBNO_MOTO
        private Int32 SUBNO_MOTO_;
        public Int32 SUBNO_MOTO
        {
            set { this.SUBNO_MOTO_ = value; }
            get { return this.SUBNO_MOTO_; }
        }
        // ROUNDNO_MOTO
        private Int32 ROUNDNO_MOTO_;
        public Int32 ROUNDNO_MOTO
        {
            set { this.ROUNDNO_MOTO_ = value; }
            get { return this.ROUNDNO_MOTO_; }
        }
        // KUMINO_MOTO
        private Int32 KUMINO_MOTO_;
        public Int32 KUMINO_MOTO
        {
            set { this.KUMINO_MOTO_ = value; }
            get { return this.KUMINO_MOTO_; }
        }
    }
}
