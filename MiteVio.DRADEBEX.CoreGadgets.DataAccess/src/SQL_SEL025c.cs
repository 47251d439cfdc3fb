namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL025c: QueryEvaluator, IEnumerable<SQL_SEL025cUnit>
    {
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL025cUnit[] Items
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
                return "SQL_SEL025c";
            }
        }


        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) COUNT FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = " +
                    "@KYOGINO";
            }
        }


        public SQL_SEL025cParameters Parameters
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


        public SQL_SEL025cUnit this[int index]
        {
            get { return Items[index]; }
        }


        #region IEnumerable<SQL_SEL025cUnit> Members
        IEnumerator<SQL_SEL025cUnit> IEnumerable<SQL_SEL025cUnit>.GetEnumerator()
        {
            foreach (SQL_SEL025cUnit item in Items)
            {
                yield return item;
            }
        }
        #endregion


        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL025cUnit>)this).GetEnumerator();
        }
        #endregion


        public SQL_SEL025c(SQL_SEL025cParameters parameters)
        {
            this.parameters = parameters;
        }


        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                adapter.Fill(this.resultSet);
                List<SQL_SEL025cUnit> items = new List<SQL_SEL025cUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL025cUnit item = new SQL_SEL025cUnit();
                        items.Add(item);
                        item.COUNT = ConvertToInt32(row["COUNT"]);
                    }

                    this.Items = items.ToArray();
                }

                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }


        private SQL_SEL025cParameters parameters;
        protected DataSet resultSet;
        private SQL_SEL025cUnit[] itemsField;
    }




    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL025cUnit
    {
        private int cOUNTField;

        private bool cOUNTFieldSpecified;


        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT
        {
            get
            {
                return this.cOUNTField;
            }
            set
            {
                this.cOUNTField = value;
            }
        }


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified
        {
            get
            {
                return this.cOUNTFieldSpecified;
            }
            set
            {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
