/*
 * Inserts one row into TBL_RSYUKEI_KOBETU from the values held in a SQL_INS1805Parameters object.
 * The caller builds that object and passes it to the constructor or to the Parameters property,
 * then calls ExecuteQuery. ExecuteQuery reads each property at that moment, binds it to a named
 * SqlParameter and runs the statement on the inherited Connection and Transaction. The two
 * nullable int values and the comment become SQL NULL when empty. The last two columns are filled
 * from the server clock.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data.SqlClient;
    
    /// <summary>
    /// SQL_INS1805
    /// </summary>
    public class SQL_INS1805 : QueryEvaluator
    {
        /// <summary>
        /// Read only when ExecuteQuery runs, so values replaced through Parameters after
        /// construction still reach the insert. If it is null, the first property read inside
        /// ExecuteQuery throws NullReferenceException.
        /// </summary>
        private SQL_INS1805Parameters parameters;

        public override string Id
        {
            get
            {
                return "SQL_INS1805";
            }
        }

        public override string Query
        {
            get
            {
                // There is no column list, so the 13 values go to the table's columns in
                // declaration order: the eleven parameters first, then GETDATE() twice. Those two
                // calls stamp both trailing columns with the server's current time, not a client
                // value. Adding or reordering table columns changes where each value lands.
                return "INSERT INTO TBL_RSYUKEI_KOBETU VALUES (@TAIKAINO, @CATEGORYNO, @SYUKEINO, @KANMONNO, @TUKAJYUNI, @TUKAKIROKU, @TUKAKIROKUKUBUN, @KUKANJYUNI, @KUKANKIROKU, @KUKANKIROKUKUBUN, @RCOMMENT, GETDATE(), GETDATE())";
            }
        }

        /// <summary>
        /// QueryEvaluatorに引き渡すことになるパラメーターを取得もしくは設定するプロパティ
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public SQL_INS1805Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <summary>
        /// 指定された値を使用して、<see cref="SQL_INS1805"/> クラスの 新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parameters">SQL_INS1805Parameters parameters</param>
        public SQL_INS1805(SQL_INS1805Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Queryを実行する
        /// </summary>
        /// <returns>QueryのResult</returns>
        public override int ExecuteQuery()
        {
            try
            {
                // The command joins the inherited Connection and Transaction, so the insert
                // commits or rolls back together with the rest of that transaction.
                SqlCommand sqlCommand = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection SPC = sqlCommand.Parameters;
                // Each name must match a placeholder in Query exactly. Each gets an explicit
                // SqlDbType, so the type is not inferred from the .NET value.
                SPC.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                SPC.Add("@CATEGORYNO", System.Data.SqlDbType.Int).Value = parameters.CATEGORYNO;
                SPC.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = parameters.SYUKEINO;
                SPC.Add("@KANMONNO", System.Data.SqlDbType.Int).Value = parameters.KANMONNO;
                // A SqlParameter whose Value is null counts as not supplied and the command fails,
                // so an empty nullable is sent as DBNull.Value, which stores SQL NULL. For
                // example, TUKAJYUNI = 3 sends 3, and TUKAJYUNI = null sends NULL.
                if (parameters.TUKAJYUNI.HasValue)
                {
                    SPC.Add("@TUKAJYUNI", System.Data.SqlDbType.Int).Value = parameters.TUKAJYUNI;
                }
                else
                {
                    SPC.Add("@TUKAJYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // The decimal fields cannot be null, so they are sent directly. One that was never
                // set goes in as 0.
                SPC.Add("@TUKAKIROKU", System.Data.SqlDbType.Decimal).Value = parameters.TUKAKIROKU;
                SPC.Add("@TUKAKIROKUKUBUN", System.Data.SqlDbType.Decimal).Value = parameters.TUKAKIROKUKUBUN;
                if (parameters.KUKANJYUNI.HasValue)
                {
                    SPC.Add("@KUKANJYUNI", System.Data.SqlDbType.Int).Value = parameters.KUKANJYUNI;
                }
                else
                {
                    SPC.Add("@KUKANJYUNI", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                SPC.Add("@KUKANKIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KUKANKIROKU;
                SPC.Add("@KUKANKIROKUKUBUN", System.Data.SqlDbType.Decimal).Value = parameters.KUKANKIROKUKUBUN;
                // Same null rule as the nullable ints, but tested against a string reference. An
                // empty string is not null, so it is stored as an empty string rather than NULL.
                if (parameters.RCOMMENT != null)
                {
                    SPC.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
                }
                else
                {
                    SPC.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Returns the number of rows affected as reported by SQL Server, normally 1 for
                // this single-row insert.
                return sqlCommand.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the same exception with its stack trace intact, so a SqlException or
                // any other error reaches the caller unchanged.
                throw;
            }
        }
    }

    /// <summary>
    /// Holds the values for one row and performs no validation. Ranges and required values are left
    /// to the caller and the table.
    /// </summary>
    public class SQL_INS1805Parameters
    {
        private int TAIKAINO_;

        private int CATEGORYNO_;

        private int SYUKEINO_;

        private int KANMONNO_;

        /// <summary>
        /// Nullable, so "no value" is kept apart from 0. ExecuteQuery maps null to SQL NULL.
        /// </summary>
        private System.Nullable<int> TUKAJYUNI_;

        private decimal TUKAKIROKU_;

        private decimal TUKAKIROKUKUBUN_;

        private System.Nullable<int> KUKANJYUNI_;

        private decimal KUKANKIROKU_;

        private decimal KUKANKIROKUKUBUN_;

        /// <summary>
        /// May be null, in which case ExecuteQuery stores SQL NULL.
        /// </summary>
        private string RCOMMENT_;

        /// <value>
        /// The TAIKAINO value.
        /// </value>
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        /// <value>
        /// The CATEGORYNO value.
        /// </value>
        public int CATEGORYNO
        {
            get
            {
                return this.CATEGORYNO_;
            }
            set
            {
                this.CATEGORYNO_ = value;
            }
        }

        /// <value>
        /// The SYUKEINO value.
        /// </value>
        public int SYUKEINO
        {
            get
            {
                return this.SYUKEINO_;
            }
            set
            {
                this.SYUKEINO_ = value;
            }
        }

        /// <value>
        /// The KANMONNO value.
        /// </value>
        public int KANMONNO
        {
            get
            {
                return this.KANMONNO_;
            }
            set
            {
                this.KANMONNO_ = value;
            }
        }

        /// <value>
        /// The TUKAJYUNI value.
        /// </value>
        public System.Nullable<int> TUKAJYUNI
        {
            get
            {
                return this.TUKAJYUNI_;
            }
            set
            {
                this.TUKAJYUNI_ = value;
            }
        }

        /// <value>
        /// The TUKAKIROKU value.
        /// </value>
        public decimal TUKAKIROKU
        {
            get
            {
                return this.TUKAKIROKU_;
            }
            set
            {
                this.TUKAKIROKU_ = value;
            }
        }

        /// <value>
        /// The TUKAKIROKUKUBUN value.
        /// </value>
        public decimal TUKAKIROKUKUBUN
        {
            get
            {
                return this.TUKAKIROKUKUBUN_;
            }
            set
            {
                this.TUKAKIROKUKUBUN_ = value;
            }
        }

        /// <value>
        /// The KUKANJYUNI value.
        /// </value>
        public System.Nullable<int> KUKANJYUNI
        {
            get
            {
                return this.KUKANJYUNI_;
            }
            set
            {
                this.KUKANJYUNI_ = value;
            }
        }

        /// <value>
        /// The KUKANKIROKU value.
        /// </value>
        public decimal KUKANKIROKU
        {
            get
            {
                return this.KUKANKIROKU_;
            }
            set
            {
                this.KUKANKIROKU_ = value;
            }
        }

        /// <value>
        /// The KUKANKIROKUKUBUN value.
        /// </value>
        public decimal KUKANKIROKUKUBUN
        {
            get
            {
                return this.KUKANKIROKUKUBUN_;
            }
            set
            {
                this.KUKANKIROKUKUBUN_ = value;
            }
        }

        /// <value>
        /// The RCOMMENT value.
        /// </value>
        public string RCOMMENT
        {
            get
            {
                return this.RCOMMENT_;
            }
            set
            {
                this.RCOMMENT_ = value;
            }
        }
    }
}
