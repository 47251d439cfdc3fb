namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa212 : QueryEvaluator, IEnumerable<SQL_SELa212Unit> {
        
        private SQL_SELa212Unit[] itemsField;
        
        private SQL_SELa212Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa212Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELa212";
            }
        }
        
        public override string Query {
            get {
                return "SELECT ROUNDNO,KAISILANE,LANESUU, (SELECT MIN(ROUNDNO) FROM TBL_ROUND WHER" +
                    "E TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO) AS FIRSTROUND" +
                    "NO FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO " +
                    "= @SUBNO";
            }
        }
        
        public SQL_SELa212Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public SQL_SELa212(SQL_SELa212Parameters parameters) {
            this.parameters = parameters;
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELa212Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parameterCollection = command.Parameters;
                parameterCollection.Add(new SqlParameter("@TAIKAINO", SqlDbType.Int)).Value = this.parameters.TAIKAINO;
                parameterCollection.Add(new SqlParameter("@KYOGINO", SqlDbType.Int)).Value = this.parameters.KYOGINO;
                parameterCollection.Add(new SqlParameter("@SUBNO", SqlDbType.Int)).Value = this.parameters.SUBNO;
                dataAdapter.Fill(this.resultSet);
                List<SQL_SELa212Unit> unitList = new List<SQL_SELa212Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        SQL_SELa212Unit unit = new SQL_SELa212Unit();
                        unitList.Add(unit);
                        unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
                        unit.KAISILANE = ConvertToInt32(dataRow["KAISILANE"]);
                        unit.LANESUU = ConvertToInt32(dataRow["LANESUU"]);
                        unit.FIRSTROUNDNO = ConvertToInt32(dataRow["FIRSTROUNDNO"]);
                    }
                    this.Items = unitList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa212Unit> System.Collections.Generic.IEnumerable<SQL_SELa212Unit>.GetEnumerator() {
            SQL_SELa212Unit item;
            SQL_SELa212Unit[] items;
            items = this.Items;
            for (int i = 0; (i < items.Length); i = (i + 1)) {
                item = items[i];
                yield return item;
                item = null;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa212Unit>)(this)).GetEnumerator();
        }
    }
}
