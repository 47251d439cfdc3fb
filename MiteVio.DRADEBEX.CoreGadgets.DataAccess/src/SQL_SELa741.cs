#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa741 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa741Unit>, System.Collections.IEnumerable {
        private SQL_SELa741Parameters parameters;
        protected System.Data.DataSet resultSet;
        
        private SQL_SELa741Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa741";
            }
        }
        public override string Query {
            get {
                return "SELECT A.SABUNO AS LAPNO , A.KIROKU , A.SOKUTEI , A.SENSYUMEI FROM TBL_REKIDAI AS A INNER JOIN TBL_COMMENT AS B ON A.COMMENTNO = B.COMMENTNO WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND COMMENTRYAKU = @COMMENTRYAKU AND (SABUNO != 0 AND SABUNO IS NOT NULL) ORDER BY B.PRINTNO";
            }
        }
        public SQL_SELa741Parameters Parameters {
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
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa741Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        public SQL_SELa741Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        System.Collections.Generic.IEnumerator<SQL_SELa741Unit> System.Collections.Generic.IEnumerable<SQL_SELa741Unit>.GetEnumerator() {
            foreach (SQL_SELa741Unit item in Items) {
                yield return item;
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa741Unit>)(this)).GetEnumerator();
        }
        public SQL_SELa741(SQL_SELa741Parameters parameters) {
            this.parameters = parameters;
        }
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = dataAdapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection prms = selectCommand.Parameters;
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                if ((parameters.COMMENTRYAKU != null)) {
                    prms.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = parameters.COMMENTRYAKU;
                }
                else {
                    prms.Add("@COMMENTRYAKU", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }
                dataAdapter.Fill(resultSet);
                List<SQL_SELa741Unit> units = new List<SQL_SELa741Unit>();
                if ((resultSet.Tables.Count > 0)) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa741Unit unit = new SQL_SELa741Unit();
                        units.Add(unit);
                        unit.LAPNO = ConvertToInt32(row["LAPNO"]);
                        unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
                        unit.SENSYUMEI = ConvertToString(row["SENSYUMEI"]);
                    }
                    this.Items = units.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
    public class SQL_SELa741Parameters {
        private int TAIKAINO_;
        private int KYOGINO_;
        private string COMMENTRYAKU_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        public string COMMENTRYAKU {
            get {
                return this.COMMENTRYAKU_;
            }
            set {
                this.COMMENTRYAKU_ = value;
            }
        }
    }
}
#pragma warning restore 1591
