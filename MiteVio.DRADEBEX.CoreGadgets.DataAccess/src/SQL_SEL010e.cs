namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL010e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL010eUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL010eParameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL010eUnit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL010e";
            }
        }

        public override string Query {
            get {
                return "SELECT LAPNO, LAPMEI, LAPKANA, BIKOU FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG";
            }
        }

        public SQL_SEL010eParameters Parameters {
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

        public SQL_SEL010eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL010eUnit> Members
        IEnumerator<SQL_SEL010eUnit> IEnumerable<SQL_SEL010eUnit>.GetEnumerator() {
            foreach (SQL_SEL010eUnit _unit in this.Items) {
                yield return _unit;
            }
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL010eUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL010e(SQL_SEL010eParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter _sQL_SEL010eDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand _sQL_SEL010eSqlCommand = _sQL_SEL010eDataAdapter.SelectCommand;
                _sQL_SEL010eSqlCommand.Transaction = this.Transaction;
                SqlParameterCollection _sQL_SEL010eSqlParameterCollection = _sQL_SEL010eSqlCommand.Parameters;
                _sQL_SEL010eSqlParameterCollection.Add("@KUBUNFLG", SqlDbType.Int).Value = this.parameters.KUBUNFLG;
                _sQL_SEL010eDataAdapter.Fill(this.resultSet);
                List<SQL_SEL010eUnit> _items = new List<SQL_SEL010eUnit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow _sQL_SEL010eRow in resultSet.Tables[0].Rows) {
                        SQL_SEL010eUnit _sQL_SEL010eUnit = new SQL_SEL010eUnit();
                        _items.Add(_sQL_SEL010eUnit);
                        _sQL_SEL010eUnit.LAPNO = ConvertToInt32(_sQL_SEL010eRow["LAPNO"]);
                        _sQL_SEL010eUnit.LAPMEI = ConvertToString(_sQL_SEL010eRow["LAPMEI"]);
                        _sQL_SEL010eUnit.LAPKANA = ConvertToString(_sQL_SEL010eRow["LAPKANA"]);
                        _sQL_SEL010eUnit.BIKOU = ConvertToString(_sQL_SEL010eRow["BIKOU"]);
                    }
                    this.Items = _items.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL010eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
