namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0420 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0420Unit> {
        
        private SQL_SEL0420Unit[] itemsField;
        
        private SQL_SEL0420Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0420Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        override public string Id
        {
            get
            {
                return "SQL_SEL0420";
            }
        }

        override public string Query
        {
            get
            {
                return "SELECT LA.KUMINO, LA.LANE FROM TBL_LANE AS LA WHERE LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.SUBNO = @SUBNO AND LA.ROUNDNO = @PRE_ROUNDNO AND LA.KYOGISYANO = @TEAMNO";
            }
        }
        
        public SQL_SEL0420Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0420Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0420Unit> Members
        IEnumerator<SQL_SEL0420Unit> IEnumerable<SQL_SEL0420Unit>.GetEnumerator()
        {
            foreach (var item in Items)
            {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as IEnumerable<SQL_SEL0420Unit>).GetEnumerator();
        }
        #endregion

        #region Constructors
        public SQL_SEL0420(SQL_SEL0420Parameters parameters)
        {
            this.parameters = parameters;
        }
        #endregion

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection sqlParameterCollection = cmd.Parameters;
                sqlParameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                if (this.parameters.PRE_ROUNDNO != null)
                    sqlParameterCollection.Add("@PRE_ROUNDNO", System.Data.SqlDbType.VarChar).Value = this.parameters.PRE_ROUNDNO;
                else
                    sqlParameterCollection.Add("@PRE_ROUNDNO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value; if (this.parameters.TEAMNO != null)
                    sqlParameterCollection.Add("@TEAMNO", System.Data.SqlDbType.VarChar).Value = this.parameters.TEAMNO;
                else
                    sqlParameterCollection.Add("@TEAMNO", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                adapter.Fill(this.resultSet);
                List<SQL_SEL0420Unit> units = new List<SQL_SEL0420Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0420Unit unit = new SQL_SEL0420Unit();
                        units.Add(unit);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                    }
                    this.Items = units.ToArray();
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
    public class SQL_SEL0420Unit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
    }
}
