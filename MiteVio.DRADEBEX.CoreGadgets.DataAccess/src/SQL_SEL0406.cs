namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0406 : QueryEvaluator, IEnumerable<SQL_SEL0406Unit> {
        private SQL_SEL0406Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0406Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get { return "SQL_SEL0406"; } }

        public override string Query { get { return @"SELECT TSM.SYUMOKUNO, TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TL.LAPNO, TL.ID, TLM.LAPMEI, TLM.BIKOU, TRL.KYOGIFLG, TRL.HOST, TRL.KYOGIFLG2, TRL.HOST2 FROM TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_LAP AS TRL ON TRL.TAIKAINO = @TAIKAINO AND TRL.KYOGINO = @KYOGINO AND TRL.SUBNO = @SUBNO AND TRL.ROUNDNO = @ROUNDNO AND TRL.KUMINO = @KUMINO AND TRL.LAPNO = TL.LAPNO, TBL_LAP_MASTER AS TLM, TBL_SYUMOKU_MASTER AS TSM WHERE TSM.SYUMOKUNO = @SYUMOKUNO AND TSM.SYUMOKUNO = TL.SYUMOKUNO AND TL.LAPNO = TLM.LAPNO ORDER BY TL.ID"; } }

        private SQL_SEL0406Parameters parameters;

        public SQL_SEL0406Parameters Parameters { get { return parameters; } set { parameters = value; } }

        protected DataSet resultSet;

        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL0406Unit this[Int32 index] { get { return Items[index]; } }

        #region IEnumerable<SQL_SEL0406Unit> Members

        IEnumerator<SQL_SEL0406Unit> IEnumerable<SQL_SEL0406Unit>.GetEnumerator() { foreach (SQL_SEL0406Unit item in Items) yield return item; }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable<SQL_SEL0406Unit>)this).GetEnumerator(); }

        #endregion

        public SQL_SEL0406(SQL_SEL0406Parameters parameters) {
            this.parameters = parameters;
        }

        public override Int32 ExecuteQuery() {
            try {
                resultSet = new DataSet();
                SqlDataAdapter resultAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand resultCommand = resultAdapter.SelectCommand;
                resultCommand.Transaction = Transaction;
                SqlParameterCollection resultParams = resultCommand.Parameters;
                resultParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                resultParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                resultParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                resultParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                resultParams.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                resultParams.Add("@SYUMOKUNO", SqlDbType.Int).Value = parameters.SYUMOKUNO;

                resultAdapter.Fill(resultSet);
                List<SQL_SEL0406Unit> tempList = new List<SQL_SEL0406Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0406Unit unit = new SQL_SEL0406Unit();
                        tempList.Add(unit);

                        unit.SYUMOKUNO = QueryEvaluator.ConvertToInt32(row["SYUMOKUNO"]);
                        unit.KIROKUKUBUN = QueryEvaluator.ConvertToInt32(row["KIROKUKUBUN"]);
                        unit.SYUMOKUKUBUN = QueryEvaluator.ConvertToInt32(row["SYUMOKUKUBUN"]);
                        unit.LAPNO = QueryEvaluator.ConvertToInt32(row["LAPNO"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.LAPMEI = QueryEvaluator.ConvertToString(row["LAPMEI"]);
                        unit.BIKOU = QueryEvaluator.ConvertToString(row["BIKOU"]);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                        unit.HOST = QueryEvaluator.ConvertToString(row["HOST"]);
                        unit.KYOGIFLG2 = QueryEvaluator.ConvertToInt32(row["KYOGIFLG2"]);
                        unit.HOST2 = QueryEvaluator.ConvertToString(row["HOST2"]);
                    }

                    this.Items = tempList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
}
