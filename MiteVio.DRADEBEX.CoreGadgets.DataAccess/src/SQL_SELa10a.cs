namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa10a : QueryEvaluator, IEnumerable<SQL_SELa10aUnit> {
        
        private SQL_SELa10aUnit[] itemsField;

        private SQL_SELa10aParameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa10aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa10a";
            }
        }

        public override string Query {
            get {
                return "SELECT A.SYOZOKUNO ,A.SYOZOKUMEI,A.SYOZOKUKANA,A.SYOZOKUSEISIKI,A.SYOZOKURYAKU ,B.SYOZOKUTIMEI, "
                    + "(SELECT COUNT(C.KYOGISYANO) FROM TBL_KYOGISYA AS C "
                    + "WHERE C.TAIKAINO = @TAIKAINO "
                    + "AND (C.SYOZOKUNO1 = A.SYOZOKUNO OR C.SYOZOKUNO2 = A.SYOZOKUNO) "
                    + "AND (C.SEIBETU = @SEIBETU_DANSI) "
                    + "AND (C.KYOGISYAFLG = 0 OR C.KYOGISYAFLG IS NULL)) AS KYOGISYADANSI, "
                    + "(SELECT COUNT(C.KYOGISYANO) FROM TBL_KYOGISYA AS C "
                    + "WHERE C.TAIKAINO = @TAIKAINO "
                    + "AND (C.SYOZOKUNO1 = A.SYOZOKUNO OR C.SYOZOKUNO2 = A.SYOZOKUNO) "
                    + "AND (C.SEIBETU = @SEIBETU_JYOSI) "
                    + "AND (C.KYOGISYAFLG = 0 OR C.KYOGISYAFLG IS NULL)) AS KYOGISYAJYOSI, "
                    + "(SELECT COUNT(C.KYOGISYANO) FROM TBL_KYOGISYA AS C "
                        + "JOIN TBL_SANKAKYOGI AS D ON C.TAIKAINO = D.TAIKAINO AND C.KYOGISYANO = D.KYOGISYANO "
                        + "LEFT JOIN TBL_KYOGI AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGINO = E.KYOGINO "
                    + "WHERE C.TAIKAINO = @TAIKAINO "
                    + "AND (C.SYOZOKUNO1 = A.SYOZOKUNO OR C.SYOZOKUNO2 = A.SYOZOKUNO) "
                    + "AND (E.SEIBETUNO = @SEIBETU_DANSI) "
                    + "AND NOT(C.KYOGISYAFLG = 0 OR C.KYOGISYAFLG IS NULL)) AS TEAMDANSI, "
                    + "(SELECT COUNT(C.KYOGISYANO) FROM TBL_KYOGISYA AS C "
                        + "JOIN TBL_SANKAKYOGI AS D ON C.TAIKAINO = D.TAIKAINO AND C.KYOGISYANO = D.KYOGISYANO "
                        + "LEFT JOIN TBL_KYOGI AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGINO = E.KYOGINO "
                    + "WHERE C.TAIKAINO = @TAIKAINO "
                    + "AND (C.SYOZOKUNO1 = A.SYOZOKUNO OR C.SYOZOKUNO2 = A.SYOZOKUNO) "
                    + "AND (E.SEIBETUNO = @SEIBETU_JYOSI) "
                    + "AND NOT(C.KYOGISYAFLG = 0 OR C.KYOGISYAFLG IS NULL)) AS TEAMJYOSI, "
                    + "(SELECT COUNT(C.KYOGISYANO) FROM TBL_KYOGISYA AS C "
                        + "JOIN TBL_SANKAKYOGI AS D ON C.TAIKAINO = D.TAIKAINO AND C.KYOGISYANO = D.KYOGISYANO "
                        + "LEFT JOIN TBL_KYOGI AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGINO = E.KYOGINO "
                    + "WHERE C.TAIKAINO = @TAIKAINO "
                    + "AND (C.SYOZOKUNO1 = A.SYOZOKUNO OR C.SYOZOKUNO2 = A.SYOZOKUNO) "
                    + "AND NOT(C.KYOGISYAFLG = 0 OR C.KYOGISYAFLG IS NULL)) AS TEAMALL "
                    + "FROM TBL_SYOZOKU AS A "
                    + "LEFT JOIN TBL_SYOZOKUTI AS B ON B.SYOZOKUTINO = A.SYOZOKUTINO "
                    + "WHERE A.TAIKAINO = @TAIKAINO "
                    + "ORDER BY B.PRINTNO,B.SYOZOKUTIKANA,A.SYOZOKUNO";
            }
        }


        public SQL_SELa10aParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }


        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SELa10aUnit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SELa10aUnit> IEnumerable<SQL_SELa10aUnit>.GetEnumerator() {
            foreach (SQL_SELa10aUnit unit in Items) {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa10aUnit>)(this)).GetEnumerator();
        }

        public SQL_SELa10a(SQL_SELa10aParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            this.resultSet = new DataSet();

            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection queryParams = command.Parameters;
                queryParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if(parameters.SEIBETU_DANSI != null){
                    queryParams.Add("@SEIBETU_DANSI", SqlDbType.Int).Value = parameters.SEIBETU_DANSI;
                }else{
                    queryParams.Add("@SEIBETU_DANSI", SqlDbType.Int).Value = System.DBNull.Value;
                }
                if(parameters.SEIBETU_JYOSI != null){
                    queryParams.Add("@SEIBETU_JYOSI", SqlDbType.Int).Value = parameters.SEIBETU_JYOSI;
                }else{
                    queryParams.Add("@SEIBETU_JYOSI", SqlDbType.Int).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(resultSet);

                List<SQL_SELa10aUnit> resultList = new List<SQL_SELa10aUnit>();

                if(resultSet.Tables.Count > 0){

                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa10aUnit unit = new SQL_SELa10aUnit();
                        resultList.Add(unit);
			unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
			unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
			unit.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
			unit.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
			unit.SYOZOKURYAKU = ConvertToString(row["SYOZOKURYAKU"]);
			unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
			unit.KYOGISYADANSI = ConvertToInt32(row["KYOGISYADANSI"]);
			unit.KYOGISYAJYOSI = ConvertToInt32(row["KYOGISYAJYOSI"]);
			unit.TEAMDANSI = ConvertToInt32(row["TEAMDANSI"]);
			unit.TEAMJYOSI = ConvertToInt32(row["TEAMJYOSI"]);
			unit.TEAMALL = ConvertToInt32(row["TEAMALL"]);
                    }

                    Items = resultList.ToArray();

                }

            }catch (System.Exception) {
                throw;
            }

            return 0;

        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SQL_SELa10aUnit {
        
        private int sYOZOKUNOField;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKUSEISIKIField;
        
        private string sYOZOKURYAKUField;
        
        private string sYOZOKUTIMEIField;
        
        private int kYOGISYADANSIField;

        private bool kYOGISYADANSIFieldSpecified;

        private int kYOGISYAJYOSIField;

        private bool kYOGISYAJYOSIFieldSpecified;

        private int tEAMDANSIField;

        private bool tEAMDANSIFieldSpecified;

        private int tEAMJYOSIField;

        private bool tEAMJYOSIFieldSpecified;

        private int tEAMALLField;

        private bool tEAMALLFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUSEISIKI {
            get {
                return this.sYOZOKUSEISIKIField;
            }
            set {
                this.sYOZOKUSEISIKIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKURYAKU {
            get {
                return this.sYOZOKURYAKUField;
            }
            set {
                this.sYOZOKURYAKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYADANSI {
            get {
                return this.kYOGISYADANSIField;
            }
            set {
                this.kYOGISYADANSIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool KYOGISYADANSISpecified {
            get {
                return this.kYOGISYADANSIFieldSpecified;
            }
            set {
                this.kYOGISYADANSIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYAJYOSI {
            get {
                return this.kYOGISYAJYOSIField;
            }
            set {
                this.kYOGISYAJYOSIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool KYOGISYAJYOSISpecified {
            get {
                return this.kYOGISYAJYOSIFieldSpecified;
            }
            set {
                this.kYOGISYAJYOSIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMDANSI {
            get {
                return this.tEAMDANSIField;
            }
            set {
                this.tEAMDANSIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool TEAMDANSISpecified {
            get {
                return this.tEAMDANSIFieldSpecified;
            }
            set {
                this.tEAMDANSIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMJYOSI {
            get {
                return this.tEAMJYOSIField;
            }
            set {
                this.tEAMJYOSIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool TEAMJYOSISpecified {
            get {
                return this.tEAMJYOSIFieldSpecified;
            }
            set {
                this.tEAMJYOSIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMALL {
            get {
                return this.tEAMALLField;
            }
            set {
                this.tEAMALLField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public bool TEAMALLSpecified {
            get {
                return this.tEAMALLFieldSpecified;
            }
            set {
                this.tEAMALLFieldSpecified = value;
            }
        }
    }
    
}
