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
    public class SQL_SEL1304 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1304Unit> {
        
        private SQL_SEL1304Unit[] itemsField;

        protected System.Data.DataSet resultSet;

        public override string Id {
            get { 
                return "SQL_SEL1304";
            }
        }

        public override string Query {
            get {
                return "SELECT * FROM TBL_LAYOUT ORDER BY DENKONO,SYUBETUNO,KOMOKUNO";
            }
        }

        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1304Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        #region IEnumerable<Unit> Members

        public SQL_SEL1304Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL1304Unit> IEnumerable<SQL_SEL1304Unit>.GetEnumerator() {
            foreach (SQL_SEL1304Unit unit in Items)
                yield return (SQL_SEL1304Unit)unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL1304Unit>)this).GetEnumerator();
        }

        #endregion

        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                // For Each Table
                dataAdapter.Fill(resultSet);
                List<SQL_SEL1304Unit> itemList = new List<SQL_SEL1304Unit>();
                if (resultSet.Tables.Count > 0) {
                    // For Each Row
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1304Unit unit = new SQL_SEL1304Unit();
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
}
