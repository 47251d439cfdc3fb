namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa20d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa20dUnit> {
        
        private SQL_SELa20dParameters parameters;
        protected System.Data.DataSet resultSet;
        private SQL_SELa20dUnit[] itemsField;
        
        public override string Id {
            get {
                return "SQL_SELa20d";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT A.RANK,A.KIROKU,A.KIROKUFLG,A.KUMINO,A.LANE,A.JYUNI,C.KYOGISYAMEI AS TEAMMEI, C.KYOGISYAKANA AS TEAMKANA,D.SOUJUN,E.NUMBER1,E.NUMBER2, E.KYOGISYAMEI,E.SEINEN,E.GAKUNEN,E.KYOGISYAKANA, E.KOJINSYOZOKUTIMEI,F.SYOZOKUMEI,A.PLUS FROM TBL_RESULT AS A LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO AND A.SUBNO = B.SUBNO AND A.ROUNDNO = B.ROUNDNO AND A.KUMINO = B.KUMINO AND A.LANE = B.LANE LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO AND B.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_ORDER AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE = D.LANE LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS F ON F.TAIKAINO = E.TAIKAINO AND F.SYOZOKUNO = E.SYOZOKUNO1 WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.ROUNDNO = @ROUNDNO AND A.SUBNO = @SUBNO AND (A.PLUS = @PLUS_1 OR A.PLUS = @PLUS_2 OR A.PLUS = @PLUS_3) ORDER BY A.PLUS,A.RANK,D.SOUJUN";
            }
        }
        
        public SQL_SELa20dParameters Parameters {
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
        public SQL_SELa20dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELa20dUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELa20dUnit> System.Collections.Generic.IEnumerable<SQL_SELa20dUnit>.GetEnumerator() {
            foreach (SQL_SELa20dUnit item in this.Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELa20dUnit>)(this)).GetEnumerator();
        }
        
        public SQL_SELa20d(SQL_SELa20dParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters1 = selectCommand.Parameters;
                parameters1.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                parameters1.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                parameters1.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                parameters1.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                if (parameters.PLUS_1.HasValue) {
                    parameters1.Add("@PLUS_1", System.Data.SqlDbType.Int).Value = parameters.PLUS_1;
                }
                else {
                    parameters1.Add("@PLUS_1", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.PLUS_2.HasValue) {
                    parameters1.Add("@PLUS_2", System.Data.SqlDbType.Int).Value = parameters.PLUS_2;
                }
                else {
                    parameters1.Add("@PLUS_2", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                if (parameters.PLUS_3.HasValue) {
                    parameters1.Add("@PLUS_3", System.Data.SqlDbType.Int).Value = parameters.PLUS_3;
                }
                else {
                    parameters1.Add("@PLUS_3", System.Data.SqlDbType.Int).Value = System.DBNull.Value;
                }
                adapter.Fill(resultSet);
                System.Collections.Generic.List<SQL_SELa20dUnit> items = new System.Collections.Generic.List<SQL_SELa20dUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELa20dUnit item = new SQL_SELa20dUnit();
                        items.Add(item);
                        item.RANK = ConvertToInt32(row["RANK"]);
                        item.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        item.KIROKUFLG = ConvertToInt32(row["KIROKUFLG"]);
                        item.KUMINO = ConvertToInt32(row["KUMINO"]);
                        item.LANE = ConvertToInt32(row["LANE"]);
                        item.JYUNI = ConvertToInt32(row["JYUNI"]);
                        item.TEAMMEI = ConvertToString(row["TEAMMEI"]);
                        item.TEAMKANA = ConvertToString(row["TEAMKANA"]);
                        item.SOUJUN = ConvertToInt32(row["SOUJUN"]);
                        item.NUMBER1 = ConvertToString(row["NUMBER1"]);
                        item.NUMBER2 = ConvertToInt32(row["NUMBER2"]);
                        item.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        item.SEINEN = ConvertToString(row["SEINEN"]);
                        item.GAKUNEN = ConvertToString(row["GAKUNEN"]);
                        item.KYOGISYAKANA = ConvertToString(row["KYOGISYAKANA"]);
                        item.KOJINSYOZOKUTIMEI = ConvertToString(row["KOJINSYOZOKUTIMEI"]);
                        item.SYOZOKUMEI = ConvertToString(row["SYOZOKUMEI"]);
                        item.PLUS = ConvertToInt32(row["PLUS"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }
    }
}
