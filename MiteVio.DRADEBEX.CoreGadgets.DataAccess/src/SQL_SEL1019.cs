namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL1019 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1019Unit>, System.Collections.IEnumerable
    {
        
        private SQL_SEL1019Unit[] itemsField;
        
        private SQL_SEL1019Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL1019Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// SQL 識別子
        /// </summary>
        public override string Id
        {
            get
            {
                return "SQL_SEL1019";
            }
        }

        /// <summary>
        /// 問い合せ文
        /// </summary>
        public override string Query
        {
            get
            {
                return "SELECT R.ROUNDNO FROM TBL_ROUND AS R LEFT JOIN TBL_KYOGI AS K ON K.TAIKAINO = R.TAIKAINO AND K.KYOGINO = R.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS S ON S.SYUMOKUNO = K.SYUMOKUNO WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND S.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED";
            }
        }

        /// <summary>
        /// 問い合せパラメータ
        /// </summary>
        public SQL_SEL1019Parameters Parameters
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

        /// <summary>
        /// 取り出された結果集合
        /// </summary>
        public DataSet ResultSet
        {
            get
            {
                return this.resultSet;
            }
        }
        
        /// <summary>
        /// 要素の参照
        /// </summary>
        /// <param name="index">添字</param>
        /// <returns>要素</returns>
        public SQL_SEL1019Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }

        /// <summary>
        /// 反復子の取得
        /// </summary>
        /// <returns>反復子</returns>
        System.Collections.Generic.IEnumerator<SQL_SEL1019Unit> System.Collections.Generic.IEnumerable<SQL_SEL1019Unit>.GetEnumerator()
        {
            foreach (SQL_SEL1019Unit unit in Items)
                yield return unit;
        }

        /// <summary>
        /// 反復子の取得
        /// </summary>
        /// <returns>反復子</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (this as System.Collections.Generic.IEnumerable<SQL_SEL1019Unit>).GetEnumerator();
        }

        /// <summary>
        /// SQL_SEL1019 用の QueryEvaluator
        /// </summary>
        public SQL_SEL1019(SQL_SEL1019Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// 問い合せの実行
        /// </summary>
        /// <returns>常に 0</returns>
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            
            try
            {
                var adapter = new SqlDataAdapter(Query, Connection);
                var command = adapter.SelectCommand;
                command.Transaction = Transaction;
                var parameters = command.Parameters;
                
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                if (this.parameters.SYUMOKUKUBUN_MIXED.HasValue)
                {
                    parameters.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = this.parameters.SYUMOKUKUBUN_MIXED;
                }
                else
                {
                    parameters.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = System.DBNull.Value;
                }

                adapter.Fill(resultSet);

                var list = new List<SQL_SEL1019Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        var unit = new SQL_SEL1019Unit();
                        list.Add(unit);
                        unit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                    }
                    Items = list.ToArray();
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
    public class SQL_SEL1019Unit {
        
        private int rOUNDNOField;
        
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
    }
}
