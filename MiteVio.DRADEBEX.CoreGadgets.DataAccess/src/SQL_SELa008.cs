namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa008 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa008Unit> {
        
        private SQL_SELa008Unit[] itemsField;

        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa008Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region overloaded properties
        public override string Id {
            get { return "SQL_SELa008"; }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT PRINTNO,SYOZOKUTINO,SYOZOKUTIMEI,SYOZOKUTIKANA FROM TBL_SYOZOKUTI ORDER BY PRINTNO";
            }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SELa008Unit this[int index]
        {
            get { return Items[index]; }
        }
        #endregion

        #region implementation of IEnumerable<> interface

        IEnumerator<SQL_SELa008Unit> IEnumerable<SQL_SELa008Unit>.GetEnumerator()
        {
            foreach (SQL_SELa008Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa008Unit>)this).GetEnumerator();
        }

        #endregion 

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                da.SelectCommand.Transaction = Transaction;
                da.Fill(resultSet);

                List<SQL_SELa008Unit> list = new List<SQL_SELa008Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELa008Unit unit = new SQL_SELa008Unit();
                        list.Add(unit);

                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.SYOZOKUTINO = ConvertToInt32(row["SYOZOKUTINO"]);
                        unit.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        unit.SYOZOKUTIKANA = ConvertToString(row["SYOZOKUTIKANA"]);   
                    }

                    this.Items = list.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return 0;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa008Unit {   
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int sYOZOKUTINOField;
        
        private string sYOZOKUTIMEIField;
        
        private string sYOZOKUTIKANAField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUTINO {
            get {
                return this.sYOZOKUTINOField;
            }
            set {
                this.sYOZOKUTINOField = value;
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
}
