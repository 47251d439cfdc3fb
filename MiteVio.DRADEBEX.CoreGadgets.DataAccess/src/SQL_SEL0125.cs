namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0125 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0125Unit>, System.Collections.IEnumerable {
        
        private SQL_SEL0125Unit[] itemsField;
        
        protected DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0125Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0125";
            }
        }

        public override string Query {
            get {
                return "SELECT * FROM TBL_ADVANCING_COMMENT_MASTER ORDER BY PRINTNO";
            }
        }

        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SEL0125Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0125Unit> Members

        IEnumerator<SQL_SEL0125Unit> IEnumerable<SQL_SEL0125Unit>.GetEnumerator() {
            foreach (SQL_SEL0125Unit _tSL0125Unit in this.Items) {
                yield return _tSL0125Unit;
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0125Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter _sqlDataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                _sqlDataAdapter.SelectCommand.Transaction = this.Transaction;
                _sqlDataAdapter.Fill(this.resultSet);
                List<SQL_SEL0125Unit> _sQLSEL0125Units = new List<SQL_SEL0125Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow _dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0125Unit _tSLSEL0125Unit = new SQL_SEL0125Unit();
                        _sQLSEL0125Units.Add(_tSLSEL0125Unit);
                        _tSLSEL0125Unit.COMMENTNO = ConvertToInt32(_dataRow["COMMENTNO"]);
                        _tSLSEL0125Unit.COMMENTRYAKU = ConvertToString(_dataRow["COMMENTRYAKU"]);
                        _tSLSEL0125Unit.COMMENTIMI = ConvertToString(_dataRow["COMMENTIMI"]);
                        _tSLSEL0125Unit.BIKO = ConvertToString(_dataRow["BIKO"]);
                        _tSLSEL0125Unit.PRINTNO = ConvertToInt32(_dataRow["PRINTNO"]);
                    }
                    this.Items = _sQLSEL0125Units.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
}
