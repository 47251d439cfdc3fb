namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL020a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL020aUnit>, System.Collections.IEnumerable {
        
        private SQL_SEL020aParameters parameters;

        private SQL_SEL020aUnit[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL020aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL020a";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return "SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, "
                        + "KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, "
                        + "SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN "
                        + "FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, "
                        + "WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN"
                        + " ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS "
                        + ", TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO "
                        + "UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, "
                        + "WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN"
                        + " ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS "
                        + ", TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO "
                        + ") AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG "
                        + "FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, "
                        + "TBL_SYUMOKU_MASTER AS SM "
                        + "WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO"
                        + ") AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) "
                        + "AND KS.NUMBER2 BETWEEN @NUMBER2_1 AND @NUMBER2_2 "
                        + "ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
            }
        }

        /// <remarks/>
        public SQL_SEL020aParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        /// <remarks/>
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SEL020aUnit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #region IEnumerable<SQL_SEL020aUnit> メンバ
        
        System.Collections.Generic.IEnumerator<SQL_SEL020aUnit> System.Collections.Generic.IEnumerable<SQL_SEL020aUnit>.GetEnumerator() {
            foreach(SQL_SEL020aUnit unit in Items) {
                yield return unit;
            }
        }
        
        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL020aUnit>)this).GetEnumerator();
        }

        #endregion
        
        /// <remarks/>
        public SQL_SEL020a(SQL_SEL020aParameters parameters) {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                SqlCommand command1 = adapter.SelectCommand;
                command1.Transaction = Transaction;
                SqlParameterCollection collection = command1.Parameters;
                collection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                if (this.parameters.NUMBER2_1 != null) {
                    collection.Add("@NUMBER2_1", SqlDbType.Int).Value = this.parameters.NUMBER2_1;
                }
                else {
                    collection.Add("@NUMBER2_1", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.NUMBER2_2 != null) {
                    collection.Add("@NUMBER2_2", SqlDbType.Int).Value = this.parameters.NUMBER2_2;
                }
                else {
                    collection.Add("@NUMBER2_2", SqlDbType.Int).Value = DBNull.Value;
                }
                adapter.Fill(this.resultSet);

                List<SQL_SEL020aUnit> unitList = new List<SQL_SEL020aUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow r in resultSet.Tables[0].Rows) {
                        SQL_SEL020aUnit unit = new SQL_SEL020aUnit();
                        unitList.Add(unit);
                        unit.KYOGISYANO = ConvertToInt32(r["KYOGISYANO"]);
                        unit.NUMBER1 = ConvertToString(r["NUMBER1"]);
                        unit.NUMBER2 = ConvertToInt32(r["NUMBER2"]);
                        unit.KYOGISYAMEI = ConvertToString(r["KYOGISYAMEI"]);
                        unit.KYOGISYAKANA = ConvertToString(r["KYOGISYAKANA"]);
                        unit.SYOZOKUMEI = ConvertToString(r["SYOZOKUMEI"]);
                        unit.SEIBETU = ConvertToInt32(r["SEIBETU"]);
                        unit.GAKUNEN = ConvertToString(r["GAKUNEN"]);
                        unit.SEINEN = ConvertToString(r["SEINEN"]);
                        unit.KYOGINO = ConvertToInt32(r["KYOGINO"]);
                        unit.KYOGIMEI = ConvertToString(r["KYOGIMEI"]);
                        unit.KIROKU = ConvertToDecimal(r["KIROKU"]);
                        unit.SYOZOKUNO = ConvertToInt32(r["SYOZOKUNO"]);
                        unit.KIROKUKUBUN = ConvertToInt32(r["KIROKUKUBUN"]);
                        unit.KIROKUFLG = ConvertToInt32(r["KIROKUFLG"]);
                        unit.OPENFLG = ConvertToInt32(r["OPENFLG"]);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString(r["KOJINSYOZOKUTIMEI"]);
                        unit.RIKUREN = ConvertToString(r["RIKUREN"]);
                        unit.SYUMOKUKUBUN = ConvertToInt32(r["SYUMOKUKUBUN"]);
                    }
                    Items = unitList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    public class SQL_SEL020aParameters {
        
        private int TAIKAINO_;

        private System.Nullable<int> NUMBER2_1_;

        private System.Nullable<int> NUMBER2_2_;

        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }

        /// <remarks/>
        public System.Nullable<int> NUMBER2_1 {
            get {
                return this.NUMBER2_1_;
            }
            set {
                this.NUMBER2_1_ = value;
            }
        }

        /// <remarks/>
        public System.Nullable<int> NUMBER2_2 {
            get {
                return this.NUMBER2_2_;
            }
            set {
                this.NUMBER2_2_ = value;
            }
        }
    }
}
