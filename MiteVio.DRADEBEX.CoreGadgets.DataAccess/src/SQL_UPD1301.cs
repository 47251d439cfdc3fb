/*
 * Replaces BODY_ in TBL_FREELAYOUT rows matched by DENKONO and LAYOUTNO. SQL_UPD1301 holds an
 * SQL_UPD1301Parameters object and, in ExecuteQuery, binds BODY_ as VarChar, or DBNull.Value when
 * null, plus the two int keys, then returns the affected-row count.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <summary>
    /// TBL_FREELAYOUT に関して、以下の更新を行います。
    /// BODY_
    /// </summary>
    public class SQL_UPD1301 : QueryEvaluator
    {
        /// <summary>
        /// Held by reference and read at ExecuteQuery time, so the Parameters setter can swap it
        /// between runs.
        /// </summary>
        private SQL_UPD1301Parameters parameters;

        /// <summary>
        /// クエリID.
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPD1301"; }
        }

        /// <summary>
        /// クエリ本体。
        /// </summary>
        public override string Query
        {
            get
            {
                return "UPDATE TBL_FREELAYOUT SET BODY_ = @BODY_ WHERE DENKONO = @DENKONO AND LAYOUTNO = @LAYOUTNO";
            }
        }

        /// <summary>
        /// 更新用パラメータ構造体。
        /// </summary>
        public SQL_UPD1301Parameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SQL_UPD1301(SQL_UPD1301Parameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリを実行します。
        /// </summary>
        /// <returns></returns>
        public override int ExecuteQuery()
        {
            try
            {
                SqlCommand command = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection parameterCollection = command.Parameters;
                // A null Value would leave @BODY_ unsent and fail the command, so DBNull.Value is
                // bound, writing SQL NULL over the stored body.
                if (parameters.BODY_ != null)
                {
                    parameterCollection.Add("@BODY_", SqlDbType.VarChar).Value = parameters.BODY_;
                }
                else
                {
                    parameterCollection.Add("@BODY_", SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Both keys are plain ints; unset ones are 0.
                parameterCollection.Add("@DENKONO", SqlDbType.Int).Value = parameters.DENKONO;
                parameterCollection.Add("@LAYOUTNO", SqlDbType.Int).Value = parameters.LAYOUTNO;                
                                
                // Returns rows affected; 0 when no row has this DENKONO and LAYOUTNO.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // throw; keeps the original stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// SQL_UPD1301 更新用パラメータ構造体。
    /// </summary>
    public class SQL_UPD1301Parameters
    {
        /// <summary>
        /// The backing field adds the usual trailing underscore to a property name that already
        /// ends in one, giving BODY__.
        /// </summary>
        private string BODY__;
        private int DENKONO_;
        private int LAYOUTNO_;

        /// <summary>
        /// BODY_。
        /// </summary>
        public string BODY_
        {
            get { return BODY__; }
            set { this.BODY__ = value; }
        }

        /// <summary>
        /// DENKONO。
        /// </summary>
        public int DENKONO
        {
            get { return DENKONO_; }
            set { this.DENKONO_ = value; }
        }

        /// <summary>
        /// LAYOUTNO。
        /// </summary>
        public int LAYOUTNO
        {
            get { return LAYOUTNO_; }
            set { this.LAYOUTNO_ = value; }
        }
    }
}
