/*
 * Holds the one filter value for the WHERE TAIKAIFLG=@TAIKAIFLG clause in SQL_SEL0001. Leaving it
 * null binds DBNull.Value, so the comparison is made against SQL NULL.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;

    public class SQL_SEL0001Parameters
    {

        private Nullable<int> TAIKAIFLG_;

        public Nullable<int> TAIKAIFLG
        {
            get
            {
                return TAIKAIFLG_;
            }
            set
            {
                TAIKAIFLG_ = value;
            }
        }

    }
}
