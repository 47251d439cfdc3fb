/*
 * Inserts one row into TBL_GATTAI from an SQL_INS1503Parameters object, using the same pattern as
 * SQL_INS0701. The constructor stores the parameters reference, and ExecuteQuery then reads it,
 * binds five Int parameters and runs the statement on the base class's Connection and Transaction.
 * TAIKAINO and GATTAINO are plain ints and are always sent as values, while KYOGINO, SUBNO and
 * ROUNDNO are int? and become SQL NULL when unset. The affected-row count from ExecuteNonQuery is
 * returned, and exceptions pass through unchanged.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;

	public class SQL_INS1503 : QueryEvaluator
	{
		private SQL_INS1503Parameters parameters;

		public override string Id
		{
			get
			{
				return "SQL_INS1503";
			}
		}

		public override string Query
		{
			get
			{
				return @"INSERT INTO TBL_GATTAI ( TAIKAINO, GATTAINO, KYOGINO, SUBNO, ROUNDNO ) VALUES ( @TAIKAINO, @GATTAINO, @KYOGINO, @SUBNO, @ROUNDNO )";
			}
		}

		public SQL_INS1503Parameters Parameters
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

		public SQL_INS1503(SQL_INS1503Parameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
				System.Data.SqlClient.SqlParameterCollection parameterCollection = cmd.Parameters;
				// Neither key value has a null branch, so a parameters object left untouched
				// inserts 0 for both of them.
				parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				parameterCollection.Add("@GATTAINO", System.Data.SqlDbType.Int).Value = parameters.GATTAINO;

				// For example, KYOGINO = 7, SUBNO = null and ROUNDNO = 2 insert 7, NULL and 2 into
				// the last three columns.
				if (parameters.KYOGINO == null)
				{
					parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				else
				{
					parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
				}

				if (parameters.SUBNO == null)
				{
					parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				else
				{
					parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
				}

				if (parameters.ROUNDNO == null)
				{
					parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
				}
				else
				{
					parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
				}

				return cmd.ExecuteNonQuery();
			}
			catch (System.Exception)
			{
				throw;
			}
		}
	}

 
	/// <summary>
	/// A plain holder read by SQL_INS1503.ExecuteQuery; its setters store any value without checks.
	/// </summary>
	public class SQL_INS1503Parameters
	{
        private int TAIKAINO_;
        
        private int GATTAINO_;
        
        private System.Nullable<int> KYOGINO_;
        
        private System.Nullable<int> SUBNO_;
        
        private System.Nullable<int> ROUNDNO_;
        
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
        
        public int GATTAINO
        {
            get
            {
                return this.GATTAINO_;
            }
            set
            {
                this.GATTAINO_ = value;
            }
        }
        
        public System.Nullable<int> KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }
        
        public System.Nullable<int> SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }
        
        public System.Nullable<int> ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }
	}
}
