#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0106 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0106Unit> {
        protected System.Data.DataSet resultSet;

        private SQL_SEL0106Unit[] itemsField;

        public override string Id { 
            get {
                return "SQL_SEL0106";
            }
        }

        public override string Query {
            get {
                return "SELECT SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO FROM TBL_SYUBETU ORDER " +
                    "BY PRINTNO";
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0106Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0106Unit> System.Collections.Generic.IEnumerable<SQL_SEL0106Unit>.GetEnumerator() {
            foreach (var o in this.Items) {
                yield return o;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0106Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(this.resultSet);

                var list = new System.Collections.Generic.List<SQL_SEL0106Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0106Unit();
                        list.Add(unit);

                        // unit initialization
                        unit.SYUBETUNO = ((global::System.Int32)(QueryEvaluator.ConvertToInt32(row["SYUBETUNO"])));
                        unit.SYUBETUMEI = ((global::System.String)(QueryEvaluator.ConvertToString(row["SYUBETUMEI"])));
                        unit.SYUBETUKANA = ((global::System.String)(QueryEvaluator.ConvertToString(row["SYUBETUKANA"])));
                        unit.PRINTNO = ((global::System.Int32)(QueryEvaluator.ConvertToInt32(row["PRINTNO"])));
                        
                    }
                    this.Items = list.ToArray();
                } // end of if
            }
            catch (System.Exception)
            {
                throw;
            }
            return 0;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0106Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}

#pragma warning restore 1591
