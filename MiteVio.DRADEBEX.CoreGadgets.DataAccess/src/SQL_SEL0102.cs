#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0102 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0102Unit>, System.Collections.IEnumerable {

        private SQL_SEL0102Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0102";
            }
        }

        public override string Query {
            get {
                return "SELECT KON_MAS.GROUPNO,SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.SYUMOKUKANA, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_SYUMOKU_MASTER AS SM, (SELECT KM.SYUMOKUNO AS GROUPNO, KM.KONSEINO FROM TBL_SYUMOKU_MASTER AS W_SM, TBL_KONSEI_MASTER AS KM WHERE W_SM.SYUMOKUNO = KM.SYUMOKUNO) AS KON_MAS WHERE SM.SYUMOKUNO = KON_MAS.KONSEINO ORDER BY KON_MAS.GROUPNO";
            }
        }

        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0102Unit this[int index] {
            get {
                return Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0102Unit> System.Collections.Generic.IEnumerable<SQL_SEL0102Unit>.GetEnumerator() {
            foreach (SQL_SEL0102Unit item in Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0102Unit>)(this)).GetEnumerator();
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter a = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                a.SelectCommand.Transaction = Transaction;
                a.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0102Unit> l = new System.Collections.Generic.List<SQL_SEL0102Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL0102Unit u = new SQL_SEL0102Unit();
                        l.Add(u);
                        u.GROUPNO = ConvertToInt32(r["GROUPNO"]);
                        u.SYUMOKUNO = ConvertToInt32(r["SYUMOKUNO"]);
                        u.SYUMOKUMEI = ConvertToString(r["SYUMOKUMEI"]);
                        u.SYUMOKUKANA = ConvertToString(r["SYUMOKUKANA"]);
                        u.KIROKUKUBUN = ConvertToInt32(r["KIROKUKUBUN"]);
                        u.SYUMOKUKUBUN = ConvertToInt32(r["SYUMOKUKUBUN"]);
                    }
                    this.Items = l.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0102Unit[] Items {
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
