#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL020e : QueryEvaluator, System.Collections.Generic.IEnumerable<MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators.SQL_SEL020eUnit> {
        
        private SQL_SEL020eParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL020eUnit[] itemsField;

        public override string Id {
            get {
                return "SQL_SEL020e";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER2 BETWEEN @NUMBER2_1 AND @NUMBER2_2 AND (KS.KYOGISYAMEI LIKE @KYOGISYAMEI OR KS.KYOGISYAKANA LIKE @KYOGISYAKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }
        }
        
        public SQL_SEL020eParameters Parameters {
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
        
        public SQL_SEL020eUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL020eUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL020eUnit> System.Collections.Generic.IEnumerable<SQL_SEL020eUnit>.GetEnumerator() {
            foreach (SQL_SEL020eUnit item in Items) {
            yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL020eUnit>)(this)).GetEnumerator();
        }

        #endregion

        public SQL_SEL020e(SQL_SEL020eParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            
            resultSet = new System.Data.DataSet();

            try {

                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter( this.Query, this.Connection );
                
                System.Data.SqlClient.SqlCommand cmd = adapter.SelectCommand;
                
                cmd.Transaction = this.Transaction;
                
                System.Data.SqlClient.SqlParameterCollection parameterCollection = cmd.Parameters;
                
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;

                if ( parameters.NUMBER2_1 == null ) {
                    parameterCollection.Add("@NUMBER2_1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                else {
                    parameterCollection.Add("@NUMBER2_1", System.Data.SqlDbType.Int).Value = parameters.NUMBER2_1;
                }

                if ( parameters.NUMBER2_2 == null ) {
                    parameterCollection.Add("@NUMBER2_2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                else {
                    parameterCollection.Add("@NUMBER2_2", System.Data.SqlDbType.Int).Value = parameters.NUMBER2_2;
                }

                if ( parameters.KYOGISYAMEI != null ) {
                    parameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
                }
                else {
                    parameterCollection.Add("@KYOGISYAMEI", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                if ( parameters.KYOGISYAKANA != null ) {
                    parameterCollection.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = parameters.KYOGISYAKANA;
                }
                else {
                    parameterCollection.Add("@KYOGISYAKANA", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
                }

                adapter.Fill( resultSet );
                System.Collections.Generic.List<SQL_SEL020eUnit> __rowList = new System.Collections.Generic.List<SQL_SEL020eUnit>();

                if ( resultSet.Tables.Count > 0 ) {
                    foreach ( System.Data.DataRow row in resultSet.Tables[ 0 ].Rows ) {
                        SQL_SEL020eUnit __row = new SQL_SEL020eUnit();
                        __rowList.Add( __row );
                        __row.KYOGISYANO = ConvertToInt32( row[ "KYOGISYANO" ] );
                        __row.NUMBER1 = ConvertToString( row[ "NUMBER1" ] );
                        __row.NUMBER2 = ConvertToInt32( row[ "NUMBER2" ] );
                        __row.KYOGISYAMEI = ConvertToString( row[ "KYOGISYAMEI" ] );
                        __row.KYOGISYAKANA = ConvertToString( row[ "KYOGISYAKANA" ] );
                        __row.SYOZOKUMEI = ConvertToString( row[ "SYOZOKUMEI" ] );
                        __row.SEIBETU = ConvertToInt32( row[ "SEIBETU" ] );
                        __row.GAKUNEN = ConvertToString( row[ "GAKUNEN" ] );
                        __row.SEINEN = ConvertToString( row[ "SEINEN" ] );
                        __row.KYOGINO = ConvertToInt32( row[ "KYOGINO" ] );
                        __row.KYOGIMEI = ConvertToString( row[ "KYOGIMEI" ] );
                        __row.KIROKU = ConvertToDecimal( row[ "KIROKU" ] );
                        __row.SYOZOKUNO = ConvertToInt32( row[ "SYOZOKUNO" ] );
                        __row.KIROKUKUBUN = ConvertToInt32( row[ "KIROKUKUBUN" ] );
                        __row.KIROKUFLG = ConvertToInt32( row[ "KIROKUFLG" ] );
                        __row.OPENFLG = ConvertToInt32( row[ "OPENFLG" ] );
                        __row.KOJINSYOZOKUTIMEI = ConvertToString( row[ "KOJINSYOZOKUTIMEI" ] );
                        __row.RIKUREN = ConvertToString( row[ "RIKUREN" ] );
                        __row.SYUMOKUKUBUN = ConvertToInt32( row[ "SYUMOKUKUBUN" ] );
                    }
                    Items = __rowList.ToArray();
                }
            }
            catch ( System.Exception ) {
                throw;
            }
            
            return 0;
            
        }
                
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL020eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SEL020eParameters {
        
        private int TAIKAINO_;
        
        private System.Nullable<int> NUMBER2_1_;
        
        private System.Nullable<int> NUMBER2_2_;
        
        private string KYOGISYAMEI_;
        
        private string KYOGISYAKANA_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public System.Nullable<int> NUMBER2_1 {
            get {
                return this.NUMBER2_1_;
            }
            set {
                this.NUMBER2_1_ = value;
            }
        }
        
        public System.Nullable<int> NUMBER2_2 {
            get {
                return this.NUMBER2_2_;
            }
            set {
                this.NUMBER2_2_ = value;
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
    }
}

#pragma warning restore 1591
