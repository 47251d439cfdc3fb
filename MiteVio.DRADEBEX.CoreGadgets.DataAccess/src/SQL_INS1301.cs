/*
 * Inserts one row into TBL_LAYOUT from a SQL_INS1301Parameters object. The constructor or the
 * Parameters setter supplies the values. ExecuteQuery then builds a new SqlCommand on the
 * inherited Connection and Transaction, binds all 22 placeholders of Query, runs it and returns
 * the affected-row count. Each call rebuilds the command from the current parameters object, so
 * one instance can run again after its parameters are edited or replaced.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    public class SQL_INS1301 : QueryEvaluator {
        
        /// <summary>
        /// Read only when ExecuteQuery runs, so changes made after construction still take effect.
        /// If it is null, the first field read fails and that exception propagates to the caller.
        /// </summary>
        private SQL_INS1301Parameters parameters;
        
        public override string Id {
            get {
                return "SQL_INS1301";
            }
        }
        
        public override string Query {
            get {
                // There is no column list, so the 22 placeholders match TBL_LAYOUT's columns by
                // position: the table must have exactly these columns in this order. The literal
                // splits names mid-word ("@KOM" + "OKUNO" forms @KOMOKUNO), so any edit must keep
                // each piece joined to its neighbour.
                return "INSERT INTO TBL_LAYOUT VALUES " +
                    "(@DENKONO,@SYUBETU,@LAYOUTNO,@LAYOUTMEI,@HEADCNT,@RECCNT,@ULFLG,@ULCOLOR,@MULTI,@KOM" +
                    "OKUNO,@KOMOKUMEI,@BGCOLOR,@KOMOKU_ROW,@KOMOKU_COL,@KOMOKU_WIDTH,@KOMOKU_COLOR,@KOM" +
                    "OKU_ALIGN,@KOMOKU_FONTSIZE,@KOMOKU_FONTSTYLE,@KOMOKU_FONT,@KOMOKU_FMT,@KOMOKU_FLG" +
                    ")";
            }
        }
        
        /// <summary>
        /// The command is not cached, so replacing this object before another ExecuteQuery call
        /// inserts a row with the new values.
        /// </summary>
        public SQL_INS1301Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_INS1301(SQL_INS1301Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            try {
                // Passing this.Transaction enlists the insert in the caller's transaction.
                // SqlClient rejects the command if the connection has a pending transaction that
                // this one does not match. The connection must already be open.
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(this.Query, this.Connection, this.Transaction);
                System.Data.SqlClient.SqlParameterCollection ps = cmd.Parameters;
                // DENKONO, LAYOUTNO and KOMOKUNO are bound with no null test, so they always send
                // the property's value. SqlClient matches parameters by name, so the order of
                // these Add calls need not follow the VALUES list.
                ps.Add("@DENKONO", System.Data.SqlDbType.Int).Value = this.parameters.DENKONO;
                // SqlClient does not send a parameter whose Value is a plain null, so a null
                // property becomes DBNull.Value and the column is stored as SQL NULL. For example,
                // a null LAYOUTMEI stores NULL, while an empty string stores an empty string.
                if ((this.parameters.SYUBETU != null)) {
                    ps.Add("@SYUBETU", System.Data.SqlDbType.VarChar).Value = this.parameters.SYUBETU;
                }
                else {
                    ps.Add("@SYUBETU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                ps.Add("@LAYOUTNO", System.Data.SqlDbType.Int).Value = this.parameters.LAYOUTNO;
                if ((this.parameters.LAYOUTMEI != null)) {
                    ps.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.LAYOUTMEI;
                }
                else {
                    ps.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                // The SqlDbType given in each Add sets the type sent to the server. MULTI,
                // KOMOKUMEI and KOMOKU_FMT are VarChar and the rest are Int, so a new column needs
                // both a matching Add here and its placeholder at the right position in Query.
                if ((this.parameters.HEADCNT != null)) {
                    ps.Add("@HEADCNT", System.Data.SqlDbType.Int).Value = this.parameters.HEADCNT;
                }
                else {
                    ps.Add("@HEADCNT", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.RECCNT != null)) {
                    ps.Add("@RECCNT", System.Data.SqlDbType.Int).Value = this.parameters.RECCNT;
                }
                else {
                    ps.Add("@RECCNT", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.ULFLG != null)) {
                    ps.Add("@ULFLG", System.Data.SqlDbType.Int).Value = this.parameters.ULFLG;
                }
                else {
                    ps.Add("@ULFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.ULCOLOR != null)) {
                    ps.Add("@ULCOLOR", System.Data.SqlDbType.Int).Value = this.parameters.ULCOLOR;
                }
                else {
                    ps.Add("@ULCOLOR", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.MULTI != null)) {
                    ps.Add("@MULTI", System.Data.SqlDbType.VarChar).Value = this.parameters.MULTI;
                }
                else {
                    ps.Add("@MULTI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                ps.Add("@KOMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKUNO;
                if ((this.parameters.KOMOKUMEI != null)) {
                    ps.Add("@KOMOKUMEI", System.Data.SqlDbType.VarChar).Value = this.parameters.KOMOKUMEI;
                }
                else {
                    ps.Add("@KOMOKUMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.BGCOLOR != null)) {
                    ps.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = this.parameters.BGCOLOR;
                }
                else {
                    ps.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_ROW != null)) {
                    ps.Add("@KOMOKU_ROW", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_ROW;
                }
                else {
                    ps.Add("@KOMOKU_ROW", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_COL != null)) {
                    ps.Add("@KOMOKU_COL", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_COL;
                }
                else {
                    ps.Add("@KOMOKU_COL", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_WIDTH != null)) {
                    ps.Add("@KOMOKU_WIDTH", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_WIDTH;
                }
                else {
                    ps.Add("@KOMOKU_WIDTH", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_COLOR != null)) {
                    ps.Add("@KOMOKU_COLOR", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_COLOR;
                }
                else {
                    ps.Add("@KOMOKU_COLOR", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_ALIGN != null)) {
                    ps.Add("@KOMOKU_ALIGN", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_ALIGN;
                }
                else {
                    ps.Add("@KOMOKU_ALIGN", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_FONTSIZE != null)) {
                    ps.Add("@KOMOKU_FONTSIZE", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_FONTSIZE;
                }
                else {
                    ps.Add("@KOMOKU_FONTSIZE", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_FONTSTYLE != null)) {
                    ps.Add("@KOMOKU_FONTSTYLE", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_FONTSTYLE;
                }
                else {
                    ps.Add("@KOMOKU_FONTSTYLE", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_FONT != null)) {
                    ps.Add("@KOMOKU_FONT", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_FONT;
                }
                else {
                    ps.Add("@KOMOKU_FONT", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_FMT != null)) {
                    ps.Add("@KOMOKU_FMT", System.Data.SqlDbType.VarChar).Value = this.parameters.KOMOKU_FMT;
                }
                else {
                    ps.Add("@KOMOKU_FMT", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                if ((this.parameters.KOMOKU_FLG != null)) {
                    ps.Add("@KOMOKU_FLG", System.Data.SqlDbType.Int).Value = this.parameters.KOMOKU_FLG;
                }
                else {
                    ps.Add("@KOMOKU_FLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                // Returns the row count the server reports for this INSERT as the result of
                // ExecuteQuery.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex) {
                // A bare throw rethrows the original exception with its stack trace intact, so a
                // SqlException reaches the caller unchanged.
                throw;
            }
        }
    }
}
