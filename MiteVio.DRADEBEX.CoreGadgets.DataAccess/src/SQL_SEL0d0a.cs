namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d0a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d0aUnit> {
        
        private SQL_SEL0d0aUnit[] itemsField;

        SQL_SEL0d0aParameters parameters;

        protected DataSet resultSet;

        [XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d0aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override String Id
        {
            get
            {
                return "SQL_SEL0d0a";
            }
        }

        public override String Query
        {
            get { 
                return "SELECT TOR.SOUJUN, TK.NUMBER1, TK.NUMBER2, TK.KYOGISYAMEI, TK.KYOGISYAKANA, TK.SEIBETU, TK.GAKUNEN, TK.SEINEN, TK.GAPPI, TK.KOJINSYOZOKUTIMEI, TS.SYOZOKUMEI, TS.SYOZOKUKANA, TS.SYOZOKUSEISIKI, TST.SYOZOKUTIMEI, TST.SYOZOKUTIKANA FROM TBL_ORDER AS TOR, TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST WHERE TOR.TAIKAINO = @TAIKAINO AND TOR.KYOGINO = @KYOGINO AND TOR.SUBNO = @SUBNO AND TOR.ROUNDNO = @ROUNDNO AND TOR.KUMINO = @KUMINO AND TOR.LANE = @LANE AND" +
                    " TK.TAIKAINO = TOR.TAIKAINO AND TK.KYOGISYANO = TOR.KYOGISYANO AND TS.TAIKAINO = TOR.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 AND TST.SYOZOKUTINO = TS.SYOZOKUTINO ORDER BY TOR.SOUJUN"; 
            }
        }

        public SQL_SEL0d0aParameters Parameters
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

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0d0aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0d0aUnit> IEnumerable<SQL_SEL0d0aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0d0aUnit item in this.Items)
                yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0d0aUnit>)this).GetEnumerator();
        }

        public SQL_SEL0d0a(SQL_SEL0d0aParameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            // Create new DataSet to hold the query results
            resultSet = new DataSet();

            try
            {
                // Define an SqlDataAdapter within a using block, execute the SQL_SEL0d0a, enumerate it and insert the data into the DataSet
                // The SqlDataAdapter will take care of opening and closing the database connection automatically
                using (SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection))
                {
                    // Register the transaction, the database connection will be also enlisted in the transaction
                    adapter.SelectCommand.Transaction = Transaction;

                    // Add parameters to the command, makes the query secure and protects against SQL injection
                    SqlParameterCollection sqlParameterCollection = adapter.SelectCommand.Parameters;
                    sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                    sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                    sqlParameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                    sqlParameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                    sqlParameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                    sqlParameterCollection.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;

                    // Fill the DataSet with the query results
                    adapter.Fill(this.resultSet);

                    // Create List<T> to store the query results
                    List<SQL_SEL0d0aUnit> units = new List<SQL_SEL0d0aUnit>();

                    if (this.resultSet.Tables.Count > 0)
                    {
                        // Iterate over all the rows in the query result and convert them into instances of SQL_SEL0d0aUnit class and insert them into the List<>
                        foreach (DataRow row in this.resultSet.Tables[0].Rows)
                        {
                            SQL_SEL0d0aUnit unit = new SQL_SEL0d0aUnit();
                            units.Add(unit);
                            unit.SOUJUN = QueryEvaluator.ConvertToInt32(row["SOUJUN"]);
                            unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
                            unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
                            unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
                            unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
                            unit.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
                            unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
                            unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
                            unit.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
                            unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                            unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
                            unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
                            unit.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
                            unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
                            unit.SYOZOKUTIKANA = QueryEvaluator.ConvertToString(row["SYOZOKUTIKANA"]);
                        }

                        // Convert List<> into an array
                        this.Items = units.ToArray();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return 0;
        }
    }
    
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0d0aUnit {
        
        private int sOUJUNField;
        
        private string nUMBER1Field;
        
        private int nUMBER2Field;
        
        private bool nUMBER2FieldSpecified;
        
        private string kYOGISYAMEIField;
        
        private string kYOGISYAKANAField;
        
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
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOUJUN {
            get {
                return this.sOUJUNField;
            }
            set {
                this.sOUJUNField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NUMBER1 {
            get {
                return this.nUMBER1Field;
            }
            set {
                this.nUMBER1Field = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAKANA {
            get {
                return this.kYOGISYAKANAField;
            }
            set {
                this.kYOGISYAKANAField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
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
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAKUNEN {
            get {
                return this.gAKUNENField;
            }
            set {
                this.gAKUNENField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SEINEN {
            get {
                return this.sEINENField;
            }
            set {
                this.sEINENField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUSEISIKI {
            get {
                return this.sYOZOKUSEISIKIField;
            }
            set {
                this.sYOZOKUSEISIKIField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }
    }
}
