using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    [Serializable()]
    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0256 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0256Unit> {

        private SQL_SEL0256Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0256Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0256";
            }
        }

        public override string Query {
            get {
                return @"SELECT COUNT(*) AS COUNT FROM TBL_TEAM WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO = @KYOGISYANO AND (KYOGISYAFLG = 0 OR KYOGISYAFLG IS NULL) )";
            }
        }

        public SQL_SEL0256Parameters Parameters {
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
        
        public SQL_SEL0256Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0256Unit> System.Collections.Generic.IEnumerable<SQL_SEL0256Unit>.GetEnumerator() {
            SQL_SEL0256Unit[] items = this.Items;
            foreach (SQL_SEL0256Unit item in items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0256Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0256(SQL_SEL0256Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection param = command.Parameters;
                param.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                param.Add("@KYOGISYANO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYANO;

                adapter.Fill(this.resultSet);
                List<SQL_SEL0256Unit> units = new List<SQL_SEL0256Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    DataTable table = this.resultSet.Tables[0];
                    foreach (DataRow row in table.Rows) {
                        SQL_SEL0256Unit unit = new SQL_SEL0256Unit();
                        units.Add(unit);
                        unit.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                    }

                    this.Items = units.ToArray();

                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        [XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0256Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
