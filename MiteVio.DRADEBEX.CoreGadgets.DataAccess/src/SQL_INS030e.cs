/*
 * Writes one TBL_KIROKU_HOSEI row. A caller fills SQL_INS030eParameters, passes it to the
 * constructor or the Parameters setter, and calls ExecuteQuery. ExecuteQuery creates a command on
 * the inherited Connection and Transaction, binds the nine placeholders with Int, Decimal or
 * VarChar types that follow each property's type, and returns ExecuteNonQuery's affected-row
 * count.
 */
using System;

using System.Data.SqlClient;

using System.Windows.Forms;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>
	/// Inserts one row into TBL_KIROKU_HOSEI from a SQL_INS030eParameters instance; every one of
	/// the nine columns gets a value, and a null EXTEND5 or EXTEND6 is stored as NULL.
	/// </summary>
	public class SQL_INS030e : QueryEvaluator
	{
        /// <summary>
        /// Read only when ExecuteQuery runs, so edits made to the object after construction are
        /// what get inserted. If it is left null, ExecuteQuery throws NullReferenceException at the
        /// first property read.
        /// </summary>
        private SQL_INS030eParameters parameters = null;

		#region QueryEvaluator 멤버


        public override string Id
        {
            get
            {
                return "SQL_INS030e";

            }
        }

		public override string Query
		{
			get 
			{
				// Columns and VALUES placeholders pair by position, nine each. A new column must
				// go into both lists at the same place and needs a matching Add call in
				// ExecuteQuery.
				return "INSERT INTO TBL_KIROKU_HOSEI ( TAIKAINO , KYOGINO , HOSEI , EXTEND1 , EXTEND2 , EXTEND3 , EXTEND4 , EXTEND5 , EXTEND6 ) " +
                    "VALUES ( @TAIKAINO , @KYOGINO , @HOSEI , @EXTEND1 , @EXTEND2 , @EXTEND3 , @EXTEND4 , @EXTEND5 , @EXTEND6 )";
			}
        }

        public SQL_INS030eParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        public SQL_INS030e( SQL_INS030eParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            try
            {
                // Passing Transaction ties the insert to the inherited transaction when one is
                // set, so it commits or rolls back together with it.
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;

                // HOSEI and EXTEND1 to EXTEND4 have no null path here, because their properties
                // are non-nullable. For example, setting only TAIKAINO = 1 and KYOGINO = 2 inserts
                // HOSEI and EXTEND1 to EXTEND4 as 0, and EXTEND5 and EXTEND6 as NULL.
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				// HOSEI, EXTEND3 and EXTEND4 are bound as Decimal from decimal properties, so a
				// value such as 0.5 is passed without any conversion to an integer.
				parameterCollection.Add("@HOSEI", System.Data.SqlDbType.Decimal).Value = parameters.HOSEI;
				parameterCollection.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = parameters.EXTEND1;
				parameterCollection.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = parameters.EXTEND2;
				parameterCollection.Add("@EXTEND3", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND3;
				parameterCollection.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = parameters.EXTEND4;
				// EXTEND5 and EXTEND6 map a null string to DBNull.Value, as the other
				// inserters do.
				parameterCollection.Add("@EXTEND5", System.Data.SqlDbType.VarChar).Value = (object)parameters.EXTEND5 ?? DBNull.Value;
				parameterCollection.Add("@EXTEND6", System.Data.SqlDbType.VarChar).Value = (object)parameters.EXTEND6 ?? DBNull.Value;
                
				// Returns the affected-row count. A constraint violation or a type mismatch raises
				// SqlException, which the catch rethrows unchanged, so the caller decides whether
				// to roll back.
				return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
		#endregion
	}

    /// <summary>
    /// Mutable holder with no validation. Its seven value-type fields start at 0 and its two
    /// strings at null, so any property left unset reaches the table as 0 or NULL respectively.
    /// </summary>
    public class SQL_INS030eParameters
    {

        private int TAIKAINO_;
		private int KYOGINO_;
		private decimal HOSEI_;
		private int EXTEND1_;
		private int EXTEND2_;
		private decimal EXTEND3_;
		private decimal EXTEND4_;
		private string EXTEND5_;
		private string EXTEND6_;

		public int TAIKAINO
        {
            get
            {
                return TAIKAINO_;
            }
            set
            {
                TAIKAINO_ = value;
            }
        }
        
		public int KYOGINO
        {
            get
            {
                return KYOGINO_;
            }
            set
            {
                KYOGINO_ = value;
            }
        }
        
		public decimal HOSEI
        {
            get
            {
                return HOSEI_;
            }
            set
            {
                HOSEI_ = value;
            }
        }
        
		public int EXTEND1
        {
            get
            {
                return EXTEND1_;
            }
            set
            {
                EXTEND1_ = value;
            }
        }
        
		public int EXTEND2
        {
            get
            {
                return EXTEND2_;
            }
            set
            {
                EXTEND2_ = value;
            }
        }
        
		public decimal EXTEND3
        {
            get
            {
                return EXTEND3_;
            }
            set
            {
                EXTEND3_ = value;
            }
        }
        
		public decimal EXTEND4
        {
            get
            {
                return EXTEND4_;
            }
            set
            {
                EXTEND4_ = value;
            }
        }
        
		public string EXTEND5
        {
            get
            {
                return EXTEND5_;
            }
            set
            {
                EXTEND5_ = value;
            }
        }
        
		public string EXTEND6
        {
            get
            {
                return EXTEND6_;
            }
            set
            {
                EXTEND6_ = value;
            }
        }
        
    }
}
