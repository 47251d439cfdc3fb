using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SEL0313 : QueryEvaluator, IEnumerable<SQL_SEL0313Unit>, IEnumerable {

        private SQL_SEL0313Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0313Unit[] itemsField;

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0313";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT LANE.KYOGINO, LANE.SUBNO, LANE.ROUNDNO, LANE,KUMINO, LANE.LANE, LANE.SYUKKETU, LANE.KYOGISYANO FROM TBL_LANE AS LANE WHERE LANE.TAIKAINO = @TAIKAINO AND LANE.KYOGINO = @KYOGINO AND LANE.SUBNO = @SUBNO AND LANE.ROUNDNO = @ROUNDNO AND LANE.KUMINO = @KUMINO";
            }
        }

        /// <remarks/>
        public SQL_SEL0313Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <remarks/>
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <remarks/>
        public SQL_SEL0313Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL0313Unit> IEnumerable<SQL_SEL0313Unit>.GetEnumerator() {
            foreach (SQL_SEL0313Unit item in this.Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0313Unit>)this).GetEnumerator();
        }

        /// <remarks/>
        public SQL_SEL0313(SQL_SEL0313Parameters parameters) {
            this.parameters = parameters;
        }

        /// <remarks/>
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            SqlCommand cmd = null;
            SqlDataAdapter mySqlDataAdapter;
            try {
                mySqlDataAdapter = new SqlDataAdapter(this.Query, Connection);
                cmd = mySqlDataAdapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection SqlParamCol = cmd.Parameters;
                SqlParamCol.Add("@TAIKAINO", SqlDbType.Int).Value =
                       parameters.TAIKAINO;
                SqlParamCol.Add("@KYOGINO", SqlDbType.Int).Value =
                       parameters.KYOGINO;
                SqlParamCol.Add("@SUBNO", SqlDbType.Int).Value =
                       parameters.SUBNO;
                SqlParamCol.Add("@ROUNDNO", SqlDbType.Int).Value =
                       parameters.ROUNDNO;
                SqlParamCol.Add("@KUMINO", SqlDbType.Int).Value =
                       parameters.KUMINO;
                mySqlDataAdapter.Fill(this.resultSet);
                List<SQL_SEL0313Unit> items = new List<SQL_SEL0313Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow r in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0313Unit o = new SQL_SEL0313Unit();
                        items.Add(o);
                        o.KYOGINO = ConvertToInt32(r["KYOGINO"]);
                        o.SUBNO = ConvertToInt32(r["SUBNO"]);
                        o.ROUNDNO = ConvertToInt32(r["ROUNDNO"]);
                        o.LANE = ConvertToInt32(r["LANE"]);
                        o.KUMINO = ConvertToInt32(r["KUMINO"]);
                        o.LANE1 = ConvertToInt32(r["LANE1"]);
                        o.SYUKKETU = ConvertToInt32(r["SYUKKETU"]);
                        o.KYOGISYANO = ConvertToInt32(r["KYOGISYANO"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0313Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
