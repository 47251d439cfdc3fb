#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    /// <summary>
    /// SQL_SELa402
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa402 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa402Unit> {
        
        private SQL_SELa402Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        private SQL_SELa402Unit[] itemsField;
        
		/// <remarks/>
        public override string Id
        {
            get
            {
                return "SQL_SELa402";
            }
        }

		/// <remarks/>
        public override string Query
        {
            get
            {
                return "SELECT TAIKAIMEI,SYOSAI, SOUMU,SINPAN_TRACK,SINPAN_JUMP, SINPAN_THROW,SINPAN_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
            }
        }
        public SQL_SELa402Parameters Parameters
        {
            get { return parameters; }
			set { parameters = value; }
		}

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELa402Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable<SQL_SELa402Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa402Unit> System.Collections.Generic.IEnumerable<SQL_SELa402Unit>.GetEnumerator() {
            foreach (SQL_SELa402Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa402Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa402(SQL_SELa402Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            try {
                this.resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                dataAdapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELa402Unit> units = new System.Collections.Generic.List<SQL_SELa402Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELa402Unit unit = new SQL_SELa402Unit();

                        units.Add(unit);

                        unit.TAIKAIMEI = QueryEvaluator.ConvertToString(dataRow["TAIKAIMEI"]);
                        unit.SYOSAI = QueryEvaluator.ConvertToString(dataRow["SYOSAI"]);
                        unit.SOUMU = QueryEvaluator.ConvertToString(dataRow["SOUMU"]);
                        unit.SINPAN_TRACK = QueryEvaluator.ConvertToString(dataRow["SINPAN_TRACK"]);
                        unit.SINPAN_JUMP = QueryEvaluator.ConvertToString(dataRow["SINPAN_JUMP"]);
                        unit.SINPAN_THROW = QueryEvaluator.ConvertToString(dataRow["SINPAN_THROW"]);

                        unit.SINPAN_KONSEI = QueryEvaluator.ConvertToString(dataRow["SINPAN_KONSEI"]);
                        unit.SINPAN_KYOSO = QueryEvaluator.ConvertToString(dataRow["SINPAN_KYOSO"]);
                        unit.SINPAN_KYOHO = QueryEvaluator.ConvertToString(dataRow["SINPAN_KYOHO"]);
                        unit.SINPAN_SYOSYUJO = QueryEvaluator.ConvertToString(dataRow["SINPAN_SYOSYUJO"]);
                        unit.KIROKU_SYUNIN = QueryEvaluator.ConvertToString(dataRow["KIROKU_SYUNIN"]);
                    }

                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }

        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa402Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    public class SQL_SELa402Parameters {

        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa304 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa304Unit> {
        
        private SQL_SELa304Unit[] itemsField;
        
        private SQL_SELa304Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa304Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
		/// <remarks/>
        public override string Id
        {
            get
            {
                return "SQL_SELa304";
            }
        }

		/// <remarks/>
        public override string Query
        {
            get
            {
                return "SELECT ROUNDMEI,HIDUKE,KAISI FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        /// <remarks/>
        public SQL_SELa304Parameters Parameters
        {
            get { return parameters; }
			set { parameters = value; }
		}
        
		/// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELa304Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable<SQL_SELa304Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa304Unit> System.Collections.Generic.IEnumerable<SQL_SELa304Unit>.GetEnumerator() {
            foreach (SQL_SELa304Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa304Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa304(SQL_SELa304Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            try {
                this.resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                dataAdapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELa304Unit> units = new System.Collections.Generic.List<SQL_SELa304Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELa304Unit unit = new SQL_SELa304Unit();

                        units.Add(unit);

                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(dataRow["ROUNDMEI"]);
                        unit.HIDUKE = QueryEvaluator.ConvertToString(dataRow["HIDUKE"]);
                        unit.KAISI = QueryEvaluator.ConvertToString(dataRow["KAISI"]);
                    }

                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa304Unit {
        
        private string rOUNDMEIField;
        
        private string hIDUKEField;
        
        private string kAISIField;
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
    }

    /// <remarks/>
    public class SQL_SELa208Parameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int ROUNDNO_;

        private int SUBNO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa205 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa205Unit> {
        
        private SQL_SELa205Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        private SQL_SELa205Unit[] itemsField;
        
		/// <remarks/>
        public override string Id
        {
            get
            {
                return "SQL_SELa205";
            }
        }

		/// <remarks/>
        public override string Query
        {
            get
            {
                return "SELECT A.KUMINO,A.LANE,B.NUMBER1,B.NUMBER2,B.KYOGISYAMEI,B.GAKUNEN,B.SEINEN,B.KYOGISYAKANA, B.KOJINSYOZOKUTIMEI,C.SYOZOKUMEI,D.KIROKU,D.KIROKUFLG FROM TBL_LANE AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS C ON B.TAIKAINO = C.TAIKAINO AND B.SYOZOKUNO1 = C.SYOZOKUNO LEFT JOIN TBL_SANKAKYOGI AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.KYOGISYANO = D.KYOGISYANO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.SUBNO = @SUBNO ORDER BY A.KUMINO,A.LANE";
            }
        }
        public SQL_SELa205Parameters Parameters
        {
            get { return parameters; }
			set { parameters = value; }
		}

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELa205Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable<SQL_SELa205Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa205Unit> System.Collections.Generic.IEnumerable<SQL_SELa205Unit>.GetEnumerator() {
            foreach (SQL_SELa205Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa205Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa205(SQL_SELa205Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            try {
                this.resultSet = new System.Data.DataSet();
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;

                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                dataAdapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SELa205Unit> units = new System.Collections.Generic.List<SQL_SELa205Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELa205Unit unit = new SQL_SELa205Unit();

                        units.Add(unit);

                        unit.KUMINO = QueryEvaluator.ConvertToInt32(dataRow["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(dataRow["LANE"]);
                        unit.NUMBER1 = QueryEvaluator.ConvertToString(dataRow["NUMBER1"]);
                        unit.NUMBER2 = QueryEvaluator.ConvertToInt32(dataRow["NUMBER2"]);
                        unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(dataRow["KYOGISYAMEI"]);
                        unit.GAKUNEN = QueryEvaluator.ConvertToString(dataRow["GAKUNEN"]);
                        unit.SEINEN = QueryEvaluator.ConvertToString(dataRow["SEINEN"]);
                        unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(dataRow["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(dataRow["SYOZOKUMEI"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(dataRow["KIROKU"]);
                        unit.KIROKUFLG = QueryEvaluator.ConvertToInt32(dataRow["KIROKUFLG"]);
                    }

                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa205Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    public class SQL_SELa205Parameters {

        private int TAIKAINO_;

        private int KYOGINO_;

        private int ROUNDNO_;

        private int SUBNO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }

        public int ROUNDNO {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }

        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa205Unit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int kIROKUFLGField;
        
        private bool kIROKUFLGFieldSpecified;
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLG {
            get {
                return this.kIROKUFLGField;
            }
            set {
                this.kIROKUFLGField = value;
            }
        }
        
		/// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGSpecified {
            get {
                return this.kIROKUFLGFieldSpecified;
            }
            set {
                this.kIROKUFLGFieldSpecified = value;
            }
        }
    }
}
#pragma warning restore 1591
