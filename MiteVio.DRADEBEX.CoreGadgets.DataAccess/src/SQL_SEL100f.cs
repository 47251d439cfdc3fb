namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL100f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL100fUnit>, System.Collections.IEnumerable {
        private SQL_SEL100fUnit[] itemsField;

        private SQL_SEL100fParameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL100f";
            }
        }

        public override string Query {
            get {
                return "SELECT A.TAIKOSENNO,A.HOUHOU,KOJINSYOZOKU.KOJINSYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA,D.PRINTNO " + 
                    "FROM TBL_TAIKOU AS A LEFT JOIN TBL_TAIKOU_KEKKA AS B " + 
                    "     ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO LEFT JOIN (SELECT C.KOJINSYOZOKUTIMEI FROM TBL_KYOGISYA AS C WHERE C.TAIKAINO = @TAIKAINO GROUP BY C.KOJINSYOZOKUTIMEI) AS KOJINSYOZOKU " + 
                    "     ON B.SYOZOKU = KOJINSYOZOKU.KOJINSYOZOKUTIMEI LEFT JOIN TBL_SYOZOKUTI AS D ON D.SYOZOKUTIMEI = B.SYOZOKU " + 
                    "WHERE A.TAIKAINO = @TAIKAINO AND A.TAIKOSENNO = @TAIKOSENNO " + 
                    "ORDER BY B.JYUNI,B.TOKUTEN,D.PRINTNO";
            }
        }

        public SQL_SEL100fParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL100fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #region IEnumerable<SQL_SEL100fUnit> members
        public SQL_SEL100fUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL100fUnit> System.Collections.Generic.IEnumerable<SQL_SEL100fUnit>.GetEnumerator() {
            foreach(SQL_SEL100fUnit item in this.Items) {
                yield return item;
            }
            yield break;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL100fUnit>)this).GetEnumerator();
        }
        #endregion
        public SQL_SEL100f(SQL_SEL100fParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
 				sqlCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameterCollection = sqlCommand.Parameters;

                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;

                sqlParameterCollection.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKOSENNO;
                sqlDataAdapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL100fUnit> unitList = new System.Collections.Generic.List<SQL_SEL100fUnit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL100fUnit unit = new SQL_SEL100fUnit();
                        unitList.Add(unit);
                        unit.TAIKOSENNO = ConvertToInt32(dataRow["TAIKOSENNO"]);
                        unit.HOUHOU = ConvertToInt32(dataRow["HOUHOU"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        unit.SYUKEINO = ConvertToInt32(dataRow["SYUKEINO"]);
                        unit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
                        unit.TOKUTEN = ConvertToDecimal(dataRow["TOKUTEN"]);
                        unit.BONUS = ConvertToDecimal(dataRow["BONUS"]);
                        unit.SANKA = ConvertToDecimal(dataRow["SANKA"]);
                        unit.PRINTNO = ConvertToInt32(dataRow["PRINTNO"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL100fUnit {
        private int tAIKOSENNOField;

        private int hOUHOUField;

        private bool hOUHOUFieldSpecified;

        private string kOJINSYOZOKUTIMEIField;

        private int sYUKEINOField;

        private bool sYUKEINOFieldSpecified;

        private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private decimal tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private decimal bONUSField;

        private bool bONUSFieldSpecified;

        private decimal sANKAField;

        private bool sANKAFieldSpecified;

        private int pRINTNOField;

        private bool pRINTNOFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKOSENNO {
            get {
                return this.tAIKOSENNOField;
            }
            set {
                this.tAIKOSENNOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int HOUHOU {
            get {
                return this.hOUHOUField;
            }
            set {
                this.hOUHOUField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HOUHOUSpecified {
            get {
                return this.hOUHOUFieldSpecified;
            }
            set {
                this.hOUHOUFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKEINOSpecified {
            get {
                return this.sYUKEINOFieldSpecified;
            }
            set {
                this.sYUKEINOFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified {
            get {
                return this.tOKUTENFieldSpecified;
            }
            set {
                this.tOKUTENFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BONUS {
            get {
                return this.bONUSField;
            }
            set {
                this.bONUSField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BONUSSpecified {
            get {
                return this.bONUSFieldSpecified;
            }
            set {
                this.bONUSFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SANKA {
            get {
                return this.sANKAField;
            }
            set {
                this.sANKAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKASpecified {
            get {
                return this.sANKAFieldSpecified;
            }
            set {
                this.sANKAFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }
    }

    public class SQL_SEL100fParameters {
        private int TAIKAINO_;

        private int TAIKOSENNO_;

        public SQL_SEL100fParameters() {
        }

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        public int TAIKOSENNO {
            get {
                return this.TAIKOSENNO_;
            }
            set {
                this.TAIKOSENNO_ = value;
            }
        }
    }
}
