using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0a05 : QueryEvaluator, IEnumerable<SQL_SEL0a05Unit> {
        
        private SQL_SEL0a05Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0a05Unit[] itemsField;

        public override string Id {
            get { return "SQL_SEL0a05"; }
        }

        public override string Query {
            get {
                return "SELECT KU.KAISI, R.TAIKAINO, R.KYOGINO, R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.KYOGIMEI, KU.KUMINO, KU.KYOGIFLG, 0 AS ID, SB.PRINTNO AS PRINTNO_SB, SM.PRINTNO AS PRINTNO_SM, K.GATTAIFLG FROM TBL_KUMI AS KU, TBL_ROUND AS R, TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_SYUBETU AS SB WHERE KU.TAIKAINO = @TAIKAINO AND KU.TAIKAINO = R.TAIKAINO AND KU.KYOGINO = R.KYOGINO AND KU.SUBNO = R.SUBNO AND KU.ROUNDNO = R.ROUNDNO AND R.HIDUKE = @HIDUKE AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND SM.SYUMOKUKUBUN = @SYUMOKUKUBUN AND K.GATTAIFLG <> 1 UNION SELECT KU.KAISI, R.TAIKAINO, R.KYOGINO, R.SUBNO, R.ROUNDNO, R.ROUNDMEI, K.KYOGIMEI + SM.SYUMOKUMEI AS KYOGIMEI , KU.KUMINO, KU.KYOGIFLG, KM.ID, SB.PRINTNO AS PRINTNO_SB, SM.PRINTNO AS PRINTNO_SM, K.GATTAIFLG FROM TBL_KUMI AS KU, TBL_ROUND AS R, TBL_KYOGI AS K, TBL_SYUMOKU_MASTER AS SM, TBL_KONSEI_MASTER AS KM, TBL_SYUBETU AS SB WHERE KU.TAIKAINO = @TAIKAINO AND KU.TAIKAINO = R.TAIKAINO AND KU.KYOGINO = R.KYOGINO AND KU.SUBNO = R.SUBNO AND KU.ROUNDNO = R.ROUNDNO AND R.HIDUKE = @HIDUKE AND K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO AND K.SYUMOKUNO = KM.SYUMOKUNO AND K.SYUBETUNO = SB.SYUBETUNO AND KM.KONSEINO = SM.SYUMOKUNO AND KM.KONSEINO = R.SUBNO AND SM.SYUMOKUKUBUN = @SYUMOKUKUBUN AND K.GATTAIFLG <> 1 ORDER BY KU.KAISI, SB.PRINTNO, SM.PRINTNO, ID, ROUNDNO, KUMINO"; }
        }

        public SQL_SEL0a05Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0a05Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                itemsField = value;
            }
        }

        public SQL_SEL0a05Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL0a05Unit> IEnumerable<SQL_SEL0a05Unit>.GetEnumerator() {
            foreach ( SQL_SEL0a05Unit item in Items ) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ( ( IEnumerable<SQL_SEL0a05Unit> )this ).GetEnumerator();
        }

        public SQL_SEL0a05(SQL_SEL0a05Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            SqlDataAdapter da = null;
            SqlCommand cmd = null;
            SqlParameterCollection ps = null;
            int retval;
            try {
                da = new SqlDataAdapter(this.Query, this.Connection);
                cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                ps = cmd.Parameters;
                ps.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (this.parameters.HIDUKE != null) {
                    ps.Add("@HIDUKE", SqlDbType.VarChar).Value = this.parameters.HIDUKE;
                }
                else {
                    ps.Add("@HIDUKE", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (this.parameters.SYUMOKUKUBUN != null) {
                    ps.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN;
                }
                else {
                    ps.Add("@SYUMOKUKUBUN", SqlDbType.Int).Value = DBNull.Value;
                }
                da.Fill(this.resultSet);
                List<SQL_SEL0a05Unit> units = new List<SQL_SEL0a05Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0a05Unit unit = new SQL_SEL0a05Unit();
                        units.Add(unit);
                        unit.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
                        unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
                        unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
                        unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
                        unit.ROUNDMEI = QueryEvaluator.ConvertToString(row["ROUNDMEI"]);
                        unit.KYOGIMEI = QueryEvaluator.ConvertToString(row["KYOGIMEI"]);
                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KYOGIFLG"]);
                        unit.ID = QueryEvaluator.ConvertToInt32(row["ID"]);
                        unit.PRINTNO_SB = QueryEvaluator.ConvertToInt32(row["PRINTNO_SB"]);
                        unit.PRINTNO_SM = QueryEvaluator.ConvertToInt32(row["PRINTNO_SM"]);
                        unit.GATTAIFLG = QueryEvaluator.ConvertToInt32(row["GATTAIFLG"]);
                    }
                    this.Items = units.ToArray();
                }
                retval = 0;
            }
            catch (Exception) {
                throw;
            }
            return retval;
        }

    }
}
