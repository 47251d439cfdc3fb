namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf102 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf102Unit>, System.Collections.IEnumerable
    {
        private SQL_SELf102Unit[] itemsField;

        private SQL_SELf102Parameters parameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf102Unit[] Items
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
                return "SQL_SELf102";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT LAPNO, ID FROM TBL_LAP WHERE SYUMOKUNO = @SYUMOKUNO;";
            }
        }

        public SQL_SELf102Parameters Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        protected DataSet resultSet;

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        IEnumerator<SQL_SELf102Unit> IEnumerable<SQL_SELf102Unit>.GetEnumerator()
        {
            foreach (SQL_SELf102Unit item in this.Items)
                yield return item;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf102Unit>)this).GetEnumerator();
        }

        public SQL_SELf102Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        public SQL_SELf102(SQL_SELf102Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection paraCol = cmd.Parameters;
                paraCol.Add("@SYUMOKUNO", SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                da.Fill(this.resultSet);

                List<SQL_SELf102Unit> resultUnits = new List<SQL_SELf102Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELf102Unit unit = new SQL_SELf102Unit();
                        resultUnits.Add(unit);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                    }

                    this.Items = resultUnits.ToArray();
                }

                return 0;
            }
            catch (Exception)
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
    public class SQL_SELf102Unit
    {

        private int lAPNOField;

        private int iDField;

        private bool iDFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LAPNO
        {
            get
            {
                return this.lAPNOField;
            }
            set
            {
                this.lAPNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID
        {
            get
            {
                return this.iDField;
            }
            set
            {
                this.iDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified
        {
            get
            {
                return this.iDFieldSpecified;
            }
            set
            {
                this.iDFieldSpecified = value;
            }
        }
    }
}
