namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa107 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa107Unit> {
        
        private SQL_SELa107Unit[] itemsField;

        private SQL_SELa107Parameters parameters;

        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa107Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region overloaded properties
        public override string Id {
            get { return "SQL_SELa107"; }
        }

        public override string Query {
            get
            {
                return "SELECT A.KYOGINO,A.KYOGIMEI,A.KYOGIKANA,A.KYOGISEISIKI,B.KIROKUKUBUN, B.SYUMOKUKUBUN " +
                       ",A.SEIBETUNO,A.KIROKUA,A.KIROKUB, COUNT(D.KYOGISYANO) AS SANKANINZU " +
                       ",A.KIROKUFLGA,A.KIROKUFLGB " +
                     "FROM TBL_KYOGI AS A " +
                       "LEFT JOIN TBL_SYUMOKU_MASTER AS B " +
                       "ON A.SYUMOKUNO = B.SYUMOKUNO " +
                       "LEFT JOIN TBL_SYUBETU AS C " +
                       "ON A.SYUBETUNO = C.SYUBETUNO " +
                       "LEFT JOIN TBL_SANKAKYOGI AS D " +
                       "ON D.TAIKAINO = A.TAIKAINO " +
                       "AND D.KYOGINO = A.KYOGINO " +
                       "LEFT JOIN TBL_KYOGISYA AS E " +
                       "ON D.TAIKAINO = E.TAIKAINO " +
                       "AND D.KYOGISYANO = E.KYOGISYANO" +
                     " WHERE A.TAIKAINO = @TAIKAINO" +
                     " AND (E.KYOGISYAFLG = 0 OR E.KYOGISYAFLG IS NULL)" +
                     " AND A.GATTAIFLG <> 2" +
                     " GROUP BY A.KYOGINO,A.KYOGIMEI,A.KYOGIKANA,A.KYOGISEISIKI,B.KIROKUKUBUN, B.SYUMOKUKUBUN" +
                       ",A.SEIBETUNO,A.KIROKUA,A.KIROKUB, B.BIKOU" +
                       ",A.SYUMOKUNO" +
                       ",A.SYUBETUNO,C.PRINTNO" + 
                       ",B.PRINTNO, A.KIROKUFLGA,A.KIROKUFLGB" +
                     " ORDER BY A.SEIBETUNO,C.PRINTNO,B.PRINTNO";
            }
        }

        public SQL_SELa107Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SELa107Unit this[int index] {
            get { return Items[index]; }
        }
        #endregion

        #region implementation of IEnumerable<> interface

        IEnumerator<SQL_SELa107Unit> IEnumerable<SQL_SELa107Unit>.GetEnumerator() {
            foreach (SQL_SELa107Unit unit in this.Items) {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa107Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa107(SQL_SELa107Parameters parameters) : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet ();

            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection p = cmd.Parameters;
                p.Add("@TAIKAINO",SqlDbType.Int).Value =parameters.TAIKAINO ;

                da.Fill(resultSet);

                List<SQL_SELa107Unit> list = new List<SQL_SELa107Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa107Unit unit = new SQL_SELa107Unit();
                        list.Add(unit);

                        unit.KYOGINO =  ConvertToInt32(row["KYOGINO"]);
                        unit.KYOGIMEI =  ConvertToString(row["KYOGIMEI"]);
                        unit.KYOGIKANA =  ConvertToString(row["KYOGIKANA"]);
                        unit.KYOGISEISIKI =  ConvertToString(row["KYOGISEISIKI"]);
                        unit.KIROKUKUBUN =  ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN =  ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.SEIBETUNO =  ConvertToInt32(row["SEIBETUNO"]);
                        unit.KIROKUA =  ConvertToDecimal(row["KIROKUA"]);
                        unit.KIROKUB =  ConvertToDecimal(row["KIROKUB"]);
                        unit.SANKANINZU = ConvertToInt32(row["SANKANINZU"]);
                        unit.KIROKUFLGA = ConvertToInt32(row["KIROKUFLGA"]);
                        unit.KIROKUFLGB = ConvertToInt32(row["KIROKUFLGB"]);
                    }

                    this.Items  = list.ToArray ();
                }
            }
            catch (Exception) {
                throw;
            }
            return 0;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa107Unit {
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private string kYOGIKANAField;
        
        private string kYOGISEISIKIField;
        
        private int kIROKUKUBUNField;
        
        private bool kIROKUKUBUNFieldSpecified;
        
        private int sYUMOKUKUBUNField;
        
        private bool sYUMOKUKUBUNFieldSpecified;
        
        private int sEIBETUNOField;
        
        private decimal kIROKUAField;
        
        private bool kIROKUAFieldSpecified;
        
        private decimal kIROKUBField;
        
        private bool kIROKUBFieldSpecified;
        
        private int sANKANINZUField;
        
        private bool sANKANINZUFieldSpecified;
        
        private int kIROKUFLGAField;
        
        private bool kIROKUFLGAFieldSpecified;
        
        private int kIROKUFLGBField;
        
        private bool kIROKUFLGBFieldSpecified;
        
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
        public string KYOGISEISIKI {
            get {
                return this.kYOGISEISIKIField;
            }
            set {
                this.kYOGISEISIKIField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        public decimal KIROKUA {
            get {
                return this.kIROKUAField;
            }
            set {
                this.kIROKUAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUASpecified {
            get {
                return this.kIROKUAFieldSpecified;
            }
            set {
                this.kIROKUAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKUB {
            get {
                return this.kIROKUBField;
            }
            set {
                this.kIROKUBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUBSpecified {
            get {
                return this.kIROKUBFieldSpecified;
            }
            set {
                this.kIROKUBFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SANKANINZU {
            get {
                return this.sANKANINZUField;
            }
            set {
                this.sANKANINZUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SANKANINZUSpecified {
            get {
                return this.sANKANINZUFieldSpecified;
            }
            set {
                this.sANKANINZUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLGA
        {
            get
            {
                return this.kIROKUFLGAField;
            }
            set
            {
                this.kIROKUFLGAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGASpecified
        {
            get
            {
                return this.kIROKUFLGAFieldSpecified;
            }
            set
            {
                this.kIROKUFLGAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUFLGB
        {
            get
            {
                return this.kIROKUFLGBField;
            }
            set
            {
                this.kIROKUFLGBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUFLGBSpecified
        {
            get
            {
                return this.kIROKUFLGBFieldSpecified;
            }
            set
            {
                this.kIROKUFLGBFieldSpecified = value;
            }
        }
    }                
}
