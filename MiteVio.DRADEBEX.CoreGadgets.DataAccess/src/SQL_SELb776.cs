#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb776 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb776Unit> {
        
        SQL_SELb776Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb776Unit[] itemsField;
        
        public override string Id {
            get 
            {
                return "SQL_SELb776";
            }
        }
        
        public override string Query {
            get 
            {
                return "SELECT LA.LANE " + 
                    ", KS.KYOGISYANO " +
                    ", KS.NUMBER1 " +
                    ", KS.NUMBER2 " +
                    ", KS.SEINEN " +
                    ", KS.GAPPI " +
                    ", KS.GAKUNEN " +
                    ", KS.KYOGISYAMEI " +
                    ", KS.KYOGISYAKANA " +
                    ", S.SYOZOKUMEI " +
                    ", S.SYOZOKUKANA " +
                    ", KS.KOJINSYOZOKUTIMEI " +
                    ", ST.SYOZOKUTIMEI " +
                    ", RE.KIROKU " +
                    ", RE.JYUNI " +
                    ", RE.EXTEND3 " +
                    ", RE.RCOMMENT " +
                    ", RE.EXTEND1 " +
                    ", LA.SYUKKETU " +
                    ", SK.OPENFLG " +
                    ", RE.EXTEND2 " +
                    ", RE.EXTEND4 " +
                    ", RE.PLUS " +
                    ", S.SYOZOKUNO " +
                    ", ST.SYOZOKUTINO " +
                    ", RE.EXTEND5 " +
                    ", KSE.EXTEND7 " +
                    "FROM TBL_LANE AS LA LEFT OUTER JOIN TBL_RESULT AS RE " +
                    "ON LA.TAIKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA.SUBNO = RE.SUBNO " +
                    "AND LA.ROUNDNO = RE.ROUNDNO " +
                    "AND LA.KUMINO = RE.KUMINO " +
                    "AND LA.LANE = RE.LANE " +
                    "LEFT OUTER JOIN TBL_KYOGISYA_EXTE AS KSE ON LA.TAIKAINO = KSE.TAIKAINO AND LA.KYOGISYANO = KSE.KYOGISYANO " +
                    "INNER JOIN TBL_KYOGISYA AS KS ON LA.TAIKAINO = KS.TAIKAINO " +
                    "AND LA.KYOGISYANO = KS.KYOGISYANO " +
                    "INNER JOIN TBL_SANKAKYOGI AS SK ON LA.TAIKAINO = SK.TAIKAINO " +
                    "AND LA.KYOGISYANO = SK.KYOGISYANO " +
                    "AND LA.KYOGINO = SK.KYOGINO " +
                    "INNER JOIN TBL_SYOZOKU AS S " +
                    "ON KS.TAIKAINO = S.TAIKAINO " +
                    "AND KS.SYOZOKUNO1 = S.SYOZOKUNO " +
                    "INNER JOIN TBL_SYOZOKUTI AS ST " +
                    "ON S.SYOZOKUTINO = ST.SYOZOKUTINO " +
                    "WHERE LA.TAIKAINO = @TAIKAINO " +
                    "AND LA.KYOGINO = @KYOGINO " +
                    "AND LA.ROUNDNO = @ROUNDNO " +
                    "AND LA.SUBNO = @SUBNO " +
                    "AND LA.KUMINO = @KUMINO " +
                    "AND KS.KYOGISYAFLG = @KYOGISYAFLG";
            }
        }
        
        public SQL_SELb776Parameters Parameters {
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
        
        public SQL_SELb776Unit this[int index] {
            get {
                return ((SQL_SELb776Unit)(this.Items[index]));
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb776Unit> System.Collections.Generic.IEnumerable<SQL_SELb776Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                yield return this[index];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb776Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELb776(SQL_SELb776Parameters parameters) : base() {
            
            this.parameters = parameters;
            
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection parameters;
            System.Collections.Generic.List<SQL_SELb776Unit> items;
            SQL_SELb776Unit item;
            
            try {
                adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;
                if (this.parameters.KYOGISYAFLG.HasValue) {
                    parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = this.parameters.KYOGISYAFLG;
                }
                else {
                    parameters.Add("@KYOGISYAFLG", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                adapter.Fill(this.resultSet);
                items = new System.Collections.Generic.List<SQL_SELb776Unit>();
                
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        item = new SQL_SELb776Unit();
                        items.Add (item);
                        item.LANE = ConvertToInt32(dataRow["LANE"]);
                        item.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
                        item.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
                        item.SEINEN = ConvertToString(dataRow["SEINEN"]);
                        item.GAPPI = ConvertToString(dataRow["GAPPI"]);
                        item.GAKUNEN = ConvertToString(dataRow["GAKUNEN"]);
                        item.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
                        item.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
                        item.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
                        item.SYOZOKUKANA = ConvertToString(dataRow["SYOZOKUKANA"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUTIMEI = ConvertToString(dataRow["SYOZOKUTIMEI"]);
                        item.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
                        item.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
                        item.EXTEND3 = ConvertToString(dataRow["EXTEND3"]);
                        item.RCOMMENT = ConvertToString(dataRow["RCOMMENT"]);
                        item.EXTEND1 = ConvertToString(dataRow["EXTEND1"]);
                        item.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
                        item.OPENFLG = ConvertToInt32(dataRow["OPENFLG"]);
                        item.EXTEND2 = ConvertToString(dataRow["EXTEND2"]);
                        item.EXTEND4 = ConvertToString(dataRow["EXTEND4"]);
                        item.PLUS = ConvertToInt32(dataRow["PLUS"]);
                        item.SYOZOKUNO = ConvertToInt32(dataRow["SYOZOKUNO"]);
                        item.SYOZOKUTINO = ConvertToInt32(dataRow["SYOZOKUTINO"]);
                        item.EXTEND5 = ConvertToString(dataRow["EXTEND5"]);
                        item.EXTEND7 = ConvertToString(dataRow["EXTEND7"]);
                    }
                    this.Items = items.ToArray();
                }
                
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb776Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SELb776Parameters {
            
            int TAIKAINO_;
            
            int KYOGINO_;
            
            int ROUNDNO_;
            
            int SUBNO_;
            
            int KUMINO_;
            
            int? KYOGISYAFLG_;public int TAIKAINO {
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
            public int ROUNDNO {
                get {
                    return this.ROUNDNO_;
                }
                set {
                    this.ROUNDNO_ = value;
                }
            }
            public int SUBNO {
                get {
                    return this.SUBNO_;
                }
                set {
                    this.SUBNO_ = value;
                }
            }
            public int KUMINO {
                get {
                    return this.KUMINO_;
                }
                set {
                    this.KUMINO_ = value;
                }
            }
            public int? KYOGISYAFLG {
                get {
                    return this.KYOGISYAFLG_;
                }
                set {
                    this.KYOGISYAFLG_ = value;
                }
            }
    }
}

#pragma warning restore 1591
