#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.Common;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Collections;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL160cUnit {
        
        private int sYOZOKUNOField;
        
        private string kYOGISYAMEIField;
        
        private string sYOZOKUTIMEIField;
        
        private string kYOGISYANOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYANO {
            get {
                return this.kYOGISYANOField;
            }
            set {
                this.kYOGISYANOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SQL_SEL160c : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL160cUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL160cUnit[] itemsField;

        private SQL_SEL160cParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL160cUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL160c"; }
        }

        public override string Query {
            get {
                return "SELECT TS.SYOZOKUNO, TK.KYOGISYAMEI, TST.SYOZOKUTIMEI,TK.KYOGISYANO " +
 "FROM TBL_KYOGISYA AS TK, TBL_SYOZOKU AS TS, TBL_SYOZOKUTI AS TST " +
 "WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGISYAFLG = 1 " +
 "AND TS.TAIKAINO = TK.TAIKAINO AND TS.SYOZOKUNO = TK.SYOZOKUNO1 " +
 "AND TST.SYOZOKUTINO = TS.SYOZOKUTINO ORDER BY TK.KYOGISYANO";
            }
        }

        public SQL_SEL160cParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }
        
        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }
        
        public SQL_SEL160cUnit this[int index] {
            get { return Items[index]; }
        }
        #region IEnumerable<SQL_SEL160cUnit> メンバ
        System.Collections.Generic.IEnumerator<SQL_SEL160cUnit> System.Collections.Generic.IEnumerable<SQL_SEL160cUnit>.GetEnumerator() {
            
            foreach (SQL_SEL160cUnit result in Items) {
                yield return result;
            }
        }
        #endregion
        #region IEnumerable メンバ
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {          
            return ((System.Collections.Generic.IEnumerable<SQL_SEL160cUnit>)this).GetEnumerator();
        }
        #endregion
        public SQL_SEL160c(SQL_SEL160cParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);

                //  DataAdapter の SelectCommand にトランザクションオブジェクトをセットする
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                //  SQL 文の埋め込みパラメータの値をセットする
                System.Data.SqlClient.SqlParameterCollection DataAdapterSelectParameters = selectCommand.Parameters;
                DataAdapterSelectParameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                adapter.Fill(resultSet); //  クエリ実行
                
                System.Collections.Generic.List<SQL_SEL160cUnit> workingResultItems = new System.Collections.Generic.List<SQL_SEL160cUnit>();
                
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) { // 0 番目の DataTable のみ
                        SQL_SEL160cUnit item = new SQL_SEL160cUnit();
                        workingResultItems.Add(item);
                        item.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.SYOZOKUTIMEI = ConvertToString(row["SYOZOKUTIMEI"]);
                        item.KYOGISYANO = ConvertToString(row["KYOGISYANO"]);
                    }
                    Items = workingResultItems.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
#pragma warning restore 1591
