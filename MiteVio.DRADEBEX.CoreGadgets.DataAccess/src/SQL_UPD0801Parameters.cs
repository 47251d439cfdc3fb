/*
 * Holds the twelve values that SQL_UPD0801 binds: ten strings for the SET columns and two Int32
 * keys. Each is a plain property over its own backing field, with no checks or conversion.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0801Parameters
    {
        // HIDUKE
        private String HIDUKE_;
        /// <summary>
        /// HIDUKE and JIKOKU go to the command without the null-to-DBNull mapping that the eight
        /// strings after them receive.
        /// </summary>
        public String HIDUKE
        {
            set { this.HIDUKE_ = value; }
            get { return this.HIDUKE_; }
        }
        // JIKOKU
        private String JIKOKU_;
        public String JIKOKU
        {
            set { this.JIKOKU_ = value; }
            get { return this.JIKOKU_; }
        }
        // TENKI
        private String TENKI_;
        /// <summary>
        /// TENKI through WBGT may be left null to clear the matching column.
        /// </summary>
        public String TENKI
        {
            set { this.TENKI_ = value; }
            get { return this.TENKI_; }
        }
        // KION
        private String KION_;
        public String KION
        {
            set { this.KION_ = value; }
            get { return this.KION_; }
        }
        // SITUDO
        private String SITUDO_;
        public String SITUDO
        {
            set { this.SITUDO_ = value; }
            get { return this.SITUDO_; }
        }
        // FUSOKU
        private String FUSOKU_;
        public String FUSOKU
        {
            set { this.FUSOKU_ = value; }
            get { return this.FUSOKU_; }
        }
        // FUKO
        private String FUKO_;
        public String FUKO
        {
            set { this.FUKO_ = value; }
            get { return this.FUKO_; }
        }
        // KIATU
        private String KIATU_;
        public String KIATU
        {
            set { this.KIATU_ = value; }
            get { return this.KIATU_; }
        }
        // BASYO
        private String BASYO_;
        public String BASYO
        {
            set { this.BASYO_ = value; }
            get { return this.BASYO_; }
        }
        // WBGT
        private String WBGT_;
        public String WBGT
        {
            set { this.WBGT_ = value; }
            get { return this.WBGT_; }
        }
        // ID
        private Int32 ID_;
        /// <summary>
        /// ID and TAIKAINO are value types. Left unset they are 0, and the update then looks for ID
        /// 0 in TAIKAINO 0.
        /// </summary>
        public Int32 ID
        {
            set { this.ID_ = value; }
            get { return this.ID_; }
        }
        // TAIKAINO
        private Int32 TAIKAINO_;
        public Int32 TAIKAINO
        {
            set { this.TAIKAINO_ = value; }
            get { return this.TAIKAINO_; }
        }
    }
}
