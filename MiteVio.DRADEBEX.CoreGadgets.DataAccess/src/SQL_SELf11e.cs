namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf11e : QueryEvaluator, IEnumerable<SQL_SELf11eUnit>
    {
        
        private SQL_SELf11eUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf11eUnit[] Items {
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
                return "SQL_SELf11e";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT COUNT(KYOGIFLG) AS COUNT FROM TBL_KUMI WHERE KYOGIFLG = @KYOGIFLG;";
            }
        }
        private SQL_SELf11eParameters parameters;
        public SQL_SELf11eParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        protected DataSet resultSet;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SELf11eUnit this[int index]
        {
            get { return Items[index]; }
        }
        System.Collections.Generic.IEnumerator<SQL_SELf11eUnit> System.Collections.Generic.IEnumerable<SQL_SELf11eUnit>.GetEnumerator()
        {
            foreach (SQL_SELf11eUnit unit in Items)
                yield return unit;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf11eUnit>)this).GetEnumerator();
        }
        public SQL_SELf11e(SQL_SELf11eParameters parameters)
        {
            this.parameters = parameters;
        }
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);

                SqlCommand selectCommand = da.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection param = selectCommand.Parameters;

                if (parameters.KYOGIFLG.HasValue)
                {
                    param.Add("@KYOGIFLG", SqlDbType.Int).Value = parameters.KYOGIFLG;
                }
                else
                {
                    param.Add("@KYOGIFLG", SqlDbType.Int).Value = DBNull.Value;
                }
                
                da.Fill(resultSet);

                List<SQL_SELf11eUnit> list = new List<SQL_SELf11eUnit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf11eUnit unit = new SQL_SELf11eUnit();
                        list.Add(unit);

                        unit.COUNT = ConvertToInt32(row["COUNT"]);
                    }

                    Items = list.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf11eUnit {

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
