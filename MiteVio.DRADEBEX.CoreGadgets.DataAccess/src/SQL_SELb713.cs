namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Collections;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb713Unit {
        
        private int rOUNDNOField;
        
        private string rOUNDMEIField;
        
        private int kUMINOField;
        
        private string hIDUKEField;
        
        private string kAISIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ROUNDNO {
            get {
                return this.rOUNDNOField;
            }
            set {
                this.rOUNDNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KUMINO {
            get {
                return this.kUMINOField;
            }
            set {
                this.kUMINOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
            get {
                return this.hIDUKEField;
            }
            set {
                this.hIDUKEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KAISI {
            get {
                return this.kAISIField;
            }
            set {
                this.kAISIField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELb713 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELb713Unit> {
        
        private SQL_SELb713Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb713Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        #region Query Methods, Parameters and ResultSet
        
        override public string Id {
            get {
                return "SQL_SELb713";
            }
        }
        
        override public string Query {
            get {
                return "SELECT KEKKA.ROUNDNO, KEKKA.ROUNDMEI, KEKKA.KUMINO ,SUM(KEKKA.HIDUKE) AS HIDUKE,SUM(KEKKA.KAISI) AS KAISI, SUM(KEKKA.KUMISUU) AS KUMISUU FROM ( SELECT R.ROUNDNO, R.ROUNDMEI, K.KUMINO,R.HIDUKE,K.KAISI, 0 AS KUMISUU FROM TBL_ROUND R INNER JOIN TBL_KUMI K ON R.TAIKAINO = K.TAIKAINO " +
                        "AND R.KYOGINO = K.KYOGINO AND R.ROUNDNO = K.ROUNDNO AND R.SUBNO = K.SUBNO WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUBNO = @SUBNO UNION ALL SELECT R.ROUNDNO, R.ROUNDMEI, -1 AS KUMINO,0 AS HIDUKE,0 AS KAISI, C" +
                        "OUNT(KUMINO) AS KUMISUU FROM TBL_ROUND R INNER JOIN TBL_KUMI K ON R.TAIKAINO = K.TAIKAINO AND R.KYOGINO = K.KYOGINO AND R.ROUNDNO = K.ROUNDNO AND R.SUBNO = K.SUBNO WHERE R.TAIKAINO = @TAIKAINO AND R.KYOGINO = @KYOGINO AND R.SUB" +
                        "NO = @SUBNO GROUP BY R.ROUNDNO, R.ROUNDMEI ) KEKKA GROUP BY KEKKA.ROUNDNO, KEKKA.ROUNDMEI, KEKKA.KUMINO ORDER BY KEKKA.ROUNDNO, KEKKA.KUMINO";
            }
        }
        
        private SQL_SELb713Parameters parameters;
        
        public SQL_SELb713Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        protected DataSet resultSet;

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SELb713Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        #endregion       
        
        #region IEnumerable<SQL_SELb713Unit> Members

        IEnumerator<SQL_SELb713Unit> IEnumerable<SQL_SELb713Unit>.GetEnumerator() {
            foreach (SQL_SELb713Unit _unit in Items)
                yield return _unit;
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELb713Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELb713(SQL_SELb713Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;

                SqlParameterCollection paramCollection = cmd.Parameters;
                
                paramCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                paramCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                paramCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                adapter.Fill(resultSet);
                List<SQL_SELb713Unit> resultList = new List<SQL_SELb713Unit>();
                if(resultSet.Tables.Count >0 ){
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb713Unit tempUnit = new SQL_SELb713Unit();
                        resultList.Add(tempUnit);
                        tempUnit.ROUNDNO = ConvertToInt32(row["ROUNDNO"]);
                        tempUnit.ROUNDMEI = ConvertToString(row["ROUNDMEI"]);
                        tempUnit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        tempUnit.HIDUKE = ConvertToString(row["HIDUKE"]);
                        tempUnit.KAISI = ConvertToString(row["KAISI"]);
                    }

                    Items = resultList.ToArray();
                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
