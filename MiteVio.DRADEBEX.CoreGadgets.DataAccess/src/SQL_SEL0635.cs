namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0635 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0635Unit> {
        private SQL_SEL0635Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0635";
            }
        }

        private SQL_SEL0635Parameters parameters;

        public override string Query
        {
            get
            {
                return "SELECT RS.LANE, RS.SIGINO, RS.KIROKU, RS.EXTEND1, RS.EXTEND2, RS.EXTEND3 FROM TBL_RE" +
                    "SULT_SIGI AS RS WHERE RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND RS.SUBN" +
                    "O = @SUBNO AND RS.ROUNDNO = @ROUNDNO AND RS.KUMINO = @KUMINO AND RS.LANE = @LANE";
            }
        }

        public SQL_SEL0635Parameters Parameters {
            get {return parameters;}
            set {parameters = value;}
        }

        public System.Data.DataSet ResultSet {get { return resultSet; }}

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0635Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        protected System.Data.DataSet resultSet;

        public SQL_SEL0635Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0635Unit> System.Collections.Generic.IEnumerable<SQL_SEL0635Unit>.GetEnumerator() {
            foreach (SQL_SEL0635Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0635Unit>)this).GetEnumerator();
        }

        public SQL_SEL0635(SQL_SEL0635Parameters parameters) {
            this.Parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter sda;
                SqlCommand sc;
                SqlParameterCollection sp;
                sda = new SqlDataAdapter(this.Query, this.Connection);
                sc = sda.SelectCommand;
                sc.Transaction = this.Transaction;
                sp = sc.Parameters;
                #region PARAMETERS_CONVERSION
                sp.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                sp.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                sp.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                sp.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                sp.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                sp.Add("@LANE", System.Data.SqlDbType.Int).Value = parameters.LANE;
#endregion
                sda.Fill(resultSet);
                List<SQL_SEL0635Unit> items = new List<SQL_SEL0635Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0635Unit();
                        items.Add(unit);
                        unit.LANE = ConvertToInt32(dr["LANE"]);
                        unit.SIGINO = ConvertToInt32(dr["SIGINO"]);
                        unit.KIROKU = ConvertToDecimal(dr["KIROKU"]);
                        unit.EXTEND1 = ConvertToString(dr["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(dr["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(dr["EXTEND3"]);
                    }
                    this.Items =items.ToArray();
                }
            }
            catch (System.Exception ex) {
                throw;
            }
            return 0;
        }
    }
}
