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
    public class SQL_SEL0639 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0639Unit> {
        private SQL_SEL0639Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0639";
            }
        }

        private SQL_SEL0639Parameters parameters;

        public override string Query
        {
            get
            {
                return "SELECT KUMIWAKEFLG, HOST FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @K" +
                    "YOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_SEL0639Parameters Parameters {
            get {return parameters;}
            set {parameters = value;}
        }

        public System.Data.DataSet ResultSet {get { return resultSet; }}

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0639Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        protected System.Data.DataSet resultSet;

        public SQL_SEL0639Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0639Unit> System.Collections.Generic.IEnumerable<SQL_SEL0639Unit>.GetEnumerator() {
            foreach (SQL_SEL0639Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0639Unit>)this).GetEnumerator();
        }

        public SQL_SEL0639(SQL_SEL0639Parameters parameters) {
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
#endregion
                sda.Fill(resultSet);
                List<SQL_SEL0639Unit> items = new List<SQL_SEL0639Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0639Unit();
                        items.Add(unit);
                        unit.KUMIWAKEFLG = ConvertToInt32(dr["KUMIWAKEFLG"]);
                        unit.HOST = ConvertToString(dr["HOST"]);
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
