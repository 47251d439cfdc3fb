namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;

    using System.Data.SqlClient;
    using System.Collections.Generic;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELaa01 : QueryEvaluator, IEnumerable<SQL_SELaa01Unit>, System.Collections.IEnumerable {

        public override string Id {
            get {
                return "SQL_SELaa01";
            }
        }

        public override string Query {
            get {
                return
                    "SELECT TAIKAIMEI," +
                    "SYOSAI, " +
                    "SOUMU," +
                    "SINPAN_TRACK," +
                    "SINPAN_JUMP, " +
                    "SINPAN_THROW," +
                    "SINPAN_KONSEI," +
                    "SINPAN_KYOSO, " +
                    "SINPAN_KYOHO," +
                    "SINPAN_SYOSYUJO," +
                    "KIROKU_SYUNIN " +
                    "FROM TBL_TAIKAI " +
                    "WHERE TAIKAINO = @TAIKAINO";
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELaa01Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }


        private SQL_SELaa01Parameters parameters;
        protected DataSet resultSet;

        public SQL_SELaa01Parameters Parameters {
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

        public SQL_SELaa01Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        private SQL_SELaa01Unit[] itemsField;

        #region IEnumerable<SQL_SELaa01Unit> Members

        IEnumerator<SQL_SELaa01Unit> IEnumerable<SQL_SELaa01Unit>.GetEnumerator() {
            foreach (SQL_SELaa01Unit item in Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELaa01Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELaa01(SQL_SELaa01Parameters parameters) {
            this.parameters = parameters;

        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            SqlDataAdapter dataAdapter;

            SqlCommand mySqlCommand;
            SqlParameterCollection myParams;

            List<SQL_SELaa01Unit> items;

            SQL_SELaa01Unit unit;

            try {
                dataAdapter = new SqlDataAdapter(Query, Connection);
                mySqlCommand = dataAdapter.SelectCommand;
                mySqlCommand.Transaction = Transaction;
                myParams = mySqlCommand.Parameters;

                myParams.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;

                dataAdapter.Fill(this.resultSet);

                items = new List<SQL_SELaa01Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow myRow in this.resultSet.Tables[0].Rows) {
                        unit = new SQL_SELaa01Unit();
                        items.Add(unit);
                        unit.TAIKAIMEI = ConvertToString(myRow["TAIKAIMEI"]);
                        unit.SYOSAI = ConvertToString(myRow["SYOSAI"]);
                        unit.SOUMU = ConvertToString(myRow["SOUMU"]);
                        unit.SINPAN_TRACK = ConvertToString(myRow["SINPAN_TRACK"]);
                        unit.SINPAN_JUMP = ConvertToString(myRow["SINPAN_JUMP"]);
                        unit.SINPAN_THROW = ConvertToString(myRow["SINPAN_THROW"]);
                        unit.SINPAN_KONSEI = ConvertToString(myRow["SINPAN_KONSEI"]);
                        unit.SINPAN_KYOSO = ConvertToString(myRow["SINPAN_KYOSO"]);
                        unit.SINPAN_KYOHO = ConvertToString(myRow["SINPAN_KYOHO"]);
                        unit.SINPAN_SYOSYUJO = ConvertToString(myRow["SINPAN_SYOSYUJO"]);
                        unit.KIROKU_SYUNIN = ConvertToString(myRow["KIROKU_SYUNIN"]);
                    }

                    this.Items = items.ToArray();
                }
            } catch (Exception) {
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
    public class SQL_SELaa01Unit {
        private string tAIKAIMEIField;
        private string sYOSAIField;
        private string sOUMUField;
        private string sINPAN_TRACKField;
        private string sINPAN_JUMPField;
        private string sINPAN_THROWField;
        private string sINPAN_KONSEIField;
        private string sINPAN_KYOSOField;
        private string sINPAN_KYOHOField;
        private string sINPAN_SYOSYUJOField;
        private string kIROKU_SYUNINField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TAIKAIMEI {
            get {
                return this.tAIKAIMEIField;
            }
            set {
                this.tAIKAIMEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSAI {
            get {
                return this.sYOSAIField;
            }
            set {
                this.sYOSAIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SOUMU {
            get {
                return this.sOUMUField;
            }
            set {
                this.sOUMUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_TRACK {
            get {
                return this.sINPAN_TRACKField;
            }
            set {
                this.sINPAN_TRACKField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_JUMP {
            get {
                return this.sINPAN_JUMPField;
            }
            set {
                this.sINPAN_JUMPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_THROW {
            get {
                return this.sINPAN_THROWField;
            }
            set {
                this.sINPAN_THROWField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KONSEI {
            get {
                return this.sINPAN_KONSEIField;
            }
            set {
                this.sINPAN_KONSEIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOSO {
            get {
                return this.sINPAN_KYOSOField;
            }
            set {
                this.sINPAN_KYOSOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_KYOHO {
            get {
                return this.sINPAN_KYOHOField;
            }
            set {
                this.sINPAN_KYOHOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SINPAN_SYOSYUJO {
            get {
                return this.sINPAN_SYOSYUJOField;
            }
            set {
                this.sINPAN_SYOSYUJOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU_SYUNIN {
            get {
                return this.kIROKU_SYUNINField;
            }
            set {
                this.kIROKU_SYUNINField = value;
            }
        }
    }

}
