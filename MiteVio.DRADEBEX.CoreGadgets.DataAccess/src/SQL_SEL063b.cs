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
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL063b : QueryEvaluator ,System.Collections.Generic.IEnumerable<SQL_SEL063bUnit> , System.Collections.IEnumerable
    {
        private SQL_SEL063bUnit[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL063bUnit[] Items
        {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        public override string Id
        {
            get
            {
                return "SQL_SEL063b";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT LANE, SYUKKETU FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        private SQL_SEL063bParameters parameters;

        public SQL_SEL063bParameters Parameters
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

        public SQL_SEL063bUnit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SEL063bUnit> System.Collections.Generic.IEnumerable<SQL_SEL063bUnit>.GetEnumerator()
        {
            foreach (SQL_SEL063bUnit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL063bUnit>)this).GetEnumerator();
        }
		
        public SQL_SEL063b(SQL_SEL063bParameters parameters)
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
                paramCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                paramCollection.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SEL063bUnit> result = new List<SQL_SEL063bUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL063bUnit item = new SQL_SEL063bUnit();
                        result.Add(item);
                        item.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                        item.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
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
    public class SQL_SEL063bUnit
    {
        
        private int lANEField;
        
        private int sYUKKETUField;

        private bool sYUKKETUFieldSpecified;
        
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
    }
}
