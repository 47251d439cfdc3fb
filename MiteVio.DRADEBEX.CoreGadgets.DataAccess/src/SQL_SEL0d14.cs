#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0d14 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d14Unit> {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d14Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        private SQL_SEL0d14Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0d14Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0d14";
            }
        }

        public override string Query {
            get {
                return "SELECT TKM.ID, TSM.SYUMOKUNO, TSM.SYUMOKUMEI, TSM.SYUMOKUKANA, TSM.SYUMOKUKUBUN" +
                    ", TSM.KIROKUKUBUN, TR.HIDUKE FROM TBL_KYOGI AS TK, TBL_KONSEI_MASTER AS TKM, TBL_S" +
                    "YUMOKU_MASTER AS TSM LEFT OUTER JOIN TBL_ROUND AS TR ON TR.TAIKAINO = @TAIKAINO A" +
                    "ND TR.KYOGINO = @KYOGINO AND TR.SUBNO = TSM.SYUMOKUNO WHERE TK.TAIKAINO = @TAIKAI" +
                    "NO AND TK.KYOGINO = @KYOGINO AND TKM.SYUMOKUNO = TK.SYUMOKUNO AND TSM.SYUMOKUNO =" +
                    " TKM.KONSEINO ORDER BY TKM.ID";
            }
        }

        public SQL_SEL0d14Parameters Parameters {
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

        public SQL_SEL0d14Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0d14Unit> System.Collections.Generic.IEnumerable<SQL_SEL0d14Unit>.GetEnumerator() {
            foreach (SQL_SEL0d14Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0d14Unit>)(this)).GetEnumerator();
        }

        public SQL_SEL0d14(SQL_SEL0d14Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            int result;
            
            this.resultSet = new System.Data.DataSet();
            
            try {
                System.Data.SqlClient.SqlDataAdapter adaptar = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                
                System.Data.SqlClient.SqlCommand cmd = adaptar.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection prams = cmd.Parameters;
                prams.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prams.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                adaptar.Fill(this.resultSet);
                System.Collections.Generic.List<SQL_SEL0d14Unit> unitList = new System.Collections.Generic.List<SQL_SEL0d14Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow currentRow in resultSet.Tables[0].Rows) {
                        SQL_SEL0d14Unit unit = new SQL_SEL0d14Unit();
                        unitList.Add(unit);
                        unit.ID = ConvertToInt32(currentRow["ID"]);
                        unit.SYUMOKUNO = ConvertToInt32(currentRow["SYUMOKUNO"]);
                        unit.SYUMOKUMEI = ConvertToString(currentRow["SYUMOKUMEI"]);
                        unit.SYUMOKUKANA = ConvertToString(currentRow["SYUMOKUKANA"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(currentRow["SYUMOKUKUBUN"]);
                        unit.KIROKUKUBUN = ConvertToInt32(currentRow["KIROKUKUBUN"]);
                        unit.HIDUKE = ConvertToString(currentRow["HIDUKE"]);
                    }
                    this.Items = unitList.ToArray();
                }
                result = 0;
            }
            catch (Exception) {
                throw;
            }
            
            return result;
        }
    }
}
