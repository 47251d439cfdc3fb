/*
 * Updates eight columns of a TBL_REKIDAI row, chosen by the keys TAIKAINO, REKIDAINO and KYOGINO,
 * as a QueryEvaluator with a fixed Id and SQL text. The parameters object comes from the
 * constructor or the Parameters property and is read only when ExecuteQuery runs. ExecuteQuery
 * binds each value by name, sends DBNull for SET values left null, runs on the inherited
 * Connection and Transaction, and returns the row count from ExecuteNonQuery.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// <para>Query Evaluator for 'SQL_UPDf109'</para>
    /// </summary>
    public class SQL_UPDf109 : QueryEvaluator
    {
        #region Private Fields

        /// <summary>
        /// Private Field for 'Parameters' property
        /// </summary>
        private SQL_UPDf109Parameters parameters;

        #endregion Private Fields

        #region Override Properties

        /// <summary>
        /// a Query-ID: "SQL_UPDf109"
        /// </summary>
        public override string Id
        {
            get { return "SQL_UPDf109"; }
        }

        /// <summary>
        /// a Query: "UPDATE TBL_REKIDAI SET SABUNO = @SABUNO, KIROKU = @KIROKU, SENSYUMEI = @SENSYUMEI, SYOZOKUMEI = @SYOZOKUMEI, HIDUKE = @HIDUKE, SOKUTEI = @SOKUTEI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI, COMMENTNO = @COMMENTNO WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO AND KYOGINO = @KYOGINO;"
        /// </summary>
        public override string Query
        {
            // Every @name placeholder here needs a parameter of the same name added in
            // ExecuteQuery; SqlClient binds by name, so the order of the Add calls does not
            // matter.
            get { return @"UPDATE TBL_REKIDAI SET SABUNO = @SABUNO, KIROKU = @KIROKU, SENSYUMEI = @SENSYUMEI, SYOZOKUMEI = @SYOZOKUMEI, HIDUKE = @HIDUKE, SOKUTEI = @SOKUTEI, KOJINSYOZOKUTIMEI = @KOJINSYOZOKUTIMEI, COMMENTNO = @COMMENTNO WHERE TAIKAINO = @TAIKAINO AND REKIDAINO = @REKIDAINO AND KYOGINO = @KYOGINO;"; }
        }

        #endregion Override Properties

        #region Public Properties

        /// <summary>
        /// A property for Key: 'Parameters'
        /// </summary>
        public SQL_UPDf109Parameters Parameters
        {
            get { return this.parameters; }
            // Replacing the object after construction changes what the next ExecuteQuery binds,
            // because that method reads this field at run time.
            set { this.parameters = value; }
        }

        #endregion Public Properties


        #region Constructors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">SQL文で使われるパラメータ，記録データ</param>
        public SQL_UPDf109(SQL_UPDf109Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion Constructors

        /// <summary>
        /// クエリ実行処理部分
        /// </summary>
        /// <returns>クエリ実行した結果の影響列数</returns>
        public override int ExecuteQuery()
        {
            try
            {
                // Passing Transaction ties the update to the transaction the base class holds, so
                // the change commits or rolls back with it.
                var command = new SqlCommand(this.Query, Connection, Transaction);
                var p = command.Parameters;

                // A SqlParameter whose Value is null counts as not supplied and makes the command
                // fail, so null inputs are sent as DBNull.Value; for example, a null SABUNO writes
                // SQL NULL into that column.
                if ( parameters.SABUNO != null ) { p.Add("@SABUNO", SqlDbType.Int).Value = parameters.SABUNO; } else { p.Add("@SABUNO",SqlDbType.Int).Value = DBNull.Value; }
                if ( parameters.KIROKU != null ) { p.Add("@KIROKU", SqlDbType.Decimal).Value = parameters.KIROKU; } else { p.Add("@KIROKU",SqlDbType.Decimal).Value = DBNull.Value; }
                if ( parameters.SENSYUMEI != null ) { p.Add("@SENSYUMEI", SqlDbType.VarChar).Value = parameters.SENSYUMEI; } else { p.Add("@SENSYUMEI",SqlDbType.VarChar).Value = DBNull.Value; }
                if ( parameters.SYOZOKUMEI != null ) { p.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = parameters.SYOZOKUMEI; } else { p.Add("@SYOZOKUMEI",SqlDbType.VarChar).Value = DBNull.Value; }
                if ( parameters.HIDUKE != null ) { p.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE; } else { p.Add("@HIDUKE",SqlDbType.VarChar).Value = DBNull.Value; }
                if ( parameters.SOKUTEI != null ) { p.Add("@SOKUTEI", SqlDbType.Int).Value = parameters.SOKUTEI; } else { p.Add("@SOKUTEI",SqlDbType.Int).Value = DBNull.Value; }
                if ( parameters.KOJINSYOZOKUTIMEI != null ) { p.Add("@KOJINSYOZOKUTIMEI", SqlDbType.VarChar).Value = parameters.KOJINSYOZOKUTIMEI; } else { p.Add("@KOJINSYOZOKUTIMEI",SqlDbType.VarChar).Value = DBNull.Value; }
                if ( parameters.COMMENTNO != null ) { p.Add("@COMMENTNO", SqlDbType.Int).Value = parameters.COMMENTNO; } else { p.Add("@COMMENTNO",SqlDbType.Int).Value = DBNull.Value; }
// The three key values have no null branch and go into the WHERE clause as given.
p.Add("@TAIKAINO",SqlDbType.Int).Value = parameters.TAIKAINO;
p.Add("@REKIDAINO",SqlDbType.Int).Value = parameters.REKIDAINO;
p.Add("@KYOGINO",SqlDbType.Int).Value = parameters.KYOGINO;

                // For an UPDATE, ExecuteNonQuery returns the number of rows changed, for example 1
                // when the three keys match one row and 0 when none match.
                return command.ExecuteNonQuery();
            }
            catch (Exception)
            {
                // 例外は投げておく
                throw;
            }
        }
    }
}
