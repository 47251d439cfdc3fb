/*
 * Carries the values that SQL_UPD0101 writes to TBL_SYUMOKU_MASTER: two strings, four nullable
 * ints, and the key SYUMOKUNO. Each property stores and returns its value unchanged. Nulls are
 * allowed everywhere except SYUMOKUNO, and SQL_UPD0101 turns each null into SQL NULL.
 */
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0101Parameters
    {

        private string SYUMOKUMEI_;

        private string SYUMOKUKANA_;

        /// <summary>
        /// Nullable so that a caller can write SQL NULL to the column. Leaving it unset does the
        /// same, since the default is null.
        /// </summary>
        private int? KONSEIFLG_;

        private int? KIROKUKUBUN_;

        private int? SYUMOKUKUBUN_;

        private int? KONSEISYUMOKUSUU_;

        /// <summary>
        /// Key of the rows to update. As a non-nullable int it is 0 if never set.
        /// </summary>
        private int SYUMOKUNO_;

        public string SYUMOKUMEI
        {
            get
            {
                return this.SYUMOKUMEI_;
            }
            set
            {
                this.SYUMOKUMEI_ = value;
            }
        }

        public string SYUMOKUKANA
        {
            get
            {
                return this.SYUMOKUKANA_;
            }
            set
            {
                this.SYUMOKUKANA_ = value;
            }
        }

        public int? KONSEIFLG
        {
            get
            {
                return this.KONSEIFLG_;
            }
            set
            {
                this.KONSEIFLG_ = value;
            }
        }

        public int? KIROKUKUBUN
        {
            get
            {
                return this.KIROKUKUBUN_;
            }
            set
            {
                this.KIROKUKUBUN_ = value;
            }
        }

        public int? SYUMOKUKUBUN
        {
            get
            {
                return this.SYUMOKUKUBUN_;
            }
            set
            {
                this.SYUMOKUKUBUN_ = value;
            }
        }

        public int? KONSEISYUMOKUSUU
        {
            get
            {
                return this.KONSEISYUMOKUSUU_;
            }
            set
            {
                this.KONSEISYUMOKUSUU_ = value;
            }
        }

        public int SYUMOKUNO
        {
            get
            {
                return this.SYUMOKUNO_;
            }
            set
            {
                this.SYUMOKUNO_ = value;
            }
        }
    }

}
