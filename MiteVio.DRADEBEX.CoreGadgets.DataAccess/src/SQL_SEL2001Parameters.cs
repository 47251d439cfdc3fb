/*
 * Holds the one CREATE_DATE value passed to a query evaluator as input; until assigned it stays
 * DateTime.MinValue, the DateTime default.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks>
    /// テーブル名:TMPGANMEN
    /// </remarks>
    public class SQL_SEL2001Parameters
    {
        // CREATE_DATE
        private DateTime CREATE_DATE_;
        public DateTime CREATE_DATE
        {
            get { return CREATE_DATE_; }
            set { CREATE_DATE_ = value; }
        }
    }
}
