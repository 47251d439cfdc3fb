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
    public class SQL_SEL1405 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1405Unit> {
        
        private SQL_SEL1405Parameters parameters;
        
        protected DataSet resultSet;
        
        private SQL_SEL1405Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL1405";
            }
        }
        
        public override string Query {
            get {
                return "SELECT RS.SIGINO, RS.KIROKU, RS.EXTEND1, RS.EXTEND2, RS.EXTEND3 FROM TBL" +
                    "_RESULT_SIGI AS RS WHERE RS.TAIKAINO = @TAIKAINO AND RS.KYOGINO = @KYOGINO AND" +
                    " RS.SUBNO = @SUBNO AND RS.ROUNDNO = @ROUNDNO AND RS.KUMINO = @KUMINO AND RS.LAN" +
                    "E = @LANE ORDER BY RS.EXTEND2,RS.SIGINO";
            }
        }
        
        public SQL_SEL1405Parameters Parameters {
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
        
        public SQL_SEL1405Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region System.Collections.Generic.IEnumerable<SQL_SEL1405Unit> Members
    
        System.Collections.Generic.IEnumerator<SQL_SEL1405Unit> System.Collections.Generic.IEnumerable<SQL_SEL1405Unit>.GetEnumerator() {
            foreach (SQL_SEL1405Unit unit in this.Items) {
                yield return unit;
            }
        }
        #endregion

        #region System.Collections.IEnumerable Members
    
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1405Unit>)(this)).GetEnumerator();
        }
        #endregion
        
        public SQL_SEL1405(SQL_SEL1405Parameters parameters) {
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
                _prm.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                _prm.Add("@LANE", SqlDbType.Int).Value = parameters.LANE;
                _adp.Fill(resultSet);
                List<SQL_SEL1405Unit> units = new List<SQL_SEL1405Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL1405Unit unit = new SQL_SEL1405Unit();
                        units.Add(unit);
                        unit.SIGINO = ConvertToInt32(row["SIGINO"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                        unit.EXTEND2 = ConvertToString(row["EXTEND2"]);
                        unit.EXTEND3 = ConvertToString(row["EXTEND3"]);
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
        public SQL_SEL1405Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    #region Parameters Class
    public class SQL_SEL1405Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private int SUBNO_;
        private int ROUNDNO_;
        private int KUMINO_;
        private int LANE_;
        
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
        public int KUMINO
        {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
        public int LANE
        {
            get {
                return this.LANE_;
            }
            set {
                this.LANE_ = value;
            }
        }
    }
    #endregion
}
