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
    public class SQL_SELb801: QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb801Unit>
    {
        private SQL_SELb801Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SELb801";
            }
        }

        public override string Query {
			get	{
				return "SELECT KKUK.TAIKAINO, KKUK.KYOGISYANO, KKUK.KYOGINO, KM.ID, KKUK.SYUMOKUNO, SM.SYUMOKUMEI, KKUK.KIROKU, KKUK.KIROKUFLG, SM.KIROKUKUBUN, SM.SYUMOKUKUBUN FROM TBL_KYOGISYA_KONSEI_UCHIWAKE_KIROKU AS KKUK LEFT JOIN TBL_KYOGI AS KG ON KG.TAIKAINO = KKUK.TAIKAINO AND KG.KYOGINO = KKUK.KYOGINO LEFT JOIN TBL_KONSEI_MASTER AS KM ON KM.SYUMOKUNO = KG.SYUMOKUNO AND KM.KONSEINO = KKUK.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS SM ON SM.SYUMOKUNO = KM.KONSEINO WHERE KKUK.TAIKAINO = @TAIKAINO AND KKUK.KYOGISYANO = @KYOGISYANO AND KKUK.KYOGINO = @KYOGINO ORDER BY KM.ID";
			}
		}

        SQL_SELb801Parameters parameters;

        public SQL_SELb801Parameters Parameters {
            get	{ return this.parameters; }
            set { this.parameters = value; }
        }

        protected DataSet resultSet;

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELb801(SQL_SELb801Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection p = command.Parameters;
                p.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                p.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;
                p.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                dataAdapter.Fill(resultSet);
                List<SQL_SELb801Unit> rs = new List<SQL_SELb801Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb801Unit item = new SQL_SELb801Unit();
                        rs.Add(item);
                        item.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
                        item.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                        item.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        item.ID = ConvertToInt32(dataRow["ID"]);
                        item.SYUMOKUNO = ConvertToInt32(dataRow["SYUMOKUNO"]);
                        item.SYUMOKUMEI = ConvertToString(dataRow["SYUMOKUMEI"]);
                        item.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
                        item.KIROKUFLG = ConvertToInt32(dataRow["KIROKUFLG"]);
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
        public SQL_SELb801Unit[] Items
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

        public SQL_SELb801Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        
        IEnumerator<SQL_SELb801Unit> IEnumerable<SQL_SELb801Unit>.GetEnumerator() {
            foreach (SQL_SELb801Unit item in this.Items) {
                yield return item;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb801Unit>)this).GetEnumerator();
        }
    }
}
