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
    public class SQL_SEL024b: QueryEvaluator, IEnumerable<SQL_SEL024bUnit>
    {
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL024bUnit[] Items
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
                return "SQL_SEL024b";
            }
        }


        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS COUNT FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KY" +
                    "OGINO = @KYOGINO";
            }
        }


        public SQL_SEL024bParameters Parameters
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


        public SQL_SEL024bUnit this[int index]
        {
            get { return Items[index]; }
        }


        #region IEnumerable<SQL_SEL024bUnit> Members
        IEnumerator<SQL_SEL024bUnit> IEnumerable<SQL_SEL024bUnit>.GetEnumerator()
        {
            foreach (SQL_SEL024bUnit item in Items)
            {
                yield return item;
            }
        }
        #endregion


        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL024bUnit>)this).GetEnumerator();
        }
        #endregion


        public SQL_SEL024b(SQL_SEL024bParameters parameters)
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
                List<SQL_SEL024bUnit> items = new List<SQL_SEL024bUnit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL024bUnit item = new SQL_SEL024bUnit();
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


        private SQL_SEL024bUnit[] itemsField;

        private SQL_SEL024bParameters parameters;

        protected DataSet resultSet;
    }




    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL024bUnit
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
