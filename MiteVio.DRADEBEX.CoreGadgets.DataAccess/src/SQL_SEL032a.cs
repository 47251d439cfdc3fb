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
    public class SQL_SEL032a : QueryEvaluator, IEnumerable<SQL_SEL032aUnit>, IEnumerable {

        private SQL_SEL032aUnit[] itemsField;

        private SQL_SEL032aParameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL032aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL032a";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT COUNT(*) AS COUNT FROM TBL_RESULT WHERE TAIKAINO = @TAIKAINO";
            }
        }

        /// <remarks/>
        public SQL_SEL032aParameters Parameters {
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
        public SQL_SEL032aUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        IEnumerator<SQL_SEL032aUnit> IEnumerable<SQL_SEL032aUnit>.GetEnumerator() {
            foreach (SQL_SEL032aUnit item in this.Items) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL032aUnit>)this).GetEnumerator();
        }

        /// <remarks/>
        public SQL_SEL032a(SQL_SEL032aParameters parameters) {
            this.parameters = parameters;
        }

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
                mySqlDataAdapter.Fill(this.resultSet);
                List<SQL_SEL032aUnit> items = new List<SQL_SEL032aUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow r in this.resultSet.Tables[0].Rows) {
                        SQL_SEL032aUnit o = new SQL_SEL032aUnit();
                        items.Add(o);
                        o.COUNT = ConvertToInt32(r["COUNT"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SQL_SEL032aUnit {

        private int cOUNTField;

        private bool cOUNTFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }

        /// <remarks/>
        public SQL_SEL032aUnit() {
        }
    }
}
