namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa20c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa20cUnit> {
        
        private SQL_SELa20cUnit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa20cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa20c";
            }
        }

        public override string Query {
            get {
                return @"SELECT A.KUMINO,A.LANE,B.KYOGISYAMEI AS TEAMMEI,B.KYOGISYAKANA AS TEAMKANA,E.SOUJUN, F.NUMBER1,F.NUMBER2,F.KYOGISYAMEI,F.SEINEN,F.GAKUNEN,F.KYOGISYAKANA,F.KOJINSYOZOKUTIMEI, G.SYOZOKUMEI,D.KIROKU AS Z_KIROKU,D.KIROKUFLG AS Z_KIROKUFLG,D.KUMINO AS Z_KUMINO, D.LANE AS Z_LANE,D.JYUNI AS Z_JYUNI,D.RANK AS Z_RANK,D.PLUS AS Z_PLUS FROM TBL_LANE AS A LEFT JOIN TBL_KYOGISYA AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_RESULT AS D ON D.TAIKAINO = A.TAIKAINO AND D.KYOGINO = A.KYOGINO AND D.SUBNO = A.SUBNO AND D.KUMINO = A.KUMINO AND D.LANE = A.LANE AND D.ROUNDNO IN (SELECT MAX(E.ROUNDNO) FROM TBL_RESULT AS E WHERE E.TAIKAINO = A.TAIKAINO AND E.KYOGINO = A.KYOGINO AND E.SUBNO = A.SUBNO AND E.ROUNDNO < A.ROUNDNO) LEFT JOIN TBL_ORDER AS E ON E.TAIKAINO = A.TAIKAINO AND E.KYOGINO = A.KYOGINO AND E.SUBNO = A.SUBNO AND E.KUMINO = A.KUMINO AND E.LANE = A.LANE AND E.ROUNDNO = D.ROUNDNO LEFT JOIN TBL_KYOGISYA AS F ON E.TAIKAINO = F.TAIKAINO AND E.KYOGISYANO = F.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS G ON F.TAIKAINO = G.TAIKAINO AND F.SYOZOKUNO1 = G.SYOZOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.SUBNO = @SUBNO ORDER BY A.KUMINO,A.LANE,E.SOUJUN";
            }
        }

        private SQL_SELa20cParameters parameters;

        public SQL_SELa20cParameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELa20cUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SELa20cUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa20cUnit> System.Collections.Generic.IEnumerable<SQL_SELa20cUnit>.GetEnumerator() {
            foreach (SQL_SELa20cUnit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa20cUnit>)this).GetEnumerator();
        }

        #endregion
    
        public SQL_SELa20c(SQL_SELa20cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection sqlParameters = command.Parameters;
                sqlParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                sqlParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                adapter.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELa20cUnit> items = new System.Collections.Generic.List<SQL_SELa20cUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow rd in resultSet.Tables[0].Rows) {
                        SQL_SELa20cUnit newUnit = new SQL_SELa20cUnit();
                        items.Add(newUnit);
                        newUnit.KUMINO = ConvertToInt32(rd["KUMINO"]);
                        newUnit.LANE = ConvertToInt32(rd["LANE"]);
                        newUnit.TEAMMEI = ConvertToString(rd["TEAMMEI"]);
                        newUnit.TEAMKANA = ConvertToString(rd["TEAMKANA"]);
                        newUnit.SOUJUN = ConvertToInt32(rd["SOUJUN"]);
                        newUnit.NUMBER1 = ConvertToString(rd["NUMBER1"]);
                        newUnit.NUMBER2 = ConvertToInt32(rd["NUMBER2"]);
                        newUnit.KYOGISYAMEI = ConvertToString(rd["KYOGISYAMEI"]);
                        newUnit.SEINEN = ConvertToString(rd["SEINEN"]);
                        newUnit.GAKUNEN = ConvertToString(rd["GAKUNEN"]);
                        newUnit.KYOGISYAKANA = ConvertToString(rd["KYOGISYAKANA"]);
                        newUnit.KOJINSYOZOKUTIMEI = ConvertToString(rd["KOJINSYOZOKUTIMEI"]);
                        newUnit.SYOZOKUMEI = ConvertToString(rd["SYOZOKUMEI"]);
                        newUnit.Z_KIROKU = ConvertToDecimal(rd["Z_KIROKU"]);
                        newUnit.Z_KIROKUFLG = ConvertToInt32(rd["Z_KIROKUFLG"]);
                        newUnit.Z_KUMINO = ConvertToInt32(rd["Z_KUMINO"]);
                        newUnit.Z_LANE = ConvertToInt32(rd["Z_LANE"]);
                        newUnit.Z_JYUNI = ConvertToInt32(rd["Z_JYUNI"]);
                        newUnit.Z_RANK = ConvertToInt32(rd["Z_RANK"]);
                        newUnit.Z_PLUS = ConvertToInt32(rd["Z_PLUS"]);
                    }

                    Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception) { throw; }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa20cUnit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        private string tEAMMEIField;
        
        private string tEAMKANAField;
        
        private int sOUJUNField;
        
        private bool sOUJUNFieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string sEINENField;
        
        private string gAKUNENField;
        
        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private decimal z_KIROKUField;
        
        private bool z_KIROKUFieldSpecified;
        
        private int z_KIROKUFLGField;
        
        private bool z_KIROKUFLGFieldSpecified;
        
        private int z_KUMINOField;
        
        private bool z_KUMINOFieldSpecified;
        
        private int z_LANEField;
        
        private bool z_LANEFieldSpecified;
        
        private int z_JYUNIField;
        
        private bool z_JYUNIFieldSpecified;
        
        private int z_RANKField;
        
        private bool z_RANKFieldSpecified;
        
        private int z_PLUSField;
        
        private bool z_PLUSFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMMEI {
            get {
                return this.tEAMMEIField;
            }
            set {
                this.tEAMMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMKANA {
            get {
                return this.tEAMKANAField;
            }
            set {
                this.tEAMKANAField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOUJUNSpecified {
            get {
                return this.sOUJUNFieldSpecified;
            }
            set {
                this.sOUJUNFieldSpecified = value;
            }
        }
        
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
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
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
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Z_KIROKU {
            get {
                return this.z_KIROKUField;
            }
            set {
                this.z_KIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Z_KIROKUSpecified {
            get {
                return this.z_KIROKUFieldSpecified;
            }
            set {
                this.z_KIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Z_KIROKUFLG {
            get {
                return this.z_KIROKUFLGField;
            }
            set {
                this.z_KIROKUFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Z_KIROKUFLGSpecified {
            get {
                return this.z_KIROKUFLGFieldSpecified;
            }
            set {
                this.z_KIROKUFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Z_KUMINO {
            get {
                return this.z_KUMINOField;
            }
            set {
                this.z_KUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Z_KUMINOSpecified {
            get {
                return this.z_KUMINOFieldSpecified;
            }
            set {
                this.z_KUMINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Z_LANE {
            get {
                return this.z_LANEField;
            }
            set {
                this.z_LANEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Z_LANESpecified {
            get {
                return this.z_LANEFieldSpecified;
            }
            set {
                this.z_LANEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Z_JYUNI {
            get {
                return this.z_JYUNIField;
            }
            set {
                this.z_JYUNIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Z_JYUNISpecified {
            get {
                return this.z_JYUNIFieldSpecified;
            }
            set {
                this.z_JYUNIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Z_RANK {
            get {
                return this.z_RANKField;
            }
            set {
                this.z_RANKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Z_RANKSpecified {
            get {
                return this.z_RANKFieldSpecified;
            }
            set {
                this.z_RANKFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Z_PLUS {
            get {
                return this.z_PLUSField;
            }
            set {
                this.z_PLUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Z_PLUSSpecified {
            get {
                return this.z_PLUSFieldSpecified;
            }
            set {
                this.z_PLUSFieldSpecified = value;
            }
        }
    }
}
