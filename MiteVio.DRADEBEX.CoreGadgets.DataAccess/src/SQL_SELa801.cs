namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SELa801 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa801Unit> {
        
        private SQL_SELa801Unit[] itemsField;
        
        private SQL_SELa801Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa801Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        #region TableAdapter
        public override string Id {
            get {
                return "SQL_SELa801";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT KG.KYOGIMEI, KGE.KYOGIMEI_E FROM TBL_KYOGI AS KG LEFT JOIN TBL_KYOGI_EXTE AS KGE ON KGE.TAIKAINO = KG.TAIKAINO AND KGE.KYOGINO = KG.KYOGINO WHERE KG.TAIKAINO = @TAIKAINO AND KG.KYOGINO = @KYOGINO";
            }
        }  
        #endregion
        #region Accessors
        public SQL_SELa801Parameters Parameters {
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
        
        public SQL_SELa801Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa801Unit> System.Collections.Generic.IEnumerable<SQL_SELa801Unit>.GetEnumerator() {
            foreach (var item in this.Items)
                yield return item;
        }

        #endregion
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa801Unit>)this).GetEnumerator();
        }
        
        #endregion
        #endregion

        #region Constructors
        public SQL_SELa801(SQL_SELa801Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion


        #region Methods
        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = adapter.SelectCommand.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                adapter.Fill(this.resultSet);
                var Units = new System.Collections.Generic.List<SQL_SELa801Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELa801Unit u = new SQL_SELa801Unit();
                        Units.Add(u);
                        u.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                        u.KYOGIMEI_E = ConvertToString(row["KYOGIMEI_E"]);
                    }
                    this.Items = Units.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        #endregion
    }

    public class SQL_SELa801Parameters
    {
        #region Private Members
        private int TAIKAINO_;
        private int KYOGINO_;
        #endregion

        #region Accessors     
        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }     
        #endregion
    }
}
