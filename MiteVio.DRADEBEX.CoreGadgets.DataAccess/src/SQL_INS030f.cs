/*
 * Inserts one row into TBL_SANKAKYOGI_EXTE from the values held in a SQL_INS030fParameters object.
 * A caller builds the parameters object, passes it to the constructor or the Parameters property,
 * and calls ExecuteQuery on an evaluator whose inherited Connection and Transaction are set.
 * ExecuteQuery builds a command from the Query text and binds each placeholder by name from the
 * matching property. Null nullable and null string values become SQL NULL. The return value is the
 * row count that ExecuteNonQuery reports.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{   
    /// <summary>
    /// Evaluator for a single-row INSERT. The parameters object is read only when ExecuteQuery
    /// runs, so the same instance can be filled, executed, changed and executed again.
    /// </summary>
    public class SQL_INS030f : QueryEvaluator
    {
        
        /// <summary>
        /// Holds a reference to the caller's object rather than a copy, so setting its properties
        /// after construction still changes what the next ExecuteQuery sends. It must be non-null
        /// by the time ExecuteQuery runs, because the first parameter binding dereferences it.
        /// </summary>
        private SQL_INS030fParameters parameters;
        
        public override string Id
        {
            get
            {
                // Fixed key that matches the class name, so each evaluator class is told apart by
                // a constant string.
                return "SQL_INS030f";
            }
        }
        
        public override string Query
        {
            get
            {
                // The 16 column names and the 16 placeholders pair up by position in the SQL text.
                // Adding a column means adding it to both lists and adding a p.Add for its
                // placeholder in ExecuteQuery. The pieces end in spaces or commas, so the joined
                // text keeps its tokens apart, for example "INSERT INTO TBL_SANKAKYOGI_EXTE (
                // TAIKAINO, ...".
                return "INSERT INTO TBL_SANKAKYOGI_EXTE "
                + "( "
                + "  TAIKAINO, "
                + "  KYOGINO, "
                + "  KYOGISYANO , " 
                + "  PERSONALBESTKIROKU, "
                + "  KIROKUFLG_PB , " 
                + "  SEASONBESTKIROKU, "
                + "  KIROKUFLG_SB , " 
                + "  EXTEND1, "
                + "  EXTEND2, "
                + "  EXTEND3 , " 
                + "  EXTEND4, "
                + "  EXTEND5, " 
                + "  EXTEND6 , " 
                + "  EXTEND7, "
                + "  EXTEND8, " 
                + "  EXTEND9 " 
                + ") "
                + "VALUES "
                + "( "
                + "  @TAIKAINO , " 
                + "  @KYOGINO , " 
                + "  @KYOGISYANO , " 
                + "  @PERSONALBESTKIROKU, "
                + "  @KIROKUFLG_PB , " 
                + "  @SEASONBESTKIROKU, "
                + "  @KIROKUFLG_SB , " 
                + "  @EXTEND1 , " 
                + "  @EXTEND2 , " 
                + "  @EXTEND3 , " 
                + "  @EXTEND4 , " 
                + "  @EXTEND5 , " 
                + "  @EXTEND6 , " 
                + "  @EXTEND7, " 
                + "  @EXTEND8 , "
                + "  @EXTEND9 "  
                + ")";
            }
        }
        
        /// <summary>
        /// Lets a caller swap in a different value set between runs. ExecuteQuery uses whichever
        /// object is assigned at the moment it is called.
        /// </summary>
        public SQL_INS030fParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #region コンストラクタ
        /// <summary>
        /// Stores the argument without checking it. Passing null is accepted here and only fails
        /// once ExecuteQuery reads the first value.
        /// </summary>
        public SQL_INS030f(SQL_INS030fParameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion


        public override int ExecuteQuery() {
            try {
                // A new command is built on every call and bound to the inherited Connection and
                // Transaction, so the insert commits or rolls back with the rest of that
                // transaction. No parameter state carries over between runs.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                // SqlClient matches these parameters to the SQL placeholders by name, so the order
                // of the p.Add calls does not have to follow the column order.
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                // The three identifying values are plain ints, so they are never NULL. An instance
                // whose TAIKAINO was never set sends 0.
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                p.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                // Each nullable value is checked before binding. A missing value must be sent as
                // DBNull.Value, because SqlClient treats a parameter whose Value is null as not
                // supplied, and the INSERT then fails. With a value such as 12.34, the boxed
                // decimal is sent instead.
                if (this.parameters.PERSONALBESTKIROKU.HasValue)
                {
                    p.Add("@PERSONALBESTKIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.PERSONALBESTKIROKU;
                }
                else
                {
                    p.Add("@PERSONALBESTKIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // Same null-to-DBNull pattern, applied to an int column.
                if (this.parameters.KIROKUFLG_PB.HasValue) {
                    p.Add("@KIROKUFLG_PB", System.Data.SqlDbType.Int).Value = this.parameters.KIROKUFLG_PB;
                }
                else {
                    p.Add("@KIROKUFLG_PB", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.SEASONBESTKIROKU.HasValue)
                {
                    p.Add("@SEASONBESTKIROKU", System.Data.SqlDbType.Decimal).Value = this.parameters.SEASONBESTKIROKU;
                }
                else
                {
                    p.Add("@SEASONBESTKIROKU", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (this.parameters.KIROKUFLG_SB.HasValue) {
                    p.Add("@KIROKUFLG_SB", System.Data.SqlDbType.Int).Value = this.parameters.KIROKUFLG_SB;
                }
                else {
                    p.Add("@KIROKUFLG_SB", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // EXTEND1 to EXTEND3 are bound as Int, EXTEND4 to EXTEND6 as Decimal, and EXTEND7
                // to EXTEND9 as VarChar. These types must stay in step with the property types in
                // SQL_INS030fParameters.
                if (this.parameters.EXTEND1.HasValue) {
                    p.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = this.parameters.EXTEND1;
                }
                else {
                    p.Add("@EXTEND1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.EXTEND2.HasValue) {
                    p.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = this.parameters.EXTEND2;
                }
                else {
                    p.Add("@EXTEND2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.EXTEND3.HasValue) {
                    p.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = this.parameters.EXTEND3;
                }
                else {
                    p.Add("@EXTEND3", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (this.parameters.EXTEND4.HasValue)
                {
                    p.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = this.parameters.EXTEND4;
                }
                else
                {
                    p.Add("@EXTEND4", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (this.parameters.EXTEND5.HasValue)
                {
                    p.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = this.parameters.EXTEND5;
                }
                else
                {
                    p.Add("@EXTEND5", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                if (this.parameters.EXTEND6.HasValue)
                {
                    p.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = this.parameters.EXTEND6;
                }
                else
                {
                    p.Add("@EXTEND6", System.Data.SqlDbType.Decimal).Value = System.DBNull.Value;
                }
                // Reference-type strings are tested with != null instead of HasValue. An empty
                // string "" is not null, so it is stored as an empty string rather than as NULL.
                if (this.parameters.EXTEND7 != null) {
                    p.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND7;
                }
                else {
                    p.Add("@EXTEND7", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.EXTEND8 != null) {
                    p.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND8;
                }
                else {
                    p.Add("@EXTEND8", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if (this.parameters.EXTEND9 != null) {
                    p.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = this.parameters.EXTEND9;
                }
                else {
                    p.Add("@EXTEND9", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // Runs the INSERT and returns the affected-row count that SqlClient reports.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex) {
                // A bare throw rethrows the exception with its original stack trace, so database
                // errors reach the caller unchanged.
                throw;
            }
        }
    }


    /// <summary>
    /// Plain value holder for one row. Each property is a get/set over a private backing field,
    /// with no validation.
    /// </summary>
    public class SQL_INS030fParameters
    {
        /// <summary>入れ子の初期化子 (Parameters = { ... }) のために自身を返します。</summary>
        public SQL_INS030fParameters Parameters {
            get { return this; }
        }

        
        /// <summary>
        /// The non-nullable ints default to 0 when never assigned, and that 0 is what gets
        /// inserted.
        /// </summary>
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int KYOGISYANO_;
        
        /// <summary>
        /// Nullable fields start as null, which ExecuteQuery turns into SQL NULL for the column.
        /// </summary>
        private System.Nullable<decimal> PERSONALBESTKIROKU_;

        private System.Nullable<int> KIROKUFLG_PB_;
        
        private System.Nullable<decimal> SEASONBESTKIROKU_;

        private System.Nullable<int> KIROKUFLG_SB_;
        
        private System.Nullable<int> EXTEND1_;
        
        private System.Nullable<int> EXTEND2_;
        
        private System.Nullable<int> EXTEND3_;
        
        private System.Nullable<decimal> EXTEND4_;
        
        private System.Nullable<decimal> EXTEND5_;
        
        private System.Nullable<decimal> EXTEND6_;
        
        /// <summary>
        /// String fields start as null and likewise become SQL NULL unless they are assigned.
        /// </summary>
        private string EXTEND7_;
        
        private string EXTEND8_;
        
        private string EXTEND9_;
        

        #region パブリックフィールド
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int KYOGISYANO {
            get { return KYOGISYANO_; }
            set { KYOGISYANO_ = value; }
        }
        public System.Nullable<decimal> PERSONALBESTKIROKU
        {
            get { return PERSONALBESTKIROKU_; }
            set { PERSONALBESTKIROKU_ = value; }
        }
        public System.Nullable<int> KIROKUFLG_PB
        {
            get { return KIROKUFLG_PB_; }
            set { KIROKUFLG_PB_ = value; }
        }
        public System.Nullable<decimal> SEASONBESTKIROKU
        {
            get { return SEASONBESTKIROKU_; }
            set { SEASONBESTKIROKU_ = value; }
        }
        public System.Nullable<int> KIROKUFLG_SB
        {
            get { return KIROKUFLG_SB_; }
            set { KIROKUFLG_SB_ = value; }
        }
        public System.Nullable<int> EXTEND1 {
            get { return EXTEND1_; }
            set { EXTEND1_ = value; }
        }
        public System.Nullable<int> EXTEND2 {
            get { return EXTEND2_; }
            set { EXTEND2_ = value; }
        }
        public System.Nullable<int> EXTEND3 {
            get { return EXTEND3_; }
            set { EXTEND3_ = value; }
        }
        public System.Nullable<decimal> EXTEND4
        {
            get { return EXTEND4_; }
            set { EXTEND4_ = value; }
        }
        public System.Nullable<decimal> EXTEND5
        {
            get { return EXTEND5_; }
            set { EXTEND5_ = value; }
        }
        public System.Nullable<decimal> EXTEND6
        {
            get { return EXTEND6_; }
            set { EXTEND6_ = value; }
        }
        public string EXTEND7 {
            get { return EXTEND7_; }
            set { EXTEND7_ = value; }
        }
        public string EXTEND8 {
            get { return EXTEND8_; }
            set { EXTEND8_ = value; }
        }
        public string EXTEND9 {
            get { return EXTEND9_; }
            set { EXTEND9_ = value; }
        }
        #endregion
    }
}
