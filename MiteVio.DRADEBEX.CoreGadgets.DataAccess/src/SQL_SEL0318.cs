namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0318 : QueryEvaluator, IEnumerable<SQL_SEL0318Unit> {
        private SQL_SEL0318Unit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0318Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get { return "SQL_SEL0318"; } }

        public override string Query { get { return @"SELECT KUMINO, COUNT(LANE) AS COUNT FROM TBL_ORDER WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO GROUP BY KUMINO"; } }

        private SQL_SEL0318Parameters parameters;

        public SQL_SEL0318Parameters Parameters { get { return parameters; } set { parameters = value; } }

        protected DataSet resultSet;

        public DataSet ResultSet { get { return resultSet; } }

        public SQL_SEL0318Unit this[Int32 index] { get { return Items[index]; } }

        #region IEnumerable<SQL_SEL0318Unit> Members

        IEnumerator<SQL_SEL0318Unit> IEnumerable<SQL_SEL0318Unit>.GetEnumerator() { foreach (SQL_SEL0318Unit item in Items) yield return item; }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() { return ((IEnumerable<SQL_SEL0318Unit>)this).GetEnumerator(); }

        #endregion

        public SQL_SEL0318(SQL_SEL0318Parameters parameters) {
            this.parameters = parameters;
        }

        public override Int32 ExecuteQuery() {
            try {
                resultSet = new DataSet();
                SqlDataAdapter resultAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand resultCommand = resultAdapter.SelectCommand;
                resultCommand.Transaction = Transaction;
                SqlParameterCollection resultParams = resultCommand.Parameters;
                resultParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                resultParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                resultParams.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                resultParams.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

                resultAdapter.Fill(resultSet);
                List<SQL_SEL0318Unit> tempList = new List<SQL_SEL0318Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0318Unit unit = new SQL_SEL0318Unit();
                        tempList.Add(unit);

                        unit.KUMINO = QueryEvaluator.ConvertToInt32(row["KUMINO"]);
                        unit.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
                    }

                    this.Items = tempList.ToArray();
                }
                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0318Unit {
        
        private int kUMINOField;
        
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}
