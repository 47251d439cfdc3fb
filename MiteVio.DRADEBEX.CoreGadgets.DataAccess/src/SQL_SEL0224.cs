namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0224 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0224Unit>, System.Collections.IEnumerable {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0224Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0224";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER2 = @NUMBER2 AND (KS.KYOGISYAMEI LIKE @KYOGISYAMEI OR KS.KYOGISYAKANA LIKE @KYOGISYAKANA) AND (KS.SYOZOKUMEI LIKE @SYOZOKUMEI OR KS.SYOZOKUKANA LIKE @SYOZOKUKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }
        }
        
        public SQL_SEL0224Parameters Parameters {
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
        
        public SQL_SEL0224Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        private SQL_SEL0224Unit[] itemsField;

        #region IEnumerable<SQL_SEL0224Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0224Unit> System.Collections.Generic.IEnumerable<SQL_SEL0224Unit>.GetEnumerator() {
            foreach (var unit in this.Items) {
                yield return unit;
            }
        }

        #endregion        
        
        #region IEnumerable Members
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0224Unit>)this).GetEnumerator();
        }
        
        #endregion
        
        private SQL_SEL0224Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public SQL_SEL0224(SQL_SEL0224Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection parametersCollection = command.Parameters;
                parametersCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                if (parameters.NUMBER2.HasValue) {
                    parametersCollection.Add("@NUMBER2", SqlDbType.Int).Value = parameters.NUMBER2;
                }
                else {
                    parametersCollection.Add("@NUMBER2", SqlDbType.Int).Value = DBNull.Value;
                }
                if (null != parameters.KYOGISYAMEI) {
                    parametersCollection.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
                }
                else {
                    parametersCollection.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (null != parameters.KYOGISYAKANA) {
                    parametersCollection.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = parameters.KYOGISYAKANA;
                }
                else {
                    parametersCollection.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (null != parameters.SYOZOKUMEI) {
                    parametersCollection.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = parameters.SYOZOKUMEI;
                }
                else {
                    parametersCollection.Add("@SYOZOKUMEI", SqlDbType.VarChar).Value = DBNull.Value;
                }
                if (null != parameters.SYOZOKUKANA) {
                    parametersCollection.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = parameters.SYOZOKUKANA;
                }
                else {
                    parametersCollection.Add("@SYOZOKUKANA", SqlDbType.VarChar).Value = DBNull.Value;
                }
                _ = adapter.Fill(resultSet);            
                var items = new List<SQL_SEL0224Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                         SQL_SEL0224Unit unit = new SQL_SEL0224Unit();
                         items.Add(unit);
                         unit.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                         unit.NUMBER1 = ConvertToString(row["NUMBER1"]);
                         unit.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                         unit.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                         unit.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                         unit.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                         unit.SEIBETU = ConvertToInt32(row["SEIBETU"]);
                         unit.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                         unit.SEINEN = ConvertToString(row["SEINEN"]);
                         unit.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                         unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                         unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
                         unit.SYOZOKUNO = ConvertToInt32(row["SYOZOKUNO"]);
                         unit.KIROKUKUBUN = ConvertToInt32(row["KIROKUKUBUN"]);
                         unit.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                         unit.OPENFLG = ConvertToInt32(row["OPENFLG"]);
                         unit.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                         unit.RIKUREN = ConvertToString(row["RIKUREN"]);
                         unit.SYUMOKUKUBUN = ConvertToInt32(row["SYUMOKUKUBUN"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (Exception ex) {
                throw;
            }
        }
    }
    
    public class SQL_SEL0224Parameters {
        private int TAIKAINO_;
        private int? NUMBER2_;
        private string KYOGISYAMEI_;
        private string KYOGISYAKANA_;
        private string SYOZOKUMEI_;
        private string SYOZOKUKANA_;
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        public int? NUMBER2 {
            get {
                return this.NUMBER2_;
            }
            set {
                this.NUMBER2_ = value;
            }
        }
        public string KYOGISYAMEI {
            get {
                return this.KYOGISYAMEI_;
            }
            set {
                this.KYOGISYAMEI_ = value;
            }
        }
        public string KYOGISYAKANA {
            get {
                return this.KYOGISYAKANA_;
            }
            set {
                this.KYOGISYAKANA_ = value;
            }
        }
        public string SYOZOKUMEI {
            get {
                return this.SYOZOKUMEI_;
            }
            set {
                this.SYOZOKUMEI_ = value;
            }
        }
        public string SYOZOKUKANA {
            get {
                return this.SYOZOKUKANA_;
            }
            set {
                this.SYOZOKUKANA_ = value;
            }
        }
    }
}
