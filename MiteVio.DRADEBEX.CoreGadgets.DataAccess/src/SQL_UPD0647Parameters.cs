/*
 * Holds the values grouped under the SQL_UPD0647 name: personal-best and season-best decimals with
 * their integer flags, nine EXTEND slots of mixed type, and three integer keys. Each value sits in
 * its own backing field behind a plain get/set property. A self-returning Parameters property lets
 * object initializers nest.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0647Parameters
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_UPD0647Parameters Parameters {
            // The getter hands back the same instance and there is no setter. So `new
            // SQL_UPD0647Parameters { Parameters = { TAIKAINO = 5 } }` sets TAIKAINO on the new
            // object itself, while `Parameters = other` does not compile.
            get { return this; }
        }

        // PERSONALBESTKIROKU
        private Decimal? PERSONALBESTKIROKU_;
        /// <summary>
        /// Every value from here through EXTEND9 is nullable or a string, so each can be left null
        /// when it has no value.
        /// </summary>
        public Decimal? PERSONALBESTKIROKU
        {
            set { this.PERSONALBESTKIROKU_ = value; }
            get { return this.PERSONALBESTKIROKU_; }
        }
        // KIROKUFLG_PB
        private Int32? KIROKUFLG_PB_;
        public Int32? KIROKUFLG_PB
        {
            set { this.KIROKUFLG_PB_ = value; }
            get { return this.KIROKUFLG_PB_; }
        }
        // SEASONBESTKIROKU
        private Decimal? SEASONBESTKIROKU_;
        public Decimal? SEASONBESTKIROKU
        {
            set { this.SEASONBESTKIROKU_ = value; }
            get { return this.SEASONBESTKIROKU_; }
        }
        // KIROKUFLG_SB
        private Int32? KIROKUFLG_SB_;
        public Int32? KIROKUFLG_SB
        {
            set { this.KIROKUFLG_SB_ = value; }
            get { return this.KIROKUFLG_SB_; }
        }
        // EXTEND1
        private Int32? EXTEND1_;
        /// <summary>
        /// EXTEND1 to EXTEND3 are Int32?, EXTEND4 to EXTEND6 are Decimal?, and EXTEND7 to EXTEND9
        /// are String. A value must go into a slot of matching type.
        /// </summary>
        public Int32? EXTEND1
        {
            set { this.EXTEND1_ = value; }
            get { return this.EXTEND1_; }
        }
        // EXTEND2
        private Int32? EXTEND2_;
        public Int32? EXTEND2
        {
            set { this.EXTEND2_ = value; }
            get { return this.EXTEND2_; }
        }
        // EXTEND3
        private Int32? EXTEND3_;
        public Int32? EXTEND3
        {
            set { this.EXTEND3_ = value; }
            get { return this.EXTEND3_; }
        }
        // EXTEND4
        private Decimal? EXTEND4_;
        public Decimal? EXTEND4
        {
            set { this.EXTEND4_ = value; }
            get { return this.EXTEND4_; }
        }
        // EXTEND5
        private Decimal? EXTEND5_;
        public Decimal? EXTEND5
        {
            set { this.EXTEND5_ = value; }
            get { return this.EXTEND5_; }
        }
        // EXTEND6
        private Decimal? EXTEND6_;
        public Decimal? EXTEND6
        {
            set { this.EXTEND6_ = value; }
            get { return this.EXTEND6_; }
        }
        // EXTEND7
        private String EXTEND7_;
        public String EXTEND7
        {
            set { this.EXTEND7_ = value; }
            get { return this.EXTEND7_; }
        }
        // EXTEND8
        private String EXTEND8_;
        public String EXTEND8
        {
            set { this.EXTEND8_ = value; }
            get { return this.EXTEND8_; }
        }
        // EXTEND9
        private String EXTEND9_;
        public String EXTEND9
        {
            set { this.EXTEND9_ = value; }
            get { return this.EXTEND9_; }
        }
        // TAIKAINO
        private Int32 TAIKAINO_;
        /// <summary>
        /// TAIKAINO, KYOGINO and KYOGISYANO are non-nullable Int32, so one that is never set reads
        /// as 0 rather than null.
        /// </summary>
        public Int32 TAIKAINO
        {
            set { this.TAIKAINO_ = value; }
            get { return this.TAIKAINO_; }
        }
        // KYOGINO
        private Int32 KYOGINO_;
        public Int32 KYOGINO
        {
            set { this.KYOGINO_ = value; }
            get { return this.KYOGINO_; }
        }
        // KYOGISYANO
        private Int32 KYOGISYANO_;
        public Int32 KYOGISYANO
        {
            set { this.KYOGISYANO_ = value; }
            get { return this.KYOGISYANO_; }
        }
    }
}
