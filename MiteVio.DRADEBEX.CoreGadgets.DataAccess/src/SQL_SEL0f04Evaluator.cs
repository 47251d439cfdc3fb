namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0f04 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0f04Unit> {
        
        private SQL_SEL0f04Unit[] itemsField;

        protected System.Data.DataSet resultSet;
        
        /// <remarks/>
        public override string Id {
            get {
                return @"SQL_SEL0f04";
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                return @"SELECT TKU.KAISI, TKU.STARTTIME, TKU.KYOGIFLG AS KUMI_KYOGIFLG, TKU.ROLLCALLFLG AS KUMI_ROLLCALLFLG, TKU.HOST AS KUMI_HOST, TKU.KINOUFLG, TRO.KUMIWAKEFLG, TRO.HOST AS ROUND_HOST FROM TBL_KUMI AS TKU, TBL_ROUND AS TRO, TBL_KYOGI AS TK WHERE TKU.TAIKAINO = @TAIKAINO AND TKU.KYOGINO = @KYOGINO AND TKU.SUBNO = @SUBNO AND TKU.ROUNDNO = @ROUNDNO AND TKU.KUMINO = @KUMINO AND TKU.TAIKAINO = TRO.TAIKAINO AND TKU.KYOGINO = TRO.KYOGINO AND TKU.SUBNO = TRO.SUBNO AND TKU.ROUNDNO = TRO.ROUNDNO AND TKU.TAIKAINO = TK.TAIKAINO AND TKU.KYOGINO = TK.KYOGINO;";
            }
        }

        private SQL_SEL0f04Parameters parameters;

        public SQL_SEL0f04Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0f04Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get { return this.resultSet; }
        }

        /// <remarks/>
        public SQL_SEL0f04Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0f04Unit>Members

        /// <remarks/>
        System.Collections.Generic.IEnumerator<SQL_SEL0f04Unit>
            System.Collections.Generic.IEnumerable<SQL_SEL0f04Unit>
            .GetEnumerator() {
            foreach (var item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerableMembers

        /// <remarks/>
        System.Collections.IEnumerator
            System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0f04Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0f04(SQL_SEL0f04Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// クエリの実行
        /// </summary>
        /// <returns>常に 0</returns>
        public override int ExecuteQuery() {

            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);

                // SqlCommand の属性を設定
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;

                System.Data.SqlClient.SqlParameterCollection parameterCollection = command.Parameters;

                // パラメータの設定
                parameterCollection.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameterCollection.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameterCollection.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                parameterCollection.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameterCollection.Add("@KUMINO", System.Data.SqlDbType.Int).Value = this.parameters.KUMINO;

                adapter.Fill(this.resultSet);

                System.Collections.Generic.List<SQL_SEL0f04Unit> listItem
                    = new System.Collections.Generic.List<SQL_SEL0f04Unit>();

                // リザルトセットからフィールドに値をセットしてゆく
                if (this.resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL0f04Unit();
                        listItem.Add(item);
                        item.KAISI = QueryEvaluator.ConvertToString(row["KAISI"]);
                        item.STARTTIME = QueryEvaluator.ConvertToDecimal(row["STARTTIME"]);
                        item.KUMI_KYOGIFLG = QueryEvaluator.ConvertToInt32(row["KUMI_KYOGIFLG"]);
                        item.KUMI_ROLLCALLFLG = QueryEvaluator.ConvertToInt32(row["KUMI_ROLLCALLFLG"]);
                        item.KUMI_HOST = QueryEvaluator.ConvertToString(row["KUMI_HOST"]);
                        item.KINOUFLG = QueryEvaluator.ConvertToInt32(row["KINOUFLG"]);
                        item.KUMIWAKEFLG = QueryEvaluator.ConvertToInt32(row["KUMIWAKEFLG"]);
                        item.ROUND_HOST = QueryEvaluator.ConvertToString(row["ROUND_HOST"]);
                    }
                    Items = listItem.ToArray();
                }
            } catch (System.Exception) {
                throw;
            }

            return 0;
        }
    }
		
    public class SQL_SEL0f04Parameters {
        
        private int TAIKAINO_ ;
        
        private int KYOGINO_ ;
        
        private int SUBNO_ ;
        
        private int ROUNDNO_ ;
        
        private int KUMINO_ ;
        
        public int TAIKAINO {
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
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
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
        
        public int KUMINO {
            get {
                return this.KUMINO_;
            }
            set {
                this.KUMINO_ = value;
            }
        }
    }
}
