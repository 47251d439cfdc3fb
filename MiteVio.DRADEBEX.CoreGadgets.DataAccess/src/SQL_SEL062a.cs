using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL062a : QueryEvaluator ,System.Collections.Generic.IEnumerable<SQL_SEL062aUnit> , System.Collections.IEnumerable
    {
        private SQL_SEL062aUnit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL062aUnit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }
        public override string Id
        {
            get
            {
                return "SQL_SEL062a";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT TRO.ROUNDNO, TRO.KYOGIFLG, TRO.ROLLCALLFLG, TRO.KUMIWAKEFLG, TRO.HOST FROM TBL_ROUND AS TRO WHERE TRO.TAIKAINO = @TAIKAINO AND TRO.KYOGINO = @KYOGINO AND TRO.SUBNO = @SUBNO";
            }
        }

        private SQL_SEL062aParameters parameters;

        public SQL_SEL062aParameters Parameters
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

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL062aUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SEL062aUnit> System.Collections.Generic.IEnumerable<SQL_SEL062aUnit>.GetEnumerator()
        {
            foreach (SQL_SEL062aUnit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL062aUnit>)this).GetEnumerator();
        }
		
        public SQL_SEL062a(SQL_SEL062aParameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            int retVal = QueryEvaluator.FAIL;
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection paramCollection = command.Parameters;
                paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SEL062aUnit> result = new List<SQL_SEL062aUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL062aUnit item = new SQL_SEL062aUnit();
                        result.Add(item);
                        item.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        item.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                        item.ROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["ROLLCALLFLG"]);
                        item.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        item.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
                    }
                    this.Items = result.ToArray();
                }
                retVal = 0;
            }
            catch (Exception)
            {
                throw;
            }
            return retVal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL062aUnit
    {
        
        private int rOUNDNOField;
        
        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;
        
        private int rOLLCALLFLGField;

        private bool rOLLCALLFLGFieldSpecified;
        
        private int kUMIWAKEFLGField;

        private bool kUMIWAKEFLGFieldSpecified;
        
        private string hOSTField;
        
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
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }
    }
}
