namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess; 
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb736 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb736Unit> {
        
        /// <remarks/>
        private SQL_SELb736Unit[] itemsField;

        private SQL_SELb736Parameters parameters;

        protected System.Data.DataSet resultSet;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb736Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELb736Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        
        #region QueryEvaluatorŹ┼╝½ģQ▄Š▓ęĖĘĮ▓¢ō
        public override string Id
        {
            get
            {
                return "SQL_SELb736";
            }
        }


        public override string Query
        {
            get
            {
               return
               "SELECT TM.TAIKAINO " +
                ", TM.KYOGINO " +
                ", TM.SUBNO " +
                ", TM.ROUNDNO " +
                ", TM.KUMINO " +
                ", TM.LANE " +
                ", TM.TEAMID " +
                ", TM.NUMBER1 " +
                ", TM.NUMBER2 " +
                ", TM.KYOGISYAMEI " +
                ", TM.GAKUNEN " +
                ", TM.SEINEN " +
                ", ISNULL(KE.KYOGISYAMEI_E, TM.KYOGISYAKANA) AS KYOGISYAKANA " +
                ", CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR  RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = ''"
                + " THEN  CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN TM.KOJINSYOZOKUTIMEI + ' ' + 'JPN' "
                + " ELSE  TM.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END "
                + " ELSE"
                + " CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = ''  THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' "
                + " ELSE  KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END"
                + " END AS KOJINSYOZOKUTIMEI " +
                ", ISNULL(SE.SYOZOKUMEI_E, TM.SYOZOKUMEI) AS SYOZOKUMEI " +
                "FROM VW_PROGRAMLIST_RELAY_KYOGISYA TM " +
                " LEFT OUTER JOIN TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND TM.KYOGINO = LN.KYOGINO " +
                " AND TM.SUBNO = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LANE " +
                " LEFT OUTER JOIN TBL_ROUND_EXTE RE ON TM.TAIKAINO = RE.TAIKAINO AND TM.KYOGINO = RE.KYOGINO " +
                " AND TM.SUBNO = RE.SUBNO AND TM.ROUNDNO = RE.ROUNDNO " +
                " LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = KS.KYOGISYANO " +
                " LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS.KYOGISYANO = KE.KYOGISYANO " +
                " LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KS.TAIKAINO = SE.TAIKAINO AND KS.SYOZOKUNO1 = SE.SYOZOKUNO " +
                "WHERE TM.TAIKAINO = @TAIKAINO AND TM.KYOGINO = @KYOGINO" +
                " AND TM.SUBNO = @SUBNO";
            }
        }

        #region źZź├ā┌ü|āōö╦╗▀ŻSė╝Š▓ę╝­kł
        public SQL_SELb736Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }
        #endregion źZź├ā┌ü|āōö╦╗▀ŻSė╝Š▓ę╝­kł

        public System.Data.DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }


        public SQL_SELb736(SQL_SELb736Parameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {


            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = da.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;

                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;


                da.Fill(resultSet);


                List<SQL_SELb736Unit> itemsList = new List<SQL_SELb736Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    DataRow row;
                    SQL_SELb736Unit item;
                                        
                    for (int i = 0; i < resultSet.Tables[0].Rows.Count; ++i)
                    {
                        row = resultSet.Tables[0].Rows[i];

                        item = new SQL_SELb736Unit();
                        itemsList.Add(item);

                        item.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        item.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(row["SUBNO"]);
                        item.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.TEAMID = ConvertToInt32(row["TEAMID"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                    }

                    this.Items = itemsList.ToArray();
                }

                return 0;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        #endregion QueryEvaluatorŹ┼╝½ģQ▄Š▓ęĖĘĮ▓¢ō

        #region ł└ā} Declaration Section

        /// <remarks/>
        System.Collections.Generic.IEnumerator<SQL_SELb736Unit> System.Collections.Generic.IEnumerable<SQL_SELb736Unit>.GetEnumerator() {
            SQL_SELb736Unit[] items = this.Items;
            for (int loopVariable = 0; (loopVariable < items.Length); loopVariable = (loopVariable + 1)) {
                SQL_SELb736Unit entry = items[loopVariable];
                    yield return entry;
            }
        }
        
        /// <remarks/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb736Unit>)(this)).GetEnumerator();
        }
        #endregion ł└ā} Declaration Section
    }

    public class SQL_SELb736Parameters
    {
        /// <remarks/>
        int TAIKAINO_;

        /// <remarks/>
        int KYOGINO_;

        /// <remarks/>
        int SUBNO_;


        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb736Unit {
        
        /// <remarks/>
        private int tAIKAINOField;

        private int kYOGINOField;

        /// <remarks/>
        private int sUBNOField;

        /// <remarks/>
        private int rOUNDNOField;

        /// <remarks/>
        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        /// <remarks/>
        private int lANEField;

        private bool lANEFieldSpecified;

        /// <remarks/>
        private int tEAMIDField;

        private bool tEAMIDFieldSpecified;

        /// <remarks/>
        private string nUMBER1Field;

        /// <remarks/>
        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        /// <remarks/>
        private string kYOGISYAMEIField;

        /// <remarks/>
        private string gAKUNENField;

        /// <remarks/>
        private string sEINENField;

        /// <remarks/>
        private string kYOGISYAKANAField;

        /// <remarks/>
        private string kOJINSYOZOKUTIMEIField;

        /// <remarks/>
        private string sYOZOKUMEIField;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TEAMID {
            get {
                return this.tEAMIDField;
            }
            set {
                this.tEAMIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAMIDSpecified {
            get {
                return this.tEAMIDFieldSpecified;
            }
            set {
                this.tEAMIDFieldSpecified = value;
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
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
    }
}
