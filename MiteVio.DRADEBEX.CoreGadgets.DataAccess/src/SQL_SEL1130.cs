#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1130Unit {
        private int kYOGINOField;
        private int sUBNOField;
        private int rOUNDNOField;
        private string rOUNDMEIField;
        private int kUMISUUField;
        private bool kUMISUUFieldSpecified;
        private int kUMINONINZUUField;
        private bool kUMINONINZUUFieldSpecified;
        private string hIDUKEField;
        private string kAISIField;
        private string sYOSYUField;
        private int tYAKUDORIField;
        private bool tYAKUDORIFieldSpecified;
        private int pLUSField;
        private bool pLUSFieldSpecified;
        private string bASYOField;
        private int kUMIWAKEFLGField;
        private bool kUMIWAKEFLGFieldSpecified;
        private int rOLLCALLFLGField;
        private bool rOLLCALLFLGFieldSpecified;
        private int kYOGIFLGField;
        private bool kYOGIFLGFieldSpecified;
        private string hOSTField;
        private string kYOGIMEIField;
        private string kYOGIKANAField;
        private int sEIBETUNOField;
        private int sYUMOKUNOField;
        private string sYUMOKUMEIField;
        private int kIROKUKUBUNField;
        private bool kIROKUKUBUNFieldSpecified;
        private int sYUMOKUKUBUNField;
        private bool sYUMOKUKUBUNFieldSpecified;
        private string sUBMEIField;
        private int sUBKIROKUKUBUNField;
        private bool sUBKIROKUKUBUNFieldSpecified;
        private int sUBSYUMOKUKUBUNField;
        private bool sUBSYUMOKUKUBUNFieldSpecified;
        private int kONSEIIDField;
        private bool kONSEIIDFieldSpecified;
        private string sYUBETUMEIField;
        private int pRINTNOField;
        private bool pRINTNOFieldSpecified;
        private int gATTAIFLGField;
        private bool gATTAIFLGFieldSpecified;
        private string kYOGISEISIKIField;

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
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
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
        public int KUMINONINZUU {
            get {
                return this.kUMINONINZUUField;
            }
            set {
                this.kUMINONINZUUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINONINZUUSpecified {
            get {
                return this.kUMINONINZUUFieldSpecified;
            }
            set {
                this.kUMINONINZUUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSYU {
            get {
                return this.sYOSYUField;
            }
            set {
                this.sYOSYUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYAKUDORI {
            get {
                return this.tYAKUDORIField;
            }
            set {
                this.tYAKUDORIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYAKUDORISpecified {
            get {
                return this.tYAKUDORIFieldSpecified;
            }
            set {
                this.tYAKUDORIFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PLUS {
            get {
                return this.pLUSField;
            }
            set {
                this.pLUSField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PLUSSpecified {
            get {
                return this.pLUSFieldSpecified;
            }
            set {
                this.pLUSFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
            get {
                return this.bASYOField;
            }
            set {
                this.bASYOField = value;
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
        public int ROLLCALLFLG {
            get {
                return this.rOLLCALLFLGField;
            }
            set {
                this.rOLLCALLFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROLLCALLFLGSpecified {
            get {
                return this.rOLLCALLFLGFieldSpecified;
            }
            set {
                this.rOLLCALLFLGFieldSpecified = value;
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
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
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
        public string KYOGIKANA {
            get {
                return this.kYOGIKANAField;
            }
            set {
                this.kYOGIKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SUBMEI {
            get {
                return this.sUBMEIField;
            }
            set {
                this.sUBMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBKIROKUKUBUN {
            get {
                return this.sUBKIROKUKUBUNField;
            }
            set {
                this.sUBKIROKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBKIROKUKUBUNSpecified {
            get {
                return this.sUBKIROKUKUBUNFieldSpecified;
            }
            set {
                this.sUBKIROKUKUBUNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBSYUMOKUKUBUN {
            get {
                return this.sUBSYUMOKUKUBUNField;
            }
            set {
                this.sUBSYUMOKUKUBUNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SUBSYUMOKUKUBUNSpecified {
            get {
                return this.sUBSYUMOKUKUBUNFieldSpecified;
            }
            set {
                this.sUBSYUMOKUKUBUNFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KONSEIID {
            get {
                return this.kONSEIIDField;
            }
            set {
                this.kONSEIIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KONSEIIDSpecified {
            get {
                return this.kONSEIIDFieldSpecified;
            }
            set {
                this.kONSEIIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUBETUMEI {
            get {
                return this.sYUBETUMEIField;
            }
            set {
                this.sYUBETUMEIField = value;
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
        public int GATTAIFLG {
            get {
                return this.gATTAIFLGField;
            }
            set {
                this.gATTAIFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GATTAIFLGSpecified {
            get {
                return this.gATTAIFLGFieldSpecified;
            }
            set {
                this.gATTAIFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISEISIKI {
            get {
                return this.kYOGISEISIKIField;
            }
            set {
                this.kYOGISEISIKIField = value;
            }
        }
    }

	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly")]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
	public class SQL_SEL1130 : QueryEvaluator, IEnumerable<SQL_SEL1130Unit> {
		
		private SQL_SEL1130Unit[] itemsField;

		private SQL_SEL1130Parameters parameters;
        
		[XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1130Unit[] Items {
            get {
                return this.itemsField;
            }
			set {
				this.itemsField = value;
			}
        }
        
		protected DataSet resultSet;

		public override string Id {
			get { return "SQL_SEL1130"; }
		}

		public override string Query {
			get { return @"SELECT TROUND.KYOGINO, TROUND.SUBNO, TROUND.ROUNDNO, TROUND.ROUNDMEI, TROUND.KUMISUU, TROUND.KUMINONINZUU, TROUND.HIDUKE, TROUND.KAISI, TROUND.SYOSYU, TROUND.TYAKUDORI, TROUND.PLUS, TROUND.BASYO, TROUND.KUMIWAKEFLG, TROUND.ROLLCALLFLG, TROUND.KYOGIFLG, TROUND.HOST, TGROUP.KYOGIMEI, TGROUP.KYOGIKANA, TGROUP.SEIBETUNO, TGROUP.SYUMOKUNO, TGROUP.SYUMOKUMEI, TGROUP.KIROKUKUBUN, TGROUP.SYUMOKUKUBUN, TGROUP.SUBMEI, TGROUP.SUBKIROKUKUBUN, TGROUP.SUBSYUMOKUKUBUN, TGROUP.KONSEIID, TGROUP.SYUBETUMEI, TGROUP.PRINTNO, TGROUP.GATTAIFLG, TGROUP.KYOGISEISIKI FROM TBL_ROUND AS TROUND, ( SELECT TKYOGI.TAIKAINO, TKYOGI.KYOGINO, TKYOGI.KYOGIMEI, TKYOGI.KYOGIKANA, TKYOGI.KYOGISEISIKI, TKYOGI.SEIBETUNO, TSYUMOKU.SYUMOKUNO, TSYUMOKU.SYUMOKUMEI, TSYUMOKU.KIROKUKUBUN, TSYUMOKU.SYUMOKUKUBUN, TKYOGI.GATTAIFLG, TSUB.SUBMEI, TSUB.SUBNO, TSUB.KONSEIID, TSUB.KIROKUKUBUN AS SUBKIROKUKUBUN, TSUB.SYUMOKUKUBUN AS SUBSYUMOKUKUBUN, TSYUBETU.PRINTNO AS SYUBETU_PRINTNO, TSYUBETU.SYUBETUMEI, TSYUMOKU.PRINTNO, TSUB.SUB_PRINTNO FROM TBL_KYOGI AS TKYOGI, TBL_SYUBETU AS TSYUBETU, TBL_SYUMOKU_MASTER AS TSYUMOKU, ( SELECT 0 AS KONSEIID, TKYOGI.TAIKAINO, TKYOGI.KYOGINO, TKYOGI.SYUMOKUNO, TKYOGI.KYOGIMEI, TKYOGI.KYOGIKANA, 0 AS SUBNO, '' AS SUBMEI, TKYOGI.SEIBETUNO, TSYUMOKU.KIROKUKUBUN, TSYUMOKU.SYUMOKUKUBUN, TSYUMOKU.PRINTNO AS SUB_PRINTNO FROM TBL_KYOGI AS TKYOGI, TBL_SYUMOKU_MASTER AS TSYUMOKU WHERE TKYOGI.TAIKAINO = @TAIKAINO AND TKYOGI.SYUMOKUNO = TSYUMOKU.SYUMOKUNO AND (TSYUMOKU.KONSEISYUMOKUSUU = 0 OR TSYUMOKU.KONSEISYUMOKUSUU IS NULL) UNION SELECT TKONSEI.ID AS KONSEIID, TKYOGI.TAIKAINO, TKYOGI.KYOGINO, TKYOGI.SYUMOKUNO, TKYOGI.KYOGIMEI, TKYOGI.KYOGIKANA, TSYUMOKU.SYUMOKUNO AS SUBNO, TSYUMOKU.SYUMOKUMEI AS SUBMEI, TKYOGI.SEIBETUNO, TSYUMOKU.KIROKUKUBUN, TSYUMOKU.SYUMOKUKUBUN, TSYUMOKU.PRINTNO AS SUB_PRINTNO FROM TBL_KYOGI AS TKYOGI, TBL_SYUMOKU_MASTER AS TSYUMOKU, TBL_KONSEI_MASTER AS TKONSEI WHERE TKYOGI.TAIKAINO = @TAIKAINO AND TKYOGI.SYUMOKUNO = TKONSEI.SYUMOKUNO AND TKONSEI.KONSEINO = TSYUMOKU.SYUMOKUNO ) AS TSUB WHERE TKYOGI.TAIKAINO = @TAIKAINO AND TKYOGI.TAIKAINO = TSUB.TAIKAINO AND TKYOGI.SYUMOKUNO = TSUB.SYUMOKUNO AND TKYOGI.SYUMOKUNO = TSYUMOKU.SYUMOKUNO AND TKYOGI.KYOGINO = TSUB.KYOGINO AND TSYUBETU.SYUBETUNO = TKYOGI.SYUBETUNO ) AS TGROUP WHERE TROUND.TAIKAINO = @TAIKAINO AND TROUND.TAIKAINO = TGROUP.TAIKAINO AND TROUND.KYOGINO = TGROUP.KYOGINO AND TROUND.SUBNO = TGROUP.SUBNO AND TROUND.HIDUKE = @HIDUKE AND (TGROUP.GATTAIFLG = 0 OR TGROUP.GATTAIFLG = 2) ORDER BY TROUND.KAISI, TGROUP.SEIBETUNO, TGROUP.SYUBETU_PRINTNO, TGROUP.PRINTNO, TGROUP.KONSEIID;"; }
		}

		public SQL_SEL1130Parameters Parameters {
			set { parameters = value; }
			get { return parameters; }
		}

		public DataSet ResultSet {
			get { return this.resultSet; }
		}

		public SQL_SEL1130Unit this[int index] {
			get {
				return Items[index];
			}
		}

		#region IEnumerable<SQL_SEL1130Unit> Members
		IEnumerator<SQL_SEL1130Unit> IEnumerable<SQL_SEL1130Unit>.GetEnumerator() {
			foreach (SQL_SEL1130Unit unit in Items) {
				yield return unit;
			}
		}
		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SEL1130Unit>) this).GetEnumerator();
		}

		#endregion

		public SQL_SEL1130(SQL_SEL1130Parameters parameters) {
			this.parameters = parameters;
		}

		public override int ExecuteQuery() {
			resultSet = new DataSet();
			try {
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand cmd = adapter.SelectCommand;
				cmd.Transaction = Transaction;
				SqlParameterCollection param = cmd.Parameters;

				param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
				if (parameters.HIDUKE != null) {
					param.Add("@HIDUKE", SqlDbType.VarChar).Value = parameters.HIDUKE;
				} else {
					param.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;
				}

				adapter.Fill(resultSet);

				List<SQL_SEL1130Unit> collection = new List<SQL_SEL1130Unit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL1130Unit unit = new SQL_SEL1130Unit();
						collection.Add(unit);
						unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
						unit.SUBNO = ConvertToInt32(row["SUBNO"]);
						unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
						unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
						unit.KUMISUU = ConvertToInt32(row["KUMISUU"]);
						unit.KUMINONINZUU = ConvertToInt32(row["KUMINONINZUU"]);
						unit.HIDUKE = ConvertToString(row["HIDUKE"]);
						unit.KAISI = ConvertToString(row["KAISI"]);
						unit.SYOSYU = ConvertToString(row["SYOSYU"]);
						unit.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
						unit.PLUS = ConvertToInt32(row["PLUS"]);
						unit.BASYO = ConvertToString(row["BASYO"]);
						unit.KUMIWAKEFLG = ConvertToInt32(row["KUMIWAKEFLG"]);
						unit.ROLLCALLFLG = ConvertToInt32(row["ROLLCALLFLG"]);
						unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
						unit.HOST = ConvertToString(row["HOST"]);
						unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
						unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
						unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
						unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
						unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
						unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
						unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
						unit.SUBMEI = ConvertToString(row["SUBMEI"]);
						unit.SUBKIROKUKUBUN = ConvertToInt32(row["SUBKIROKUKUBUN"]);
						unit.SUBSYUMOKUKUBUN = ConvertToInt32(row["SUBSYUMOKUKUBUN"]);
						unit.KONSEIID = ConvertToInt32(row["KONSEIID"]);
						unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
						unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
						unit.GATTAIFLG = ConvertToInt32(row["GATTAIFLG"]);
						unit.KYOGISEISIKI = ConvertToString(row["KYOGISEISIKI"]);
					}
					this.Items = collection.ToArray();
				}
			} catch (Exception) {
				throw;
			}

			return 0;
		}
    }
}
#pragma warning restore 1591
