namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0104 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0104Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0104Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0104Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0104Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0104";
            }
        }
        
        public override string Query {
            get {
                return "SELECT SM.SYUMOKUNO,KON_MAS.ID "
                + "FROM TBL_SYUMOKU_MASTER AS SM, "
                + "(SELECT KM.SYUMOKUNO AS GROUPNO, KM.ID,KM.KONSEINO "
                + "FROM TBL_SYUMOKU_MASTER AS W_SM, "
                + "TBL_KONSEI_MASTER AS KM "
                + "WHERE W_SM.SYUMOKUNO = KM.SYUMOKUNO "
                + "AND W_SM.SYUMOKUNO = @SYUMOKUNO) "
                + "AS KON_MAS "
                + "WHERE SM.SYUMOKUNO = KON_MAS.KONSEINO";
            }
        }
        
        public SQL_SEL0104Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0104Unit this[int index] {
            get { return Items[index]; }
        }
        
        #region IEnumerable<SQL_SEL0104Unit> Members
        
        System.Collections.Generic.IEnumerator<SQL_SEL0104Unit> System.Collections.Generic.IEnumerable<SQL_SEL0104Unit>.GetEnumerator() {
            foreach (SQL_SEL0104Unit unit in Items)
                yield return unit;
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0104Unit>)this).GetEnumerator();
        }

        #endregion

        #region コンストラクタ
        public SQL_SEL0104(SQL_SEL0104Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion


        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = cmd.Parameters;
                p.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = this.parameters.SYUMOKUNO;
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SEL0104Unit> list = new System.Collections.Generic.List<SQL_SEL0104Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0104Unit unit = new SQL_SEL0104Unit();
                        list.Add(unit);
                        unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        unit.ID = ConvertToInt32(row["ID"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception ex) {
                throw;
            }
        }
    }


    public class SQL_SEL0104Parameters {
        
        private int SYUMOKUNO_;
        
        #region パブリックフィールド
        public int SYUMOKUNO {
            get { return SYUMOKUNO_; }
            set { SYUMOKUNO_ = value; }
        }
        #endregion
    }

}
