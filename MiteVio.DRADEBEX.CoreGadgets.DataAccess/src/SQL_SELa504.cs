namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SELa504 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa504Unit> {
        
        private SQL_SELa504Unit[] itemsField;
        private SQL_SELa504Parameters parameters;

        #region Public Properties passed from elsewhere
        public SQL_SELa504Parameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }
        #endregion

        #region Automatic Implementation
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa504Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #endregion

        #region Properties accessing parent defined abstract items
        public override string Id { get { return "SQL_SELa504"; } }

        public override string Query { get { return "SELECT TAIKAIMEI,SYOSAI, SOUMU,SINPAN_TRACK,SINPAN_JUMP, SINPAN_THROW,SINPAN_KONSEI,SINPAN_KYOSO, SINPAN_KYOHO,SINPAN_SYOSYUJO,KIROKU_SYUNIN FROM TBL_TAIKAI WHERE TAIKAINO = @TAIKAINO"; } }

        protected System.Data.DataSet resultSet;
        public System.Data.DataSet ResultSet { get { return resultSet; } }

        #endregion
        #region IEnumerable<SQL_SELa504Unit> members
        System.Collections.Generic.IEnumerator<SQL_SELa504Unit> System.Collections.Generic.IEnumerable<SQL_SELa504Unit>.GetEnumerator() {
            foreach (SQL_SELa504Unit item in Items)
                yield return item;
        }
        #endregion
        #region Numeric Indexer
        public SQL_SELa504Unit this[int index] {
            get { return this.Items[index]; }
        }
        #endregion
        #region IEnumerable members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as System.Collections.Generic.IEnumerable<SQL_SELa504Unit>).GetEnumerator();
        }
        #endregion
        #region Constructor
        public SQL_SELa504(SQL_SELa504Parameters parameters) {
            this.parameters = parameters;
        }
        #endregion
        #region Override Execute function
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter da;
            System.Data.SqlClient.SqlCommand cmd;
            System.Data.SqlClient.SqlParameterCollection paramdb;

            try {
                da = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                paramdb = cmd.Parameters;

                paramdb.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                da.Fill(resultSet);

                System.Collections.Generic.List<SQL_SELa504Unit> list = new System.Collections.Generic.List<SQL_SELa504Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa504Unit unit = new SQL_SELa504Unit();
                        list.Add(unit);
                        unit.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
                        unit.SYOSAI = ConvertToString(row["SYOSAI"]);
                        unit.SOUMU = ConvertToString(row["SOUMU"]);
                        unit.SINPAN_TRACK = ConvertToString(row["SINPAN_TRACK"]);
                        unit.SINPAN_JUMP = ConvertToString(row["SINPAN_JUMP"]);
                        unit.SINPAN_THROW = ConvertToString(row["SINPAN_THROW"]);
                        unit.SINPAN_KONSEI = ConvertToString(row["SINPAN_KONSEI"]);
                        unit.SINPAN_KYOSO = ConvertToString(row["SINPAN_KYOSO"]);
                        unit.SINPAN_KYOHO = ConvertToString(row["SINPAN_KYOHO"]);
                        unit.SINPAN_SYOSYUJO = ConvertToString(row["SINPAN_SYOSYUJO"]);
                        unit.KIROKU_SYUNIN = ConvertToString(row["KIROKU_SYUNIN"]);
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        #endregion
    }
}
