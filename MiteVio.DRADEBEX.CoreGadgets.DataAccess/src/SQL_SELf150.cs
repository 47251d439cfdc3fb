namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using System.ComponentModel.Design;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf150 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf150Unit>, System.Collections.IEnumerable {
        
        private SQL_SELf150Unit[] itemsField;
        
        private SQL_SELf150Parameters parameters;
        
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf150Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELf150";
            }
        }
        
        public override string Query {
            get {
                return "SELECT RD.HIDUKE , SM.SYUMOKUKUBUN , RD.KAISI , KY.KYOGINO , KY.KYOGIMEI , KY." +
                    "KYOGIKANA , KY.SEIBETUNO , SM.SYUMOKUMEI , SB.SYUBETUMEI , RD.SUBNO, RD.ROUNDNO, " +
                    "RD.ROUNDMEI FROM \r\nTBL_KYOGI AS KY \r\nINNER JOIN TBL_SYUMOKU_MASTER AS SM O" +
                    "N SM.SYUMOKUNO = KY.SYUMOKUNO \r\nINNER JOIN TBL_SYUBETU AS SB ON SB.SYUBETUNO =" +
                    " KY.SYUBETUNO INNER JOIN \r\nTBL_ROUND RD ON KY.TAIKAINO = RD.TAIKAINO AND KY.KY" +
                    "OGINO = RD.KYOGINO \r\nWHERE KY.TAIKAINO = @TAIKAINO \r\nAND RD.HIDUKE = @HIDUKE" +
                    " \r\nAND KY.GATTAIFLG != 1 \r\nORDER BY RD.HIDUKE , \r\nCASE WHEN CASE WHEN SM.SYU" +
                    "MOKUKUBUN = 12 THEN 0 ELSE SM.SYUMOKUKUBUN END BETWEEN 0 AND 4 THEN 1 \r\nWHEN CA" +
                    "SE WHEN SM.SYUMOKUKUBUN = 12 THEN 0 ELSE SM.SYUMOKUKUBUN END BETWEEN 5 AND 6 THE" +
                    "N 2 \r\nWHEN CASE WHEN SM.SYUMOKUKUBUN = 12 THEN 0 ELSE SM.SYUMOKUKUBUN END BETWE" +
                    "EN 7 AND 7 THEN 3 ELSE 4 END , RD.KAISI , KY.SEIBETUNO , SB.PRINTNO , SM.PRINTNO";
            }
        }
        
        public SQL_SELf150Parameters Parameters {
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
        
        public SQL_SELf150Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf150Unit> System.Collections.Generic.IEnumerable<SQL_SELf150Unit>.GetEnumerator() {
            SQL_SELf150Unit item;
            SQL_SELf150Unit[] items = this.Items;
            int i = 0;
            for (; (i < items.Length); i = (i + 1)) {
                item = items[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf150Unit>)(this)).GetEnumerator();
        }

        public SQL_SELf150(SQL_SELf150Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                resultSet = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection paramColl = cmd.Parameters;
                paramColl.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.HIDUKE != null)
                {
                    paramColl.Add("@HIDUKE",SqlDbType.VarChar).Value = parameters.HIDUKE;
                }
                else
                {
                    paramColl.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;
                }
                da.Fill(resultSet);
                List<SQL_SELf150Unit> lst = new List<SQL_SELf150Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf150Unit unit = new SQL_SELf150Unit();
                        lst.Add(unit);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.SYUMOKUKUBUNSpecified = (row["SYUMOKUKUBUN"] != DBNull.Value);
                        unit.KAISI = ConvertToString(row["KAISI"]);
                        unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIKANA = ConvertToString(row["KYOGIKANA"]);
                        unit.SEIBETUNO = ConvertToInt32(row["SEIBETUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        unit.SYUBETUMEI = ConvertToString(row["SYUBETUMEI"]);
                        unit.SUBNO = ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                    }
                    this.Items = lst.ToArray();
                }
            }
            catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf150Unit {
        
        private string hIDUKEField;
        
        private int sYUMOKUKUBUNField;

        private bool sYUMOKUKUBUNFieldSpecified;
        
        private string kAISIField;
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private string kYOGIKANAField;
        
        private int sEIBETUNOField;
        
        private string sYUMOKUMEIField;
        
        private string sYUBETUMEIField;
        
        private int sUBNOField;
        
        private int rOUNDNOField;
        
        private string rOUNDMEIField;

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
        public string KYOGIKANA {
            get {
                return this.kYOGIKANAField;
            }
            set {
                this.kYOGIKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETUNO {
            get {
                return this.sEIBETUNOField;
            }
            set {
                this.sEIBETUNOField = value;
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
        public string SYUBETUMEI {
            get {
                return this.sYUBETUMEIField;
            }
            set {
                this.sYUBETUMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO
        {
            get
            {
                return this.sUBNOField;
            }
            set
            {
                this.sUBNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO
        {
            get
            {
                return this.rOUNDNOField;
            }
            set
            {
                this.rOUNDNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI
        {
            get
            {
                return this.rOUNDMEIField;
            }
            set
            {
                this.rOUNDMEIField = value;
            }
        }
    }
}
