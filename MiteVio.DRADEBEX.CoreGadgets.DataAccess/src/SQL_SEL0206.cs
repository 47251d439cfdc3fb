namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Data;
    using MiteVio.DRADEBEX.CoreGadgets.DataAccess;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0206 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0206Unit> {
        
        #region クエリ情報
        public override string Id {
            get {
                return "SQL_SEL0206";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT S.SYOZOKUNO, S.SYOZOKUMEI, S.SYOZOKUKANA, S.SYOZOKURYAKU, S.SYOZOKUTIMEI, KS_C.SEIBETU, KS_C.KYOGISYACOUNT FROM (SELECT WS.SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WS.SYOZOKURYAKU, WST.SYOZOKUTIMEI FROM TBL_SYOZOKU AS WS, TBL_SYOZOKUTI AS WST WHERE WS.TAIKAINO = @TAIKAINO_A AND WS.SYOZOKUTINO = WST.SYOZOKUTINO ) AS S LEFT OUTER JOIN (SELECT WS2.SYOZOKUNO, WKS.SEIBETU ,COUNT(WKS.KYOGISYANO) AS KYOGISYACOUNT FROM TBL_KYOGISYA AS WKS, TBL_SYOZOKU AS WS2 WHERE WKS.TAIKAINO = @TAIKAINO_B AND WKS.SYOZOKUNO = WS2.SYOZOKUNO AND WKS.SEIBETU IN (1,2) GROUP BY WS2.SYOZOKUNO, WKS.SEIBETU ) AS KS_C ON S.SYOZOKUNO = KS_C.SYOZOKUNO ORDER BY S.SYOZOKUNO, KS_C.SEIBETU";
            }
        }
        #endregion
        
        private SQL_SEL0206Parameters parameters;
        
        protected DataSet resultSet;
        
        public SQL_SEL0206Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0206(SQL_SEL0206Parameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            // 結果テーブルを生成
            this.resultSet = new DataSet();
            try {
                // アダプタを作成して実行、SELECT系クエリのみなのでFillを使用
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;
                
                #region パラメータ設定
                parameters.Add("@TAIKAINO_A", SqlDbType.Int);
                parameters["@TAIKAINO_A"].Value = this.parameters.TAIKAINO_A;
                parameters.Add("@TAIKAINO_B", SqlDbType.Int);
                parameters["@TAIKAINO_B"].Value = this.parameters.TAIKAINO_B;
                #endregion
                
                // 結果テーブルに結果を格納
                adapter.Fill(resultSet);
                
                // リストに変換
                List<SQL_SEL0206Unit> items = new List<SQL_SEL0206Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow resultRow in this.resultSet.Tables[0].Rows) {
                        SQL_SEL0206Unit unit = new SQL_SEL0206Unit();
                        items.Add(unit);
                        
                        #region クエリの結果
                        // カラムをリストに変換（DataTable -> List）
                        unit.SYOZOKUNO = ConvertToInt32(resultRow["SYOZOKUNO"]);
                        unit.SYOZOKUMEI = ConvertToString(resultRow["SYOZOKUMEI"]);
                        unit.SYOZOKUKANA = ConvertToString(resultRow["SYOZOKUKANA"]);
                        unit.SYOZOKURYAKU = ConvertToString(resultRow["SYOZOKURYAKU"]);
                        unit.SYOZOKUTIMEI = ConvertToString(resultRow["SYOZOKUTIMEI"]);
                        unit.SEIBETU = ConvertToInt32(resultRow["SEIBETU"]);
                        unit.KYOGISYACOUNT = ConvertToInt32(resultRow["KYOGISYACOUNT"]);
                        #endregion
                    }
                    // リストを配列に変換
                    Items = items.ToArray();
                }
            } catch (Exception) {
                throw;
            }
            return 0;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0206Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL0206Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SEL0206Unit> System.Collections.Generic.IEnumerable<SQL_SEL0206Unit>.GetEnumerator() {

            foreach(SQL_SEL0206Unit item in this.Items) {
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0206Unit>)(this)).GetEnumerator();
        }
        
        private SQL_SEL0206Unit[] itemsField;
    }
    
    public class SQL_SEL0206Parameters {
        
        private int TAIKAINO_A_;
        
        private int TAIKAINO_B_;
        
        public int TAIKAINO_A {
            get {
                return this.TAIKAINO_A_;
            }
            set {
                this.TAIKAINO_A_ = value;
            }
        }
        
        public int TAIKAINO_B {
            get {
                return this.TAIKAINO_B_;
            }
            set {
                this.TAIKAINO_B_ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0206Unit {
        
        private int sYOZOKUNOField;
        
        private string sYOZOKUMEIField;
        
        private string sYOZOKUKANAField;
        
        private string sYOZOKURYAKUField;
        
        private string sYOZOKUTIMEIField;
        
        private int sEIBETUField;
        
        private bool sEIBETUFieldSpecified;
        
        private int kYOGISYACOUNTField;
        
        private bool kYOGISYACOUNTFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYOZOKUNO {
            get {
                return this.sYOZOKUNOField;
            }
            set {
                this.sYOZOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUMEI {
            get {
                return this.sYOZOKUMEIField;
            }
            set {
                this.sYOZOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUKANA {
            get {
                return this.sYOZOKUKANAField;
            }
            set {
                this.sYOZOKUKANAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKURYAKU {
            get {
                return this.sYOZOKURYAKUField;
            }
            set {
                this.sYOZOKURYAKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOZOKUTIMEI {
            get {
                return this.sYOZOKUTIMEIField;
            }
            set {
                this.sYOZOKUTIMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SEIBETU {
            get {
                return this.sEIBETUField;
            }
            set {
                this.sEIBETUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SEIBETUSpecified {
            get {
                return this.sEIBETUFieldSpecified;
            }
            set {
                this.sEIBETUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGISYACOUNT {
            get {
                return this.kYOGISYACOUNTField;
            }
            set {
                this.kYOGISYACOUNTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGISYACOUNTSpecified {
            get {
                return this.kYOGISYACOUNTFieldSpecified;
            }
            set {
                this.kYOGISYACOUNTFieldSpecified = value;
            }
        }
    }
}
