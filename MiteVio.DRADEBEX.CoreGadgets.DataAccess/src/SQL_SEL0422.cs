#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System;
    using System.Xml;
    using System.Data.SqlClient;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SEL0422 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0422Unit> {
        #region Members
        
        private SQL_SEL0422Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0422Unit[] itemsField;
                
        #region Properties
        public override string Id {
            get {
                return  "SQL_SEL0422";
            }
        }
        
        public override string Query {
            get {
                return "SELECT SOUJUN FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO" +
                    " AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO AND LANE = 1;";
            }
        }
        
        public SQL_SEL0422Parameters Parameters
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
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0422Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL0422Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
        #endregion
        #endregion
        
        #region Methods
        #region GenericEnumerable implementation
        System.Collections.Generic.IEnumerator<SQL_SEL0422Unit> System.Collections.Generic.IEnumerable<SQL_SEL0422Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0422Unit unit in this.Items)
            {
                yield return unit;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0422Unit>)this).GetEnumerator();
        }
        #endregion
        
        #region Constructors
        public SQL_SEL0422(SQL_SEL0422Parameters parameters) {
            this.parameters = parameters;
        }
        
        #endregion
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                
                command.Transaction = this.Transaction;
                
                SqlParameterCollection parameters = command.Parameters;
                
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                
                adapter.Fill(this.resultSet);
                
                System.Collections.Generic.List<SQL_SEL0422Unit> itemList = new System.Collections.Generic.List<SQL_SEL0422Unit>();
                
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0422Unit unit = new SQL_SEL0422Unit();
                        
                        itemList.Add(unit);
                        
                        unit.SOUJUN = QueryEvaluator.ConvertToInt32(row["SOUJUN"]);
                    }
                    
                    this.Items = itemList.ToArray();
                }
                
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        #endregion
    }
    
    public class SQL_SEL0422Parameters
    {
        #region Members
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
        private int KUMINO_;
        #endregion

        #region Properties
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }

        public int KYOGINO
        {
            get
            {
                return this.KYOGINO_;
            }
            set
            {
                this.KYOGINO_ = value;
            }
        }

        public int SUBNO
        {
            get
            {
                return this.SUBNO_;
            }
            set
            {
                this.SUBNO_ = value;
            }
        }

        public int ROUNDNO
        {
            get
            {
                return this.ROUNDNO_;
            }
            set
            {
                this.ROUNDNO_ = value;
            }
        }

        public int KUMINO
        {
            get
            {
                return this.KUMINO_;
            }
            set
            {
                this.KUMINO_ = value;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
