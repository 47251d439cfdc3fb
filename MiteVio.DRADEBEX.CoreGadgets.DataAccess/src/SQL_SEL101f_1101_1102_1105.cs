namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    using System;
    using System.Collections;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1105 : QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1105Unit> {
        
        private SQL_SEL1105Unit[] itemsField;

        private SQL_SEL1105Parameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get {
                return "SQL_SEL1105";
            }
        }

        public override string Query {
            get {
                return "SELECT A.KUMINO, A.LANE, A.SOUJUN, (CASE WHEN B.NUMBER1 IS NULL OR B.NUMBER1 = \'\' THEN CAST(B.NUMBER2 AS VARCHAR) ELSE B" +
                        ".NUMBER1 + CAST(B.NUMBER2 AS VARCHAR) END) AS NUMBER, (B.KYOGISYAKANA + \'\\n\' + B.KYO" +
                        "GISYAMEI) AS NAME, (C.SYOZOKURYAKU + \'\\n\' + D.SYOZOKUTIMEI) AS SYOZOKU FROM TBL_ORDE" +
                        "R A, TBL_KYOGISYA B, TBL_SYOZOKU C, TBL_SYOZOKUTI D WHERE C.TAIKAINO = A.TAIKAINO A" +
                        "ND C.SYOZOKUNO = B.SYOZOKUNO1 AND C.SYOZOKUTINO = D.SYOZOKUTINO AND A.TAIKAINO = B." +
                        "TAIKAINO AND A.KYOGISYANO = B.KYOGISYANO AND A.TAIKAINO = @TAIKAINO AND A.SUBNO = @" +
                        "SUBNO AND A.ROUNDNO = @ROUNDNO AND A.KYOGINO = @KYOGINO ORDER BY A.SOUJUN";
            }
        }
        
        public SQL_SEL1105Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1105Unit this[int index] {
            get {
                return Items[index];
            }
        }

        IEnumerator<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1105Unit> IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1105Unit>.GetEnumerator() {
            foreach (SQL_SEL1105Unit item in Items) {
                yield return item;
                
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return (this as IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1105Unit>).GetEnumerator();
        }

        public SQL_SEL1105(SQL_SEL1105Parameters parameters) 
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDa = new SqlDataAdapter(this.Query, Connection);
                SqlCommand sqlCmd = sqlDa.SelectCommand;
                sqlCmd.Transaction = Transaction;
                SqlParameterCollection parms = sqlCmd.Parameters;
                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                sqlDa.Fill(this.resultSet);
                List<SQL_SEL1105Unit> unitLst = new List<SQL_SEL1105Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1105Unit unit = new SQL_SEL1105Unit();
                        unitLst.Add(unit);
                        // KUMINO  
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        // LANE    
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        // SOUJUN  
                        unit.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                        // NUMBER  
                        unit.NUMBER = ConvertToString(row["NUMBER"]);
                        // NAME    
                        unit.NAME = ConvertToString(row["NAME"]);
                        // SYOZOKU 
                        unit.SYOZOKU = ConvertToString(row["SYOZOKU"]);
                    }
                    Items = unitLst.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1105Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    
    public class SQL_SEL1105Parameters
    {
        private int TAIKAINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KYOGINO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }
    }

    public class SQL_SEL1102Parameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;

        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }

        public int KYOGINO {
            get {
                return KYOGINO_;
            }
            set {
                KYOGINO_ = value;
            }
        }

        public int SUBNO {
            get {
                return SUBNO_;
            }
            set {
                SUBNO_ = value;
            }
        }

        public int ROUNDNO {
            get {
                return ROUNDNO_;
            }
            set {
                ROUNDNO_ = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL1101 : QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1101Unit> {

        private SQL_SEL1101Unit[] itemsField;

        private SQL_SEL1101Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1101Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL1101";
            }
        }

        public override string Query {
            get {
                return "SELECT B.TAIKAINO, B.KYOGINO, B.SUBNO, B.ROUNDNO, B.KUMISUU, C.KUMINO, B.KYOGIFLG, B.KU" +
                        "MIWAKEFLG, A.KYOGIMEI, B.ROUNDMEI, (CASE WHEN B.TYAKUDORI = 0 AND B.PLUS = 0 THEN " +
                        "NULL WHEN B.PLUS = 0 THEN CAST(B.TYAKUDORI AS VARCHAR) ELSE CAST(B.TYAKUDORI AS VAR" +
                        "CHAR) + \'+\' + CAST(B.PLUS AS VARCHAR) END) AS TYAKUDORIPLUS, B.TUKAKIROKU, (CASE WHE" +
                        "N (D.SYUMOKUKUBUN = 1 OR D.SYUMOKUKUBUN = 6) AND TR.EXTEND1 IS NOT NULL THEN TR.EXT" +
                        "END1 ELSE \'--\' END) AS KAZE, TR.EXTEND1, TR.EXTEND2, TR.EXTEND3, TR.EXTEND4, TR.EXTEND" +
                        "5, D.SYUMOKUKUBUN FROM TBL_KYOGI A, TBL_ROUND B, TBL_SYUMOKU_MASTER D, TBL_KUMI C L" +
                        "EFT OUTER JOIN TBL_RESULT TR ON C.TAIKAINO = TR.TAIKAINO AND C.KYOGINO = TR.KYOGINO" +
                        " AND C.SUBNO = TR.SUBNO AND C.ROUNDNO = TR.ROUNDNO AND C.KUMINO = TR.KUMINO AND TR." +
                        "JYUNI = 1 WHERE A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND C.TAIKAINO = " +
                        "B.TAIKAINO AND C.KYOGINO = B.KYOGINO AND C.SUBNO = B.SUBNO AND C.ROUNDNO = B.ROUND" +
                        "NO AND D.SYUMOKUNO = A.SYUMOKUNO AND B.TAIKAINO = @TAIKAINO AND B.KYOGINO = @KYOGINO" +
                        " AND B.SUBNO = @SUBNO AND B.ROUNDNO = @ROUNDNO";
            }
        }
        
        public SQL_SEL1101Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1101Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1101Unit> IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1101Unit>.GetEnumerator() {
            foreach (SQL_SEL1101Unit item in this.Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return (this as IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL1101Unit>).GetEnumerator();
        }

        public SQL_SEL1101(SQL_SEL1101Parameters parameters)
            : 
                base() {
            this.parameters = parameters;
        }


        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter sqlDa = new SqlDataAdapter(this.Query, Connection);
                SqlCommand sqlCmd = sqlDa.SelectCommand;
                sqlCmd.Transaction = Transaction;
                SqlParameterCollection parms = sqlCmd.Parameters;
                parms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                parms.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                parms.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                sqlDa.Fill(this.resultSet);
                List<SQL_SEL1101Unit> unitLst = new List<SQL_SEL1101Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1101Unit unit = new SQL_SEL1101Unit();
                        unitLst.Add(unit);
                        // TAIKAINO   
                        unit.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        // KYOGINO    
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        // SUBNO      
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        // ROUNDNO    
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        // KUMISUU    
                        unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        // KUMINO     
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        // KYOGIFLG   
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        // KUMIWAKEFLG
                        unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
                        // KYOGIMEI   
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        // ROUNDMEI   
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        // TYAKUDORIPLUS
                        unit.TYAKUDORIPLUS = ConvertToString(row["TYAKUDORIPLUS"]);
                        // TUKAKIROKU 
                        unit.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        // KAZE       
                        unit.KAZE = ConvertToString(row["KAZE"]);
                        // EXTEND1    
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        // EXTEND2    
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        // EXTEND3    
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
                        // EXTEND4    
                        unit.EXTEND4 = ConvertToString(row["EXTEND4"]);
                        // EXTEND5    
                        unit.EXTEND5 = ConvertToString(row["EXTEND5"]);
                        // SYUMOKUKUBUN
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    this.Items = unitLst.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL1101Unit {
        
        private int tAIKAINOField;
        
        private int kYOGINOField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private int kUMISUUField;
        
        private bool kUMISUUFieldSpecified;
        
        private int kUMINOField;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;
        
        private int kUMIWAKEFLGField;
        
        private bool kUMIWAKEFLGFieldSpecified;
        
        private string kYOGIMEIField;
        
        private string rOUNDMEIField;
        
        private string tYAKUDORIPLUSField;
        
        private decimal tUKAKIROKUField;
        
        private bool tUKAKIROKUFieldSpecified;
        
        private string kAZEField;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private string eXTEND5Field;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMISUU {
            get {
                return this.kUMISUUField;
            }
            set {
                this.kUMISUUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISUUSpecified {
            get {
                return this.kUMISUUFieldSpecified;
            }
            set {
                this.kUMISUUFieldSpecified = value;
            }
        }
        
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
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMIWAKEFLG {
            get {
                return this.kUMIWAKEFLGField;
            }
            set {
                this.kUMIWAKEFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMIWAKEFLGSpecified {
            get {
                return this.kUMIWAKEFLGFieldSpecified;
            }
            set {
                this.kUMIWAKEFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TYAKUDORIPLUS {
            get {
                return this.tYAKUDORIPLUSField;
            }
            set {
                this.tYAKUDORIPLUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKAKIROKU {
            get {
                return this.tUKAKIROKUField;
            }
            set {
                this.tUKAKIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKAKIROKUSpecified {
            get {
                return this.tUKAKIROKUFieldSpecified;
            }
            set {
                this.tUKAKIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND5 {
            get {
                return this.eXTEND5Field;
            }
            set {
                this.eXTEND5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SQL_SEL101fUnit {
        
        private int sYOZOKUTINOField;
        
        private bool sYOZOKUTINOFieldSpecified;
        
        private string sYOZOKUTIMEIField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int cNTField;
        
        private bool cNTFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUTINOSpecified {
            get {
                return this.sYOZOKUTINOFieldSpecified;
            }
            set {
                this.sYOZOKUTINOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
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
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
            }
        }
    }
}
