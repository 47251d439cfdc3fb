/*
 * Inserts one TBL_SYUBETU row from a SQL_INSf102Parameters object through the inherited Connection
 * and Transaction and returns the affected-row count. A null name, a null kana or an unset PRINTNO
 * is written as SQL NULL, while SYUBETUNO is always sent as a number.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INSf102 : QueryEvaluator
    {
        public override string Id
        {
            get { return "SQL_INSf102"; }
        }

        /// <summary>
        /// The statement has four columns and four placeholders in the same order. SYUBETUNO is the
        /// one value this class can never send as NULL, because its property is a plain int.
        /// </summary>
        public override string Query
        {
            get
            {
                // SQL組み立て
                String sqlString =
                    "INSERT INTO TBL_SYUBETU (SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO) VALUES (@SYUBETUNO, @SYUBETUMEI, @SYUBETUKANA, @PRINTNO)";
                return sqlString;
            }
        }
        private SQL_INSf102Parameters parameters;
        public SQL_INSf102Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">パラメーター群</param>
        public SQL_INSf102(SQL_INSf102Parameters parameters)
        {
            // Only the reference is kept, so later changes to the same parameters object are seen
            // when ExecuteQuery runs.
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Query
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);

                // パラメーター設定
                SqlParameterCollection p = command.Parameters;
                // If SYUBETUNO is never set, it is sent as 0, the default of its int field.
                p.Add("@SYUBETUNO", SqlDbType.Int).Value = parameters.SYUBETUNO;
                if (parameters.SYUBETUMEI != null)
                {
                    p.Add("@SYUBETUMEI", SqlDbType.VarChar).Value = parameters.SYUBETUMEI;
                }
                else
                {
                    p.Add("@SYUBETUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (parameters.SYUBETUKANA != null)
                {
                    p.Add("@SYUBETUKANA", SqlDbType.VarChar).Value = parameters.SYUBETUKANA;
                }
                else
                {
                    p.Add("@SYUBETUKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                // Boxing an int? with no value gives null, which SqlClient would treat as a
                // missing parameter, so HasValue selects DBNull.Value instead. For example,
                // PRINTNO = 3 stores 3 and PRINTNO = null stores NULL.
                if (parameters.PRINTNO.HasValue)
                {
                    p.Add("@PRINTNO", SqlDbType.Int).Value = parameters.PRINTNO;
                }
                else
                {
                    p.Add("@PRINTNO", SqlDbType.Int).Value = DBNull.Value;
                }
                // This is the affected-row count, normally 1 for the single inserted row.
                int iRecord = command.ExecuteNonQuery();
                return iRecord;
            }
            catch (Exception)
            {
                // Rethrows unchanged, leaving any handling of Transaction to the caller.
                throw;
            }
        }
    }
    /// <summary>
    /// A plain value holder with no validation. A fresh instance inserts SYUBETUNO 0 and NULL in
    /// the other three columns.
    /// </summary>
    public class SQL_INSf102Parameters
    {
        // 種別番号演算用
        private int SYUBETUNO_;
        // 種別名演算用
        private string SYUBETUMEI_;
        // 種別ふりがな演算用
        private string SYUBETUKANA_;
        // 印刷順演算用
        private int? PRINTNO_;

        public int SYUBETUNO
        {
            get { return SYUBETUNO_; }
            set { SYUBETUNO_ = value; }
        }

        public string SYUBETUMEI
        {
            get { return SYUBETUMEI_; }
            set { SYUBETUMEI_ = value; }
        }

        public string SYUBETUKANA
        {
            get { return SYUBETUKANA_; }
            set { SYUBETUKANA_ = value; }
        }

        public int? PRINTNO
        {
            get { return PRINTNO_; }
            set { PRINTNO_ = value; }
        }
    }
}
