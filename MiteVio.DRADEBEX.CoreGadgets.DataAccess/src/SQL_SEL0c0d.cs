namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Collections;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c0d : QueryEvaluator, IEnumerable<SQL_SEL0c0dUnit> {
        
        private SQL_SEL0c0dUnit[] itemsField;
        private SQL_SEL0c0dParameters parameters;
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c0dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0c0d"; }
        }

        public override string Query {
            get { return "SELECT KGS.NUMBER1, KGS.NUMBER2, KGS.KYOGISYAMEI, KGS.KYOGISYAKANA, KGS.SEINEN, KGS.GAKUNEN, ORD.SOUJUN, (CASE WHEN SNK.KYOGISYANO IS NULL THEN 0 ELSE 1 END) AS SANKAFLG FROM TBL_ORDER AS ORD LEFT JOIN TBL_KYOGISYA AS KGS ON KGS.TAIKAINO = ORD.TAIKAINO AND KGS.KYOGISYANO = ORD.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS SNK ON SNK.TAIKAINO = ORD.TAIKAINO AND SNK.KYOGINO = ORD.KYOGINO AND SNK.KYOGISYANO = ORD.KYOGISYANO WHERE ORD.TAIKAINO = @TAIKAINO AND ORD.KYOGINO = @KYOGINO AND ORD.SUBNO = @SUBNO AND ORD.ROUNDNO = @ROUNDNO AND ORD.KUMINO = @KUMINO AND ORD.LANE = @LANE"; }
        }

        public SQL_SEL0c0dParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0c0dUnit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0c0dUnit> メンバ

        IEnumerator<SQL_SEL0c0dUnit> IEnumerable<SQL_SEL0c0dUnit>.GetEnumerator() {
            foreach (SQL_SEL0c0dUnit unit in Items) {
                yield return unit;
            }
        }
        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0c0dUnit>)this).GetEnumerator();
        }

        #endregion

        #region コンストラクタ

        public SQL_SEL0c0d(SQL_SEL0c0dParameters parameters) {
            this.parameters = parameters;
        }
        #endregion

        #region メソッド

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {

                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection params1 = command.Parameters;
                params1.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                params1.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                params1.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                params1.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                params1.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                params1.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                adapter.Fill(resultSet);
                List<SQL_SEL0c0dUnit> list = new List<SQL_SEL0c0dUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0c0dUnit item = new SQL_SEL0c0dUnit();
                        list.Add(item);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                        item.SANKAFLG = ConvertToInt32(row["SANKAFLG"]);
                    }
                    this.Items = list.ToArray();
                }
            } catch (Exception) {
                throw;
            }
            return 0;
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SEL0c0dUnit {
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string sEINENField;
        
        private string gAKUNENField;
        
        private int sOUJUNField;

        private int sANKAFLGField;

        private bool sANKAFLGFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUJUN {
            get {
                return this.sOUJUNField;
            }
            set {
                this.sOUJUNField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKAFLG {
            get {
                return this.sANKAFLGField;
            }
            set {
                this.sANKAFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKAFLGSpecified {
            get {
                return this.sANKAFLGFieldSpecified;
            }
            set {
                this.sANKAFLGFieldSpecified = value;
            }
        }
    }
}
