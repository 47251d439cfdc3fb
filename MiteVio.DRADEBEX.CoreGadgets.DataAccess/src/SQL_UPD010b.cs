/*
 * Updates TBL_SYUMOKU_MASTER_EXTE rows matching SYUMOKUNO from an SQL_UPD010bParameters object.
 * The caller fills that object and hands it to the SQL_UPD010b constructor; ExecuteQuery binds
 * each property to a named SQL parameter and runs the UPDATE on the base class's Connection and
 * Transaction. All eleven SET columns are overwritten, so a null property writes SQL NULL rather
 * than keeping the stored value.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// Input for the UPDATE: string and Nullable properties may be null to mean SQL NULL, while
    /// SYUMOKUNO is a plain int and so defaults to 0 when not set.
    /// </summary>
    public class SQL_UPD010bParameters
    {
        private string SYUMOKUMEI_E_;
        private string SYUMOKUMEI_RYAKU_E_;
        /// <summary>
        /// EXTEND1 to EXTEND3 bind as Int, EXTEND4 to EXTEND6 as Decimal and EXTEND7 to EXTEND9 as
        /// VarChar in ExecuteQuery, so these types must stay in step with those SqlDbType choices.
        /// </summary>
        private System.Nullable<int> EXTEND1_;
        private System.Nullable<int> EXTEND2_;
        private System.Nullable<int> EXTEND3_;
        private System.Nullable<decimal> EXTEND4_;
        private System.Nullable<decimal> EXTEND5_;
        private System.Nullable<decimal> EXTEND6_;
        private string EXTEND7_;
        private string EXTEND8_;
        private string EXTEND9_;
        private int SYUMOKUNO_;

        #region プロパティ

        public string SYUMOKUMEI_E
        {
            get { return this.SYUMOKUMEI_E_; }
            set { this.SYUMOKUMEI_E_ = value; }
        }

        public string SYUMOKUMEI_RYAKU_E
        {
            get { return this.SYUMOKUMEI_RYAKU_E_; }
            set { this.SYUMOKUMEI_RYAKU_E_ = value; }
        }

        public System.Nullable<int> EXTEND1
        {
            get { return this.EXTEND1_; }
            set { this.EXTEND1_ = value; }
        }

        public System.Nullable<int> EXTEND2
        {
            get { return this.EXTEND2_; }
            set { this.EXTEND2_ = value; }
        }

        public System.Nullable<int> EXTEND3
        {
            get { return this.EXTEND3_; }
            set { this.EXTEND3_ = value; }
        }

        public System.Nullable<decimal> EXTEND4
        {
            get { return this.EXTEND4_; }
            set { this.EXTEND4_ = value; }
        }

        public System.Nullable<decimal> EXTEND5
        {
            get { return this.EXTEND5_; }
            set { this.EXTEND5_ = value; }
        }

        public System.Nullable<decimal> EXTEND6
        {
            get { return this.EXTEND6_; }
            set { this.EXTEND6_ = value; }
        }

        public string EXTEND7
        {
            get { return this.EXTEND7_; }
            set { this.EXTEND7_ = value; }
        }

        public string EXTEND8
        {
            get { return this.EXTEND8_; }
            set { this.EXTEND8_ = value; }
        }

        public string EXTEND9
        {
            get { return this.EXTEND9_; }
            set { this.EXTEND9_ = value; }
        }

        public int SYUMOKUNO
        {
            get { return this.SYUMOKUNO_; }
            set { this.SYUMOKUNO_ = value; }
        }

        #endregion
    }

    /// <summary>
    /// Keeps a reference to the parameters object, not a copy, so changes made to it before
    /// ExecuteQuery are what get written.
    /// </summary>
    public class SQL_UPD010b : QueryEvaluator
    {
        private SQL_UPD010bParameters parameters;

        #region プロパティ
        public override string Id
        {
            get
            {
                return "SQL_UPD010b";
            }
        }

        /// <summary>
        /// Every SET column is listed unconditionally; a caller wanting to keep a column must read
        /// its current value and pass it back.
        /// </summary>
        public override string Query
        {
            get
            {
                return
	"UPDATE TBL_SYUMOKU_MASTER_EXTE SET " +
	"SYUMOKUMEI_E = @SYUMOKUMEI_E, " +
	"SYUMOKUMEI_RYAKU_E = @SYUMOKUMEI_RYAKU_E, " +
	"EXTEND1 = @EXTEND1, " +
	"EXTEND2 = @EXTEND2, " +
	"EXTEND3 = @EXTEND3, " +
	"EXTEND4 = @EXTEND4, " +
	"EXTEND5 = @EXTEND5, " +
	"EXTEND6 = @EXTEND6, " +
	"EXTEND7 = @EXTEND7, " +
	"EXTEND8 = @EXTEND8, " +
	"EXTEND9 = @EXTEND9 " +
"WHERE SYUMOKUNO = @SYUMOKUNO";
            }
        }

        public SQL_UPD010bParameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        #endregion

        /// <summary>
        /// Null is accepted here, but ExecuteQuery then throws NullReferenceException on its first
        /// property read.
        /// </summary>
        public SQL_UPD010b(SQL_UPD010bParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Builds one command, binds twelve named parameters, executes once and returns the
        /// affected row count; the Parameters object is read only at this point.
        /// </summary>
        public override int ExecuteQuery()
        {
            int result = 0;

            try
            {
                // The command joins the base class's Transaction; SqlClient requires this to match
                // any pending local transaction on the Connection, and the connection must already
                // be open.
                SqlCommand command = new SqlCommand(this.Query, this.Connection, this.Transaction);
				SqlParameterCollection paramCollection = command.Parameters;
				
				// A C# null in SqlParameter.Value counts as a missing parameter and makes the
				// command fail, so null strings are swapped for DBNull.Value to store SQL NULL.
				if (this.parameters.SYUMOKUMEI_E != null)
				paramCollection.Add("@SYUMOKUMEI_E", SqlDbType.VarChar).Value = this.parameters.SYUMOKUMEI_E;
				else
				paramCollection.Add("@SYUMOKUMEI_E", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.SYUMOKUMEI_RYAKU_E != null)
				paramCollection.Add("@SYUMOKUMEI_RYAKU_E", SqlDbType.VarChar).Value = this.parameters.SYUMOKUMEI_RYAKU_E;
				else
				paramCollection.Add("@SYUMOKUMEI_RYAKU_E", SqlDbType.VarChar).Value = DBNull.Value;

				// For Nullable<int>, != null tests HasValue; when set, the boxed int is bound,
				// e.g. EXTEND1 = 5 writes 5, and when empty DBNull.Value writes NULL.
				if (this.parameters.EXTEND1 != null)
				paramCollection.Add("@EXTEND1", SqlDbType.Int).Value = this.parameters.EXTEND1;
				else
				paramCollection.Add("@EXTEND1", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.EXTEND2 != null)
				paramCollection.Add("@EXTEND2", SqlDbType.Int).Value = this.parameters.EXTEND2;
				else
				paramCollection.Add("@EXTEND2", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.EXTEND3 != null)
				paramCollection.Add("@EXTEND3", SqlDbType.Int).Value = this.parameters.EXTEND3;
				else
				paramCollection.Add("@EXTEND3", SqlDbType.Int).Value = DBNull.Value;

				if (this.parameters.EXTEND4 != null)
				paramCollection.Add("@EXTEND4", SqlDbType.Decimal).Value = this.parameters.EXTEND4;
				else
				paramCollection.Add("@EXTEND4", SqlDbType.Decimal).Value = DBNull.Value;

				if (this.parameters.EXTEND5 != null)
				paramCollection.Add("@EXTEND5", SqlDbType.Decimal).Value = this.parameters.EXTEND5;
				else
				paramCollection.Add("@EXTEND5", SqlDbType.Decimal).Value = DBNull.Value;

				if (this.parameters.EXTEND6 != null)
				paramCollection.Add("@EXTEND6", SqlDbType.Decimal).Value = this.parameters.EXTEND6;
				else
				paramCollection.Add("@EXTEND6", SqlDbType.Decimal).Value = DBNull.Value;

				if (this.parameters.EXTEND7 != null)
				paramCollection.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7;
				else
				paramCollection.Add("@EXTEND7", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.EXTEND8 != null)
				paramCollection.Add("@EXTEND8", SqlDbType.VarChar).Value = this.parameters.EXTEND8;
				else
				paramCollection.Add("@EXTEND8", SqlDbType.VarChar).Value = DBNull.Value;

				if (this.parameters.EXTEND9 != null)
				paramCollection.Add("@EXTEND9", SqlDbType.VarChar).Value = this.parameters.EXTEND9;
				else
				paramCollection.Add("@EXTEND9", SqlDbType.VarChar).Value = DBNull.Value;

				// Bound without a null check because the int can't be null; an unset value sends 0
				// and matches only a row whose SYUMOKUNO is 0.
				paramCollection.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;

                // For this single-table UPDATE the count is normally the number of matched rows: 0
                // when no row has the given SYUMOKUNO, which raises no error.
                result = command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }
    }
}
