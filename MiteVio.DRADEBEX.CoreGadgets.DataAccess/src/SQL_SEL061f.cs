using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL061f : QueryEvaluator,IEnumerable<SQL_SEL061fUnit>
    {
        private SQL_SEL061fUnit[] itemsField;
        private SQL_SEL061fParameters parameters = null;
        protected DataSet resultSet = null;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL061fUnit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
        
        public override string Id 
        {
            get
            {
                return "SQL_SEL061f";
            }
        }

        public override string Query
        {
            get
            {
                return 
                    "SELECT"
                    + " LA.LANE,"
                    + " LA.KYOGISYANO,"
                    + " LA.SYUKKETU,"
                    + " RS.KIROKU,"
                    + " RS.EXTEND1,"
                    + " RS.EXTEND2,"
                    + " RS.EXTEND3,"
                    + " KS.NUMBER1,"
                    + " KS.NUMBER2,"
                    + " KS.SEINEN,"
                    + " KS.GAKUNEN,"
                    + " KS.KYOGISYAMEI,"
                    + " KS.KYOGISYAKANA,"
                    + " KS.KOJINSYOZOKUTIMEI,"
                    + " SK.OPENFLG,"
                    + " S.SYOZOKUNO,"
                    + " S.SYOZOKUMEI,"
                    + " ST.SYOZOKUTINO,"
                    + " ST.SYOZOKUTIMEI,"
                    + " PRERS.KIROKU AS PREKIROKU"
                    + " FROM"
                    + " ("
                    + " SELECT"
                    + " LANE, SYUKKETU, KYOGISYANO"
                    + " FROM"
                    + " TBL_LANE"
                    + " WHERE"
                    + " TAIKAINO = @TAIKAINO"
                    + " AND"
                    + " KYOGINO = @KYOGINO"
                    + " AND"
                    + " SUBNO = @SUBNO"
                    + " AND"
                    + " ROUNDNO = @ROUNDNO"
                    + " AND"
                    + " KUMINO = @KUMINO"
                    + " ) AS LA"
                    + " LEFT OUTER JOIN"
                    + " ("
                    + " SELECT"
                    + " LANE, SIGINO, KIROKU,"
                    + " EXTEND1, EXTEND2, EXTEND3"
                    + " FROM"
                    + " TBL_RESULT_SIGI"
                    + " WHERE"
                    + " TAIKAINO = @TAIKAINO"
                    + " AND"
                    + " KYOGINO = @KYOGINO"
                    + " AND"
                    + " SUBNO = @SUBNO"
                    + " AND"
                    + " ROUNDNO = @ROUNDNO"
                    + " AND"
                    + " KUMINO = @KUMINO"
                    + " AND"
                    + " SIGINO = @SIGINO"
                    + " ) AS RS"
                    + " ON"
                    + " LA.LANE = RS.LANE"
                    + " LEFT OUTER JOIN"
                    + " ("
                    + " SELECT"
                    + " LANE, SIGINO, KIROKU"
                    + " FROM"
                    + " TBL_RESULT_SIGI"
                    + " WHERE"
                    + " TAIKAINO = @TAIKAINO"
                    + " AND"
                    + " KYOGINO = @KYOGINO"
                    + " AND"
                    + " SUBNO = @SUBNO"
                    + " AND"
                    + " ROUNDNO = @ROUNDNO"
                    + " AND"
                    + " KUMINO = @KUMINO"
                    + " AND"
                    + " SIGINO = @SIGINO_PRE"
                    + " ) AS PRERS"
                    + " ON"
                    + " LA.LANE = PRERS.LANE,"
                    + " TBL_KYOGISYA AS KS,"
                    + " TBL_SANKAKYOGI AS SK,"
                    + " TBL_SYOZOKU AS S,"
                    + " TBL_SYOZOKUTI AS ST"
                    + " WHERE"
                    + " KS.TAIKAINO = @TAIKAINO"
                    + " AND"
                    + " KS.KYOGISYANO = LA.KYOGISYANO"
                    + " AND"
                    + " KS.TAIKAINO = S.TAIKAINO"
                    + " AND"
                    + " KS.SYOZOKUNO1 = S.SYOZOKUNO"
                    + " AND"
                    + " KS.TAIKAINO = SK.TAIKAINO"
                    + " AND"
                    + " KS.KYOGISYANO = SK.KYOGISYANO"
                    + " AND"
                    + " SK.KYOGINO = @KYOGINO"
                    + " AND"
                    + " S.SYOZOKUTINO = ST.SYOZOKUTINO";
		    }
        }
		
        public SQL_SEL061fParameters Parameters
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

        public SQL_SEL061fUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL061fUnit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL061fUnit> System.Collections.Generic.IEnumerable<SQL_SEL061fUnit>.GetEnumerator()
        {
            SQL_SEL061fUnit[] arr = this.Items;

            foreach (SQL_SEL061fUnit el in arr)
            {
                yield return el;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL061fUnit>) this).GetEnumerator();
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameters">クエリーパラメータ</param>
        public SQL_SEL061f(SQL_SEL061fParameters parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリーを実行する
        /// </summary>
        /// <returns>常に 0</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                da.SelectCommand.Transaction = this.Transaction;
                SqlParameterCollection pc = da.SelectCommand.Parameters;
                pc.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                pc.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
				pc.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
				pc.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
				pc.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
				pc.Add("@SIGINO", SqlDbType.Int).Value = parameters.SIGINO;
				pc.Add("@SIGINO_PRE", SqlDbType.Int).Value = parameters.SIGINO_PRE;

                da.Fill(resultSet);

                List<SQL_SEL061fUnit> resultList = new List<SQL_SEL061fUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row1 in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL061fUnit item = new SQL_SEL061fUnit()
                            {
                                LANE = ConvertToInt32(row1["LANE"]),
                                KYOGISYANO = ConvertToInt32(row1["KYOGISYANO"]),
                                SYUKKETU = ConvertToInt32(row1["SYUKKETU"]),
                                KIROKU = ConvertToDecimal(row1["KIROKU"]),
                                EXTEND1 = ConvertToString(row1["EXTEND1"]),
                                EXTEND2 = ConvertToString(row1["EXTEND2"]),
                                EXTEND3 = ConvertToString(row1["EXTEND3"]),
                                NUMBER1 = ConvertToString(row1["NUMBER1"]),
                                NUMBER2 = ConvertToInt32(row1["NUMBER2"]),
                                SEINEN = ConvertToString(row1["SEINEN"]),
                                GAKUNEN = ConvertToString(row1["GAKUNEN"]),
                                KYOGISYAMEI = ConvertToString(row1["KYOGISYAMEI"]),
                                KYOGISYAKANA = ConvertToString(row1["KYOGISYAKANA"]),
                                KOJINSYOZOKUTIMEI = ConvertToString(row1["KOJINSYOZOKUTIMEI"]),
                                OPENFLG = ConvertToInt32(row1["OPENFLG"]),
                                SYOZOKUNO = ConvertToInt32(row1["SYOZOKUNO"]),
                                SYOZOKUMEI = ConvertToString(row1["SYOZOKUMEI"]),
                                SYOZOKUTINO = ConvertToInt32(row1["SYOZOKUTINO"]),
                                SYOZOKUTIMEI = ConvertToString(row1["SYOZOKUTIMEI"]),
                                PREKIROKU = ConvertToDecimal(row1["PREKIROKU"])
                            };
                        resultList.Add(item);
                    }
                    this.Items = resultList.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        } // ExecuteQuery
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL061fUnit {
        
        private int lANEField;
        
        private int kYOGISYANOField;
        
        private bool kYOGISYANOFieldSpecified;
        
        private int sYUKKETUField;
        
        private bool sYUKKETUFieldSpecified;
        
        private decimal kIROKUField;
        
        private bool kIROKUFieldSpecified;
        
        private string eXTEND1Field;
        
        private string eXTEND2Field;
        
        private string eXTEND3Field;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string sEINENField;
        
        private string gAKUNENField;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
        private string kOJINSYOZOKUTIMEIField;
        
        private int oPENFLGField;
        
        private bool oPENFLGFieldSpecified;
        
        private int sYOZOKUNOField;
        
        private string sYOZOKUMEIField;
        
        private int sYOZOKUTINOField;
        
        private string sYOZOKUTIMEIField;
        
        private decimal pREKIROKUField;
        
        private bool pREKIROKUFieldSpecified;
        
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
        public int KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYANOSpecified {
            get {
                return this.kYOGISYANOFieldSpecified;
            }
            set {
                this.kYOGISYANOFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKKETU {
            get {
                return this.sYUKKETUField;
            }
            set {
                this.sYUKKETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKKETUSpecified {
            get {
                return this.sYUKKETUFieldSpecified;
            }
            set {
                this.sYUKKETUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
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
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OPENFLG {
            get {
                return this.oPENFLGField;
            }
            set {
                this.oPENFLGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OPENFLGSpecified {
            get {
                return this.oPENFLGFieldSpecified;
            }
            set {
                this.oPENFLGFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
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
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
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
        public decimal PREKIROKU {
            get {
                return this.pREKIROKUField;
            }
            set {
                this.pREKIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PREKIROKUSpecified {
            get {
                return this.pREKIROKUFieldSpecified;
            }
            set {
                this.pREKIROKUFieldSpecified = value;
            }
        }
    }
}
