#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0103 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0103Unit> {
        protected System.Data.DataSet resultSet;

        private SQL_SEL0103Unit[] itemsField;

        public override string Id { 
            get {
                return "SQL_SEL0103";
            }
        }

        public override string Query {
            get {
                return "SELECT SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.SYUMOKUKANA, ISNULL(SME.SYUMOKUMEI_" +
                    "E, \'\') AS SYUMOKUMEI_E FROM TBL_SYUMOKU_MASTER AS SM LEFT JOIN TBL_SYUMOKU_MAST" +
                    "ER_EXTE AS SME ON SM.SYUMOKUNO = SME.SYUMOKUNO WHERE SM.KONSEIFLG = 1";
            }
        }

        public System.Data.DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }

        public SQL_SEL0103Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0103Unit> System.Collections.Generic.IEnumerable<SQL_SEL0103Unit>.GetEnumerator() {
            foreach (var o in this.Items) {
                yield return o;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0103Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new System.Data.DataSet();
            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                adapter.SelectCommand.Transaction = this.Transaction;
                adapter.Fill(this.resultSet);

                var list = new System.Collections.Generic.List<SQL_SEL0103Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0103Unit();
                        list.Add(unit);

                        // unit initialization
                        unit.SYUMOKUNO = ((global::System.Int32)(QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"])));
                        unit.SYUMOKUMEI = ((global::System.String)(QueryEvaluator.ConvertToString(row["SYUMOKUMEI"])));
                        unit.SYUMOKUKANA = ((global::System.String)(QueryEvaluator.ConvertToString(row["SYUMOKUKANA"])));
                        unit.SYUMOKUMEI_E = ((global::System.String)(QueryEvaluator.ConvertToString(row["SYUMOKUMEI_E"])));
                        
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
        public SQL_SEL0103Unit[] Items {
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
