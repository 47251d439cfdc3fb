namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1207 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1207Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL1207Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1207Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public override string Id {
            get {
                return "SQL_SEL1207";
            }
        }

        public override string Query {
            get {
                return "SELECT A.KYOGIFLG FROM TBL_KUMI A WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO" +
                    " = @SUBNO";
            }
        }

        public SQL_SEL1207Parameters Parameters {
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

        protected System.Data.DataSet resultSet;

        private SQL_SEL1207Parameters parameters;

        public SQL_SEL1207Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        public SQL_SEL1207(SQL_SEL1207Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = da.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection parms = command.Parameters;
                parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;

                da.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL1207Unit> units = new System.Collections.Generic.List<SQL_SEL1207Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL1207Unit unit = new SQL_SEL1207Unit();
                        units.Add(unit);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                    }
                    this.Items = units.ToArray();
                }

                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        #region IEnumerable メンバ

        System.Collections.Generic.IEnumerator<SQL_SEL1207Unit> System.Collections.Generic.IEnumerable<SQL_SEL1207Unit>.GetEnumerator() {
            foreach (SQL_SEL1207Unit obj in Items) {
                yield return obj;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1207Unit>).GetEnumerator();
        }

        #endregion

    }

    #region ●●●●●　パラメーター　●●●●●

    public class SQL_SEL1207Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;

        private int SUBNO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }

    #endregion
}
