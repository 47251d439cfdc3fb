namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL203f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL203fUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL203fUnit[] itemsField;

        SQL_SEL203fParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL203fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL203f";
            }
        }

        public override string Query {
            get {
                return @"SELECT LANE FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO UNION SELECT LANE FROM TBL_RESULT_SIGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO";
            }
        }

        public SQL_SEL203fParameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL203fUnit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable Members

        System.Collections.Generic.IEnumerator<SQL_SEL203fUnit> System.Collections.Generic.IEnumerable<SQL_SEL203fUnit>.GetEnumerator() {
            foreach (var item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL203fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL203f(SQL_SEL203fParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter sqlAdapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = sqlAdapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection cParameters = command.Parameters;
                cParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO; // 大会
                cParameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO; // 競技番号
                cParameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO; // 種目回数
                cParameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO; // ラウンド
                cParameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO; // 組
                sqlAdapter.Fill(resultSet);
                var items = new System.Collections.Generic.List<SQL_SEL203fUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL203fUnit();
                        items.Add(unit);
                        unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
                    }
                    Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL203fUnit {
        
        private int lANEField;
        
        private bool lANEFieldSpecified;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }
    }
}
