#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb780 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb780Unit>, System.Collections.IEnumerable {
        
        private SQL_SELb780Unit[] itemsField;
        
        private SQL_SELb780Parameters parameters;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb780Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELb780";
            }
        }
        
        public override string Query {
            get {
                return "SELECT TM.TAIKAINO , TM.KYOGINO , TM.SUBNO , TM.ROUNDNO , TM.KUMINO , TM.ROUNDMEI , TM.KUMISUU " +
                        ", TM.TYAKUDORI , TM.PLUS , TM.TUKAKIROKU , TM.LANE , TM.KYOGISYANO , TM.KYOGISYAMEI" +
                        " , TM.SANKAKYOGI_KIROKU , TM.SANKAKYOGI_KIROKUFLG , TM.KIROKU , TM.KIROKUFLG , TM.S" +
                        "YUKKETU , KE.EXTEND7 , KE.EXTEND8 FROM VW_ROLLCALLLIST_RELAY_TEAM TM LEFT OUTER JOI" +
                        "N TBL_LANE LN ON TM.TAIKAINO = LN.TAIKAINO AND TM.KYOGINO = LN.KYOGINO AND TM.SUBNO" +
                        " = LN.SUBNO AND TM.ROUNDNO = LN.ROUNDNO AND TM.KUMINO = LN.KUMINO AND TM.LANE = LN.LA" +
                        "NE LEFT OUTER JOIN TBL_KYOGISYA KS ON LN.TAIKAINO = KS.TAIKAINO AND LN.KYOGISYANO = K" +
                        "S.KYOGISYANO LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON KS.TAIKAINO = KE.TAIKAINO AND KS." +
                        "KYOGISYANO = KE.KYOGISYANO WHERE TM.TAIKAINO = @TAIKAINO AND TM.KYOGINO = @KYOGINO AND " +
                        "TM.SUBNO = @SUBNO";
            }
        }
        
        public SQL_SELb780Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        protected System.Data.DataSet resultSet;
        
        /// <summary>
        /// 取得した結果を含むDataSetを返します。
        /// ExecuteQueryが実行されていない場合はnullを返します。
        /// </summary>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public new SQL_SELb780Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable<SQL_SELb780Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb780Unit> System.Collections.Generic.IEnumerable<SQL_SELb780Unit>.GetEnumerator() {
            foreach (SQL_SELb780Unit unit in Items) {
                yield return unit;
            }
        }

        #endregion
        
        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb780Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb780(SQL_SELb780Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// クエリ実行結果を格納するResultSetとItemsプロパティを初期化してからクエリを実行し、ExecuteQueryの戻り値を返します。
        /// クエリの結果は、ResultSetプロパティ及びIEnumerable{SQL_SELb780Unit}、IEnumerable実装により取得できます。
        /// </summary>
        /// <returns>常に0。</returns>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();

            try {
                System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Query, Connection);
                System.Data.SqlClient.SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection prm = command.Parameters;
                prm.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                prm.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                prm.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;

                adapter.Fill(resultSet);

                List<SQL_SELb780Unit> entryList = new List<SQL_SELb780Unit>();

                if (resultSet.Tables.Count > 0) {
                    foreach (System.Data.DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb780Unit record = new SQL_SELb780Unit();
                        entryList.Add(record);

                        record.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        record.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        record.SUBNO = ConvertToInt32(row["SUBNO"]);
                        record.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        record.KUMINO = ConvertToInt32(row["KUMINO"]);
                        record.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        record.KUMISUU = ConvertToInt32(row["KUMISUU"]);
                        record.TYAKUDORI = ConvertToInt32(row["TYAKUDORI"]);
                        record.PLUS = ConvertToInt32(row["PLUS"]);
                        record.TUKAKIROKU = ConvertToDecimal(row["TUKAKIROKU"]);
                        record.LANE = ConvertToInt32(row["LANE"]);
                        record.KYOGISYANO = ConvertToInt32(row["KYOGISYANO"]);
                        record.KYOGISYAMEI = ConvertToString(row["KYOGISYAMEI"]);
                        record.SANKAKYOGI_KIROKU = ConvertToDecimal(row["SANKAKYOGI_KIROKU"]);
                        record.SANKAKYOGI_KIROKUFLG = ConvertToInt32(row["SANKAKYOGI_KIROKUFLG"]);
                        record.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        record.KIROKUFLG = ConvertToString(row["KIROKUFLG"]);
                        record.SYUKKETU = ConvertToInt32(row["SYUKKETU"]);
                        record.EXTEND7 = ConvertToString(row["EXTEND7"]);
                        record.EXTEND8 = ConvertToString(row["EXTEND8"]);
                    }
                    this.Items = entryList.ToArray();
                }
                return 0;
            } catch (System.Exception) {
                throw;
            }
        }
    }
    
    
    /// <summary>
    /// アダプタのCommandTextのプレースホルダに対応するパラメータを保つクラス
    /// </summary>
    public class SQL_SELb780Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;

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
    }
}

#pragma warning restore 1591
