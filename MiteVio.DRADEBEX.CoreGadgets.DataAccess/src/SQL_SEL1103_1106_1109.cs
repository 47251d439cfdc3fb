using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1109 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1109Unit> {
        
        private SQL_SEL1109Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1109Unit[] itemsField;
        
        public override string Id{
            get
            {
                return "SQL_SEL1109";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT A.TAIKAINO, A.KYOGINO, A.JYUNI, (CASE WHEN E.NUMBER1 IS NULL OR E.NUMBER1 = '' THEN CAST(E.NUMBER2 AS VARCHAR) ELSE E.NUMBER1 + CAST(E.NUMBER2 AS VARCHAR) END) AS NUMBER, (E.KYOGISYAKANA + '\n' + E.KYOGISYAMEI) AS NAME, (F.SYOZOKURYAKU + '\n' + G.SYOZOKUTIMEI) AS SYOZOKU, A.KIROKU, A.RCOMMENT FROM TBL_TIMERACE A, TBL_KYOGISYA E LEFT OUTER JOIN TBL_SYOZOKU F ON F.SYOZOKUNO = E.SYOZOKUNO1 AND E.TAIKAINO = F.TAIKAINO LEFT OUTER JOIN TBL_SYOZOKUTI G ON G.SYOZOKUTINO = F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND E.TAIKAINO = @TAIKAINO AND E.KYOGISYANO = A.SENSYUNO";

            }
        }
        
        public SQL_SEL1109Parameters Parameters {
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
        
        public SQL_SEL1109Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable Implementation
        /// <exclude/>
        System.Collections.Generic.IEnumerator<SQL_SEL1109Unit> System.Collections.Generic.IEnumerable<SQL_SEL1109Unit>.GetEnumerator() {
		// ここから下の行がエラーになる場合は、
		// この SQL_SEL1109Unit[] で、System.Collections.Generic.IEnumerable<SQL_SEL1109Unit> を
		// 実装している型を使用している可能性があります。
		foreach (SQL_SEL1109Unit item in this.Items)
			yield return item;
        }

        /// <exclude/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1109Unit>)this).GetEnumerator();
        }
        #endregion IEnumerable Implementation

        
        public SQL_SEL1109(SQL_SEL1109Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            //結果セットを解放します。
            this.resultSet = new System.Data.DataSet();
            
            try {
                //SQL文を実行するDataAdapterオブジェクトを作成。
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                //SqlDataAdapterコマンドを取得します。
                System.Data.SqlClient.SqlCommand command = sqlDataAdapter1.SelectCommand;
                //現在のトランザクションを設定します。
                command.Transaction = this.Transaction;
                //コマンドプロパティを取得
                System.Data.SqlClient.SqlParameterCollection prms = command.Parameters;

                //パラメータを定義します。
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                
                //DataAdapterにSELECT文を実行させます。
                sqlDataAdapter1.Fill(resultSet);
                
                List<SQL_SEL1109Unit> list = new List<SQL_SEL1109Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        var resultLine = new SQL_SEL1109Unit();
                        list.Add(resultLine);
                        resultLine.TAIKAINO = QueryEvaluator.ConvertToInt32(dr["TAIKAINO"]);
                        resultLine.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        resultLine.JYUNI = QueryEvaluator.ConvertToInt32(dr["JYUNI"]);
                        resultLine.NUMBER = QueryEvaluator.ConvertToString(dr["NUMBER"]);
                        resultLine.NAME = QueryEvaluator.ConvertToString(dr["NAME"]);
                        resultLine.SYOZOKU = QueryEvaluator.ConvertToString(dr["SYOZOKU"]);
                        resultLine.KIROKU = QueryEvaluator.ConvertToString(dr["KIROKU"]);
                        resultLine.RCOMMENT = QueryEvaluator.ConvertToString(dr["RCOMMENT"]);
                    }
                    this.Items = list.ToArray();
                    
                }                
                   
                
                
                
            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1109Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1109Parameters {
        
        private int TAIKAINO_;
        
        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1106 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1106Unit> {
        
        private SQL_SEL1106Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1106Unit[] itemsField;
        
        public override string Id{
            get
            {
                return "SQL_SEL1106";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT DISTINCT A.TAIKAINO, A.KYOGINO, B.KYOGIMEI FROM TBL_KONSEI_SYUKEI A, TBL_KYOGI B WHERE A.TAIKAINO = @TAIKAINO AND B.TAIKAINO = @TAIKAINO AND B.KYOGINO = A.KYOGINO";

            }
        }
        
        public SQL_SEL1106Parameters Parameters {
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
        
        public SQL_SEL1106Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable Implementation
        /// <exclude/>
        System.Collections.Generic.IEnumerator<SQL_SEL1106Unit> System.Collections.Generic.IEnumerable<SQL_SEL1106Unit>.GetEnumerator() {
		// ここから下の行がエラーになる場合は、
		// この SQL_SEL1106Unit[] で、System.Collections.Generic.IEnumerable<SQL_SEL1106Unit> を
		// 実装している型を使用している可能性があります。
		foreach (SQL_SEL1106Unit item in this.Items)
			yield return item;
        }

        /// <exclude/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1106Unit>)this).GetEnumerator();
        }
        #endregion IEnumerable Implementation

        
        public SQL_SEL1106(SQL_SEL1106Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            //結果セットを解放します。
            this.resultSet = new System.Data.DataSet();
            
            try {
                //SQL文を実行するDataAdapterオブジェクトを作成。
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                //SqlDataAdapterコマンドを取得します。
                System.Data.SqlClient.SqlCommand command = sqlDataAdapter1.SelectCommand;
                //現在のトランザクションを設定します。
                command.Transaction = this.Transaction;
                //コマンドプロパティを取得
                System.Data.SqlClient.SqlParameterCollection prms = command.Parameters;

                //パラメータを定義します。
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                
                //DataAdapterにSELECT文を実行させます。
                sqlDataAdapter1.Fill(resultSet);
                
                List<SQL_SEL1106Unit> list = new List<SQL_SEL1106Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        var resultLine = new SQL_SEL1106Unit();
                        list.Add(resultLine);
                        resultLine.TAIKAINO = QueryEvaluator.ConvertToInt32(dr["TAIKAINO"]);
                        resultLine.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        resultLine.KYOGIMEI = QueryEvaluator.ConvertToString(dr["KYOGIMEI"]);
                    }
                    this.Items = list.ToArray();
                    
                }                
                   
                
                
                
            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1106Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1106Parameters {
        
        private int TAIKAINO_;
        
        /// <remarks/>
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1103 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1103Unit> {
        
        private SQL_SEL1103Parameters parameters;

        protected System.Data.DataSet resultSet;
        
        private SQL_SEL1103Unit[] itemsField;
        
        public override string Id{
            get
            {
                return "SQL_SEL1103";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT CC.TAIKAINO, CC.KYOGINO, CC.SUBNO, CC.ROUNDNO, CC.KUMINO, BB.LAPMEI, CC.KIROKU, CC.NUMBER, DD.NAME, DD.SYOZOKU FROM TBL_LAP_MASTER BB, TBL_RESULT_LAP CC LEFT OUTER JOIN (SELECT A.KUMINO, (CASE WHEN E.NUMBER1 IS NULL OR E.NUMBER1 = '' THEN CAST(E.NUMBER2 AS VARCHAR) ELSE E.NUMBER1 + CAST(E.NUMBER2 AS VARCHAR) END) AS NUMBER, (E.KYOGISYAKANA + '\n' + E.KYOGISYAMEI) AS NAME, (F.SYOZOKURYAKU + '\n' + G.SYOZOKUTIMEI) AS SYOZOKU FROM TBL_LANE A, TBL_KYOGI C, TBL_KYOGISYA E LEFT OUTER JOIN TBL_SYOZOKU F ON F.SYOZOKUNO = E.SYOZOKUNO1 AND E.TAIKAINO = F.TAIKAINO LEFT OUTER JOIN TBL_SYOZOKUTI G ON G.SYOZOKUTINO = F.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND C.TAIKAINO = @TAIKAINO AND C.KYOGINO = @KYOGINO AND E.KYOGISYANO = A.KYOGISYANO AND E.TAIKAINO = @TAIKAINO) DD ON CC.NUMBER = DD.NUMBER AND CC.KUMINO = DD.KUMINO WHERE BB.LAPNO = CC.LAPNO AND CC.TAIKAINO = @TAIKAINO AND CC.KYOGINO = @KYOGINO AND CC.SUBNO = @SUBNO AND CC.ROUNDNO = @ROUNDNO";

            }
        }
        
        public SQL_SEL1103Parameters Parameters {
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
        
        public SQL_SEL1103Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable Implementation
        /// <exclude/>
        System.Collections.Generic.IEnumerator<SQL_SEL1103Unit> System.Collections.Generic.IEnumerable<SQL_SEL1103Unit>.GetEnumerator() {
		// ここから下の行がエラーになる場合は、
		// この SQL_SEL1103Unit[] で、System.Collections.Generic.IEnumerable<SQL_SEL1103Unit> を
		// 実装している型を使用している可能性があります。
		foreach (SQL_SEL1103Unit item in this.Items)
			yield return item;
        }

        /// <exclude/>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL1103Unit>)this).GetEnumerator();
        }
        #endregion IEnumerable Implementation

        
        public SQL_SEL1103(SQL_SEL1103Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {

            //結果セットを解放します。
            this.resultSet = new System.Data.DataSet();
            
            try {
                //SQL文を実行するDataAdapterオブジェクトを作成。
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
                //SqlDataAdapterコマンドを取得します。
                System.Data.SqlClient.SqlCommand command = sqlDataAdapter1.SelectCommand;
                //現在のトランザクションを設定します。
                command.Transaction = this.Transaction;
                //コマンドプロパティを取得
                System.Data.SqlClient.SqlParameterCollection prms = command.Parameters;

                //パラメータを定義します。
                prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                
                //DataAdapterにSELECT文を実行させます。
                sqlDataAdapter1.Fill(resultSet);
                
                List<SQL_SEL1103Unit> list = new List<SQL_SEL1103Unit>();
                if (this.resultSet.Tables.Count > 0)
                {
                    foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows)
                    {
                        var resultLine = new SQL_SEL1103Unit();
                        list.Add(resultLine);
                        resultLine.TAIKAINO = QueryEvaluator.ConvertToInt32(dr["TAIKAINO"]);
                        resultLine.KYOGINO = QueryEvaluator.ConvertToInt32(dr["KYOGINO"]);
                        resultLine.SUBNO = QueryEvaluator.ConvertToInt32(dr["SUBNO"]);
                        resultLine.ROUNDNO = QueryEvaluator.ConvertToInt32(dr["ROUNDNO"]);
                        resultLine.KUMINO = QueryEvaluator.ConvertToInt32(dr["KUMINO"]);
                        resultLine.LAPMEI = QueryEvaluator.ConvertToString(dr["LAPMEI"]);
                        resultLine.KIROKU = QueryEvaluator.ConvertToDecimal(dr["KIROKU"]);
                        resultLine.NUMBER = QueryEvaluator.ConvertToString(dr["NUMBER"]);
                        resultLine.NAME = QueryEvaluator.ConvertToString(dr["NAME"]);
                        resultLine.SYOZOKU = QueryEvaluator.ConvertToString(dr["SYOZOKU"]);
                    }
                    this.Items = list.ToArray();
                    
                }                
                   
                
                
                
            } catch (System.Exception) {
                throw;
            }
            return 0;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1103Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL1103Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        private int ROUNDNO_;
        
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
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        /// <remarks/>
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
        
        /// <remarks/>
        public int ROUNDNO {
            get {
                return this.ROUNDNO_;
            }
            set {
                this.ROUNDNO_ = value;
            }
        }
    }
}
