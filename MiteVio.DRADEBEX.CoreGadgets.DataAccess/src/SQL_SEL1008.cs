#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
    using System.Collections.Generic;
    using System.Collections;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1008 : QueryEvaluator, IEnumerable<SQL_SEL1008Unit> {
        
        private SQL_SEL1008Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL1008Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL1008";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT TAIKOSENNO,SYUKEIMEI,HOUHOU,SENTAKU FROM TBL_TAIKOU WHERE TAIKAINO = @TA" +
                    "IKAINO";
            }
        }
        
        public SQL_SEL1008Parameters Parameters {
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
        
        public SQL_SEL1008Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        #region IEnumerable<SQL_SEL1008Unit> Members
        System.Collections.Generic.IEnumerator<SQL_SEL1008Unit> System.Collections.Generic.IEnumerable<SQL_SEL1008Unit>.GetEnumerator() {
            foreach (SQL_SEL1008Unit item in this.Items) {
                yield return item;
            }
        }
        #endregion
        
        #region IEnumerable Members
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1008Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL1008(SQL_SEL1008Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                
                SqlParameterCollection sqlParameterCollection = cmd.Parameters;
                
                sqlParameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                
                adapter.Fill(resultSet);

                List<SQL_SEL1008Unit> Items = new List<SQL_SEL1008Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (var item in resultSet.Tables[0].Rows) {
                        var row = item as DataRow;
                        SQL_SEL1008Unit unit = new SQL_SEL1008Unit();
                        Items.Add(unit);

                        unit.TAIKOSENNO = ConvertToInt32(row["TAIKOSENNO"]);
                        unit.SYUKEIMEI = ConvertToString(row["SYUKEIMEI"]);
                        unit.HOUHOU = ConvertToInt32(row["HOUHOU"]);
                        unit.SENTAKU = ConvertToInt32(row["SENTAKU"]);
                    }
                    this.Items = Items.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1008Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    public class SQL_SEL1008Parameters {
        private int TAIKAINO_;

        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }


}

#pragma warning restore 1591
