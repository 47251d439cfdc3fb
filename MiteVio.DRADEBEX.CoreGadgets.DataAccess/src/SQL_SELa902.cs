namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa902 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa902Unit>, System.Collections.IEnumerable {
        
        private SQL_SELa902Parameters parameters;
        protected System.Data.DataSet resultSet; 
        
        private SQL_SELa902Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELa902";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TAIKAIMEI,SYOSAI, SOUMU,SINPAN_TRACK,SINPAN_JUMP, SINPAN_THROW,SINPAN_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO";
            }
        }

        public SQL_SELa902Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet 
        { 
            get { return resultSet; }
        } 

        public SQL_SELa902Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELa902Unit> System.Collections.Generic.IEnumerable<SQL_SELa902Unit>.GetEnumerator() {
            foreach (SQL_SELa902Unit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa902Unit>).GetEnumerator();
        }

        #endregion

        #region Constructors

        public SQL_SELa902(SQL_SELa902Parameters parameters) {
            this.parameters = parameters;
        }

        #endregion

        #region Methods

        // Execute the query on the configured database connection
        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();

            try
            {
                // Create a data source adapter (this will read query results)
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection parms = cmd.Parameters;
                parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                // Populate the result table
                adapter.Fill(resultSet);

                var items = new System.Collections.Generic.List<SQL_SELa902Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dr in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SELa902Unit();
                        items.Add(unit);

                        unit.TAIKAIMEI = ConvertToString(dr["TAIKAIMEI"]);
                        unit.SYOSAI = ConvertToString(dr["SYOSAI"]);
                        unit.SOUMU = ConvertToString(dr["SOUMU"]);
                        unit.SINPAN_TRACK = ConvertToString(dr["SINPAN_TRACK"]);
                        unit.SINPAN_JUMP = ConvertToString(dr["SINPAN_JUMP"]);
                        unit.SINPAN_THROW = ConvertToString(dr["SINPAN_THROW"]);
                        unit.SINPAN_KONSEI = ConvertToString(dr["SINPAN_KONSEI"]);
                        unit.SINPAN_KYOSO = ConvertToString(dr["SINPAN_KYOSO"]);
                        unit.SINPAN_KYOHO = ConvertToString(dr["SINPAN_KYOHO"]);
                        unit.SINPAN_SYOSYUJO = ConvertToString(dr["SINPAN_SYOSYUJO"]);
                        unit.KIROKU_SYUNIN = ConvertToString(dr["KIROKU_SYUNIN"]);
                    }

                    Items = items.ToArray();
                }

                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa902Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SELa902Parameters {
        
        private int TAIKAINO_;
        
        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }
}
