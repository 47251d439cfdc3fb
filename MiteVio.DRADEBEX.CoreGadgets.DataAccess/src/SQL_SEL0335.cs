namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0335 : QueryEvaluator, IEnumerable<SQL_SEL0335Unit> {
        
        private SQL_SEL0335Unit[] itemsField;
        
        private SQL_SEL0335Parameters parameters;

        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0335Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0335";
            }
        }

        public override string Query {
            get {
                return "SELECT L.ID FROM TBL_KYOGI AS K \r\n" +
"INNER JOIN TBL_SYUMOKU_MASTER AS S ON S.SYUMOKUNO = K.SYUMOKUNO \r\n" +
"INNER JOIN TBL_LAP AS L ON L.SYUMOKUNO = S.SYUMOKUNO \r\n" +
"WHERE K.TAIKAINO = @TAIKAINO AND K.KYOGINO = @KYOGINO ORDER BY L.ID;";
            }
        }

        public SQL_SEL0335Parameters Parameters {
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

        public SQL_SEL0335Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0335Unit> Members
        IEnumerator<SQL_SEL0335Unit> IEnumerable<SQL_SEL0335Unit>.GetEnumerator() {
            foreach ( var item in Items ) {
                yield return item;
            }
        }
        #endregion

        #region IEnumerable Members
        IEnumerator IEnumerable.GetEnumerator() {
            return ( (IEnumerable<SQL_SEL0335Unit>)this ).GetEnumerator();
        }
        #endregion


        public SQL_SEL0335( SQL_SEL0335Parameters parameters ) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery() {
            try {
                resultSet = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter( Query, Connection );
                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add( "@TAIKAINO", SqlDbType.Int ).Value = this.parameters.TAIKAINO;
                parameters.Add( "@KYOGINO", SqlDbType.Int ).Value = this.parameters.KYOGINO;
                adapter.Fill( resultSet );
                List<SQL_SEL0335Unit> listUnit = new List<SQL_SEL0335Unit>();
                if ( resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow row in resultSet.Tables[0].Rows ) {
                        SQL_SEL0335Unit item = new SQL_SEL0335Unit();
                        listUnit.Add( item );
                        item.ID = QueryEvaluator.ConvertToInt32( row["ID"] );
                    }
                    Items = listUnit.ToArray();
                }
                return 0;
            } catch ( Exception ) {
                throw;
            }
        }
    }
}
