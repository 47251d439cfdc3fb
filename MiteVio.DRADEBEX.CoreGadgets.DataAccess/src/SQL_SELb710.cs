using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb711Unit {
        
        private int kUMIField;
        
        private bool kUMIFieldSpecified;
        
        private int lANEField;
        
        private bool lANEFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private string kIROKUField;
        
        private int sENSYUNOField;
        
        private int kYOGINOField;
        
        private string kYOGIMEIField;
        
        private string kYOGISYAMEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMI {
            get {
                return this.kUMIField;
            }
            set {
                this.kUMIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KUMISpecified {
            get {
                return this.kUMIFieldSpecified;
            }
            set {
                this.kUMIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LANESpecified {
            get {
                return this.lANEFieldSpecified;
            }
            set {
                this.lANEFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JYUNI {
            get {
                return this.jYUNIField;
            }
            set {
                this.jYUNIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JYUNISpecified {
            get {
                return this.jYUNIFieldSpecified;
            }
            set {
                this.jYUNIFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SENSYUNO {
            get {
                return this.sENSYUNOField;
            }
            set {
                this.sENSYUNOField = value;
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
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGISYAMEI {
            get {
                return this.kYOGISYAMEIField;
            }
            set {
                this.kYOGISYAMEIField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb710 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb710Unit> {

        /// <remarks/>
        private SQL_SELb710Parameters parameters;
        /// <remarks/>
        protected DataSet resultSet;
        /// <remarks/>
        private SQL_SELb710Unit[] itemsField;

        /// <remarks/>
        public override string Id {
            get {
                string id = "SQL_SELb710";
                return id;
            }
        }

        /// <remarks/>
        public override string Query {
            get {
                string query = "SELECT TAIKAINO , KYOGINO , SUBNO , ROUNDNO , KUMINO , ROUNDMEI , LAPID , " +
                    "LAPMEI , NUMBER , KIROKU , KYOGIFLG2 " +
                    "FROM ( SELECT ROUND.TAIKAINO , ROUND.KYOGINO , ROUND.SUBNO , ROUND.ROUNDNO , KUMI.KUMINO , ROUND.ROUNDMEI , LAP_MASTER_INF.ID AS LAPID , LAP_MASTER_INF.LAPMEI , RESULT_LAP.NUMBER , RESULT_LAP.KIROKU , ISNULL(RESULT_LAP.KYOGIFLG2, 0) AS KYOGIFLG2 " +
                      "FROM ( SELECT LAP.SYUMOKUNO , LAP.LAPNO , LAP.ID , LAP_MASTER.LAPMEI FROM TBL_SYUMOKU_MASTER SYUMOKU_MASTER " +
                      "INNER JOIN TBL_LAP LAP ON SYUMOKU_MASTER.SYUMOKUNO = LAP.SYUMOKUNO " +
                      "INNER JOIN TBL_LAP_MASTER LAP_MASTER ON LAP.LAPNO = LAP_MASTER.LAPNO ) AS LAP_MASTER_INF " +
                      "INNER JOIN DBO.TBL_ROUND ROUND ON ROUND.SUBNO = LAP_MASTER_INF.SYUMOKUNO " +
                      "LEFT OUTER JOIN TBL_KUMI KUMI ON ROUND.TAIKAINO = KUMI.TAIKAINO AND ROUND.KYOGINO = KUMI.KYOGINO AND ROUND.SUBNO = KUMI.SUBNO AND ROUND.ROUNDNO = KUMI.ROUNDNO " +
                      "LEFT OUTER JOIN TBL_RESULT_LAP RESULT_LAP ON KUMI.TAIKAINO = RESULT_LAP.TAIKAINO AND KUMI.KYOGINO = RESULT_LAP.KYOGINO AND " +
                      "KUMI.SUBNO = RESULT_LAP.SUBNO AND KUMI.ROUNDNO = RESULT_LAP.ROUNDNO AND KUMI.KUMINO = RESULT_LAP.KUMINO AND LAP_MASTER_INF.LAPNO = RESULT_LAP.LAPNO ) KEKKA " +
                      "WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO " +
                      "ORDER BY KUMINO, LAPID";
                return query;
            }
        }

        /// <remarks/>
        public SQL_SELb710Parameters Parameters {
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
                return resultSet;
            }
        }
        
        /// <remarks/>
        public SQL_SELb710Unit this[int index] {
            get { return this.Items[index]; }
        }

        #region IEnumerable<SQL_SELb710Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELb710Unit> System.Collections.Generic.IEnumerable<SQL_SELb710Unit>.GetEnumerator() {
            foreach (SQL_SELb710Unit item in this.Items) {
                yield return item;
            }
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb710Unit>)this).GetEnumerator();
        }

        #endregion
           
        /// <remarks/>
        public SQL_SELb710(SQL_SELb710Parameters parameters) {
            this.parameters = parameters;
        }

        /// <summary>
        /// データベースアクセスのためのメソッド（出力用の列が存在する場合はこちらのメソッドを使用する）
        /// </summary>
        /// <returns></returns>
        public override Int32 ExecuteQuery() {
            // データベースアクセスを実行し、戻り値を返す
            try {
                resultSet = new DataSet();
                
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;        // データベースアクセス
                
                command.Transaction = Transaction;
                
                SqlParameterCollection paramlist = command.Parameters;
                
                paramlist.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                paramlist.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                paramlist.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;

                adapter.Fill(resultSet);
 
                List<SQL_SELb710Unit> outList = new List<SQL_SELb710Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb710Unit readData = new SQL_SELb710Unit();
                        outList.Add(readData);
                        readData.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
                        readData.KYOGINO = ConvertToInt32(row["KYOGINO"]);
                        readData.SUBNO = ConvertToInt32(row["SUBNO"]);
                        readData.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        readData.KUMINO = ConvertToInt32(row["KUMINO"]);
                        readData.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        readData.LAPID = ConvertToInt32(row["LAPID"]);
                        readData.LAPMEI = ConvertToString(row["LAPMEI"]);
                        readData.NUMBER = ConvertToString(row["NUMBER"]);
                        readData.KIROKU = ConvertToDecimal(row["KIROKU"]);
                        readData.KYOGIFLG2 = ConvertToInt32(row["KYOGIFLG2"]);
                    }
                    this.Items = outList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb710Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    /// <remarks/>
    public class SQL_SELb710Parameters {

        /// <remarks/>
        private int TAIKAINO_;

        /// <remarks/>
        private int KYOGINO_;

        /// <remarks/>
        private int SUBNO_;
        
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
    }
}
