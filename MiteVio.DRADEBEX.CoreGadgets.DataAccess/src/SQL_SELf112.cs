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
    public class SQL_SELf112 : QueryEvaluator, IEnumerable<SQL_SELf112Unit> {
        
        private SQL_SELf112Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf112Unit[] Items {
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
                return "SQL_SELf112";
            }
        }
        public override string Query
        {
            get
            {
                return @"SELECT (CASE WHEN COUNT(ID) = 0 THEN 0 ELSE MAX(ID) + 1 END) AS NEXTID FROM TBL_CONDITION;";
            }
        }
        protected DataSet resultSet;
        public DataSet ResultSet
        {
            get { return resultSet; }
        }
        public SQL_SELf112Unit this[int index]
        {
            get { return Items[index]; }
        }
        System.Collections.Generic.IEnumerator<SQL_SELf112Unit> System.Collections.Generic.IEnumerable<SQL_SELf112Unit>.GetEnumerator()
        {
            foreach (SQL_SELf112Unit unit in Items)
                yield return unit;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf112Unit>)this).GetEnumerator();
        }
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);

                da.SelectCommand.Transaction = Transaction;
                da.Fill(resultSet);

                List<SQL_SELf112Unit> list = new List<SQL_SELf112Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf112Unit unit = new SQL_SELf112Unit();
                        list.Add(unit);

                        unit.NEXTID = ConvertToInt32(row["NEXTID"]);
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
    public class SQL_SELf112Unit {
        
        private int nEXTIDField;

        private bool nEXTIDFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int NEXTID {
            get {
                return this.nEXTIDField;
            }
            set {
                this.nEXTIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NEXTIDSpecified {
            get {
                return this.nEXTIDFieldSpecified;
            }
            set {
                this.nEXTIDFieldSpecified = value;
            }
        }
    }
}
