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
    public class SQL_SEL0312 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0312Unit> {

        private SQL_SEL0312Parameters parameters;

        protected DataSet resultSet;

        private SQL_SEL0312Unit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL0312";
            }
        }

        public override string Query {
            get {
                return @"SELECT COUNT(*) AS CNT FROM TBL_ORDER AS TOR WHERE TOR.TAIKAINO = @TAIKAINO AND TOR.KYOGINO = @KYOGINO AND TOR.SUBNO = @SUBNO AND TOR.ROUNDNO = @ROUNDNO";
            }
        }

        public SQL_SEL0312Parameters Parameters {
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
        
        public SQL_SEL0312Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0312Unit> System.Collections.Generic.IEnumerable<SQL_SEL0312Unit>.GetEnumerator() {
            SQL_SEL0312Unit[] items = this.Items;
            foreach (SQL_SEL0312Unit item in items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0312Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SEL0312(SQL_SEL0312Parameters parameters) {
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
                param.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                param.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                param.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;

                adapter.Fill(this.resultSet);
                List<SQL_SEL0312Unit> units = new List<SQL_SEL0312Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    DataTable table = this.resultSet.Tables[0];
                    foreach (DataRow row in table.Rows) {
                        SQL_SEL0312Unit unit = new SQL_SEL0312Unit();
                        units.Add(unit);
                        unit.CNT = QueryEvaluator.ConvertToInt32(row["CNT"]);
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
        public SQL_SEL0312Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
