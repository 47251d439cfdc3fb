/*
 * Inserts one row of TBL_LAYOUT whose 22 columns run from DENKONO through KOMOKU_FLG. A caller
 * fills SQL_INSf11aParameters, passes it to the SQL_INSf11a constructor and calls ExecuteQuery,
 * which binds every property to the @-named placeholder of the same name in Query and runs the
 * statement on the inherited Connection and Transaction. DENKONO, SYUBETUNO, LAYOUTNO and KOMOKUNO
 * are plain ints and always sent; the other 18 values are nullable and sent as SQL NULL when they
 * hold null. Inserting another row with the same evaluator means assigning a new object to
 * Parameters and calling ExecuteQuery again.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	#region SQL_INSf11aParameters

	/// <summary>

	/// SQL_INSf11a parameters

	/// </summary>
	public class SQL_INSf11aParameters {
		/// <summary>
		/// Four fields are non-nullable ints that default to 0, so an unset key is stored as 0;
		/// every other int field is int? so an unset one can reach the table as NULL.
		/// </summary>
		private int DENKONO_;
		private int SYUBETUNO_;
		private int LAYOUTNO_;
		/// <summary>
		/// LAYOUTMEI, KOMOKUMEI and KOMOKU_FMT are the only string fields; ExecuteQuery turns a
		/// null in any of them into SQL NULL.
		/// </summary>
		private string LAYOUTMEI_;
		private int? HEADCNT_;
		private int? RECCNT_;
		private int? ULFLG_;
		private int? ULCOLOR_;
		private int? MULTILINE_;
		private int KOMOKUNO_;
		private string KOMOKUMEI_;
		private int? BGCOLOR_;
		private int? KOMOKU_ROW_;
		private int? KOMOKU_COL_;
		private int? KOMOKU_WIDTH_;
		private int? KOMOKU_COLOR_;
		private int? KOMOKU_ALIGN_;
		private int? KOMOKU_FONTSIZE_;
		private int? KOMOKU_FONTSTYLE_;
		private int? KOMOKU_FONT_;
		private string KOMOKU_FMT_;
		private int? KOMOKU_FLG_;
		#region Properties
		public int DENKONO {
			get { return DENKONO_; }
			set { DENKONO_ = value; }
		}
		public int SYUBETUNO {
			get { return SYUBETUNO_; }
			set { SYUBETUNO_ = value; }
		}
		public int LAYOUTNO {
			get { return LAYOUTNO_; }
			set { LAYOUTNO_ = value; }
		}
		public string LAYOUTMEI {
			get { return LAYOUTMEI_; }
			set { LAYOUTMEI_ = value; }
		}
		public int? HEADCNT {
			get { return HEADCNT_; }
			set { HEADCNT_ = value; }
		}
		public int? RECCNT {
			get { return RECCNT_; }
			set { RECCNT_ = value; }
		}
		public int? ULFLG {
			get { return ULFLG_; }
			set { ULFLG_ = value; }
		}
		public int? ULCOLOR {
			get { return ULCOLOR_; }
			set { ULCOLOR_ = value; }
		}
		public int? MULTILINE {
			get { return MULTILINE_; }
			set { MULTILINE_ = value; }
		}
		public int KOMOKUNO {
			get { return KOMOKUNO_; }
			set { KOMOKUNO_ = value; }
		}
		public string KOMOKUMEI {
			get { return KOMOKUMEI_; }
			set { KOMOKUMEI_ = value; }
		}
		public int? BGCOLOR {
			get { return BGCOLOR_; }
			set { BGCOLOR_ = value; }
		}
		public int? KOMOKU_ROW {
			get { return KOMOKU_ROW_; }
			set { KOMOKU_ROW_ = value; }
		}
		public int? KOMOKU_COL {
			get { return KOMOKU_COL_; }
			set { KOMOKU_COL_ = value; }
		}
		public int? KOMOKU_WIDTH {
			get { return KOMOKU_WIDTH_; }
			set { KOMOKU_WIDTH_ = value; }
		}
		public int? KOMOKU_COLOR {
			get { return KOMOKU_COLOR_; }
			set { KOMOKU_COLOR_ = value; }
		}
		public int? KOMOKU_ALIGN {
			get { return KOMOKU_ALIGN_; }
			set { KOMOKU_ALIGN_ = value; }
		}
		public int? KOMOKU_FONTSIZE {
			get { return KOMOKU_FONTSIZE_; }
			set { KOMOKU_FONTSIZE_ = value; }
		}
		public int? KOMOKU_FONTSTYLE {
			get { return KOMOKU_FONTSTYLE_; }
			set { KOMOKU_FONTSTYLE_ = value; }
		}
		public int? KOMOKU_FONT {
			get { return KOMOKU_FONT_; }
			set { KOMOKU_FONT_ = value; }
		}
		public string KOMOKU_FMT {
			get { return KOMOKU_FMT_; }
			set { KOMOKU_FMT_ = value; }
		}
		public int? KOMOKU_FLG {
			get { return KOMOKU_FLG_; }
			set { KOMOKU_FLG_ = value; }
		}
		#endregion
	}
	#endregion

	#region SQL_INSf11a Evaluator

	/// <summary>

	/// SQL_INSf11a evaluator

	/// </summary>
	public class SQL_INSf11a :QueryEvaluator {
		private SQL_INSf11aParameters parameters;
		public override string Id {
			get { return "SQL_INSf11a"; }
		}
		public override string Query {
			// The column list and the VALUES list are kept in the same order; adding a column
			// means adding it to both lists and adding a matching Add call in ExecuteQuery, since
			// a placeholder with no added parameter is an undeclared variable to SQL Server.
			get { return @"INSERT INTO TBL_LAYOUT (DENKONO, SYUBETUNO, LAYOUTNO, LAYOUTMEI, HEADCNT, RECCNT, ULFLG, ULCOLOR, MULTILINE, KOMOKUNO, KOMOKUMEI, BGCOLOR, KOMOKU_ROW, KOMOKU_COL, KOMOKU_WIDTH, KOMOKU_COLOR, KOMOKU_ALIGN, KOMOKU_FONTSIZE, KOMOKU_FONTSTYLE, KOMOKU_FONT, KOMOKU_FMT, KOMOKU_FLG) VALUES (@DENKONO, @SYUBETUNO, @LAYOUTNO, @LAYOUTMEI, @HEADCNT, @RECCNT, @ULFLG, @ULCOLOR, @MULTILINE, @KOMOKUNO, @KOMOKUMEI, @BGCOLOR, @KOMOKU_ROW, @KOMOKU_COL, @KOMOKU_WIDTH, @KOMOKU_COLOR, @KOMOKU_ALIGN, @KOMOKU_FONTSIZE, @KOMOKU_FONTSTYLE, @KOMOKU_FONT, @KOMOKU_FMT, @KOMOKU_FLG);"; }
		}

        /// <summary>
        /// ExecuteQuery reads this property's backing field at call time, so an object assigned
        /// here changes the next insert; a null object makes the first property read in
        /// ExecuteQuery throw NullReferenceException.
        /// </summary>
        public SQL_INSf11aParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
		

        /// <summary>
        /// Only the reference is stored, so later changes to the same object show up in the next
        /// ExecuteQuery call.
        /// </summary>
        public SQL_INSf11a(SQL_INSf11aParameters parameters)
        {
            this.parameters = parameters;
        }			
		

        public override int ExecuteQuery()
        {
            try
            {
                            // Binding to Connection and Transaction makes the insert commit or
                            // roll back with the caller's transaction; the connection must be open
                            // when ExecuteNonQuery runs.
                            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Query, Connection, Transaction);
                System.Data.SqlClient.SqlParameterCollection parameterCollection = cmd.Parameters;
                        // The three leading keys are sent unconditionally as Int; for example,
                        // DENKONO left unset goes in as 0.
                        parameterCollection.Add("@DENKONO", System.Data.SqlDbType.Int).Value = parameters.DENKONO;
        parameterCollection.Add("@SYUBETUNO", System.Data.SqlDbType.Int).Value = parameters.SYUBETUNO;
        parameterCollection.Add("@LAYOUTNO", System.Data.SqlDbType.Int).Value = parameters.LAYOUTNO;
        // From here each nullable value is checked one by one, because a null Value would leave
        // the parameter unset; DBNull.Value is what SqlClient sends as SQL NULL. HEADCNT = null
        // writes NULL, and HEADCNT = 3 writes 3.
        if (parameters.LAYOUTMEI != null) {
			// VarChar with no size set lets SqlClient take the size from the string being sent.
			parameterCollection.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = parameters.LAYOUTMEI;
		}
		else {
			parameterCollection.Add("@LAYOUTMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
		}
        if (parameters.HEADCNT != null) {
			parameterCollection.Add("@HEADCNT", System.Data.SqlDbType.Int).Value = parameters.HEADCNT;
		}
		else {
			parameterCollection.Add("@HEADCNT", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.RECCNT != null) {
			parameterCollection.Add("@RECCNT", System.Data.SqlDbType.Int).Value = parameters.RECCNT;
		}
		else {
			parameterCollection.Add("@RECCNT", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.ULFLG != null) {
			parameterCollection.Add("@ULFLG", System.Data.SqlDbType.Int).Value = parameters.ULFLG;
		}
		else {
			parameterCollection.Add("@ULFLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.ULCOLOR != null) {
			parameterCollection.Add("@ULCOLOR", System.Data.SqlDbType.Int).Value = parameters.ULCOLOR;
		}
		else {
			parameterCollection.Add("@ULCOLOR", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.MULTILINE != null) {
			parameterCollection.Add("@MULTILINE", System.Data.SqlDbType.Int).Value = parameters.MULTILINE;
		}
		else {
			parameterCollection.Add("@MULTILINE", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        // KOMOKUNO sits between the nullable groups but, like the first three keys, has no null
        // check because it is a plain int.
        parameterCollection.Add("@KOMOKUNO", System.Data.SqlDbType.Int).Value = parameters.KOMOKUNO;
        if (parameters.KOMOKUMEI != null) {
			parameterCollection.Add("@KOMOKUMEI", System.Data.SqlDbType.VarChar).Value = parameters.KOMOKUMEI;
		}
		else {
			parameterCollection.Add("@KOMOKUMEI", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
		}
        // Every value from BGCOLOR to KOMOKU_FONT is int?, so each follows the same null-to-DBNull
        // pattern with SqlDbType.Int.
        if (parameters.BGCOLOR != null) {
			parameterCollection.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = parameters.BGCOLOR;
		}
		else {
			parameterCollection.Add("@BGCOLOR", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_ROW != null) {
			parameterCollection.Add("@KOMOKU_ROW", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_ROW;
		}
		else {
			parameterCollection.Add("@KOMOKU_ROW", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_COL != null) {
			parameterCollection.Add("@KOMOKU_COL", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_COL;
		}
		else {
			parameterCollection.Add("@KOMOKU_COL", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_WIDTH != null) {
			parameterCollection.Add("@KOMOKU_WIDTH", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_WIDTH;
		}
		else {
			parameterCollection.Add("@KOMOKU_WIDTH", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_COLOR != null) {
			parameterCollection.Add("@KOMOKU_COLOR", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_COLOR;
		}
		else {
			parameterCollection.Add("@KOMOKU_COLOR", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_ALIGN != null) {
			parameterCollection.Add("@KOMOKU_ALIGN", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_ALIGN;
		}
		else {
			parameterCollection.Add("@KOMOKU_ALIGN", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_FONTSIZE != null) {
			parameterCollection.Add("@KOMOKU_FONTSIZE", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_FONTSIZE;
		}
		else {
			parameterCollection.Add("@KOMOKU_FONTSIZE", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_FONTSTYLE != null) {
			parameterCollection.Add("@KOMOKU_FONTSTYLE", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_FONTSTYLE;
		}
		else {
			parameterCollection.Add("@KOMOKU_FONTSTYLE", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_FONT != null) {
			parameterCollection.Add("@KOMOKU_FONT", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_FONT;
		}
		else {
			parameterCollection.Add("@KOMOKU_FONT", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
        // KOMOKU_FMT is the third string column and, like LAYOUTMEI and KOMOKUMEI, is bound as
        // VarChar with a null check.
        if (parameters.KOMOKU_FMT != null) {
			parameterCollection.Add("@KOMOKU_FMT", System.Data.SqlDbType.VarChar).Value = parameters.KOMOKU_FMT;
		}
		else {
			parameterCollection.Add("@KOMOKU_FMT", System.Data.SqlDbType.VarChar).Value = DBNull.Value;
		}
        if (parameters.KOMOKU_FLG != null) {
			parameterCollection.Add("@KOMOKU_FLG", System.Data.SqlDbType.Int).Value = parameters.KOMOKU_FLG;
		}
		else {
			parameterCollection.Add("@KOMOKU_FLG", System.Data.SqlDbType.Int).Value = DBNull.Value;
		}
                // Returns the server's affected-row count for this single-row insert, normally 1.
                return cmd.ExecuteNonQuery();
            }
            catch (System.Exception)
            {
                // The bare throw passes any SqlException or other failure to the caller with its
                // original stack trace.
                throw;
            }
        }
	}
	#endregion
}
