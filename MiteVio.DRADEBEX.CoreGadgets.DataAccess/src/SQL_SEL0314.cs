namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0314 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0314Unit> {
        
        private SQL_SEL0314Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0314Unit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SEL0314";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KEKKA.TAIKAINO , KEKKA.KYOGISYANO , KEKKA.KYOGISYAMEI , KEKKA.KYOGISYAKANA , KEKKA.GAKUNEN , KEKKA.SEINEN , KEKKA.KOJINSYOZOKUTIMEI , KEKKA.SYOZOKUNO , KEKKA.SYOZOKUMEI , KEKKA.SEIBETU , KEKKA.NUMBER1 , KEKKA.NUMBER2 , KEKKA.SYOZOKUTINO , KEKKA.SYOZOKUTIMEI , KEKKA.COUNT , KEKKA.KYOGISYARYAKU , KEKKA.RIKUREN , KEKKA.SYOZOKUNO1 , KEKKA.SYOZOKUNO2 , KEKKA.GAPPI , KE.KYOGISYAMEI_E , SE.SYOZOKUMEI_E , KE.COUNTRY FROM ( SELECT KS.TAIKAINO , KS.KYOGISYANO , KS.KYOGISYAMEI , KS.KYOGISYAKANA , KS.GAKUNEN , KS.SEINEN , KS.KOJINSYOZOKUTIMEI , S.SYOZOKUNO , S.SYOZOKUMEI , KS.SEIBETU , KS.NUMBER1 , KS.NUMBER2 , ST.SYOZOKUTINO , ST.SYOZOKUTIMEI , SK.COUNT , KS.KYOGISYARYAKU , KS.RIKUREN , KS.SYOZOKUNO1 , KS.SYOZOKUNO2 , KS.GAPPI FROM TBL_KYOGISYA AS KS LEFT OUTER JOIN ( SELECT SK.KYOGISYANO , ISNULL(COUNT(SK.KYOGINO),0) AS COUNT FROM TBL_SANKAKYOGI AS SK , TBL_KYOGI AS K WHERE SK.TAIKAINO = @TAIKAINO AND SK.TAIKAINO = K.TAIKAINO AND SK.KYOGINO = K.KYOGINO AND K.GATTAIFLG <> 2 GROUP BY SK.KYOGISYANO ) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO , TBL_SYOZOKU AS S , TBL_SYOZOKUTI AS ST WHERE KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUTINO = ST.SYOZOKUTINO AND KS.TAIKAINO = @TAIKAINO AND KS.KYOGISYAFLG = @KYOGISYAFLG AND KS.NUMBER1 = @NUMBER1 ) KEKKA LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KEKKA.TAIKAINO = KE.TAIKAINO AND KEKKA.KYOGISYANO = KE.KYOGISYANO LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON KEKKA.TAIKAINO = SE.TAIKAINO AND KEKKA.SYOZOKUNO = SE.SYOZOKUNO";
            }
        }
        
        public SQL_SEL0314Parameters Parameters {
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

        public SQL_SEL0314Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0314Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SEL0314Unit> System.Collections.Generic.IEnumerable<SQL_SEL0314Unit>.GetEnumerator() {
            foreach(SQL_SEL0314Unit row in this.Items) {
                yield return row;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0314Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0314(SQL_SEL0314Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                System.Data.SqlClient.SqlCommand command = da.SelectCommand;
                command.Transaction = this.Transaction;
                System.Data.SqlClient.SqlParameterCollection p = command.Parameters;
        p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
		if(this.parameters.KYOGISYAFLG != null) {
        	p.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
		}
		else {
        	p.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
		}

		if(this.parameters.NUMBER1 != null) {
    		p.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = this.parameters.NUMBER1;
		}
		else {
    		p.Add("@NUMBER1", System.Data.SqlDbType.VarChar).Value = System.DBNull.Value;
		}
                da.Fill(this.resultSet);
                List<SQL_SEL0314Unit> rows = new List<SQL_SEL0314Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0314Unit item = new SQL_SEL0314Unit();
                        rows.Add(item);
            item.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
            item.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
            item.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
            item.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
            item.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
            item.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
            item.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
            item.SYOZOKUNO = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO"]);
            item.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
            item.SEIBETU = QueryEvaluator.ConvertToInt32(row["SEIBETU"]);
            item.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
            item.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
            item.SYOZOKUTINO = QueryEvaluator.ConvertToInt32(row["SYOZOKUTINO"]);
            item.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
            item.COUNT = QueryEvaluator.ConvertToInt32(row["COUNT"]);
            item.KYOGISYARYAKU = QueryEvaluator.ConvertToString(row["KYOGISYARYAKU"]);
            item.RIKUREN = QueryEvaluator.ConvertToString(row["RIKUREN"]);
            item.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
            item.SYOZOKUNO2 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO2"]);
            item.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
            item.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(row["KYOGISYAMEI_E"]);
            item.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(row["SYOZOKUMEI_E"]);
            item.COUNTRY = QueryEvaluator.ConvertToString(row["COUNTRY"]);
                    }
                    this.Items = rows.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0314Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
