namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1602 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1602Unit> {
        
        private SQL_SEL1602Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL1602Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL1602";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS COUNT FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYO" +
                    "GINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
            }
        }
        
        public SQL_SEL1602Parameters Parameters {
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
        
        public SQL_SEL1602Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region System.Collections.Generic.IEnumerable<SQL_SEL1602Unit> Members
    
        System.Collections.Generic.IEnumerator<SQL_SEL1602Unit> System.Collections.Generic.IEnumerable<SQL_SEL1602Unit>.GetEnumerator() {
            foreach (SQL_SEL1602Unit unit in this.Items) {
                yield return unit;
            }
        }
        #endregion

        #region System.Collections.IEnumerable Members
    
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1602Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL1602(SQL_SEL1602Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter _adp = new SqlDataAdapter(Query, Connection);
                SqlCommand _cmd = _adp.SelectCommand;
                _cmd.Transaction = Transaction;
                SqlParameterCollection _prm = _cmd.Parameters;
                _prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                _prm.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                _prm.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                _prm.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                _adp.Fill(resultSet);
                List<SQL_SEL1602Unit> units = new List<SQL_SEL1602Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1602Unit unit = new SQL_SEL1602Unit();
                        units.Add(unit);
                        unit.COUNT = ConvertToInt32(row["COUNT"]);
                    }
                    this.Items = units.ToArray();
                }
            }
            catch (Exception) {
                throw;
            }
            return 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1602Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    #region Parameters Class
    public class SQL_SEL1602Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        
        public int TAIKAINO
        {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        public int KYOGINO
        {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        public int SUBNO
        {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        public int ROUNDNO
        {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
    }
    #endregion
}
