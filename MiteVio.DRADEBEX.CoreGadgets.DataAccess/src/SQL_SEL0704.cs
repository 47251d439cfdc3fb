using System.CodeDom.Compiler;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.ComponentModel;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0704 : QueryEvaluator, IEnumerable<SQL_SEL0704Unit> {
        
        protected System.Data.DataSet resultSet;

        private SQL_SEL0704Unit[] itemsField;

        public override string Id {
            get { return "SQL_SEL0704"; }
        }

        public override string Query {
            get {
                    return
      "SELECT COUNT(*) FROM SYS.OBJECTS WHERE OBJECT_ID = OBJECT_ID(\'TBL_RS" +
      "YUKEI_OBSERVER\')"; 
            }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0704Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL0704Unit> IEnumerable<SQL_SEL0704Unit>.GetEnumerator() {
            foreach ( SQL_SEL0704Unit item in Items ) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ( ( IEnumerable<SQL_SEL0704Unit> )this ).GetEnumerator();
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            SqlDataAdapter da = null;
            SqlCommand cmd = null;
            int retval;
            try {
                da = new SqlDataAdapter(this.Query, this.Connection);
                cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                da.Fill(this.resultSet);
                List<SQL_SEL0704Unit> units = new List<SQL_SEL0704Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0704Unit unit = new SQL_SEL0704Unit();
                        units.Add(unit);
                        unit.Column1 = QueryEvaluator.ConvertToInt32(row["Column1"]);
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

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0704Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
