using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d0c : QueryEvaluator, IEnumerable<SQL_SEL0d0cUnit> {
        
        private SQL_SEL0d0cUnit[] itemsField;

        private SQL_SEL0d0cParameters parameters;
        
        protected System.Data.DataSet resultSet;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d0cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SEL0d0c";
            }
        }
        public override string Query {
            get {
                return "SELECT LG.ROUNDNO, LG.KUMINO, LG.LANE, LG.KYOGISYANO, RO.HIDUKE, KU.KAISI, KU.SYOSYU, KU.STARTTIME, TKG.ID, TKG.KONSEINO, TKG.SYUMOKUMEI, TKG.SYUMOKUKANA, TKG.SYUMOKUKUBUN, TKG.KIROKUKUBUN, TRE.KIROKU, TRE.JYUNI, TRE.RCOMMENT, TRE.PLUS, TRE.RANK, TRE.SANKOKIROKU, TRE.EXTEND1, TRE.EXTEND2, TRE.EXTEND3, TRE.EXTEND4, LG.SYUKKETU, KU.KYOGIFLG "
                        + "FROM ( SELECT LA.TAIKAINO, LA.KYOGINO, LA.SUBNO, LA.ROUNDNO, LA.KUMINO, LA.LANE, LA.KYOGISYANO, LA.SYUKKETU FROM TBL_LANE AS LA WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.KYOGISYANO = @KYOGISYANO ) AS LG LEFT JOIN TBL_RESULT AS TRE ON TRE.TAIKAINO = LG.TAIKAINO AND TRE.KYOGINO = LG.KYOGINO AND TRE.SUBNO = LG.SUBNO AND TRE.ROUNDNO = LG.ROUNDNO AND TRE.KUMINO = LG.KUMINO AND TRE.LANE = LG.LANE , "
                        + "( SELECT TK.KYOGIMEI, TK.SYUMOKUNO, SG.KONSEINO, SG.ID, SG.SYUMOKUMEI, SG.SYUMOKUKANA, SG.SYUMOKUKUBUN, SG.KIROKUKUBUN FROM TBL_KYOGI AS TK, ( SELECT KM.SYUMOKUNO, KM.KONSEINO, KM.ID, SM.SYUMOKUMEI, SM.SYUMOKUKANA, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM WHERE SM.SYUMOKUNO = KM.KONSEINO ) AS SG WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGINO = @KYOGINO AND TK.SYUMOKUNO = SG.SYUMOKUNO ) AS TKG, "
                        + "TBL_ROUND AS RO, TBL_KUMI AS KU WHERE TKG.KONSEINO = LG.SUBNO AND RO.TAIKAINO = LG.TAIKAINO AND RO.KYOGINO = LG.KYOGINO AND RO.SUBNO = LG.SUBNO AND RO.ROUNDNO = LG.ROUNDNO AND KU.TAIKAINO = RO.TAIKAINO AND KU.KYOGINO = RO.KYOGINO AND KU.SUBNO = RO.SUBNO AND KU.ROUNDNO = RO.ROUNDNO AND KU.KUMINO = LG.KUMINO ORDER BY TKG.ID;";
            }
        }
        /// <remarks/>
        public SQL_SEL0d0cParameters Parameters {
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
        //--------------------------------------------------------------
        /// <summary>
        /// indexer
        /// </summary>
        //--------------------------------------------------------------
        public SQL_SEL0d0cUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0d0cUnit> メンバ

        IEnumerator<SQL_SEL0d0cUnit> IEnumerable<SQL_SEL0d0cUnit>.GetEnumerator() {
            foreach (SQL_SEL0d0cUnit unit in this.Items) {
                yield return unit;
            }
        }
        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0d0cUnit>)this).GetEnumerator();
        }

        #endregion
        public SQL_SEL0d0c(SQL_SEL0d0cParameters parameters) {
            this.parameters = parameters;
        }
        public override Int32 ExecuteQuery() {
            this.resultSet = new DataSet();
            int intRetValue = 0;
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection sqps = command.Parameters;
                sqps.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqps.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                if(this.parameters.KYOGISYANO.HasValue) {
                    sqps.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                } else {
                    // このままNULLを指定するとバグるので、正しいNULL表記を使う
                    sqps.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                adapter.Fill(this.resultSet);
                List<SQL_SEL0d0cUnit> units = new List<SQL_SEL0d0cUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0d0cUnit unit = new SQL_SEL0d0cUnit();
                        units.Add(unit);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
                        unit.HIDUKE = QueryEvaluator.ConvertToString(row["HIDUKE"]);
                        unit.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        unit.SYOSYU = QueryEvaluator.ConvertToString(row["SYOSYU"]);
                        unit.STARTTIME = QueryEvaluator.ConvertToDecimal(row["STARTTIME"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.KONSEINO = QueryEvaluator.ConvertToInt32(row["KONSEINO"]);
                        unit.SYUMOKUMEI = QueryEvaluator.ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = QueryEvaluator.ConvertToString(row["SYUMOKUKANA"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.KIROKU = QueryEvaluator.ConvertToDecimal(row["KIROKU"]);
                        unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                        unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
                        unit.PLUS = QueryEvaluator.ConvertToInt32(row["PLUS"]);
                        unit.RANK = QueryEvaluator.ConvertToInt32(row["RANK"]);
                        unit.SANKOKIROKU = QueryEvaluator.ConvertToString(row["SANKOKIROKU"]);
                        unit.EXTEND1 = QueryEvaluator.ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = QueryEvaluator.ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = QueryEvaluator.ConvertToString(row["EXTEND3"]);
                        unit.EXTEND4 = QueryEvaluator.ConvertToString(row["EXTEND4"]);
                        unit.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                    }
                    this.Items = units.ToArray();
                }
            } catch (System.Exception) {
                throw;
            }
            return intRetValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0d0cUnit {
        
        private int rOUNDNOField;
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private string hIDUKEField;
        
        private string kAISIField;
        
        private string sYOSYUField;
        
        private decimal sTARTTIMEField;
        
        private bool sTARTTIMEFieldSpecified;
        
        private int idField;
        
        private int kONSEINOField;
        
        private string sYUMOKUMEIField;
        
        private string sYUMOKUKANAField;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int pLUSField;
        
        private bool pLUSFieldSpecified;
        
        private int rANKField;
        
        private bool rANKFieldSpecified;
        
        private string sANKOKIROKUField;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string eXTEND4Field;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSYU {
            get {
                return this.sYOSYUField;
            }
            set {
                this.sYOSYUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal STARTTIME {
            get {
                return this.sTARTTIMEField;
            }
            set {
                this.sTARTTIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STARTTIMESpecified {
            get {
                return this.sTARTTIMEFieldSpecified;
            }
            set {
                this.sTARTTIMEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEINO {
            get {
                return this.kONSEINOField;
            }
            set {
                this.kONSEINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUKANA {
            get {
                return this.sYUMOKUKANAField;
            }
            set {
                this.sYUMOKUKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUKUBUN {
            get {
                return this.sYUMOKUKUBUNField;
            }
            set {
                this.sYUMOKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUMOKUKUBUNSpecified {
            get {
                return this.sYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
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
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RANK {
            get {
                return this.rANKField;
            }
            set {
                this.rANKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RANKSpecified {
            get {
                return this.rANKFieldSpecified;
            }
            set {
                this.rANKFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SANKOKIROKU {
            get {
                return this.sANKOKIROKUField;
            }
            set {
                this.sANKOKIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND3 {
            get {
                return this.eXTEND3Field;
            }
            set {
                this.eXTEND3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND4 {
            get {
                return this.eXTEND4Field;
            }
            set {
                this.eXTEND4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
    }
}
