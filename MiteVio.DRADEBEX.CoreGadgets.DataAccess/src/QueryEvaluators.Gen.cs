/*
 * Wraps fixed SQL Server INSERT and DELETE statements, one class per statement, and pairs each
 * with a plain property bag that carries its values. A caller fills the bag and hands it to the
 * evaluator's constructor or its Parameters property, then calls ExecuteQuery. ExecuteQuery builds
 * a new SqlCommand from the Query text and the inherited Connection and Transaction, binds each
 * bag property to a typed parameter, and returns the row count from ExecuteNonQuery. The parameter
 * names in each statement must match the names added in ExecuteQuery. Integer keys are always sent
 * as values, while null strings and empty nullable integers are sent as SQL NULL.
 */
using System;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators 
{
    /// <summary>
    /// Inserts one row into TBL_KUMI. Five integer key columns always get a value; the three
    /// strings and three nullable flags may be stored as NULL.
    /// </summary>
    public class SQL_INS0303 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Holds the bag that ExecuteQuery reads. The field keeps a reference to the caller's
        /// object, not a copy, so edits made to the bag after construction show up in the next
        /// ExecuteQuery.
        /// </summary>
        private SQL_INS0303Parameters parameters;

        #endregion

        #region Properties

        /// <summary>
        /// Returns a fixed key that equals the class name.
        /// </summary>
        public override String Id
        {
            get
            {
                return "SQL_INS0303";
            }
        }

        /// <summary>
        /// The column list and the VALUES list are matched by position: the Nth column receives the
        /// Nth parameter. Adding or removing a column means changing both lists and the Add calls
        /// in ExecuteQuery together.
        /// </summary>
        public override String Query
        {
            get
            {
                return "INSERT INTO TBL_KUMI ( TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, KAISI, SYOSYU, BASYO, ROLLCALLFLG, KYOGIFLG, KINOUFLG ) VALUES ( @TAIKAINO, @KYOGINO, @SUBNO, @ROUNDNO, @KUMINO, @KAISI, @SYOSYU, @BASYO, @ROLLCALLFLG, @KYOGIFLG, @KINOUFLG )";
            }
        }

        /// <summary>
        /// Lets one evaluator be reused for another row by swapping in a new bag before the next
        /// ExecuteQuery. A null bag makes ExecuteQuery throw NullReferenceException on its first
        /// property read.
        /// </summary>
        public SQL_INS0303Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the given bag as is, without a null check; nothing is sent to the database until
        /// ExecuteQuery runs.
        /// </summary>
        public SQL_INS0303(SQL_INS0303Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the insert and returns the row count the server reports, normally 1. Errors raised
        /// by the server, such as a duplicate key, reach the caller as exceptions rather than as a
        /// return value.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command is built on every call, so calling ExecuteQuery again never adds a
                // second set of parameters. Passing Transaction enlists the statement in it, so
                // the row commits or rolls back with that transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // SqlDbType.Int is a 32-bit integer like Int32, so every key value fits. The five
                // keys are plain Int32, so a key that was never set is sent as 0, not NULL.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                cParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                cParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                cParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                // A parameter whose Value is null is not sent at all, and the server then rejects
                // the statement for a missing parameter. That is why a null string is replaced by
                // DBNull.Value, which stores NULL. For example, KAISI null sends DBNull and the
                // column is left NULL.
                if (this.parameters.KAISI != null)
                {
                    cParameters.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = this.parameters.KAISI;
                }
                else
                {
                    cParameters.Add("@KAISI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Same null-to-DBNull rule as KAISI, applied to SYOSYU.
                if (this.parameters.SYOSYU != null)
                {
                    cParameters.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOSYU;
                }
                else
                {
                    cParameters.Add("@SYOSYU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Same null-to-DBNull rule, applied to BASYO.
                if (this.parameters.BASYO != null)
                {
                    cParameters.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = this.parameters.BASYO;
                }
                else
                {
                    cParameters.Add("@BASYO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // An empty nullable sends DBNull. With a value, boxing the Nullable yields a plain
                // boxed Int32, so ROLLCALLFLG = 1 sends the integer 1.
                if (this.parameters.ROLLCALLFLG.HasValue)
                {
                    cParameters.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = this.parameters.ROLLCALLFLG;
                }
                else
                {
                    cParameters.Add("@ROLLCALLFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Same HasValue test and NULL mapping as ROLLCALLFLG, applied to KYOGIFLG.
                if (this.parameters.KYOGIFLG.HasValue)
                {
                    cParameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGIFLG;
                }
                else
                {
                    cParameters.Add("@KYOGIFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // For a Nullable<Int32>, comparing with null is the same test as HasValue, so this
                // branch behaves like the two flags above it.
                if (this.parameters.KINOUFLG != null)
                {
                    cParameters.Add("@KINOUFLG", System.Data.SqlDbType.Int).Value = this.parameters.KINOUFLG;
                }
                else
                {
                    cParameters.Add("@KINOUFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // Runs the statement without reading rows back and returns the affected-row count
                // as this method's result.
                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the same failure as if there were no try block.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_INS0303. Each property is read by the parameter of the same name in
    /// that class's ExecuteQuery.
    /// </summary>
    public class SQL_INS0303Parameters
    {
        #region Members

        /// <summary>
        /// The five non-nullable keys start at 0 until set, and 0 is what gets inserted if the
        /// caller forgets one.
        /// </summary>
        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;
        private Int32 SUBNO_;
        private Int32 ROUNDNO_;
        private Int32 KUMINO_;
        /// <summary>
        /// The string fields start as null, which ExecuteQuery sends as NULL.
        /// </summary>
        private String KAISI_;
        private String SYOSYU_;
        private String BASYO_;
        /// <summary>
        /// The nullable flags start with no value, which ExecuteQuery also sends as NULL.
        /// </summary>
        private System.Nullable<Int32> ROLLCALLFLG_;
        private System.Nullable<Int32> KYOGIFLG_;
        private System.Nullable<Int32> KINOUFLG_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public Int32 SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public Int32 ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public Int32 KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }

        public String KAISI
        {
            get { return KAISI_; }
            set { KAISI_ = value; }
        }

        public String SYOSYU
        {
            get { return SYOSYU_; }
            set { SYOSYU_ = value; }
        }

        public String BASYO
        {
            get { return BASYO_; }
            set { BASYO_ = value; }
        }

        public System.Nullable<Int32> ROLLCALLFLG
        {
            get { return ROLLCALLFLG_; }
            set { ROLLCALLFLG_ = value; }
        }

        public System.Nullable<Int32> KYOGIFLG
        {
            get { return KYOGIFLG_; }
            set { KYOGIFLG_ = value; }
        }

        public System.Nullable<Int32> KINOUFLG
        {
            get { return KINOUFLG_; }
            set { KINOUFLG_ = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default, so callers must set each key they need before
        /// executing.
        /// </summary>
        public SQL_INS0303Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Inserts one row into TBL_SENSYU_SYOZOKU from three integers. None of them can be NULL, so
    /// every inserted row carries all three values.
    /// </summary>
    public class SQL_INS0204 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag, read fresh on each ExecuteQuery.
        /// </summary>
        private SQL_INS0204Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_INS0204";
            }
        }

        public override String Query
        {
            get
            {
                // The three columns take the three parameters in order, so the column list and the
                // VALUES list must stay aligned.
                return "INSERT INTO TBL_SENSYU_SYOZOKU ( TAIKAINO, KYOGISYANO, SYOZOKUNO ) VALUES ( @TAIKAINO, @KYOGISYANO, @SYOZOKUNO )";
            }
        }

        /// <summary>
        /// Swapping the bag lets the same evaluator insert another row; a null bag fails on the
        /// first property read in ExecuteQuery.
        /// </summary>
        public SQL_INS0204Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the bag without checking it.
        /// </summary>
        public SQL_INS0204(SQL_INS0204Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the insert and returns the reported row count. Exceptions, including key
        /// violations, are rethrown unchanged.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A fresh command on each call, bound to the inherited Connection and Transaction,
                // so the insert joins that transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Adding a parameter and then looking it up by name gives the same result as
                // setting Value on what Add returns. The indexer name must repeat the added name
                // exactly, or the lookup finds no parameter and throws.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int);
                cParameters["@TAIKAINO"].Value = this.parameters.TAIKAINO;

                // KYOGISYANO is a plain Int32, so an unset value is inserted as 0.
                cParameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int);
                cParameters["@KYOGISYANO"].Value = this.parameters.KYOGISYANO;

                // SYOZOKUNO follows the same rule; none of the three parameters has a NULL path.
                cParameters.Add("@SYOZOKUNO", System.Data.SqlDbType.Int);
                cParameters["@SYOZOKUNO"].Value = this.parameters.SYOZOKUNO;

                // Returns the affected-row count from the server.
                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its original stack trace.
                throw;
            }
        }
        #endregion
    }

    /// <summary>
    /// Property bag for SQL_INS0204: three integers, each defaulting to 0.
    /// </summary>
    public class SQL_INS0204Parameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 KYOGISYANO_;
        private Int32 SYOZOKUNO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }

        public Int32 SYOZOKUNO
        {
            get { return SYOZOKUNO_; }
            set { SYOZOKUNO_ = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves all three values at 0 until the caller sets them.
        /// </summary>
        public SQL_INS0204Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Inserts one row into TBL_SYOZOKUTI. The integer key always gets a value; the two strings and
    /// the nullable number may be stored as NULL.
    /// </summary>
    public class SQL_INS0105 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag; changes made after construction are seen by the
        /// next ExecuteQuery.
        /// </summary>
        private SQL_INS0105Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_INS0105";
            }
        }

        public override String Query
        {
            get
            {
                // The four columns pair with the four parameters by position, so the column list
                // and the VALUES list must change together.
                return "INSERT INTO TBL_SYOZOKUTI(SYOZOKUTINO,SYOZOKUTIMEI,SYOZOKUTIKANA,PRINTNO) VALUES(@SYOZOKUTINO,@SYOZOKUTIMEI,@SYOZOKUTIKANA,@PRINTNO)";
            }
        }

        /// <summary>
        /// Lets the evaluator be reused with a new bag; null here makes ExecuteQuery throw on its
        /// first property read.
        /// </summary>
        public SQL_INS0105Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the bag without a null check.
        /// </summary>
        public SQL_INS0105(SQL_INS0105Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserts the row and returns the reported count, normally 1. Server errors propagate to
        /// the caller.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call avoids duplicate parameters on reuse and enlists the
                // insert in the inherited Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // SYOZOKUTINO is non-nullable, so it is always sent, as 0 if never set.
                cParameters.Add("@SYOZOKUTINO", System.Data.SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                // A null string is replaced by DBNull.Value, because a null Value would leave the
                // parameter unsent and the statement would be rejected.
                if (this.parameters.SYOZOKUTIMEI != null)
                {
                    cParameters.Add("@SYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUTIMEI;
                }
                else
                {
                    cParameters.Add("@SYOZOKUTIMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Same null-to-DBNull rule, applied to SYOZOKUTIKANA.
                if (this.parameters.SYOZOKUTIKANA != null)
                {
                    cParameters.Add("@SYOZOKUTIKANA", System.Data.SqlDbType.VarChar).Value = this.parameters.SYOZOKUTIKANA;
                }
                else
                {
                    cParameters.Add("@SYOZOKUTIKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // A null comparison on a Nullable<Int32> is a HasValue test. For example, PRINTNO
                // null stores NULL, and PRINTNO 5 stores 5.
                if (this.parameters.PRINTNO != null)
                {
                    cParameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = this.parameters.PRINTNO;
                }
                else
                {
                    cParameters.Add("@PRINTNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }

                // Returns the affected-row count from ExecuteNonQuery.
                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_INS0105. Each property name matches the parameter name it feeds.
    /// </summary>
    public class SQL_INS0105Parameters
    {
        #region Members

        /// <summary>
        /// Defaults to 0, which is inserted as is if never set.
        /// </summary>
        private Int32 SYOZOKUTINO_;
        /// <summary>
        /// Null by default, which is inserted as NULL.
        /// </summary>
        private String SYOZOKUTIMEI_;
        private String SYOZOKUTIKANA_;
        /// <summary>
        /// Empty by default, which is inserted as NULL.
        /// </summary>
        private System.Nullable<Int32> PRINTNO_;

        #endregion

        #region Properties

        public Int32 SYOZOKUTINO
        {
            get { return SYOZOKUTINO_; }
            set { SYOZOKUTINO_ = value; }
        }

        public String SYOZOKUTIMEI
        {
            get { return SYOZOKUTIMEI_; }
            set { SYOZOKUTIMEI_ = value; }
        }

        public String SYOZOKUTIKANA
        {
            get { return SYOZOKUTIKANA_; }
            set { SYOZOKUTIKANA_ = value; }
        }

        public System.Nullable<Int32> PRINTNO
        {
            get { return PRINTNO_; }
            set { PRINTNO_ = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves all fields at their defaults.
        /// </summary>
        public SQL_INS0105Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes every TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU row whose TAIKAINO and KYOGISYANO both
    /// equal the given values.
    /// </summary>
    public class SQL_DELf117 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag, read when ExecuteQuery runs.
        /// </summary>
        private SQL_DELf117Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DELf117";
            }
        }

        public override String Query
        {
            get
            {
                // The two conditions are joined by AND, so a row must match both values to be
                // removed. If no row matches, the table is unchanged.
                return "DELETE FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO";
            }
        }

        /// <summary>
        /// Replace the bag to delete a different pair with the same evaluator; a null bag fails in
        /// ExecuteQuery.
        /// </summary>
        public SQL_DELf117Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the bag without checking it.
        /// </summary>
        public SQL_DELf117(SQL_DELf117Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the number of rows deleted, which can be 0, 1 or many. A result of 0 is not an
        /// error.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A fresh command per call, bound to the inherited Connection and Transaction, so
                // the delete can be rolled back with that transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Both keys are plain Int32, so an unset key filters on 0 and only removes rows
                // whose column holds 0.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its original stack trace.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DELf117: the two filter values, each defaulting to 0.
    /// </summary>
    public class SQL_DELf117Parameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 KYOGISYANO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGISYANO
        {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves both filters at 0 until set.
        /// </summary>
        public SQL_DELf117Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes every TBL_RESULT row for one TAIKAINO value, however many rows that is.
    /// </summary>
    public class SQL_DELf106 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DELf106Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DELf106";
            }
        }

        public override String Query
        {
            get
            {
                // The trailing semicolon ends the single statement and does not change which rows
                // are removed.
                return "DELETE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO;";
            }
        }

        /// <summary>
        /// Swap the bag to clear results for another TAIKAINO with the same evaluator.
        /// </summary>
        public SQL_DELf106Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the bag without checking it.
        /// </summary>
        public SQL_DELf106(SQL_DELf106Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns how many rows were removed; 0 means none had that TAIKAINO.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, bound to the inherited Connection and Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // The only filter; an unset TAIKAINO deletes the rows whose TAIKAINO is 0.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DELf106 with a single filter value.
    /// </summary>
    public class SQL_DELf106Parameters
    {
        #region Members

        private Int32 TAIKAINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DELf106Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes the TBL_KYOGI rows that match one TAIKAINO and KYOGINO pair.
    /// </summary>
    public class SQL_DEL150b : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL150bParameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL150b";
            }
        }

        public override String Query
        {
            get
            {
                // Both values must match for a row to be removed.
                return "DELETE FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_DEL150bParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL150b(SQL_DEL150bParameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the deleted-row count, which may be 0.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A fresh command per call, enlisted in the inherited Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Both filters are plain Int32 and are always sent, as 0 when unset.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its stack trace.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL150b: two integer filters defaulting to 0.
    /// </summary>
    public class SQL_DEL150bParameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL150bParameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes the TBL_LAYOUT rows that match all three keys: DENKONO, SYUBETUNO and LAYOUTNO.
    /// </summary>
    public class SQL_DEL1301 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL1301Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL1301";
            }
        }

        public override String Query
        {
            get
            {
                // All three conditions are joined by AND, so leaving one key at 0 narrows the
                // match to rows where that column is 0.
                return "DELETE FROM TBL_LAYOUT WHERE DENKONO = @DENKONO AND SYUBETUNO = @SYUBETUNO AND LAYOUTNO = @LAYOUTNO";
            }
        }

        public SQL_DEL1301Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL1301(SQL_DEL1301Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the number of layout rows removed.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, bound to the inherited Connection and Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Three Int32 filters, each sent as its current value, with no NULL case.
                cParameters.Add("@DENKONO", System.Data.SqlDbType.Int).Value = this.parameters.DENKONO;
                cParameters.Add("@SYUBETUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUBETUNO;
                cParameters.Add("@LAYOUTNO", System.Data.SqlDbType.Int).Value = this.parameters.LAYOUTNO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL1301: three integer keys defaulting to 0.
    /// </summary>
    public class SQL_DEL1301Parameters
    {
        #region Members

        private Int32 DENKONO_;
        private Int32 SYUBETUNO_;
        private Int32 LAYOUTNO_;

        #endregion

        #region Properties

        public Int32 DENKONO
        {
            get { return DENKONO_; }
            set { DENKONO_ = value; }
        }

        public Int32 SYUBETUNO
        {
            get { return SYUBETUNO_; }
            set { SYUBETUNO_ = value; }
        }

        public Int32 LAYOUTNO
        {
            get { return LAYOUTNO_; }
            set { LAYOUTNO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL1301Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes the TBL_KONSEI_KOBETU rows that match one TAIKAINO and KYOGINO pair.
    /// </summary>
    public class SQL_DEL1202 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL1202Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL1202";
            }
        }

        public override String Query
        {
            get
            {
                // The parentheses around each condition do not change the meaning; it is a plain
                // AND of two equalities.
                return "DELETE FROM TBL_KONSEI_KOBETU WHERE (TAIKAINO = @TAIKAINO) AND (KYOGINO = @KYOGINO)";
            }
        }

        public SQL_DEL1202Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL1202(SQL_DEL1202Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the deleted-row count, which can be 0.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, bound to the inherited Connection and Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Both filters are always sent, as 0 when unset.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its original stack trace.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL1202 with two integer filters.
    /// </summary>
    public class SQL_DEL1202Parameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL1202Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes the TBL_TAIKOU_KOBETU rows that match TAIKAINO, TAIKOSENNO and KYOGINO together.
    /// </summary>
    public class SQL_DEL1004 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL1004Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL1004";
            }
        }

        public override String Query
        {
            get
            {
                // Three equality conditions joined by AND. For example, TAIKAINO 2, TAIKOSENNO 4,
                // KYOGINO 7 removes only rows holding all three values.
                return "DELETE FROM TBL_TAIKOU_KOBETU WHERE (TAIKAINO = @TAIKAINO) AND (TAIKOSENNO = @TAIKOSENNO) AND (KYOGINO = @KYOGINO)";
            }
        }

        public SQL_DEL1004Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL1004(SQL_DEL1004Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the number of rows removed.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, enlisted in the inherited Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Parameters are matched by name, so the order they are added in does not have to
                // follow their order in the WHERE clause.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL1004: three integer filters defaulting to 0.
    /// </summary>
    public class SQL_DEL1004Parameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 TAIKOSENNO_;
        private Int32 KYOGINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 TAIKOSENNO
        {
            get { return TAIKOSENNO_; }
            set { TAIKOSENNO_ = value; }
        }

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL1004Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes the TBL_TIMERACE rows that match one TAIKAINO and KYOGINO pair.
    /// </summary>
    public class SQL_DEL0e01 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL0e01Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL0e01";
            }
        }

        public override String Query
        {
            get
            {
                // Both conditions must hold; the missing spaces around the equals signs do not
                // change the statement.
                return "DELETE FROM TBL_TIMERACE WHERE TAIKAINO=@TAIKAINO AND KYOGINO=@KYOGINO";
            }
        }

        public SQL_DEL0e01Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0e01(SQL_DEL0e01Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the deleted-row count, which may be 0.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A fresh command per call, bound to the inherited Connection and Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Both keys are plain Int32 and are sent as 0 when unset.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its stack trace.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL0e01 with two integer filters.
    /// </summary>
    public class SQL_DEL0e01Parameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0e01Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes every TBL_ROUND_EXTE row for one TAIKAINO value.
    /// </summary>
    public class SQL_DEL0311 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL0311Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL0311";
            }
        }

        public override String Query
        {
            get
            {
                // The single condition removes all rows with that TAIKAINO, whatever their other
                // columns hold.
                return "DELETE FROM TBL_ROUND_EXTE WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_DEL0311Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0311(SQL_DEL0311Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns how many rows were removed.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, enlisted in the inherited Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // The only filter, sent as 0 if never set.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL0311 with a single filter value.
    /// </summary>
    public class SQL_DEL0311Parameters
    {
        #region Members

        private Int32 TAIKAINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0311Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes the TBL_ORDER rows for one round, identified by four integer keys.
    /// </summary>
    public class SQL_DEL030c : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL030cParameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL030c";
            }
        }

        public override String Query
        {
            get
            {
                // All four keys must match. For example, TAIKAINO 3, KYOGINO 10, SUBNO 1, ROUNDNO
                // 2 removes only the rows with exactly those four values and leaves other rounds
                // of the same KYOGINO in place.
                return "DELETE FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_DEL030cParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL030c(SQL_DEL030cParameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the number of rows removed for that round.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, bound to the inherited Connection and Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // All four filters are non-nullable Int32 and are always sent, as 0 when unset.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                cParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                cParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its original stack trace.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL030c: the four round keys, each defaulting to 0.
    /// </summary>
    public class SQL_DEL030cParameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;
        private Int32 SUBNO_;
        private Int32 ROUNDNO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public Int32 SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }

        public Int32 ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL030cParameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes every TBL_TEAM row for one TAIKAINO value.
    /// </summary>
    public class SQL_DEL0212 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL0212Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL0212";
            }
        }

        public override String Query
        {
            get
            {
                // The single filter clears all rows with that TAIKAINO in one statement.
                return "DELETE FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_DEL0212Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0212(SQL_DEL0212Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns how many rows were removed; 0 if none matched.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, enlisted in the inherited Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Sent as 0 when the caller never set TAIKAINO.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL0212 with a single filter.
    /// </summary>
    public class SQL_DEL0212Parameters
    {
        #region Members

        private Int32 TAIKAINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0212Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes every TBL_REKIDAI_LAP row for one TAIKAINO value.
    /// </summary>
    public class SQL_DEL020d : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL020dParameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL020d";
            }
        }

        public override String Query
        {
            get
            {
                // Filters on TAIKAINO alone, so all rows with that value are removed.
                return "DELETE FROM TBL_REKIDAI_LAP WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_DEL020dParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL020d(SQL_DEL020dParameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the deleted-row count.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, bound to the inherited Connection and Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // The only filter, sent as 0 if unset.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its stack trace.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL020d with a single filter.
    /// </summary>
    public class SQL_DEL020dParameters
    {
        #region Members

        private Int32 TAIKAINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL020dParameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Runs the same DELETE text as SQL_DEL150b against TBL_KYOGI; apart from the class names, the
    /// two differ only in the key that Id returns.
    /// </summary>
    public class SQL_DEL0201 : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL0201Parameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL0201";
            }
        }

        public override String Query
        {
            get
            {
                // A row must match both TAIKAINO and KYOGINO to be removed.
                return "DELETE FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO";
            }
        }

        public SQL_DEL0201Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0201(SQL_DEL0201Parameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the number of rows removed, which may be 0.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, enlisted in the inherited Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // Both filters are always sent, as 0 when unset.
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception unchanged.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL0201 with two integer filters.
    /// </summary>
    public class SQL_DEL0201Parameters
    {
        #region Members

        private Int32 TAIKAINO_;
        private Int32 KYOGINO_;

        #endregion

        #region Properties

        public Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL0201Parameters()
        {
        }

        #endregion
    }

    /// <summary>
    /// Deletes the TBL_ADVANCING_COMMENT_MASTER rows whose COMMENTNO equals the given value.
    /// </summary>
    public class SQL_DEL010e : QueryEvaluator
    {
        #region Members

        /// <summary>
        /// Shared reference to the caller's bag.
        /// </summary>
        private SQL_DEL010eParameters parameters;

        #endregion

        #region Properties

        public override String Id
        {
            get
            {
                // Returns a fixed key that equals the class name.
                return "SQL_DEL010e";
            }
        }

        public override String Query
        {
            get
            {
                // The only key here is COMMENTNO; unlike most statements above, it does not filter
                // on TAIKAINO.
                return "DELETE FROM TBL_ADVANCING_COMMENT_MASTER WHERE COMMENTNO = @COMMENTNO";
            }
        }

        public SQL_DEL010eParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL010e(SQL_DEL010eParameters parameters)
        {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns how many comment rows were removed.
        /// </summary>
        public override Int32 ExecuteQuery()
        {
            try
            {
                // A new command per call, bound to the inherited Connection and Transaction.
                System.Data.SqlClient.SqlCommand cQuery = new System.Data.SqlClient.SqlCommand(this.Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection cParameters = cQuery.Parameters;

                // COMMENTNO is a plain Int32, so an unset value deletes the rows whose COMMENTNO
                // is 0.
                cParameters.Add("@COMMENTNO", System.Data.SqlDbType.Int).Value = this.parameters.COMMENTNO;

                return cQuery.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // Rethrows the caught exception with its original stack trace.
                throw;
            }
        }
        #endregion
    }


    /// <summary>
    /// Property bag for SQL_DEL010e holding the single COMMENTNO filter, defaulting to 0.
    /// </summary>
    public class SQL_DEL010eParameters
    {
        #region Members

        private Int32 COMMENTNO_;

        #endregion

        #region Properties

        public Int32 COMMENTNO
        {
            get { return COMMENTNO_; }
            set { COMMENTNO_ = value; }
        }

        #endregion

        #region Constructors

        public SQL_DEL010eParameters()
        {
        }

        #endregion
    }
}
