namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    public class SQL_SEL0338Parameters {
        private int tAIKAINOField;
        private int kYOGINOField;
        private int sUBNOField;
        private int rOUNDNOField;
        public int TAIKAINO {
            get {
                return tAIKAINOField;
            }
            set {
                tAIKAINOField = value;
            }
        }
        public int KYOGINO {
            get {
                return kYOGINOField;
            }
            set {
                kYOGINOField = value;
            }
        }
        public int SUBNO {
            get {
                return sUBNOField;
            }
            set {
                sUBNOField = value;
            }
        }
        public int ROUNDNO {
            get {
                return rOUNDNOField;
            }
            set {
                rOUNDNOField = value;
            }
        }
    }

}

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
    using System.Data.SqlClient;
    using System.Data;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SEL0338 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0338Unit> {
        
        private SQL_SEL0338Unit[] itemsField;
        
        private SQL_SEL0338Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0338Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// ID property from abstract base class "QueryEvaluator".
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0338";
            }
        }
        
        /// <summary>
        /// Query property from abstract base class "QueryEvaluator".
        /// </summary>
        public override string Query {
            get {
                return "SELECT LA.KUMINO, LA.LANE, K.KYOGISYANO, K.KYOGISYAMEI, K.KYOGISYAKANA, K.GAKUNEN, K.SEINEN, K.KOJINSYOZOKUTIMEI, " +
                       "K.NUMBER1, K.NUMBER2, S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, ST.SYOZOKUTINO, ST.SYOZOKUTIMEI, " +
                       "CASE WHEN KS.TOKUTEN < 0 THEN 0.000 " +
                       "ELSE CAST(KS.TOKUTEN AS DECIMAL(32,3)) " +
                       "END AS KIROKU, " +
                       "SK.OPENFLG, 0 AS KIROKUFLG FROM TBL_LANE LA " +
                       "LEFT JOIN TBL_KONSEI_SYUKEI KS ON LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGINO = KS.KYOGINO AND LA.KYOGISYANO = KS.KYOGISYANO " +
                       "LEFT JOIN TBL_SANKAKYOGI SK ON LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGINO = SK.KYOGINO AND LA.KYOGISYANO = SK.KYOGISYANO " +
                       "LEFT JOIN TBL_KYOGISYA K ON LA.KYOGISYANO = K.KYOGISYANO AND SK.TAIKAINO = K.TAIKAINO " +
                       "LEFT JOIN TBL_SYOZOKU S ON K.SYOZOKUNO1 = S.SYOZOKUNO AND K.TAIKAINO = S.TAIKAINO " +
                       "LEFT JOIN TBL_SYOZOKUTI ST ON S.SYOZOKUTINO = ST.SYOZOKUTINO " +
                       "WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @ROUNDNO " +
                       "ORDER BY KIROKU DESC;";
            }
        }
        
        /// <summary>
        /// Parameters passed to query.
        /// </summary>
        public SQL_SEL0338Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// Returns the result set.
        /// <returns>Result set of query SQL_SEL0338.</returns>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SEL0338Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerator<SQL_SEL0338Unit> Members
        
		System.Collections.Generic.IEnumerator<SQL_SEL0338Unit> System.Collections.Generic.IEnumerable<SQL_SEL0338Unit>.GetEnumerator()
		{
			foreach (SQL_SEL0338Unit item in this.Items)
				yield return item;
		}
        #endregion
        
        #region System.Collections.IEnumerator Members
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0338Unit>)this).GetEnumerator();
		}
        #endregion
        
        /// <summary>
        /// Constructor using strongly typed table object.
        /// </summary>
        /// <param name="parameters">Strongly typed "SQL_SEL0338Parameters" object containing parameters for SQL_SEL0338.</param>
        /// <remarks/>
        public SQL_SEL0338(SQL_SEL0338Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// Executes the query.
        /// </summary>
        /// <returns>No meaning.</returns>
        /// <remarks/>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter myAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand myCommand = myAdapter.SelectCommand;
                myCommand.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection myParameters = myCommand.Parameters;
                myParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                myParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                myParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                myParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                myAdapter.Fill(this.resultSet);
                
                // Load the output items
                List<SQL_SEL0338Unit> items = new List<SQL_SEL0338Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0338Unit item = new SQL_SEL0338Unit();
                        items.Add(item);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                        item.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                    }
                    Items = items.ToArray();
                }
            }
            catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SEL0338Unit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private int sYOZOKUNOField;
        
        private bool sYOZOKUNOFieldSpecified;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private int sYOZOKUTINOField;
        
        private bool sYOZOKUTINOFieldSpecified;
        
        private string sYOZOKUTIMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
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
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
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
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNOSpecified {
            get {
                return this.sYOZOKUNOFieldSpecified;
            }
            set {
                this.sYOZOKUNOFieldSpecified = value;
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
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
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
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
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
