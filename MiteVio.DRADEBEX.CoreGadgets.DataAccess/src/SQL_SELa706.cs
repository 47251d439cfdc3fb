namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Data.SqlClient;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa706 : QueryEvaluator, IEnumerable<SQL_SELa706Unit> {

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa706Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get { return "SQL_SELa706"; } }

        public override string Query {
            get {
                return "SELECT ROUNDMEI,HIDUKE,KAISI FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }
        public SQL_SELa706Parameters Parameters {
            get { return this.parameters; }
            set { this.parameters = value; }
        }

        /// <list type="table">
        /// 	<listheader>
        /// 		<term>Item</term>
        /// 		<description>Description</description>
        /// 	</listheader>
        /// 	<item>
        /// 		<term>Table->Columns</term>
        /// 		<description>Query*</description>
        /// 	</item>
        /// 	<item>
        /// 		<term>Items</term>
        /// 		<description>Output Parameter</description>
        /// 	</item>
        /// </list>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        public SQL_SELa706Unit this[int index] {
            get { return this.Items[index]; }
        }
        IEnumerator<SQL_SELa706Unit> IEnumerable<SQL_SELa706Unit>.GetEnumerator() {
            foreach (var item in this.Items) yield return item;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return (this as IEnumerable<SQL_SELa706Unit>).GetEnumerator(); }
        public SQL_SELa706(SQL_SELa706Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            try {
                resultSet = new System.Data.DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection prms = command.Parameters;

            prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = (int)parameters.TAIKAINO;
            prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = (int)parameters.KYOGINO;
            prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = (int)parameters.SUBNO;
                adapter.Fill(resultSet);
                List<SQL_SELa706Unit> records = new List<SQL_SELa706Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa706Unit item = new SQL_SELa706Unit();
                        records.Add(item);

                        item.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        item.HIDUKE = ConvertToString(row["HIDUKE"]);
                        item.KAISI = ConvertToString(row["KAISI"]);
                    }

                    this.Items = records.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }

        #region private variables
        private SQL_SELa706Unit[] itemsField;
        private SQL_SELa706Parameters parameters;
        protected System.Data.DataSet resultSet;
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa706Unit {

        private string rOUNDMEIField;

        private string hIDUKEField;

        private string kAISIField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
    }

    public class SQL_SELa706Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        public int TAIKAINO {
            get { return TAIKAINO_; }
            set { TAIKAINO_ = value; }
        }
        public int KYOGINO {
            get { return KYOGINO_; }
            set { KYOGINO_ = value; }
        }
        public int SUBNO {
            get { return SUBNO_; }
            set { SUBNO_ = value; }
        }
        public SQL_SELa706Parameters() {
        }
    }
}
