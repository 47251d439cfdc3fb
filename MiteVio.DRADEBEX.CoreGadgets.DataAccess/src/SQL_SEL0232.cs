using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class SQL_SEL0232 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0232Unit> {

        private SQL_SEL0232Unit[] itemsField;

        private SQL_SEL0232Parameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0232Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0232";
            }
        }

        public override string Query {
            get {
                return "SELECT SUB_KONSEI.SYUMOKUNO, TS.SYUMOKUNO AS SABUNO, TS.SYUMOKUMEI, TS.KIROKUKUBUN, SUB_KONSEI.ID FROM TBL_SYUMOKU_MASTER AS TS, (SELECT TS_MAS.SYUMOKUNO, TKON_MAS.KONSEINO, TS_MAS.KIROKUKUBUN, TKON_MAS.ID FROM TBL_SYUMOKU_MASTER AS TS_MAS, TBL_KONSEI_MASTER AS TKON_MAS WHERE TS_MAS.SYUMOKUNO = TKON_MAS.SYUMOKUNO AND TKON_MAS.SYUMOKUNO = @SYUMOKUNO) AS SUB_KONSEI WHERE TS.SYUMOKUNO = SUB_KONSEI.KONSEINO ORDER BY SUB_KONSEI.ID";
            }
        }

        /// <remarks/>
        public SQL_SEL0232Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL0232Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0232Unit> System.Collections.Generic.IEnumerable<SQL_SEL0232Unit>.GetEnumerator() {
            foreach(SQL_SEL0232Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0232Unit>)this).GetEnumerator();
        }

        public SQL_SEL0232(SQL_SEL0232Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParams = command.Parameters;
                sqlParams.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;
                adapter.Fill(resultSet);
                List<SQL_SEL0232Unit> tempList = new List<SQL_SEL0232Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0232Unit item = new SQL_SEL0232Unit();
                        tempList.Add(item);
                        item.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
                        item.SABUNO = ConvertToInt32(row["SABUNO"]);
                        item.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        item.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        item.ID = ConvertToInt32(row["ID"]);
                    }
                    Items = tempList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
