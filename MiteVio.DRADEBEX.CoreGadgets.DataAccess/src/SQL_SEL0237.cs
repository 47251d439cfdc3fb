using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
// この ソース コードは xsd、バージョン=2.0.50727.1432 によって自動生成されました。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0237 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0237Unit>, System.Collections.IEnumerable {
        private SQL_SEL0237Parameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SEL0237Unit[] itemsField;
        public override string Id {
            get {
                return "SQL_SEL0237";
            }
        }
        public override string Query {
            get {
                return "SELECT " +
                    "R.KYOGINO, " +
                    "R.SABUNO, " +
                    "R.COMMENTNO, " +
                    "R.KIROKU, " +
                    "R.SOKUTEI, " +
                    "R.HIDUKE, " +
                    "R.KOJINSYOZOKUTIMEI, " +
                    "R.SYOZOKUMEI, " +
                    "R.SENSYUMEI, " +
                    "SM.SYUMOKUKUBUN " +
                    "FROM " +
                    "TBL_REKIDAI AS R, TBL_SYUMOKU_MASTER AS SM, TBL_KYOGI AS K WHERE " +
                    "R.TAIKAINO = @TAIKAINO AND R.REKIDAINO = @REKIDAINO AND R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND K.SYUMOKUNO = SM.SYUMOKUNO";
            }
        }
        public SQL_SEL0237Parameters Parameters {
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
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0237Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SEL0237Unit this[int index] {
            get {
                return Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SEL0237Unit> System.Collections.Generic.IEnumerable<SQL_SEL0237Unit>.GetEnumerator() {
            foreach (SQL_SEL0237Unit Item in Items) {
                yield return Item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0237Unit>)(this)).GetEnumerator();
        }
        public SQL_SEL0237(SQL_SEL0237Parameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection prms = cmd.Parameters;
                prms.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@REKIDAINO", SqlDbType.Int).Value = parameters.REKIDAINO;
                adapter.Fill(resultSet);
                List<SQL_SEL0237Unit> list = new List<SQL_SEL0237Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow rw in resultSet.Tables[0].Rows) {
                        SQL_SEL0237Unit unit = new SQL_SEL0237Unit();
                        list.Add(unit);
                        unit.KYOGINO = ConvertToInt32(rw["KYOGINO"]);
                        unit.SABUNO = ConvertToInt32(rw["SABUNO"]);
                        unit.COMMENTNO = ConvertToInt32(rw["COMMENTNO"]);
                        unit.KIROKU = ConvertToDecimal(rw["KIROKU"]);
                        unit.SOKUTEI = ConvertToInt32(rw["SOKUTEI"]);
                        unit.HIDUKE = ConvertToString(rw["HIDUKE"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(rw["KOJINSYOZOKUTIMEI"]);
                        unit.SYOZOKUMEI = ConvertToString(rw["SYOZOKUMEI"]);
                        unit.SENSYUMEI = ConvertToString(rw["SENSYUMEI"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(rw["SYUMOKUKUBUN"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    public class SQL_SEL0237Parameters {
        private int TAIKAINO_;
        private int REKIDAINO_;
        public int TAIKAINO {
            get {
                return TAIKAINO_;
            }
            set {
                TAIKAINO_ = value;
            }
        }
        public int REKIDAINO {
            get {
                return REKIDAINO_;
            }
            set {
                REKIDAINO_ = value;
            }
        }
    }
}
