using System;
using System.Xml.Serialization;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;  

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0409Unit {
       



        private int kYOGISYANOField;
        
        private int sYOZOKUNO1Field;
        
        private bool sYOZOKUNO1FieldSpecified;
        
        private int sYOZOKUNO2Field;
        
        private bool sYOZOKUNO2FieldSpecified;
        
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
        
        private int tEAMNOField;
        
        private bool tEAMNOFieldSpecified;
        
        private int tEAMIDField;
        
        private bool tEAMIDFieldSpecified;
        
        private string tEAMMEIField;
        
        private string tEAMKANAField;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKUTIMEIField;
        
        private string sYOZOKUTIKANAField;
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
        public int SYOZOKUNO1 {
            get {
                return this.sYOZOKUNO1Field;
            }
            set {
                this.sYOZOKUNO1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO1Specified {
            get {
                return this.sYOZOKUNO1FieldSpecified;
            }
            set {
                this.sYOZOKUNO1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO2 {
            get {
                return this.sYOZOKUNO2Field;
            }
            set {
                this.sYOZOKUNO2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYOZOKUNO2Specified {
            get {
                return this.sYOZOKUNO2FieldSpecified;
            }
            set {
                this.sYOZOKUNO2FieldSpecified = value;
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
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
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
        public string GAPPI {
            get {
                return this.gAPPIField;
            }
            set {
                this.gAPPIField = value;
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
        public int TEAMNO {
            get {
                return this.tEAMNOField;
            }
            set {
                this.tEAMNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TEAMNOSpecified {
            get {
                return this.tEAMNOFieldSpecified;
            }
            set {
                this.tEAMNOFieldSpecified = value;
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
        public string TEAMMEI {
            get {
                return this.tEAMMEIField;
            }
            set {
                this.tEAMMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TEAMKANA {
            get {
                return this.tEAMKANAField;
            }
            set {
                this.tEAMKANAField = value;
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
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIKANA {
            get {
                return this.sYOZOKUTIKANAField;
            }
            set {
                this.sYOZOKUTIKANAField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0346 : QueryEvaluator, IEnumerable<SQL_SEL0346Unit>
    {
        private SQL_SEL0346Parameters parameters;

        protected System.Data.DataSet resultSet;


        private SQL_SEL0346Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0346Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL0346"; }
        }

        public override string Query
        {
            get { return "SELECT COUNT(*) AS COUNT FROM TBL_ANY_TIMERACE WHERE TAIKAINO = @TAIKAINO"; }
        }

        public SQL_SEL0346Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0346Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0346Unit> メンバ

        IEnumerator<SQL_SEL0346Unit> IEnumerable<SQL_SEL0346Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0346Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0346Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0346(SQL_SEL0346Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
 
            try
            {
                // コマンド作成(Transaction有り)
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection sprms = cmd.Parameters;

                sprms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                adapter.Fill(resultSet);

                List<SQL_SEL0346Unit> list = new List<SQL_SEL0346Unit>();
                if (resultSet.Tables.Count > 0) {
                  foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0346Unit item = new SQL_SEL0346Unit();
                        list.Add(item);
                    
      item.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                    }
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }

    public class SQL_SEL0346Parameters
    {
		
		private System.Int32 TAIKAINO_;		
 public System.Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }		


    }


    public class SQL_SEL0340Parameters
    {
		
		private System.Int32 TAIKAINO_;		
 public System.Int32 TAIKAINO
        {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }		
		
		private System.Int32 KYOGINO_;		
 public System.Int32 KYOGINO
        {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }		
		
		private System.Int32 SUBNO_;		
 public System.Int32 SUBNO
        {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }		
		
		private System.Int32 ROUNDNO_;		
 public System.Int32 ROUNDNO
        {
            get { return ROUNDNO_; }
            set { ROUNDNO_ = value; }
        }		
		
		private System.Int32 KUMINO_;		
 public System.Int32 KUMINO
        {
            get { return KUMINO_; }
            set { KUMINO_ = value; }
        }		


    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0260 : QueryEvaluator, IEnumerable<SQL_SEL0260Unit> {
        
        private SQL_SEL0260Unit[] itemsField;

        private SQL_SEL0260Parameters parameters;

        protected System.Data.DataSet resultSet;

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0260Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id
        {
            get { return "SQL_SEL0260"; }
        }

        public override string Query
        {
            get { return "SELECT COUNT(*) AS COUNT FROM TBL_LANE AS LA, TBL_SANKAKYOGI AS SK WHERE SK.TAIKAINO = @TAIKAINO AND SK.KYOGINO = @KYOGINO AND SK.KYOGISYANO = @KYOGISYANO AND LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGINO = SK.KYOGINO AND LA.KYOGISYANO = SK.KYOGISYANO"; }
        }

        public SQL_SEL0260Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL0260Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL0260Unit> メンバ

        IEnumerator<SQL_SEL0260Unit> IEnumerable<SQL_SEL0260Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0260Unit item in this.Items)
            {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0260Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0260(SQL_SEL0260Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
 
            try
            {
                // コマンド作成(Transaction有り)
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection sprms = cmd.Parameters;

                sprms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                
                sprms.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                
               	if(parameters.KYOGISYANO.HasValue) {
                        	sprms.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                    	} else {
                    	 	sprms.Add("@KYOGISYANO", SqlDbType.Int).Value = System.DBNull.Value;
				 	}
            

                adapter.Fill(resultSet);

                List<SQL_SEL0260Unit> list = new List<SQL_SEL0260Unit>();
                if (resultSet.Tables.Count > 0) {
                  foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0260Unit item = new SQL_SEL0260Unit();
                        list.Add(item);
                    
      item.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                    }
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0260Unit {
        
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
        public class SQL_SEL025b : QueryEvaluator, IEnumerable<SQL_SEL025bUnit> {
            private SQL_SEL025bUnit[] itemsField;

            private SQL_SEL025bParameters parameters;

            protected System.Data.DataSet resultSet;

            [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public SQL_SEL025bUnit[] Items {
                get {
                    return this.itemsField;
                }
                set {
                    this.itemsField = value;
                }
            }

            public override string Id
            {
                get { return "SQL_SEL025b"; }
            }

            public override string Query
            {
                get { return "SELECT COUNT(*) AS COUNT FROM TBL_RESULT_LAP WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND KYOGISYAFLG = 1 )"; }
            }

            public SQL_SEL025bParameters Parameters
            {
                get { return parameters; }
                set { parameters = value; }
            }

            public DataSet ResultSet
            {
                get { return resultSet; }
            }

            public SQL_SEL025bUnit this[int index]
            {
                get { return this.Items[index]; }
            }

            #region IEnumerable<SQL_SEL025bUnit> メンバ

            IEnumerator<SQL_SEL025bUnit> IEnumerable<SQL_SEL025bUnit>.GetEnumerator()
            {
                foreach (SQL_SEL025bUnit item in this.Items)
                {
                    yield return item;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<SQL_SEL025bUnit>)this).GetEnumerator();
            }

            #endregion

            public SQL_SEL025b(SQL_SEL025bParameters parameters) {
                this.parameters = parameters;
            }

            public override int ExecuteQuery()
            {
                this.resultSet = new DataSet();
 
                try
                {
                    // コマンド作成(Transaction有り)
                    SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                    SqlCommand cmd = adapter.SelectCommand;
                    cmd.Transaction = Transaction;

                    SqlParameterCollection sprms = cmd.Parameters;

        sprms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
               
               	if(parameters.KYOGISYANO.HasValue) {
                        	sprms.Add("@KYOGISYANO", SqlDbType.Int).Value = parameters.KYOGISYANO;
                    	} else {
                    	 	sprms.Add("@KYOGISYANO", SqlDbType.Int).Value = System.DBNull.Value;
				 	}
            

                    adapter.Fill(resultSet);

                    List<SQL_SEL025bUnit> list = new List<SQL_SEL025bUnit>();
                    if (resultSet.Tables.Count > 0) {
                      foreach (DataRow row in resultSet.Tables[0].Rows)
                        {
                            SQL_SEL025bUnit item = new SQL_SEL025bUnit();
                            list.Add(item);
                                       
        item.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                        }
                        this.Items = list.ToArray();
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    throw;
                }
            }
        }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL025bUnit {
        
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL024aUnit {
        
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
