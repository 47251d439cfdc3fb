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
    public class SQL_SEL0607 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0607Unit> {
        
        private SQL_SEL0607Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        override public string Id
        {
            get
            {
                return "SQL_SEL0607";
            }
        }

        override public string Query
        {
            get
            {
                return "SELECT C.COMMENTNO, C.PRINTNO, C.COMMENTRYAKU, R.REKIDAINO, R.KIROKU, R.SENSYUMEI, R.HIDUKE, R.SOKUTEI, C.COMMENTMEI FROM TBL_REKIDAI AS R, TBL_COMMENT AS C WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND (R.SABUNO = @SABUNO OR (R.SABUNO IS NULL AND @SABUNO IS NULL)) AND R.COMMENTNO = C.COMMENTNO";
            }
        }
        
        public SQL_SEL0607Parameters Parameters {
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
        
        private SQL_SEL0607Unit[] itemsField;
        
        public SQL_SEL0607Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0607Unit> Members
        IEnumerator<SQL_SEL0607Unit> IEnumerable<SQL_SEL0607Unit>.GetEnumerator()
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
            return (this as IEnumerable<SQL_SEL0607Unit>).GetEnumerator();
        }
        #endregion

        #region Constructors
        public SQL_SEL0607(SQL_SEL0607Parameters parameters)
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
                if (this.parameters.SABUNO.HasValue)
                    sqlParameterCollection.Add("@SABUNO", System.Data.SqlDbType.Int).Value = this.parameters.SABUNO;
                else
                    sqlParameterCollection.Add("@SABUNO", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                adapter.Fill(this.resultSet);
                List<SQL_SEL0607Unit> units = new List<SQL_SEL0607Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SEL0607Unit unit = new SQL_SEL0607Unit();
                        units.Add(unit);
                        unit.COMMENTNO = ConvertToInt32(row["COMMENTNO"]);
                        unit.PRINTNO = ConvertToInt32(row["PRINTNO"]);
                        unit.COMMENTRYAKU = ConvertToString(row["COMMENTRYAKU"]);
                        unit.REKIDAINO = ConvertToInt32(row["REKIDAINO"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
                        unit.COMMENTMEI = ConvertToString(row["COMMENTMEI"]);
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0607Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SEL0607Parameters {
        public SQL_SEL0607Parameters() {
        }
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private System.Nullable<int> SABUNO_;
        
        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        /// <remarks/>
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> SABUNO {
            get {
                return this.SABUNO_;
            }
            set {
                this.SABUNO_ = value;
            }
        }
    }
}
