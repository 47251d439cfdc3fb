using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL120b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL120bUnit>, System.Collections.IEnumerable {
        private SQL_SEL120bUnit[] itemsField;

        private SQL_SEL120bParameters parameters;

        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL120bUnit[] Items {
            get { return this.itemsField; }
            set { this.itemsField = value; }
        }

        public override string Id {
            get { return "SQL_SEL120b"; }
        }

        public override string Query {
            get { return "SELECT A.ID, B.SYUMOKUMEI,B.KIROKUKUBUN, A.KIROKU,A.SOKUTEI FROM TBL_REKIDAI_KONSEI AS A LEFT JOIN TBL_SYUMOKU_MASTER AS B ON A.SYUMOKUNO = B.SYUMOKUNO WHERE (A.TAIKAINO = @TAIKAINO) AND (A.REKIDAINO = @REKIDAINO) ORDER BY A.ID"; }
        }

        public SQL_SEL120bParameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL120bUnit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SEL120bUnit> Members 

        IEnumerator<SQL_SEL120bUnit> System.Collections.Generic.IEnumerable<SQL_SEL120bUnit>.GetEnumerator() {
            foreach (SQL_SEL120bUnit unit in Items) {
                yield return unit;
            }
        } 

        #endregion

        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL120bUnit>)this).GetEnumerator();
        }
        
        #endregion

        //Constructor
        public SQL_SEL120b(SQL_SEL120bParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                adapter.SelectCommand.Transaction = this.Transaction;

                //パラメータを設定
                System.Data.SqlClient.SqlParameterCollection parameters_collection = adapter.SelectCommand.Parameters;

                parameters_collection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                parameters_collection.Add("@REKIDAINO", SqlDbType.Int).Value = parameters.REKIDAINO;

                //クエリの実行
                adapter.Fill(resultSet);

                //結果の取り出し
                List<SQL_SEL120bUnit> items = new List<SQL_SEL120bUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL120bUnit i = new SQL_SEL120bUnit();
                        items.Add(i);

                        i.ID = ConvertToInt32(row["ID"]);
                        i.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
                        i.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                        i.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        i.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
                    }
                    Items = items.ToArray();
                }
            }
            catch (Exception) {
                throw;
            }
            
            return 0;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL120bUnit {
        
        private int idField;
        private bool idFieldSpecified;

        private string sYUMOKUMEIField;
        
        private int kIROKUKUBUNField;
        private bool kIROKUKUBUNFieldSpecified;
        
        private decimal kIROKUField;
        private bool kIROKUFieldSpecified;
        
        private int sOKUTEIField;
        private bool sOKUTEIFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KIROKUKUBUN {
            get {
                return this.kIROKUKUBUNField;
            }
            set {
                this.kIROKUKUBUNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUKUBUNSpecified {
            get {
                return this.kIROKUKUBUNFieldSpecified;
            }
            set {
                this.kIROKUKUBUNFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOKUTEISpecified {
            get {
                return this.sOKUTEIFieldSpecified;
            }
            set {
                this.sOKUTEIFieldSpecified = value;
            }
        }
    }
}
