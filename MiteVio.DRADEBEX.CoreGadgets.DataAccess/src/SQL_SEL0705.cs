namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Data;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0705 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0705Unit> {
        private SQL_SEL0705Unit[] itemsField;

        public override string Id
        {
            get
            {
                return "SQL_SEL0705";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT COUNT(*) FROM SYS.OBJECTS WHERE OBJECT_ID = OBJECT_ID(\'TBL_RSYUKEI_KOBETU\')"+
                    "";
            }
        }

        public System.Data.DataSet ResultSet {get { return resultSet; }}

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0705Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        protected System.Data.DataSet resultSet;

        public SQL_SEL0705Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0705Unit> System.Collections.Generic.IEnumerable<SQL_SEL0705Unit>.GetEnumerator() {
            foreach (SQL_SEL0705Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0705Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter sda;
                sda = new SqlDataAdapter(this.Query, this.Connection);
                sda.SelectCommand.Transaction = this.Transaction;
                sda.Fill(resultSet);
                List<SQL_SEL0705Unit> items = new List<SQL_SEL0705Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        var unit = new SQL_SEL0705Unit();
                        items.Add(unit);
                        unit.Column1 = ConvertToInt32(dr["Column1"]);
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
