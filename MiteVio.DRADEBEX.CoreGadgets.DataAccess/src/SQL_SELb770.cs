#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb770 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb770Unit> {
        
        SQL_SELb770Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SELb770Unit[] itemsField;
        
        public override string Id {
            get 
            {
                return "SQL_SELb770";
            }
        }
        
        public override string Query {
            get 
            {
                return "SELECT KEKKA.KYOGIMEI + ' ' + KEKKA.SUBMEI AS KYOGIMEI " +
                    ", KEKKA.SUBMEI " +
                    ", KEKKA.KYOGINO " +
                    ", KEKKA.SUBNO " +
                    ", ISNULL(TRD.TAIKAINO, -1) AS IS_ZUMI " +
                    "FROM ( " +
                    "SELECT " +
                    "TK.TAIKAINO, TK.KYOGINO, TK.KYOGIMEI" +
                    ", TG.SUBNO, TG.ID" +
                    ", TG.SUBMEI" +
                    ", TG.KIROKUKUBUN " +
                    ", TG.SYUMOKUKUBUN " +
                    ", TS.PRINTNO, TG.PRINTNO AS PRINTNO1, SEIBETUNO " +
                    "FROM TBL_KYOGI AS TK LEFT OUTER JOIN ( " +
                    "SELECT " +
                    "TSM.SYUMOKUNO, TSM.SYUMOKUMEI, 0 AS SUBNO, 0 AS ID" +
                    ", '' AS SUBMEI " +
                    ", TSM.KIROKUKUBUN " +
                    ", TSM.SYUMOKUKUBUN" +
                    ", TSM.PRINTNO " +
                    "FROM " +
                    "TBL_SYUMOKU_MASTER AS TSM " +
                    "WHERE " +
                    "TSM.KONSEISYUMOKUSUU = 0 OR TSM.KONSEISYUMOKUSUU IS NULL " +
                    "UNION " +
                    "SELECT " +
                    "TS.SYUMOKUNO, TS.SYUMOKUMEI, TK.KONSEINO AS SUBNO , TK.ID, TK.KONSEISYUMOKUMEI AS SUBMEI " +
                    ", TK.KIROKUKUBUN, TK.SYUMOKUKUBUN, TS.PRINTNO " +
                    "FROM " +
                    "TBL_SYUMOKU_MASTER AS TS , " +
                    "( " +
                    "SELECT " +
                    "TKM.SYUMOKUNO, TKM.KONSEINO , TSM.SYUMOKUMEI AS KONSEISYUMOKUMEI, TKM.ID " +
                    ", TSM.KIROKUKUBUN, TSM.SYUMOKUKUBUN, TSM.PRINTNO " +
                    "FROM " +
                    "TBL_KONSEI_MASTER AS TKM, TBL_SYUMOKU_MASTER AS TSM " +
                    "WHERE " +
                    "TSM.SYUMOKUNO = TKM.KONSEINO " +
                    ") AS TK " +
                    "WHERE " +
                    "TS.SYUMOKUNO = TK.SYUMOKUNO " +
                    ") AS TG ON TK.SYUMOKUNO = TG.SYUMOKUNO " +
                    ", TBL_SYUBETU AS TS " +
                    "WHERE " +
                    "TK.TAIKAINO = @TAIKAINO " +
                    "AND TK.SYUBETUNO = TS.SYUBETUNO " +
                    "AND TK.GATTAIFLG = 0 " +
                    ") KEKKA LEFT OUTER JOIN TBL_ROUND TRD " +
                    "ON KEKKA.TAIKAINO = TRD.TAIKAINO " +
                    "AND KEKKA.KYOGINO = TRD.KYOGINO " +
                    "AND KEKKA.SUBNO = TRD.SUBNO " +
                    "GROUP BY KEKKA.KYOGIMEI + ' ' + KEKKA.SUBMEI " +
                    ", KEKKA.SUBMEI " +
                    ", KEKKA.KYOGINO " +
                    ", KEKKA.SUBNO " +
                    ", ISNULL(TRD.TAIKAINO, -1) " +
                    ", KEKKA.SEIBETUNO " +
                    ", KEKKA.PRINTNO " +
                    ", KEKKA.PRINTNO1 " +
                    ", KEKKA.ID " +
                    "ORDER BY KEKKA.SEIBETUNO , KEKKA.PRINTNO , KEKKA.PRINTNO1 , KEKKA.ID";
            }
        }
        
        public SQL_SELb770Parameters Parameters {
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
        
        public SQL_SELb770Unit this[int index] {
            get {
                return ((SQL_SELb770Unit)(this.Items[index]));
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELb770Unit> System.Collections.Generic.IEnumerable<SQL_SELb770Unit>.GetEnumerator() {
            for (int index = 0; (index < this.Items.Length); index = (index + 1)) {
                yield return this[index];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb770Unit>)(this)).GetEnumerator();
        }
        
        public SQL_SELb770(SQL_SELb770Parameters parameters) : base() {
            
            this.parameters = parameters;
            
        }
        
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            System.Data.SqlClient.SqlDataAdapter adapter;
            System.Data.SqlClient.SqlCommand command;
            System.Data.SqlClient.SqlParameterCollection parameters;
            System.Collections.Generic.List<SQL_SELb770Unit> items;
            SQL_SELb770Unit item;
            
            try {
                adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                command = adapter.SelectCommand;
                command.Transaction = Transaction;
                parameters = command.Parameters;
                parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                adapter.Fill(this.resultSet);
                items = new System.Collections.Generic.List<SQL_SELb770Unit>();
                
                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow dataRow in this.resultSet.Tables[0].Rows) {
                        item = new SQL_SELb770Unit();
                        items.Add (item);
                        item.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
                        item.SUBMEI = ConvertToString(dataRow["SUBMEI"]);
                        item.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
                        item.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
                        item.IS_ZUMI = ConvertToInt32(dataRow["IS_ZUMI"]);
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
        public SQL_SELb770Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    public class SQL_SELb770Parameters {
            
            int TAIKAINO_;public int TAIKAINO {
                get {
                    return this.TAIKAINO_;
                }
                set {
                    this.TAIKAINO_ = value;
                }
            }
    }
}

#pragma warning restore 1591
