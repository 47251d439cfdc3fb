/*
 * Stores KIROKU, OPENFLG and KIROKUFLG on TBL_SANKAKYOGI rows identified by TAIKAINO, KYOGINO and
 * KYOGISYANO. ExecuteQuery reads these six values from the SQL_UPDf10cParameters object passed to
 * the constructor. It binds each value to its placeholder in Query on a SqlCommand built from the
 * inherited Connection and Transaction, and returns the number of rows the server changed.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    
    
    public class SQL_UPDf10c : QueryEvaluator
    {
        private SQL_UPDf10cParameters parameters;
        public override string Id
        {
            get
            {
                return "SQL_UPDf10c";
            }
        }
        public override string Query
        {
            get
            {
                return "UPDATE TBL_SANKAKYOGI SET KIROKU = @KIROKU, OPENFLG = @OPENFLG, KIROKUFLG = @KIROKUFL" +
                    "G WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND KYOGISYANO = @KYOGISYANO";
            }
        }
        public SQL_UPDf10cParameters Parameters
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
        public SQL_UPDf10c(SQL_UPDf10cParameters parameters)
        {
            this.parameters = parameters;
        }
        /// <summary>
        /// All three SET columns are written on every call, so leaving a nullable property unset
        /// stores SQL NULL in that column rather than keeping its old value. A result of 0 means
        /// that no row had all three keys.
        /// </summary>
        public override int ExecuteQuery()
        {

            try
            {

                SqlCommand com = new SqlCommand(Query, Connection, Transaction);
                SqlParameterCollection paras = com.Parameters;

                if (parameters.KIROKU.HasValue)
                {
                    paras.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = parameters.KIROKU;
                }
                else
                {
                    paras.Add("@KIROKU", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                }
                if (parameters.OPENFLG.HasValue)
                {
                    paras.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = parameters.OPENFLG;
                }
                else
                {
                    paras.Add("@OPENFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
                }
                // KIROKUFLG is declared as decimal? in the parameters class and bound as
                // SqlDbType.Decimal, while OPENFLG is int? bound as Int. The bound type follows
                // each property's own type.
                if (parameters.KIROKUFLG.HasValue)
                {
                    paras.Add("@KIROKUFLG", System.Data.SqlDbType.Decimal).Value = parameters.KIROKUFLG;
                }
                else
                {
                    paras.Add("@KIROKUFLG", System.Data.SqlDbType.Decimal).Value = DBNull.Value;
                }

                // The three keys are plain ints and go out as values even when never set, in which
                // case each one is 0.
                paras.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                paras.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                paras.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = parameters.KYOGISYANO;

                return com.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Failures from the server or the connection reach the caller as they were raised,
                // with their original stack trace.
                throw;
            }
        }
    }

    /// <summary>
    /// Plain holder for the six inputs, in which the nullable fields start as null and the int keys
    /// start as 0.
    /// </summary>
    public class SQL_UPDf10cParameters
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_UPDf10cParameters Parameters {
            get { return this; }
        }

        private System.Nullable<decimal> KIROKU_;
        private System.Nullable<int> OPENFLG_;
        private System.Nullable<decimal> KIROKUFLG_;
        private int TAIKAINO_;
        private int KYOGINO_;
        private int KYOGISYANO_;
        public System.Nullable<decimal> KIROKU
        {
            get { return KIROKU_; }
            set { KIROKU_ = value; }
        }
        public System.Nullable<int> OPENFLG
        {
            get { return OPENFLG_; }
            set { OPENFLG_ = value; }
        }
        public System.Nullable<decimal> KIROKUFLG
        {
            get { return KIROKUFLG_; }
            set { KIROKUFLG_ = value; }
        }
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
    }
}
