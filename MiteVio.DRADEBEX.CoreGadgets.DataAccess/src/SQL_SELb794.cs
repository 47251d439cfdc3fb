#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb794 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb794Unit> {
        
        private SQL_SELb794Unit[] itemsField;
        
        private SQL_SELb794Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb794Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// Identifierプロパティの実装
        /// <summary>
        /// Identifierプロパティの実装
        /// </summary>
        /// <value>識別子</value>
        public override string Id
        {
            get
            {
            return "SQL_SELb794";
            }
        }
        
        /// Queryプロパティの実装
        /// <summary>
        /// Queryプロパティの実装
        /// </summary>
        /// <value>クエリ文字列</value>
        public override string Query
        {
            get
            {
            return "SELECT KE.TAIKAINO, KE.KYOGINO, KE.SUBNO, KE.ROUNDNO FROM TBL_KUMI_EXTE KE WHERE KE.TAIKAINO = @TAIKAINO AND LTRIM(RTRIM(KE.KUMIMEI)) <> '' GROUP BY KE.TAIKAINO, KE.KYOGINO, KE.SUBNO, KE.ROUNDNO ORDER BY KE.TAIKAINO, KE.KYOGINO, KE.SUBNO, KE.ROUNDNO";
            }
        }

        /// Parametersプロパティ
        /// <summary>
        /// パラメータ
        /// </summary>
        /// <value>パラメータ</value>
        public SQL_SELb794Parameters Parameters
        {
            get
            {
            return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }

        /// Result-Setプロパティ
        /// <summary>
        /// 結果(DataSet)
        /// </summary>
        /// <value>結果</value>
        public System.Data.DataSet ResultSet
        {
            get
            {
            return this.resultSet;
            }
        }
        
        public SQL_SELb794Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// InnerEnumeratorクラス
        /// <summary>
        /// InnerEnumeratorクラス
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELb794Unit> System.Collections.Generic.IEnumerable<SQL_SELb794Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb794Unit>)(this)).GetEnumerator();
        }

        /// テーブル一括取得ビジネスロジックのコンストラクタ
        /// <summary>
        /// テーブル一括取得ビジネスロジックのコンストラクタ
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public SQL_SELb794( SQL_SELb794Parameters parameters )
        {
            this.parameters = parameters;
        }

        /// Executeメソッドの実装
        /// <summary>
        /// Executeメソッドの実装
        /// </summary>
        /// <returns>成功=0</returns>
        public override int ExecuteQuery( )
        {
            this.resultSet = new System.Data.DataSet();

            try
            {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter( Query , Connection );
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add( "@TAIKAINO" , System.Data.SqlDbType.Int ).Value = ((object)( this.parameters.TAIKAINO));

                adapter.Fill( this.resultSet );

                System.Collections.Generic.List< SQL_SELb794Unit > new_items = new System.Collections.Generic.List<SQL_SELb794Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb794Unit unit = new SQL_SELb794Unit();
                        new_items.Add( unit );

                        unit.TAIKAINO = ConvertToInt32( row["TAIKAINO"] );
                        unit.KYOGINO = ConvertToInt32( row["KYOGINO"] );
                        unit.SUBNO = ConvertToInt32( row["SUBNO"] );
                        unit.ROUNDNO = ConvertToInt32( row["ROUNDNO"] );
                    }
                    this.Items = new_items.ToArray();
                }



                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb794Unit {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
            get {
                return this.tAIKAINOField;
            }
            set {
                this.tAIKAINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGINO {
            get {
                return this.kYOGINOField;
            }
            set {
                this.kYOGINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SUBNO {
            get {
                return this.sUBNOField;
            }
            set {
                this.sUBNOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }

        private int tAIKAINOField;
        private int kYOGINOField;
        private int sUBNOField;
        private int rOUNDNOField;
    }
}
#pragma warning restore 1591
