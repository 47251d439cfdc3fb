namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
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
    public class SQL_SEL1301 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1301Unit> {
        
        private SQL_SEL1301Unit[] itemsField;

        private SQL_SEL1301Parameters parameters;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get { 
                return "SQL_SEL1301";
            }
        }

        public override string Query {
            get {
                return "SELECT * FROM TBL_LAYOUT WHERE DENKONO = @DENKONO AND KOMOKUNO = 0 ORDER BY SYUBETUNO,LAYOUTNO";
            }
        }

        public SQL_SEL1301Parameters Parameters {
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1301Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region IEnumerable<Unit> Members

        public SQL_SEL1301Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL1301Unit> IEnumerable<SQL_SEL1301Unit>.GetEnumerator() {
            foreach (SQL_SEL1301Unit unit in Items)
                yield return (SQL_SEL1301Unit)unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1301Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL1301(SQL_SEL1301Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                // Parameters
                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add("@DENKONO", System.Data.SqlDbType.Int).Value = this.parameters.DENKONO;
                // For Each Table
                dataAdapter.Fill(resultSet);
                List<SQL_SEL1301Unit> itemList = new List<SQL_SEL1301Unit>();
                if (resultSet.Tables.Count > 0) {
                    // For Each Row
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1301Unit unit = new SQL_SEL1301Unit();
                        itemList.Add(unit);
                        unit.DENKONO = QueryEvaluator.ConvertToInt32(row["DENKONO"]);
                        unit.SYUBETUNO = QueryEvaluator.ConvertToInt32(row["SYUBETUNO"]);
                        unit.LAYOUTNO = QueryEvaluator.ConvertToInt32(row["LAYOUTNO"]);
                        unit.LAYOUTMEI = QueryEvaluator.ConvertToString(row["LAYOUTMEI"]);
                        unit.HEADCNT = QueryEvaluator.ConvertToInt32(row["HEADCNT"]);
                        unit.RECCNT = QueryEvaluator.ConvertToInt32(row["RECCNT"]);
                        unit.ULFLG = QueryEvaluator.ConvertToInt32(row["ULFLG"]);
                        unit.ULCOLOR = QueryEvaluator.ConvertToInt32(row["ULCOLOR"]);
                        unit.MULTILINE = QueryEvaluator.ConvertToInt32(row["MULTILINE"]);
                        unit.KOMOKUNO = QueryEvaluator.ConvertToInt32(row["KOMOKUNO"]);
                        unit.KOMOKUMEI = QueryEvaluator.ConvertToString(row["KOMOKUMEI"]);
                        unit.BGCOLOR = QueryEvaluator.ConvertToInt32(row["BGCOLOR"]);
                        unit.KOMOKU_ROW = QueryEvaluator.ConvertToInt32(row["KOMOKU_ROW"]);
                        unit.KOMOKU_COL = QueryEvaluator.ConvertToInt32(row["KOMOKU_COL"]);
                        unit.KOMOKU_WIDTH = QueryEvaluator.ConvertToInt32(row["KOMOKU_WIDTH"]);
                        unit.KOMOKU_COLOR = QueryEvaluator.ConvertToInt32(row["KOMOKU_COLOR"]);
                        unit.KOMOKU_ALIGN = QueryEvaluator.ConvertToInt32(row["KOMOKU_ALIGN"]);
                        unit.KOMOKU_FONTSIZE = QueryEvaluator.ConvertToInt32(row["KOMOKU_FONTSIZE"]);
                        unit.KOMOKU_FONTSTYLE = QueryEvaluator.ConvertToInt32(row["KOMOKU_FONTSTYLE"]);
                        unit.KOMOKU_FONT = QueryEvaluator.ConvertToInt32(row["KOMOKU_FONT"]);
                        unit.KOMOKU_FMT = QueryEvaluator.ConvertToString(row["KOMOKU_FMT"]);
                        unit.KOMOKU_FLG = QueryEvaluator.ConvertToInt32(row["KOMOKU_FLG"]);

                    }
                    Items = itemList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw ;
            }
        }
    }

    public class SQL_SEL1301Parameters {
        private int DENKONO_;

        public int DENKONO {
            get {
                return this.DENKONO_;
            }
            set {
                this.DENKONO_ = value;
            }
        }
    }
}
