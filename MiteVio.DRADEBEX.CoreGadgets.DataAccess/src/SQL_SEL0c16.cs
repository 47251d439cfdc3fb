using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Data.SqlClient;
    using System.Data;
    using System;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Diagnostics;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0c16 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c16Unit> {
        
        private SQL_SEL0c16Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0c16Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0c16";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT S.SYOZOKUNO, S.SYOZOKUMEI, KON.KYOGINO, KYG.KYOGIMEI, KON.KYOGISYANO, " +
                       "       KYGSYA.KYOGISYAMEI, KYGSYA.GAKUNEN, KON.JYUNI, KON.TOKUTEN, KON.RCOMMENT, KON.TOKUTENFLG FROM TBL_KONSEI_SYUKEI AS KON " +
                       "  LEFT JOIN TBL_KYOGI AS KYG ON KYG.TAIKAINO = KON.TAIKAINO AND KYG.KYOGINO = KON.KYOGINO " +
                       "  LEFT JOIN TBL_KYOGISYA AS KYGSYA ON KYGSYA.TAIKAINO = KON.TAIKAINO AND KYGSYA.KYOGISYANO = KON.KYOGISYANO " +
                       "  LEFT JOIN TBL_SYOZOKU AS S ON S.TAIKAINO = KYGSYA.TAIKAINO AND S.SYOZOKUNO = KYGSYA.SYOZOKUNO1 " +
                       "  WHERE KON.TAIKAINO = @TAIKAINO" +
                       "  ORDER BY S.SYOZOKUNO, KON.KYOGINO, CASE WHEN KON.TOKUTEN = 0 THEN 0 ELSE 1 END DESC, KON.TOKUTEN DESC, KON.KYOGISYANO";
            }
        }

        public SQL_SEL0c16Parameters Parameters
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

        public SQL_SEL0c16Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SEL0c16Unit> IEnumerable<SQL_SEL0c16Unit>.GetEnumerator()
        {
            foreach (var item in Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0c16Unit>)this).GetEnumerator();
        }

        public SQL_SEL0c16(SQL_SEL0c16Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery(){
            try
            {
                resultSet = new DataSet();

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;

                sqlCommand.Transaction = this.Transaction;

                SqlParameterCollection sqlParameterCollection = sqlCommand.Parameters;

                sqlParameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                sqlDataAdapter.Fill(resultSet);

                List<SQL_SEL0c16Unit> unitList = new List<SQL_SEL0c16Unit>();
                if(resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0c16Unit allocationEntry = new SQL_SEL0c16Unit();

                        unitList.Add(allocationEntry);

                        allocationEntry.SYOZOKUNO = ConvertToInt32(dataRow["SYOZOKUNO"]);
                        allocationEntry.SYOZOKUNOSpecified = !Convert.IsDBNull(dataRow["SYOZOKUNO"]);
                        allocationEntry.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
                        allocationEntry.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        allocationEntry.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
                        allocationEntry.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                        allocationEntry.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        allocationEntry.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
                        allocationEntry.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
                        allocationEntry.JYUNISpecified = !Convert.IsDBNull(dataRow["JYUNI"]);
                        allocationEntry.TOKUTEN = ConvertToInt32(dataRow["TOKUTEN"]);
                        allocationEntry.TOKUTENSpecified = !Convert.IsDBNull(dataRow["TOKUTEN"]);
                        allocationEntry.RCOMMENT = ConvertToString(dataRow["RCOMMENT"]);
                        allocationEntry.TOKUTENFLG = ConvertToInt32(dataRow["TOKUTENFLG"]);
                        allocationEntry.TOKUTENFLGSpecified = !Convert.IsDBNull(dataRow["TOKUTENFLG"]);
                    }

                    Items = unitList.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0c16Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0c16Parameters
    {
        private int TAIKAINO_;
        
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0c16Unit {
        private int sYOZOKUNOField;

        private bool sYOZOKUNOFieldSpecified;
        
        private string sYOZOKUMEIField;
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private int kYOGISYANOField;
        
        private string kYOGISYAMEIField;
        
        private string gAKUNENField;
        
        private int jYUNIField;

        private bool jYUNIFieldSpecified;
        
        private int tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private string rCOMMENTField;
        
        private int tOKUTENFLGField;

        private bool tOKUTENFLGFieldSpecified;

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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TOKUTEN
        {
            get
            {
                return this.tOKUTENField;
            }
            set
            {
                this.tOKUTENField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified
        {
            get
            {
                return this.tOKUTENFieldSpecified;
            }
            set
            {
                this.tOKUTENFieldSpecified = value;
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
        public int TOKUTENFLG {
            get {
                return this.tOKUTENFLGField;
            }
            set {
                this.tOKUTENFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENFLGSpecified {
            get {
                return this.tOKUTENFLGFieldSpecified;
            }
            set {
                this.tOKUTENFLGFieldSpecified = value;
            }
        }
    }
}
