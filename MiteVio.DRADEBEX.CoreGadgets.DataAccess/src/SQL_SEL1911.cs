namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1911 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1911Unit> {
        
        private SQL_SEL1911Unit[] itemsField;

        private SQL_SEL1911Parameters parameters;

        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1911Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region overloaded properties
        public override string Id {
            get { return "SQL_SEL1911"; }
        }
        
        public override string Query
        {
            get
            {
                return "SELECT RS.CATEGORYNO, RS.CATEGORYMEI FROM TBL_RSYUKEI AS RS WHERE RS.TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_SEL1911Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet
        {
            get { return resultSet; }
        }

        public SQL_SEL1911Unit this[int index]
        {
            get { return Items[index]; }
        }
        #endregion

        #region implementation of IEnumerable<> interface

        IEnumerator<SQL_SEL1911Unit> IEnumerable<SQL_SEL1911Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1911Unit unit in this.Items)
            {
                yield return unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL1911Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1911(SQL_SEL1911Parameters parameters) : base()
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection p = cmd.Parameters;
                p.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

                da.Fill(resultSet);

                List<SQL_SEL1911Unit> list = new List<SQL_SEL1911Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1911Unit unit = new SQL_SEL1911Unit();
                        list.Add(unit);

                        unit.CATEGORYNO = ConvertToInt32(row["CATEGORYNO"]);
                        unit.CATEGORYMEI = ConvertToString(row["CATEGORYMEI"]);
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL1911Unit {   
        private int cATEGORYNOField;
        
        private string cATEGORYMEIField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CATEGORYNO {
            get {
                return this.cATEGORYNOField;
            }
            set {
                this.cATEGORYNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CATEGORYMEI {
            get {
                return this.cATEGORYMEIField;
            }
            set {
                this.cATEGORYMEIField = value;
            }
        }
    }              
}
