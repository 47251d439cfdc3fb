#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class SQL_SEL0d07 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0d07Unit> {
        
        private SQL_SEL0d07Parameters parameters;

        protected System.Data.DataSet resultSet;

        private SQL_SEL0d07Unit[] itemsField;
        
        public override string Id {
            get  { return "SQL_SEL0d07"; }
        }
        
        public override string Query {
            get  {
                return "SELECT TC.ID, TC.HIDUKE, TC.JIKOKU, TC.TENKI, TC.KION, TC.SITUDO, TC.FUSOKU, TC.FUKO, TC.KIATU, BASYO FROM TBL_CONDITION AS TC WHERE TC.TAIKAINO = @TAIKAINO ORDER BY TC.ID";
            }
        }
        public SQL_SEL0d07Parameters Parameters {
            get  { return parameters; }
            set  { parameters = value; }
        }
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        public SQL_SEL0d07Unit this[int index] {
            get { return Items[index]; }
        }
        #region IEnumerable<SQL_SEL0d07Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0d07Unit> System.Collections.Generic.IEnumerable<SQL_SEL0d07Unit>.GetEnumerator() {
            foreach (SQL_SEL0d07Unit unit in Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0d07Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0d07(SQL_SEL0d07Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {

                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = base.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                
                adapter.Fill(this.resultSet);

                var outArray = new System.Collections.Generic.List<SQL_SEL0d07Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0d07Unit unit = new SQL_SEL0d07Unit();
                        outArray.Add(unit);
                        unit.ID = ConvertToInt32(row["ID"]);
                        unit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        unit.JIKOKU = ConvertToString(row["JIKOKU"]);
                        unit.TENKI = ConvertToString(row["TENKI"]);
                        unit.KION = ConvertToString(row["KION"]);
                        unit.SITUDO = ConvertToString(row["SITUDO"]);
                        unit.FUSOKU = ConvertToString(row["FUSOKU"]);
                        unit.FUKO = ConvertToString(row["FUKO"]);
                        unit.KIATU = ConvertToString(row["KIATU"]);
                        unit.BASYO = ConvertToString(row["BASYO"]);
                    }
                    Items = outArray.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0d07Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    public partial class SQL_SEL0d07Parameters {
        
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
