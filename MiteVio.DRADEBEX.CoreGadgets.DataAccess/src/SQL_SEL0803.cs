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
    public class SQL_SEL0803 : QueryEvaluator, IEnumerable<SQL_SEL0803Unit> {
        
        private SQL_SEL0803Unit[] itemsField;

        private SQL_SEL0803Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0803Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0803"; }
        }

        public override string Query {
            get {
                    return
      "SELECT MAX(TAIKAINO) FROM TBL_CONDITION WHERE TAIKAINO < @TAIKAINO;"; 
            }
        }

        public SQL_SEL0803Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0803Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL0803Unit> IEnumerable<SQL_SEL0803Unit>.GetEnumerator() {
            foreach ( SQL_SEL0803Unit item in Items ) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ( ( IEnumerable<SQL_SEL0803Unit> )this ).GetEnumerator();
        }

        public SQL_SEL0803(SQL_SEL0803Parameters parameters) {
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
                da.Fill(this.resultSet);
                List<SQL_SEL0803Unit> units = new List<SQL_SEL0803Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0803Unit unit = new SQL_SEL0803Unit();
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

    }

    [GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0803Unit {
        
        private int column1Field;
        
        private bool column1FieldSpecified;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Column1 {
            get {
                return this.column1Field;
            }
            set {
                this.column1Field = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool Column1Specified {
            get {
                return this.column1FieldSpecified;
            }
            set {
                this.column1FieldSpecified = value;
            }
        }
    }
}
