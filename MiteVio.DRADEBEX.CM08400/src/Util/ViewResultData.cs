/*
 * Mutable holder for one athlete's result row, with each value exposed through a plain get/set
 * property and no validation. WordTemplates.GetAthleteReplaceSet reads it to fill Word template
 * placeholders, and several numeric properties carry marker values that change how they are
 * printed there.
 */
namespace MiteVio.DRADEBEX.CM08400.Util
{
    public class ViewResultData
    {

        private string _hiduke;

        public string HIDUKE
        {
            get { return this._hiduke; }
            set { this._hiduke = value; }
        }

        private int _categoryno;

        public int CATEGORYNO
        {
            get { return this._categoryno; }
            set { this._categoryno = value; }
        }

        private string _categorymei;

        public string CATEGORYMEI
        {
            get { return this._categorymei; }
            set { this._categorymei = value; }
        }

        private string _number1;

        /// <summary>
        /// This is the text part of the bib number. Utility.ConvertToZekkenNumber puts it in front
        /// of NUMBER2 and treats null or empty as absent.
        /// </summary>
        public string NUMBER1
        {
            get { return this._number1; }
            set { this._number1 = value; }
        }

        private int _number2;

        /// <summary>
        /// This is the numeric part of the bib number. int.MinValue means absent and prints
        /// nothing, while 0 still prints "0".
        /// </summary>
        public int NUMBER2
        {
            get { return this._number2; }
            set { this._number2 = value; }
        }

        private string _kyogisyamei;

        public string KYOGISYAMEI
        {
            get { return this._kyogisyamei; }
            set { this._kyogisyamei = value; }
        }

        private string _kyogisyakana;

        public string KYOGISYAKANA
        {
            get { return this._kyogisyakana; }
            set { this._kyogisyakana = value; }
        }

        private string _teammei;

        public string TEAMMEI
        {
            get { return this._teammei; }
            set { this._teammei = value; }
        }

        private string _teamkana;

        public string TEAMKANA
        {
            get { return this._teamkana; }
            set { this._teamkana = value; }
        }

        private string _syozokumei;

        public string SYOZOKUMEI
        {
            get { return this._syozokumei; }
            set { this._syozokumei = value; }
        }

        private string _syozokukana;

        public string SYOZOKUKANA
        {
            get { return this._syozokukana; }
            set { this._syozokukana = value; }
        }

        private string _kojinsyozokutimei;

        public string KOJINSYOZOKUTIMEI
        {
            get { return this._kojinsyozokutimei; }
            set { this._kojinsyozokutimei = value; }
        }

        private int _openflg;

        /// <summary>
        /// A value of 1 makes the rank placeholder print "OP" whatever JYUNI holds. Any other value
        /// leaves the rank to JYUNI.
        /// </summary>
        public int OPENFLG
        {
            get { return this._openflg; }
            set { this._openflg = value; }
        }

        private int _syukketu;

        public int SYUKKETU
        {
            get { return this._syukketu; }
            set { this._syukketu = value; }
        }

        private int _jyuni;

        /// <summary>
        /// Both 0 and int.MinValue print as an empty rank. Other values print as their plain
        /// number.
        /// </summary>
        public int JYUNI
        {
            get { return this._jyuni; }
            set { this._jyuni = value; }
        }

        private decimal _kiroku;  

        /// <summary>
        /// The record converters read this with the fixed arguments 5 and 3. A value of 0 or less
        /// gives an empty 記録B.
        /// </summary>
        public decimal KIROKU
        {
            get { return this._kiroku; }
            set { this._kiroku = value; }
        }

        private decimal _nettimekiroku;

        /// <summary>
        /// Formatted in the same four ways as KIROKU for the net-time placeholders.
        /// </summary>
        public decimal NETTIME_KIROKU
        {
            get { return this._nettimekiroku; }
            set { this._nettimekiroku = value; }
        }

        private string _comment;

        public string COMMENT
        {
            get { return this._comment; }
            set { this._comment = value; }
        }

        private string _commentryaku;

        /// <summary>
        /// Fills the コメント placeholder, and COMMENT_IMI fills コメント意味. GetAthleteReplaceSet does not
        /// read COMMENT itself.
        /// </summary>
        public string COMMENT_RYAKU 
        {
            get { return this._commentryaku; }
            set { this._commentryaku = value; }
        }

        private string _commentimi;

        public string COMMENT_IMI      
        {
            get { return this._commentimi; }
            set { this._commentimi = value; }
        }
    }
}
