/*
 * Rewrites JYUNI, KIROKU, KAZE, KUMI, LANE, PREJYUNI and RCOMMENT in TBL_ANY_TIMERACE_KEKKA for
 * the rows keyed by TAIKAINO, SYUKEINO, KYOGINO, SUBNO, ROUNDNO and KYOGISYANO. Every SET value is
 * nullable on the parameters side, and ExecuteQuery maps each null to DBNull.Value, so a field
 * left unset stores NULL in its column. The six keys are non-nullable ints. The method returns the
 * row count reported by ExecuteNonQuery.
 */
using System;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_UPD0e03 : QueryEvaluator
    {

        private SQL_UPD0e03Parameters parameters;

        public override string Id
        {
            get { return "SQL_UPD0e03"; }
        }

        public override string Query
        {
            get { return "UPDATE TBL_ANY_TIMERACE_KEKKA SET JYUNI = @JYUNI, KIROKU = @KIROKU, KAZE = @KAZE, KUMI = @KUMI, LANE = @LANE, PREJYUNI = @PREJYUNI, RCOMMENT = @RCOMMENT WHERE TAIKAINO = @TAIKAINO AND SYUKEINO = @SYUKEINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KYOGISYANO = @KYOGISYANO"; }
        }

        public SQL_UPD0e03Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public SQL_UPD0e03(SQL_UPD0e03Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Returns the number of rows changed, which is 0 when no row has all six key values.
        /// Errors propagate as they were thrown.
        /// </summary>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection queryParameters = cmd.Parameters;
                // JYUNI is copied to a local for the null test, while the value that gets bound is
                // read again from the property. An int? that has a value boxes to a plain int, for
                // example 3, which SqlDbType.Int accepts.
                int? parameter = parameters.JYUNI;
                if (parameter != null)
                    queryParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = parameters.JYUNI;
                else
                    queryParameters.Add("@JYUNI", System.Data.SqlDbType.Int).Value = DBNull.Value;
                // In this table KIROKU is a string bound as VarChar, unlike the decimal KIROKU of
                // TBL_RESULT_SIGI, so it is stored exactly as the caller formats it. A null KIROKU
                // clears the column.
                if (parameters.KIROKU != null)
                    queryParameters.Add("@KIROKU", System.Data.SqlDbType.VarChar).Value = parameters.KIROKU;
                else
                    queryParameters.Add("@KIROKU", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                if (parameters.KAZE != null)
                    queryParameters.Add("@KAZE", System.Data.SqlDbType.VarChar).Value = parameters.KAZE;
                else
                    queryParameters.Add("@KAZE", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // Here KUMI is a SET column, unlike the KUMINO key used by the TBL_RESULT updates.
                // A null KUMI clears it.
                int? parameter1 = parameters.KUMI;
                if (parameter1 != null)
                    queryParameters.Add("@KUMI", System.Data.SqlDbType.Int).Value = parameters.KUMI;
                else
                    queryParameters.Add("@KUMI", System.Data.SqlDbType.Int).Value = DBNull.Value;
                // LANE is a nullable value column here, not a key, so a null LANE sets the column
                // to NULL instead of narrowing the WHERE clause.
                int? parameter2 = parameters.LANE;
                if (parameter2 != null)
                    queryParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
                else
                    queryParameters.Add("@LANE", System.Data.SqlDbType.Int).Value = DBNull.Value;
                // PREJYUNI is tested with HasValue instead of a null comparison. For an int? both
                // tests give the same result.
                if (parameters.PREJYUNI.HasValue)
                    queryParameters.Add("@PREJYUNI", System.Data.SqlDbType.Int).Value = parameters.PREJYUNI;
                else
                    queryParameters.Add("@PREJYUNI", System.Data.SqlDbType.Int).Value = DBNull.Value;
                if (parameters.RCOMMENT != null)
                    queryParameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = parameters.RCOMMENT;
                else
                    queryParameters.Add("@RCOMMENT", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
                // The keys are bound last but matched by name, so their position relative to the
                // SET values does not matter.
                queryParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                queryParameters.Add("@SYUKEINO", System.Data.SqlDbType.Int).Value = parameters.SYUKEINO;
                queryParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                queryParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                queryParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                queryParameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;
                return cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    /// <summary>
    /// Holds the values for one call. The nullable fields correspond to the SET columns that can be
    /// cleared, while the six keys are ints that default to 0.
    /// </summary>
    public class SQL_UPD0e03Parameters
    {

		private int? JYUNI_;
		private string KIROKU_;
		private string KAZE_;
		private int? KUMI_;
		private int? LANE_;
		private int? PREJYUNI_;
		private string RCOMMENT_;
		private int TAIKAINO_;
		private int SYUKEINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KYOGISYANO_;

		public int? JYUNI
		{
			get
			{
			return JYUNI_;
			}
			set
			{
			JYUNI_ = value;
			}
		}

		public string KIROKU
		{
			get
			{
			return KIROKU_;
			}
			set
			{
			KIROKU_ = value;
			}
		}

		public string KAZE
		{
			get
			{
			return KAZE_;
			}
			set
			{
			KAZE_ = value;
			}
		}

		public int? KUMI
		{
			get
			{
			return KUMI_;
			}
			set
			{
			KUMI_ = value;
			}
		}

		public int? LANE
		{
			get
			{
			return LANE_;
			}
			set
			{
			LANE_ = value;
			}
		}

		public int? PREJYUNI
		{
			get
			{
			return PREJYUNI_;
			}
			set
			{
			PREJYUNI_ = value;
			}
		}

		public string RCOMMENT
		{
			get
			{
			return RCOMMENT_;
			}
			set
			{
			RCOMMENT_ = value;
			}
		}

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

		public int SYUKEINO
		{
			get
			{
			return SYUKEINO_;
			}
			set
			{
			SYUKEINO_ = value;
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

		public int SUBNO
		{
			get
			{
			return SUBNO_;
			}
			set
			{
			SUBNO_ = value;
			}
		}

		public int ROUNDNO
		{
			get
			{
			return ROUNDNO_;
			}
			set
			{
			ROUNDNO_ = value;
			}
		}

		public int KYOGISYANO
		{
			get
			{
			return KYOGISYANO_;
			}
			set
			{
			KYOGISYANO_ = value;
			}
		}

	}

}
