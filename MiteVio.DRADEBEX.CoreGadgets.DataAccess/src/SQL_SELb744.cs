using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    public class SQL_SELb744Parameters {
        private int? SYUMOKUKUBUN_KON_;

        public int? SYUMOKUKUBUN_KON {
            get { return SYUMOKUKUBUN_KON_; }
            set { SYUMOKUKUBUN_KON_ = value; }
        }

        private int SYUMOKUNO_SUB_;

        public int SYUMOKUNO_SUB {
            get { return SYUMOKUNO_SUB_; }
            set { SYUMOKUNO_SUB_ = value; }
        }

        private int TAIKAINO_;

        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }

        private int KYOGINO_;

        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELb744 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb744Unit>
    {

        private SQL_SELb744Unit[] itemsField;
        public override String Id { get { return "SQL_SELb744"; } }

        public override string Query
        {
            get
            {
                return "SELECT ( A.KYOGIMEI + CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + C.SYUMOKUMEI ELSE '' END ) AS KYOGIMEI , ( KE.KYOGIMEI_E + CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN ' ' + SE.SYUMOKUMEI_E ELSE '' END ) AS KYOGIMEI_E , ( CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.SYUMOKUKUBUN ELSE B.SYUMOKUKUBUN END ) AS SYUMOKUKUBUN , ( CASE WHEN B.SYUMOKUKUBUN = @SYUMOKUKUBUN_KON THEN C.KIROKUKUBUN ELSE B.KIROKUKUBUN END ) AS KIROKUKUBUN FROM TBL_KYOGI AS A LEFT OUTER JOIN TBL_KYOGI_EXTE KE ON A.KYOGINO = KE.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON @SYUMOKUNO_SUB = C.SYUMOKUNO LEFT JOIN TBL_SYUMOKU_MASTER_EXTE SE ON C.SYUMOKUNO = SE.SYUMOKUNO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO";
            }
        }

        private SQL_SELb744Parameters parameters;

        protected System.Data.DataSet resultSet;

        public System.Data.DataSet ResultSet { get { return resultSet; } }

        public SQL_SELb744Parameters Parameters
        {
            get { return parameters; }
            set { this.parameters = value; }
        }

        public SQL_SELb744(SQL_SELb744Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new System.Data.DataSet();
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(Query, Connection);

                SqlCommand cmd = dataAdapter.SelectCommand;
                cmd.Transaction = this.Transaction;

                SqlParameterCollection paramCollection = cmd.Parameters;

                if (parameters.SYUMOKUKUBUN_KON.HasValue == true)
                {
                    paramCollection
                    .Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_KON;
                }
                else
                {
                    paramCollection
                    .Add("@SYUMOKUKUBUN_KON", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                paramCollection
                .Add("@SYUMOKUNO_SUB", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO_SUB;
                paramCollection
                .Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollection
                .Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;

                dataAdapter.Fill(resultSet);

                List<SQL_SELb744Unit> list = new List<SQL_SELb744Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SELb744Unit unit = new SQL_SELb744Unit();
                        list.Add(unit);
                        unit.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
                        unit.KYOGIMEI_E = ConvertToString(dataRow["KYOGIMEI_E"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(dataRow["SYUMOKUKUBUN"]);
                        unit.SYUMOKUKUBUNSpecified = true;
                        unit.KIROKUKUBUN = ConvertToInt32(dataRow["KIROKUKUBUN"]);
                        unit.KIROKUKUBUNSpecified = true;
                    }
                    this.Items = list.ToArray();
                }
                return 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb744Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SELb744Unit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SELb744Unit> System.Collections.Generic.IEnumerable<SQL_SELb744Unit>.GetEnumerator()
        {
            foreach (SQL_SELb744Unit thisSQL_SELb744Unit in this.Items)
            {
                yield return thisSQL_SELb744Unit;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb744Unit>)this).GetEnumerator();
        }
    }
}
