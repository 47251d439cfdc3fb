/*
 * Holds eight values in private fields, each exposed by a plain get/set property with no
 * validation, so values come back exactly as they were set.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SEL0244Parameters
    {
        /// <summary>
        /// A non-nullable int that reads 0 until it is set, so an unset value looks the same as an
        /// explicit 0.
        /// </summary>
        private int TAIKAINO_;
        private string NUMBER1_;
        /// <summary>
        /// These two nullable ints stay null until set, which keeps "no value" apart from 0, unlike
        /// the int field above.
        /// </summary>
        private int? NUMBER2_1_;
        private int? NUMBER2_2_;
        private string KYOGISYAMEI_;
        private string KYOGISYAKANA_;
        private string SYOZOKUMEI_;
        private string SYOZOKUKANA_;

        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public string NUMBER1
        {
            get { return NUMBER1_; }
            set { NUMBER1_ = value; }
        }
        public int? NUMBER2_1
        {
            get { return NUMBER2_1_; }
            set { NUMBER2_1_ = value; }
        }
        public int? NUMBER2_2
        {
            get { return NUMBER2_2_; }
            set { NUMBER2_2_ = value; }
        }
        public string KYOGISYAMEI
        {
            get { return KYOGISYAMEI_; }
            set { KYOGISYAMEI_ = value; }
        }
        public string KYOGISYAKANA
        {
            get { return KYOGISYAKANA_; }
            set { KYOGISYAKANA_ = value; }
        }
        public string SYOZOKUMEI
        {
            get { return SYOZOKUMEI_; }
            set { SYOZOKUMEI_ = value; }
        }
        public string SYOZOKUKANA
        {
            get { return SYOZOKUKANA_; }
            set { SYOZOKUKANA_ = value; }
        }
    }
}
