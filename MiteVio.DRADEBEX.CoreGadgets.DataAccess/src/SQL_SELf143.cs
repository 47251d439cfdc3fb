using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELf143 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf143Unit> {
        
        private SQL_SELf143Unit[] itemsField;

        private SQL_SELf143Parameters parameters;

        protected DataSet resultSet;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf143Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }


        public override string Id {
            get {
                return "SQL_SELf143";
            }
        }


        public override string Query {
            get {
                return @"SELECT
 L.LANE,
 L.SYUKKETU,
 O.SOUJUN,
 KM.ROLLCALLFLG,
 RS.SIGINO,
 KT.KYOGISYAMEI AS TEAMMEI,
 SKT.OPENFLG AS TEAMOPENFLG, 
 ST.SYOZOKUMEI AS TEAMSYOZOKUMEI, 
 ST.SYOZOKUKANA AS TEAMSYOZOKUKANA, 
 STIT.SYOZOKUTIMEI AS TEAMSYOZOKUTIMEI,
 K.NUMBER1, 
 K.NUMBER2, 
 K.KYOGISYAMEI, 
 K.KYOGISYAKANA, 
 K.KOJINSYOZOKUTIMEI,
 K.GAKUNEN, 
 K.SEINEN, 
 SK.OPENFLG, 
 S.SYOZOKUMEI, 
 S.SYOZOKUKANA, 
 STI.SYOZOKUTIMEI,
 RS.KIROKU, 
 RS.EXTEND1 AS COMMENT, 
 RS.EXTEND2 AS TUUKAJYUNI, 
 RS.EXTEND3 AS KUKANJYUNI, 
 RS.EXTEND4 AS TUUKAKIROKUJYUNI
FROM TBL_LANE AS L 
LEFT JOIN TBL_ORDER AS O ON L.TAIKAINO = O.TAIKAINO AND L.KYOGINO = O.KYOGINO AND L.SUBNO = O.SUBNO AND L.ROUNDNO = O.ROUNDNO AND L.KUMINO = O.KUMINO AND L.LANE = O.LANE 
LEFT JOIN TBL_KUMI AS KM ON KM.TAIKAINO = L.TAIKAINO AND KM.KYOGINO = L.KYOGINO AND KM.SUBNO = L.SUBNO AND KM.ROUNDNO = L.ROUNDNO AND KM.KUMINO = L.KUMINO 
LEFT JOIN TBL_KYOGISYA AS K ON K.TAIKAINO = O.TAIKAINO AND K.KYOGISYANO = O.KYOGISYANO 
LEFT JOIN TBL_KYOGISYA AS KT ON KT.TAIKAINO = L.TAIKAINO AND KT.KYOGISYANO = L.KYOGISYANO 
LEFT JOIN TBL_SANKAKYOGI AS SK ON SK.TAIKAINO = O.TAIKAINO AND SK.KYOGINO = O.KYOGINO AND SK.KYOGISYANO = O.KYOGISYANO 
LEFT JOIN TBL_SANKAKYOGI AS SKT ON SKT.TAIKAINO = L.TAIKAINO AND SKT.KYOGINO = L.KYOGINO AND SKT.KYOGISYANO = L.KYOGISYANO 
LEFT JOIN TBL_SYOZOKU AS S ON S.TAIKAINO = K.TAIKAINO AND S.SYOZOKUNO = K.SYOZOKUNO1 
LEFT JOIN TBL_SYOZOKU AS ST ON ST.TAIKAINO = KT.TAIKAINO AND ST.SYOZOKUNO = KT.SYOZOKUNO1 
LEFT JOIN TBL_SYOZOKUTI AS STI ON STI.SYOZOKUTINO = S.SYOZOKUTINO 
LEFT JOIN TBL_SYOZOKUTI AS STIT ON STIT.SYOZOKUTINO = ST.SYOZOKUTINO 
LEFT JOIN TBL_RESULT_SIGI AS RS ON RS.TAIKAINO = L.TAIKAINO AND RS.KYOGINO = L.KYOGINO AND RS.SUBNO = L.SUBNO AND RS.ROUNDNO = L.ROUNDNO AND RS.KUMINO = L.KUMINO AND RS.LANE = L.LANE AND RS.SIGINO IN (O.SOUJUN * 2 - 1, O.SOUJUN * 2) 
WHERE L.TAIKAINO = @TAIKAINO AND L.KYOGINO = @KYOGINO AND L.SUBNO = @SUBNO AND L.ROUNDNO = @ROUNDNO AND L.KUMINO = @KUMINO 
ORDER BY L.LANE, RS.SIGINO;";
            }
        }

        public SQL_SELf143Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }


        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }


        public SQL_SELf143Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SELf143Unit> System.Collections.Generic.IEnumerable<SQL_SELf143Unit>.GetEnumerator() {
            SQL_SELf143Unit[] items = this.Items;
            int num = 0;
            while ((num < items.Length)) {
                SQL_SELf143Unit Item = items[num];
                yield return Item;
                num = (num + 1);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf143Unit>)(this)).GetEnumerator();
        }


        public SQL_SELf143(SQL_SELf143Parameters parameters)
            : base() {
            this.parameters = parameters;
        }


        public override int ExecuteQuery() {

            resultSet = new DataSet();
            try {
                var adapter = new SqlDataAdapter(this.Query, base.Connection);

                SqlCommand command = adapter.SelectCommand;
                command.Transaction = base.Transaction;
                SqlParameterCollection pmc = command.Parameters;
                pmc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                pmc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                pmc.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                pmc.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                pmc.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                adapter.Fill(resultSet);

                List<SQL_SELf143Unit> list = new List<SQL_SELf143Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELf143Unit unit = new SQL_SELf143Unit();
                        list.Add(unit);
                        unit.LANE = ConvertToInt32(dr["LANE"]);
                        unit.SYUKKETU = ConvertToInt32(dr["SYUKKETU"]);
                        unit.SOUJUN = ConvertToInt32(dr["SOUJUN"]);
                        unit.ROLLCALLFLG = ConvertToInt32(dr["ROLLCALLFLG"]);
                        unit.SIGINO = ConvertToInt32(dr["SIGINO"]);
                        unit.TEAMMEI = ConvertToString(dr["TEAMMEI"]);
                        unit.TEAMOPENFLG = ConvertToInt32(dr["TEAMOPENFLG"]);
                        unit.TEAMSYOZOKUMEI = ConvertToString(dr["TEAMSYOZOKUMEI"]);
                        unit.TEAMSYOZOKUKANA = ConvertToString(dr["TEAMSYOZOKUKANA"]);
                        unit.TEAMSYOZOKUTIMEI = ConvertToString(dr["TEAMSYOZOKUTIMEI"]);
                        unit.NUMBER1 = ConvertToString(dr["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(dr["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
                        unit.GAKUNEN = ConvertToString(dr["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(dr["SEINEN"]);
                        unit.OPENFLG = ConvertToInt32(dr["OPENFLG"]);
                        unit.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(dr["SYOZOKUKANA"]);
                        unit.SYOZOKUTIMEI = ConvertToString(dr["SYOZOKUTIMEI"]);
                        unit.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                        unit.COMMENT = ConvertToString(dr["COMMENT"]);
                        unit.TUUKAJYUNI = ConvertToString(dr["TUUKAJYUNI"]);
                        unit.KUKANJYUNI = ConvertToString(dr["KUKANJYUNI"]);
                        unit.TUUKAKIROKUJYUNI = ConvertToString(dr["TUUKAKIROKUJYUNI"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf143Unit {
        
        private int lANEField;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private int sOUJUNField;
        
        private bool sOUJUNFieldSpecified;
        
        private int rOLLCALLFLGField;
        
        private bool rOLLCALLFLGFieldSpecified;
        
        private int sIGINOField;
        
        private bool sIGINOFieldSpecified;
        
        private string tEAMMEIField;
        
        private int tEAMOPENFLGField;
        
        private bool tEAMOPENFLGFieldSpecified;
        
        private string tEAMSYOZOKUMEIField;
        
        private string tEAMSYOZOKUKANAField;
        
        private string tEAMSYOZOKUTIMEIField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKUTIMEIField;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string cOMMENTField;
        
        private string tUUKAJYUNIField;
        
        private string kUKANJYUNIField;
        
        private string tUUKAKIROKUJYUNIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUJUN {
            get {
                return this.sOUJUNField;
            }
            set {
                this.sOUJUNField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOUJUNSpecified {
            get {
                return this.sOUJUNFieldSpecified;
            }
            set {
                this.sOUJUNFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROLLCALLFLG {
            get {
                return this.rOLLCALLFLGField;
            }
            set {
                this.rOLLCALLFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROLLCALLFLGSpecified {
            get {
                return this.rOLLCALLFLGFieldSpecified;
            }
            set {
                this.rOLLCALLFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SIGINOSpecified {
            get {
                return this.sIGINOFieldSpecified;
            }
            set {
                this.sIGINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMMEI {
            get {
                return this.tEAMMEIField;
            }
            set {
                this.tEAMMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMOPENFLG {
            get {
                return this.tEAMOPENFLGField;
            }
            set {
                this.tEAMOPENFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAMOPENFLGSpecified {
            get {
                return this.tEAMOPENFLGFieldSpecified;
            }
            set {
                this.tEAMOPENFLGFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMSYOZOKUMEI {
            get {
                return this.tEAMSYOZOKUMEIField;
            }
            set {
                this.tEAMSYOZOKUMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMSYOZOKUKANA {
            get {
                return this.tEAMSYOZOKUKANAField;
            }
            set {
                this.tEAMSYOZOKUKANAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMSYOZOKUTIMEI {
            get {
                return this.tEAMSYOZOKUTIMEIField;
            }
            set {
                this.tEAMSYOZOKUTIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string COMMENT {
            get {
                return this.cOMMENTField;
            }
            set {
                this.cOMMENTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUUKAJYUNI {
            get {
                return this.tUUKAJYUNIField;
            }
            set {
                this.tUUKAJYUNIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KUKANJYUNI {
            get {
                return this.kUKANJYUNIField;
            }
            set {
                this.kUKANJYUNIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TUUKAKIROKUJYUNI {
            get {
                return this.tUUKAKIROKUJYUNIField;
            }
            set {
                this.tUUKAKIROKUJYUNIField = value;
            }
        }
    }
}
