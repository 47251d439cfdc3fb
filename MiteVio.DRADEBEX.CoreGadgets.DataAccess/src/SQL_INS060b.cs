/*
 * Inserts one row into TBL_RESULT_SENSYUTU built from eleven int values held in an
 * SQL_INS060bParameters object. The object is supplied through the constructor or the Parameters
 * property. ExecuteQuery reads it, binds each property to the @name with the same spelling, and
 * runs the statement on the inherited Connection and Transaction. No value here can be null, so
 * every column gets a number, and any property left unset is sent as 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_INS060b : QueryEvaluator
    {
        /// <summary>
        /// Keeps a reference only; the values are read when ExecuteQuery runs, not now.
        /// </summary>
        public SQL_INS060b(SQL_INS060bParameters parameters)
        {
            this.parameters = parameters;
        }

        private SQL_INS060bParameters parameters;

        /// <summary>
        /// Parameters
        /// </summary>
        public SQL_INS060bParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public override string Id
        {
            get { return "SQL_INS060b"; }
        }

        public override string Query
        {
            get
            {
                // Eleven columns and eleven @names in matching order; these names must agree with
                // the prms.Add calls below or the command fails for a parameter that was not
                // supplied.
                return "INSERT INTO TBL_RESULT_SENSYUTU (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SHIGI2, SHIGI3, SHIGI4, SHIGI5, SHIGI6) VALUES (@TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @LANE, @SHIGI2, @SHIGI3, @SHIGI4, @SHIGI5, @SHIGI6)";
            }
        }

        /// <summary>
        /// Returns the row count ExecuteNonQuery reports for the insert, e.g. 1 when the single
        /// VALUES row is added; errors are rethrown rather than turned into a return code.
        /// </summary>
        public override int ExecuteQuery()
        {
            // 戻り値
            int result = -1;
            #region ExecuteQuery
            // ExecuteQuery
            try
            {
                // 準備処理
                SqlCommand cmd = new SqlCommand(Query, Connection, Transaction);
                // All eleven values are non-nullable ints, so there is no DBNull branch; a
                // property that was never set binds its default 0 rather than NULL.
                SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                prms.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                prms.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                prms.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                prms.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                // SHIGI2 through SHIGI6 are added in ascending order, but binding is by name, so
                // the order of these calls does not decide which column gets which value.
                prms.Add("@SHIGI2", SqlDbType.Int).Value = this.parameters.SHIGI2;
                prms.Add("@SHIGI3", SqlDbType.Int).Value = this.parameters.SHIGI3;
                prms.Add("@SHIGI4", SqlDbType.Int).Value = this.parameters.SHIGI4;
                prms.Add("@SHIGI5", SqlDbType.Int).Value = this.parameters.SHIGI5;
                prms.Add("@SHIGI6", SqlDbType.Int).Value = this.parameters.SHIGI6;

                // クエリの実行
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // Rethrows the caught exception as is, keeping its stack trace for the caller.
                throw;
            }
            #endregion
            // 戻り値を返す
            return result;
        }
    }

    /// <summary>
    /// Plain holder in which each property reads and writes its own backing field with no checks,
    /// so any int value is passed to the database as given.
    /// </summary>
    public class SQL_INS060bParameters
    {
        public int TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        private int TAIKAINO_;

        public int KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        private int KYOGINO_;

        public int SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        private int SUBNO_;

        public int ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }
        private int ROUNDNO_;

        public int KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }
        private int KUMINO_;

        public int LANE
        {
            get { return LANE_; }
            set { LANE_ = value; }
        }
        private int LANE_;

        public int SHIGI2
        {
            get { return SHIGI2_; }
            set { SHIGI2_ = value; }
        }
        private int SHIGI2_;

        public int SHIGI3
        {
            get { return SHIGI3_; }
            set { SHIGI3_ = value; }
        }
        private int SHIGI3_;

        public int SHIGI4
        {
            get { return SHIGI4_; }
            set { SHIGI4_ = value; }
        }
        private int SHIGI4_;

        public int SHIGI5
        {
            get { return SHIGI5_; }
            set { SHIGI5_ = value; }
        }
        private int SHIGI5_;

        public int SHIGI6
        {
            get { return SHIGI6_; }
            set { SHIGI6_ = value; }
        }
        private int SHIGI6_;
    }
}
