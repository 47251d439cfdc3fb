using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;


namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public class SQL_SELb802: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb802Unit>
    {
        private SQL_SELb802Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb802";
            }
        }

        public override string Query {
            get {
                return "SELECT KG.KYOGIMEI, KM.ID, SM.SYUMOKUNO, SM.SYUMOKUMEI, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_KYOGI AS KG LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = KG.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KM.KONSEINO WHERE KG.TAIKAINO = @TAIKAINO AND KG.KYOGINO = @KYOGINO ORDER BY KM.ID";
            }
        }

        SQL_SELb802Parameters parameters;

        public SQL_SELb802Parameters Parameters {
            get	{ return this.parameters; }
            set { this.parameters = value; }
        }

        protected DataSet resultSet;

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb802(SQL_SELb802Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection p = command.Parameters;
                p.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                dataAdapter.Fill(resultSet);
                List<SQL_SELb802Unit> rs = new List<SQL_SELb802Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb802Unit item = new SQL_SELb802Unit();
                        rs.Add(item);
                        item.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
                        item.ID = ConvertToInt32(dataRow["ID"]);
                        item.SYUMOKUNO = ConvertToInt32(dataRow["SYUMOKUNO"]);
                        item.SYUMOKUMEI = ConvertToString(dataRow["SYUMOKUMEI"]);
                        item.KIROKUKUBUN = ConvertToInt32(dataRow["KIROKUKUBUN"]);
                        item.SYUMOKUKUBUN = ConvertToInt32(dataRow["SYUMOKUKUBUN"]);
                    }
                    this.Items = rs.ToArray();
                }
                return 0;
            } catch  (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb802Unit[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        public SQL_SELb802Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        
        IEnumerator<SQL_SELb802Unit> IEnumerable<SQL_SELb802Unit>.GetEnumerator() {
            foreach (SQL_SELb802Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb802Unit>)this).GetEnumerator();
        }

    }
}
