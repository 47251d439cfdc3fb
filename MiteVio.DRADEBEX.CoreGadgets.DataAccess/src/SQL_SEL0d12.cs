using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    #region SQL_SEL0d12
    [Serializable] 
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")] 
    [DesignerCategoryAttribute("code")] 
    [DebuggerStepThroughAttribute()] 
    [XmlTypeAttribute(AnonymousType=true)] 
    [XmlRootAttribute(Namespace="", IsNullable=false)] 
    public class SQL_SEL0d12 : QueryEvaluator, IEnumerable<SQL_SEL0d12Unit>
    {
        private SQL_SEL0d12Unit[] itemsField;
        private SQL_SEL0d12Parameters parameters;
        protected DataSet resultSet;

        [XmlElementAttribute("Unit", Form=XmlSchemaForm.Unqualified)] 
        public SQL_SEL0d12Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0d12";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT 
LG.SYUKKETU, 
TR.EXTEND1, 
TR.EXTEND2, 
TT.JYUNI, 
TT.KIROKU, 
TT.KAZE, 
TT.PREJYUNI, 
TT.RCOMMENT, 
KU.KYOGIFLG, 
TK.NUMBER1, 
TK.NUMBER2, 
TK.KYOGISYAMEI,  
TK.KYOGISYAKANA, 
TK.KYOGISYASEISIKI,  
TK.SEIBETU, 
TK.GAKUNEN, 
TK.SEINEN, 
TK.GAPPI, 
TK.KOJINSYOZOKUTIMEI,  
TS.SYOZOKUMEI, 
TS.SYOZOKUKANA,  
TS.SYOZOKUSEISIKI, 
TST.SYOZOKUTIMEI,  
TST.SYOZOKUTIKANA, 
TSK.OPENFLG 
FROM  
    (SELECT 
    LA.TAIKAINO,  
    LA.KYOGINO,  
    LA.SUBNO,  
    LA.ROUNDNO,  
    LA.KUMINO,  
    LA.LANE,  
    LA.SYUKKETU,  
    LA.KYOGISYANO  
    FROM TBL_LANE AS LA  
    WHERE LA.TAIKAINO = @TAIKAINO 
     AND LA.KYOGINO = @KYOGINO 
     AND LA.SUBNO = @SUBNO 
     AND LA.ROUNDNO = @ROUNDNO 
     AND LA.KUMINO = @KUMINO 
     AND LA.LANE = @LANE 
) AS LG 
LEFT OUTER JOIN TBL_RESULT AS TR 
   ON TR.TAIKAINO = LG.TAIKAINO 
  AND TR.KYOGINO = LG.KYOGINO 
  AND TR.SUBNO = LG.SUBNO 
  AND TR.ROUNDNO = LG.ROUNDNO 
  AND TR.KUMINO = LG.KUMINO 
  AND TR.LANE = LG.LANE 
LEFT OUTER JOIN TBL_TIMERACE AS TT 
   ON TT.TAIKAINO = LG.TAIKAINO 
  AND TT.KYOGINO = LG.KYOGINO 
  AND TT.SENSYUNO = LG.KYOGISYANO 
  AND TT.KUMI = LG.KUMINO 
  AND TT.LANE = LG.LANE 
, TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST, TBL_KUMI AS KU, TBL_SANKAKYOGI AS TSK 
 WHERE TK.TAIKAINO = LG.TAIKAINO 
 AND TK.KYOGISYANO = LG.KYOGISYANO 
 AND TS.TAIKAINO = TK.TAIKAINO 
 AND TS.SYOZOKUNO = TK.SYOZOKUNO1 
 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO 
 AND KU.TAIKAINO = LG.TAIKAINO 
 AND KU.KYOGINO = LG.KYOGINO 
 AND KU.SUBNO = LG.SUBNO 
 AND KU.ROUNDNO = LG.ROUNDNO 
 AND KU.KUMINO = LG.KUMINO 
 AND TSK.TAIKAINO = LG.TAIKAINO 
 AND TSK.KYOGINO = LG.KYOGINO 
 AND TSK.KYOGISYANO = LG.KYOGISYANO 
"
;
            }
        }

        public SQL_SEL0d12Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL0d12Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }


        #region IEnumerable<SQL_SEL0d12Unit> メンバ

        IEnumerator<SQL_SEL0d12Unit> IEnumerable<SQL_SEL0d12Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0d12Unit item in this.Items)
                yield return item;
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0d12Unit>).GetEnumerator();
        }
        #endregion

        public SQL_SEL0d12(       
            SQL_SEL0d12Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;

                adapter.Fill(resultSet);

                List<SQL_SEL0d12Unit> list = new List<SQL_SEL0d12Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0d12Unit item = new SQL_SEL0d12Unit();
                        list.Add(item);

                        item.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        item.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        item.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.KIROKU = ConvertToString(row["KIROKU"]);
                        item.KAZE = ConvertToString(row["KAZE"]);
                        item.PREJYUNI = ConvertToInt32(row["PREJYUNI"]);
                        item.RCOMMENT = ConvertToString(row["RCOMMENT"]);
                        item.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.KYOGISYASEISIKI = ConvertToString(row["KYOGISYASEISIKI"]);
                        item.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.GAPPI = ConvertToString(row["GAPPI"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(row["SYOZOKUKANA"]);
                        item.SYOZOKUSEISIKI = ConvertToString(row["SYOZOKUSEISIKI"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);
                        item.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                    }

                    this.Items = list.ToArray();
                }



                return 0;
                        
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
    #endregion


    [Serializable] 
    [XmlTypeAttribute(AnonymousType=true)] 
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")] 
    [DebuggerStepThroughAttribute()] 
    [DesignerCategoryAttribute("code")] 
    public class SQL_SEL0d12Unit {
        
        private int sYUKKETUField;
        private bool sYUKKETUFieldSpecified;
    
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string kIROKUField;
        
        private string kAZEField;
        
        private int pREJYUNIField;
        
        private bool pREJYUNIFieldSpecified;
        
        private string rCOMMENTField;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string kYOGISYASEISIKIField;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private string gAKUNENField;
        
        private string sEINENField;
        
        private string gAPPIField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKUSEISIKIField;
        
        private string sYOZOKUTIMEIField;
        
        private string sYOZOKUTIKANAField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;


        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        [XmlIgnoreAttribute()] 
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string EXTEND2 {
            get {
                return this.eXTEND2Field;
            }
            set {
                this.eXTEND2Field = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        [XmlIgnoreAttribute()] 
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string KAZE {
            get {
                return this.kAZEField;
            }
            set {
                this.kAZEField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public int PREJYUNI {
            get {
                return this.pREJYUNIField;
            }
            set {
                this.pREJYUNIField = value;
            }
        }
        
        [XmlIgnoreAttribute()] 
        public bool PREJYUNISpecified {
            get {
                return this.pREJYUNIFieldSpecified;
            }
            set {
                this.pREJYUNIFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string RCOMMENT {
            get {
                return this.rCOMMENTField;
            }
            set {
                this.rCOMMENTField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }
        
        [XmlIgnoreAttribute()] 
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public int NUMBER2 {
            get {
                return this.nUMBER2Field;
            }
            set {
                this.nUMBER2Field = value;
            }
        }
        
        [XmlIgnoreAttribute()] 
        public bool NUMBER2Specified {
            get {
                return this.nUMBER2FieldSpecified;
            }
            set {
                this.nUMBER2FieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string KYOGISYASEISIKI {
            get {
                return this.kYOGISYASEISIKIField;
            }
            set {
                this.kYOGISYASEISIKIField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        [XmlIgnoreAttribute()] 
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string SYOZOKUSEISIKI {
            get {
                return this.sYOZOKUSEISIKIField;
            }
            set {
                this.sYOZOKUSEISIKIField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }
        
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)] 
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        [XmlIgnoreAttribute()] 
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
    }
    #region SQL_SEL0d0e
    [Serializable] 
    [DesignerCategoryAttribute("code")] 
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")] 
    [XmlTypeAttribute(AnonymousType=true)] 
    [DebuggerStepThroughAttribute()] 
    [XmlRootAttribute(Namespace="", IsNullable=false)] 
    public class SQL_SEL0d0e : QueryEvaluator, IEnumerable<SQL_SEL0d0eUnit>
    {
        private SQL_SEL0d0eUnit[] itemsField;
        private SQL_SEL0d0eParameters parameters;
        protected DataSet resultSet;

        [XmlElementAttribute("Unit", Form=XmlSchemaForm.Unqualified)] 
        public SQL_SEL0d0eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL0d0e";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT 
TK.TAIKAINO, 
TK.KYOGINO, 
TK.SYUMOKUNO, 
TK.SYUBETUNO, 
TK.SEIBETUNO, 
TK.KYOGIMEI, 
TK.KYOGIKANA, 
TK.KYOGISEISIKI, 
TSM.SYUMOKUMEI, 
TSM.SYUMOKUKANA,  
TSM.KIROKUKUBUN,  
TSM.SYUMOKUKUBUN, 
TSY.SYUBETUMEI, 
TSY.SYUBETUKANA 
FROM  
    TBL_KYOGI AS TK,  
    TBL_SYUMOKU_MASTER AS TSM,  
    TBL_SYUBETU AS TSY  
WHERE TK.TAIKAINO = @TAIKAINO  
AND TK.KYOGINO =  @KYOGINO  
AND TSM.SYUMOKUNO =  TK.SYUMOKUNO  
AND TSY.SYUBETUNO =  TK.SYUBETUNO;";
            }
        }

        public SQL_SEL0d0eParameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL0d0eUnit this[int index]
        {
            get
            {
                return Items[index];
            }
        }


        #region IEnumerable<SQL_SEL0d0eUnit> メンバ

        IEnumerator<SQL_SEL0d0eUnit> IEnumerable<SQL_SEL0d0eUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0d0eUnit item in this.Items)
                yield return item;
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0d0eUnit>).GetEnumerator();
        }
        #endregion

        public SQL_SEL0d0e(       
            SQL_SEL0d0eParameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                SqlCommand command = adapter.SelectCommand;
				command.Transaction = this.Transaction;

				SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;

                adapter.Fill(resultSet);

                List<SQL_SEL0d0eUnit> list = new List<SQL_SEL0d0eUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0d0eUnit item = new SQL_SEL0d0eUnit();
                        list.Add(item);

                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        item.SYUBETUNO = ConvertToInt32(row["SYUBETUNO"]);
                        item.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        item.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        item.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        item.KYOGISEISIKI = ConvertToString(row["KYOGISEISIKI"]);
                        item.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        item.SYUMOKUKANA = ConvertToString(row["SYUMOKUKANA"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        item.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
                        item.SYUBETUKANA = ConvertToString(row["SYUBETUKANA"]);
                    }

                    this.Items = list.ToArray();
                }



                return 0;
                        
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
    #endregion
    
	public class SQL_SEL0d0eParameters
	{
		private int TAIKAINO_;
		private int KYOGINO_;
		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_= value; }
		}
		public int KYOGINO
		{
			get { return this.KYOGINO_; }
			set { this.KYOGINO_= value; }
		}

	}
}
