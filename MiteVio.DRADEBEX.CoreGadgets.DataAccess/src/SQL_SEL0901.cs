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
    public class SQL_SEL0901 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0901Unit> {
        private SQL_SEL0901Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0901";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT MAX(STATUS) AS GROUPNO FROM TBL_PRINT;";
            }
        }

        public System.Data.DataSet ResultSet {get { return resultSet; }}

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0901Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        protected System.Data.DataSet resultSet;

        public SQL_SEL0901Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0901Unit> System.Collections.Generic.IEnumerable<SQL_SEL0901Unit>.GetEnumerator() {
            foreach (SQL_SEL0901Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0901Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter sda;
                sda = new SqlDataAdapter(this.Query, this.Connection);
                sda.SelectCommand.Transaction = this.Transaction;
                sda.Fill(resultSet);
                List<SQL_SEL0901Unit> items = new List<SQL_SEL0901Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0901Unit();
                        items.Add(unit);
                        unit.GROUPNO = ConvertToInt32(dr["GROUPNO"]);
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
