#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb779 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb779Unit> {
        
        private SQL_SELb779Unit[] itemsField;
        
        private SQL_SELb779Parameters parameters;
        
        protected System.Data.DataSet resultSet;

        /// Identifierプロパティの実装
        /// <summary>
        /// Identifierプロパティの実装
        /// </summary>
        /// <value>識別子</value>
        public override string Id
        {
            get
            {
            return "SQL_SELb779";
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
            return "SELECT KE.KYOGISYANO"
                    + ", KG.NUMBER1"
                    + ", KG.NUMBER2"
                    + ", KG.KYOGISYAMEI"
                    + ", KG.KYOGISYAFLG"
                    + ", KG.SEINEN"
                    + ", KG.GAKUNEN"
                    + ", KG.KOJINSYOZOKUTIMEI"
                    + ", KE.EXTEND7"
                    + ", SZ.SYOZOKUMEI"
                    + ", SZT.SYOZOKUTIMEI "
                    + "FROM TBL_KYOGISYA_EXTE AS KE "
                    + "LEFT JOIN TBL_KYOGISYA AS KG "
                    + "ON KG.TAIKAINO = KE.TAIKAINO "
                    + "AND KG.KYOGISYANO = KE.KYOGISYANO "
                    + "LEFT JOIN TBL_SYOZOKU AS SZ "
                    + "ON SZ.TAIKAINO = KG.TAIKAINO "
                    + "AND SZ.SYOZOKUNO = KG.SYOZOKUNO1 "
                    + "LEFT JOIN TBL_SYOZOKUTI AS SZT "
                    + "ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO "
                    + "WHERE KE.TAIKAINO = @TAIKAINO "
                    + "AND KE.EXTEND7 IS NOT NULL "
                    + "AND EXTEND7 != ''";
            }
        }
        
        /// Parametersプロパティ
        /// <summary>
        /// パラメータ
        /// </summary>
        /// <value>パラメータ</value>
        public SQL_SELb779Parameters Parameters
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb779Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SELb779Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        /// InnerEnumeratorクラス
        /// <summary>
        /// InnerEnumeratorクラス
        /// </summary>
        System.Collections.Generic.IEnumerator<SQL_SELb779Unit> System.Collections.Generic.IEnumerable<SQL_SELb779Unit>.GetEnumerator() {
            for (int i = 0; (i < this.Items.Length); i = (i + 1)) {
                yield return this.Items[i];
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb779Unit>)(this)).GetEnumerator();
        }
        
        /// テーブル一括取得ビジネスロジックのコンストラクタ
        /// <summary>
        /// テーブル一括取得ビジネスロジックのコンストラクタ
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public SQL_SELb779( SQL_SELb779Parameters parameters )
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
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter( this.Query , this.Connection );
                System.Data.SqlClient.SqlCommand selectCommand = adapter.SelectCommand;
                selectCommand.Transaction = this.Transaction;

                System.Data.SqlClient.SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add( "@TAIKAINO" , System.Data.SqlDbType.Int ).Value = ((object)( this.parameters.TAIKAINO));

                adapter.Fill( this.resultSet );

                System.Collections.Generic.List< SQL_SELb779Unit > new_items = new System.Collections.Generic.List<SQL_SELb779Unit>();

                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in this.resultSet.Tables[0].Rows)
                    {
                        SQL_SELb779Unit unit = new SQL_SELb779Unit();
                        new_items.Add( unit );

                        unit.KYOGISYANO = ConvertToInt32( row["KYOGISYANO"] );
                        unit.NUMBER1 = ConvertToString( row["NUMBER1"] );
                        unit.NUMBER2 = ConvertToInt32( row["NUMBER2"] );
                        unit.KYOGISYAMEI = ConvertToString( row["KYOGISYAMEI"] );
                        unit.KYOGISYAFLG = ConvertToInt32( row["KYOGISYAFLG"] );
                        unit.SEINEN = ConvertToString( row["SEINEN"] );
                        unit.GAKUNEN = ConvertToString( row["GAKUNEN"] );
                        unit.KOJINSYOZOKUTIMEI = ConvertToString( row["KOJINSYOZOKUTIMEI"] );
                        unit.EXTEND7 = ConvertToString( row["EXTEND7"] );
                        unit.SYOZOKUMEI = ConvertToString( row["SYOZOKUMEI"] );
                        unit.SYOZOKUTIMEI = ConvertToString( row["SYOZOKUTIMEI"] );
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

    public class SQL_SELb779Parameters
    {
        private int TAIKAINO_ ;
        public int TAIKAINO
        {
            get
            {
                return this.TAIKAINO_;
            }
            set
            {
                this.TAIKAINO_ = value;
            }
        }
    }
}
#pragma warning restore 1591
