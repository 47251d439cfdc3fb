#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Data;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf142 : QueryEvaluator, IEnumerable<SQL_SELf142Unit> {
        
        private SQL_SELf142Unit[] itemsField;
        
        private SQL_SELf142Parameters parameters;
        
        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf142Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELf142";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(L.ID) AS KUKANSUU, K.KUMINO, K.KAISI, K.SYOSYU, K.KYOGIFLG " +
       "  FROM TBL_ROUND AS R " +
       "  LEFT JOIN TBL_KUMI AS K " +
       "    ON K.TAIKAINO = R.TAIKAINO " +
       "   AND K.KYOGINO = R.KYOGINO " +
       "   AND K.SUBNO = R.SUBNO " +
       "   AND K.ROUNDNO = R.ROUNDNO " +
       "   AND KUMINO = 1 " +
       "  LEFT JOIN TBL_KYOGI AS KG " +
       "    ON KG.TAIKAINO = R.TAIKAINO " +
       "   AND KG.KYOGINO = R.KYOGINO " +
       "  LEFT JOIN TBL_LAP AS L " +
       "    ON L.SYUMOKUNO = KG.SYUMOKUNO " +
       " WHERE R.TAIKAINO = @TAIKAINO " +
       "   AND R.KYOGINO = @KYOGINO " +
       "   AND R.SUBNO = @SUBNO " +
       "   AND R.ROUNDNO = @ROUNDNO " +
       "GROUP BY K.KUMINO, K.KAISI, K.SYOSYU, K.KYOGIFLG";
            }
        }
        
        /// <remarks/>
        public SQL_SELf142Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }

        public SQL_SELf142Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf142Unit> メンバ

        IEnumerator<SQL_SELf142Unit> IEnumerable<SQL_SELf142Unit>.GetEnumerator() {
            foreach (SQL_SELf142Unit unit in this.Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return (this as IEnumerable<SQL_SELf142Unit>).GetEnumerator();
        }

        #endregion

        public SQL_SELf142(SQL_SELf142Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();

            try {
                // アダプタを準備
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                
                // パラメータ群をセット
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;

                SqlParameterCollection prms = command.Parameters;
                {
                    prms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
                    prms.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = this.parameters.KYOGINO;
                    prms.Add("@SUBNO", System.Data.SqlDbType.Int).Value = this.parameters.SUBNO;
                    prms.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = this.parameters.ROUNDNO;
                }

                // 抽出
                adapter.Fill(this.resultSet);

                // Itemsを作成
                List<SQL_SELf142Unit> list = new List<SQL_SELf142Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELf142Unit unit = new SQL_SELf142Unit();
                        list.Add(unit);

                        unit.KUKANSUU = ConvertToInt32(row["KUKANSUU"]);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.KAISI = ConvertToString(row["KAISI"]);
                        unit.SYOSYU = ConvertToString(row["SYOSYU"]);
                        unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                    }

                    // 一つのデータテーブルの中の行数が取得件数でもあるから、
                    // 規定数でクリッピングは不要。
                    this.Items = list.ToArray();
                }

                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SQL_SELf142Unit {
        
        private int kUKANSUUField;

        private bool kUKANSUUFieldSpecified;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private string kAISIField;
        
        private string sYOSYUField;
        
        private int kYOGIFLGField;

        private bool kYOGIFLGFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUKANSUU {
            get {
                return this.kUKANSUUField;
            }
            set {
                this.kUKANSUUField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUKANSUUSpecified {
            get {
                return this.kUKANSUUFieldSpecified;
            }
            set {
                this.kUKANSUUFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMINOSpecified {
            get {
                return this.kUMINOFieldSpecified;
            }
            set {
                this.kUMINOFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYOSYU {
            get {
                return this.sYOSYUField;
            }
            set {
                this.sYOSYUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KYOGIFLG {
            get {
                return this.kYOGIFLGField;
            }
            set {
                this.kYOGIFLGField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KYOGIFLGSpecified {
            get {
                return this.kYOGIFLGFieldSpecified;
            }
            set {
                this.kYOGIFLGFieldSpecified = value;
            }
        }
    }
}
#pragma warning restore 1591
