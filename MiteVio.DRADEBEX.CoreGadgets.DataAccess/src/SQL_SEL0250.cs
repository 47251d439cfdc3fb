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
    public class SQL_SEL0250: QueryEvaluator, IEnumerable<SQL_SEL0250Unit>
    {
        [XmlElement("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0250Unit[] Items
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
                return "SQL_SEL0250";
            }
        }


        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) AS COUNT FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGISYA" +
                    "NO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND (KYOG" +
                    "ISYAFLG = 0 OR KYOGISYAFLG IS NULL) )";
            }
        }


        public SQL_SEL0250Parameters Parameters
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


        public SQL_SEL0250Unit this[int index]
        {
            get { return Items[index]; }
        }


        #region IEnumerable<SQL_SEL0250Unit> Members
        IEnumerator<SQL_SEL0250Unit> IEnumerable<SQL_SEL0250Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0250Unit item in Items)
            {
                yield return item;
            }
        }
        #endregion


        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0250Unit>)this).GetEnumerator();
        }
        #endregion


        public SQL_SEL0250(SQL_SEL0250Parameters parameters)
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
                adapter.Fill(this.resultSet);
                List<SQL_SEL0250Unit> items = new List<SQL_SEL0250Unit>();

                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0250Unit item = new SQL_SEL0250Unit();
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


        private SQL_SEL0250Parameters parameters;
        protected DataSet resultSet;
        private SQL_SEL0250Unit[] itemsField;
    }




    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0250Unit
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
