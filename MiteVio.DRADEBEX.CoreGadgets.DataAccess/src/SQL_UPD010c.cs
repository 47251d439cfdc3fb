/*
 * Updates the TBL_SYOZOKUTI_EXTE row chosen by SYOZOKUTINO with a name and nine extension values
 * taken from a SQL_UPD010cParameters object. A caller builds the parameters and passes them to the
 * constructor or through Parameters, then calls ExecuteQuery on the Connection and Transaction
 * inherited from QueryEvaluator. ExecuteQuery reads the values at call time, turns each null
 * string or empty nullable into DBNull, and returns the number of rows the UPDATE touched.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using System.ComponentModel.Design;
    
    
    public class SQL_UPD010c : QueryEvaluator {
        /// <summary>
        /// This must be non-null before ExecuteQuery runs; otherwise the first dereference, on
        /// SYOZOKUTIMEI_E, throws NullReferenceException before any SQL is sent.
        /// </summary>
        private SQL_UPD010cParameters parameters;

        public override string Id {
            get {
                return "SQL_UPD010c";
            }
        }

        /// <summary>
        /// Every listed column is written on each run, so a value left null in the parameters
        /// overwrites the stored column with NULL instead of keeping it. If no row has the given
        /// SYOZOKUTINO, nothing changes and the count is 0.
        /// </summary>
        public override string Query {
            get {
                return "UPDATE TBL_SYOZOKUTI_EXTE SET SYOZOKUTIMEI_E = @SYOZOKUTIMEI_E, EXTEND1 = @EXTEN" +
                    "D1, EXTEND2 = @EXTEND2, EXTEND3 = @EXTEND3, EXTEND4 = @EXTEND4, EXTEND5 = @EXTEND" +
                    "5, EXTEND6 = @EXTEND6, EXTEND7 = @EXTEND7, EXTEND8 = @EXTEND8, EXTEND9 = @EXTEND9" +
                    " WHERE SYOZOKUTINO = @SYOZOKUTINO";
            }
        }

        /// <summary>
        /// Replacing the holder between runs lets one evaluator update different rows; only the
        /// object present when ExecuteQuery is called is read.
        /// </summary>
        public SQL_UPD010cParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public SQL_UPD010c(SQL_UPD010cParameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// Adds all eleven parameters, each under the name used in Query, and then executes. It
        /// returns the affected row count, for example 1 when one row matches the key and 0 when
        /// none does.
        /// </summary>
        public override int ExecuteQuery() {
            int result;
            try {
                // Passing the inherited Transaction keeps the update inside the caller's
                // transaction, so it commits or rolls back with it. ADO.NET rejects a command
                // without the transaction when the connection has a pending local one.
                SqlCommand cmd = new SqlCommand(this.Query, this.Connection, this.Transaction);
                SqlParameterCollection paramColl = cmd.Parameters;
                // Only null becomes DBNull, so an empty string is sent as an empty VarChar rather
                // than NULL. With no size given, the parameter size is taken from the value's
                // length.
                if ((this.parameters.SYOZOKUTIMEI_E != null)) {
                    paramColl.Add("@SYOZOKUTIMEI_E", SqlDbType.VarChar).Value = this.parameters.SYOZOKUTIMEI_E;
                }
                else {
                    paramColl.Add("@SYOZOKUTIMEI_E", SqlDbType.VarChar).Value = global::System.DBNull.Value;
                }
                // HasValue separates a real number from null: EXTEND1 = 7 sends 7, while an unset
                // EXTEND1 sends DBNull, which clears the column.
                if (this.parameters.EXTEND1.HasValue) {
                    paramColl.Add("@EXTEND1", SqlDbType.Int).Value = this.parameters.EXTEND1;
                }
                else {
                    paramColl.Add("@EXTEND1", SqlDbType.Int).Value = global::System.DBNull.Value;
                }
                if (this.parameters.EXTEND2.HasValue) {
                    paramColl.Add("@EXTEND2", SqlDbType.Int).Value = this.parameters.EXTEND2;
                }
                else {
                    paramColl.Add("@EXTEND2", SqlDbType.Int).Value = global::System.DBNull.Value;
                }
                if (this.parameters.EXTEND3.HasValue) {
                    paramColl.Add("@EXTEND3", SqlDbType.Int).Value = this.parameters.EXTEND3;
                }
                else {
                    paramColl.Add("@EXTEND3", SqlDbType.Int).Value = global::System.DBNull.Value;
                }
                // EXTEND4 through EXTEND6 go out as Decimal to match their Nullable<decimal>
                // properties, with the same null-to-DBNull rule as the int fields.
                if (this.parameters.EXTEND4.HasValue) {
                    paramColl.Add("@EXTEND4", SqlDbType.Decimal).Value = this.parameters.EXTEND4;
                }
                else {
                    paramColl.Add("@EXTEND4", SqlDbType.Decimal).Value = global::System.DBNull.Value;
                }
                if (this.parameters.EXTEND5.HasValue) {
                    paramColl.Add("@EXTEND5", SqlDbType.Decimal).Value = this.parameters.EXTEND5;
                }
                else {
                    paramColl.Add("@EXTEND5", SqlDbType.Decimal).Value = global::System.DBNull.Value;
                }
                if (this.parameters.EXTEND6.HasValue) {
                    paramColl.Add("@EXTEND6", SqlDbType.Decimal).Value = this.parameters.EXTEND6;
                }
                else {
                    paramColl.Add("@EXTEND6", SqlDbType.Decimal).Value = global::System.DBNull.Value;
                }
                // EXTEND7 through EXTEND9 follow the same string rule as SYOZOKUTIMEI_E.
                if ((this.parameters.EXTEND7 != null)) {
                    paramColl.Add("@EXTEND7", SqlDbType.VarChar).Value = this.parameters.EXTEND7;
                }
                else {
                    paramColl.Add("@EXTEND7", SqlDbType.VarChar).Value = global::System.DBNull.Value;
                }
                if ((this.parameters.EXTEND8 != null)) {
                    paramColl.Add("@EXTEND8", SqlDbType.VarChar).Value = this.parameters.EXTEND8;
                }
                else {
                    paramColl.Add("@EXTEND8", SqlDbType.VarChar).Value = global::System.DBNull.Value;
                }
                if ((this.parameters.EXTEND9 != null)) {
                    paramColl.Add("@EXTEND9", SqlDbType.VarChar).Value = this.parameters.EXTEND9;
                }
                else {
                    paramColl.Add("@EXTEND9", SqlDbType.VarChar).Value = global::System.DBNull.Value;
                }
                // The key is a plain int and is sent on every run; if it was never set it is 0, so
                // the UPDATE targets only a row whose SYOZOKUTINO is 0.
                paramColl.Add("@SYOZOKUTINO", SqlDbType.Int).Value = this.parameters.SYOZOKUTINO;
                result = cmd.ExecuteNonQuery();
            }
            catch (Exception) {
                // A bare throw keeps the original stack trace, and result is assigned only on
                // success, so the return below is reached only after the command ran.
                throw;
            }
            return result;
        }
    }
    
    /// <summary>
    /// Holds the values for SQL_UPD010c. The string, Nullable&lt;int&gt; and
    /// Nullable&lt;decimal&gt; fields can be null to mean NULL in the database, while SYOZOKUTINO,
    /// a plain int, always carries a value.
    /// </summary>
    public class SQL_UPD010cParameters {
        
        private string SYOZOKUTIMEI_E_;
        
        private System.Nullable<int> EXTEND1_;
        
        private System.Nullable<int> EXTEND2_;
        
        private System.Nullable<int> EXTEND3_;
        
        private System.Nullable<decimal> EXTEND4_;
        
        private System.Nullable<decimal> EXTEND5_;
        
        private System.Nullable<decimal> EXTEND6_;
        
        private string EXTEND7_;
        
        private string EXTEND8_;
        
        private string EXTEND9_;
        
        private int SYOZOKUTINO_;

        /// <remarks/>
        public string SYOZOKUTIMEI_E {
            get {
                return this.SYOZOKUTIMEI_E_;
            }
            set {
                this.SYOZOKUTIMEI_E_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> EXTEND1 {
            get {
                return this.EXTEND1_;
            }
            set {
                this.EXTEND1_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> EXTEND2 {
            get {
                return this.EXTEND2_;
            }
            set {
                this.EXTEND2_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> EXTEND3 {
            get {
                return this.EXTEND3_;
            }
            set {
                this.EXTEND3_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> EXTEND4 {
            get {
                return this.EXTEND4_;
            }
            set {
                this.EXTEND4_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> EXTEND5 {
            get {
                return this.EXTEND5_;
            }
            set {
                this.EXTEND5_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> EXTEND6 {
            get {
                return this.EXTEND6_;
            }
            set {
                this.EXTEND6_ = value;
            }
        }
        
        /// <remarks/>
        public string EXTEND7 {
            get {
                return this.EXTEND7_;
            }
            set {
                this.EXTEND7_ = value;
            }
        }
        
        /// <remarks/>
        public string EXTEND8 {
            get {
                return this.EXTEND8_;
            }
            set {
                this.EXTEND8_ = value;
            }
        }
        
        /// <remarks/>
        public string EXTEND9 {
            get {
                return this.EXTEND9_;
            }
            set {
                this.EXTEND9_ = value;
            }
        }
        
        /// <remarks/>
        public int SYOZOKUTINO {
            get {
                return this.SYOZOKUTINO_;
            }
            set {
                this.SYOZOKUTINO_ = value;
            }
        }
    }
}
