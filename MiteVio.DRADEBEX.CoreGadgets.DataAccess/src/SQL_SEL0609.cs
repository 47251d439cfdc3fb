namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0609 : QueryEvaluator, IEnumerable<SQL_SEL0609Unit> {
        
        private SQL_SEL0609Unit[] itemsField;

        private SQL_SEL0609Parameters parameters;

        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0609Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL0609";
            }
        }

        public override string Query {
            get {
                return "SELECT KUMINO , KYOGIFLG, HOST FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }


        public SQL_SEL0609Parameters Parameters {
            get {
                return parameters;
            }
            set {
                parameters = value;
            }
        }

        public DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        public SQL_SEL0609Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL0609Unit> メンバ

        IEnumerator<SQL_SEL0609Unit> IEnumerable<SQL_SEL0609Unit>.GetEnumerator() {
            foreach (SQL_SEL0609Unit unit in Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0609Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL0609(SQL_SEL0609Parameters parameters) {
            this.parameters = parameters;
        }

        #region IQueryEvaluator メンバ

        public override int ExecuteQuery() {
            resultSet = new DataSet();

            try {
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection); // 文章QでSELECT
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection prm = cmd.Parameters;
                prm.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                prm.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                prm.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                prm.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;

                da.Fill(resultSet);

                List<SQL_SEL0609Unit> units = new List<SQL_SEL0609Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0609Unit Unit = new SQL_SEL0609Unit();
                        units.Add(Unit);

                        //<-- ↓↓↓結果行セットの内容(DBのカラム数から生成)
                        Unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        Unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
                        Unit.HOST = ConvertToString(row["HOST"]);
                        //--> ↑↑↑結果行セットの内容(DBのカラム数から生成)
                    }

                    Items = units.ToArray();
                }
            } catch (System.Exception) {
                throw;
            }

            return 0; // 0 で成功
        }

        #endregion
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0609Unit {
        
        private int kUMINOField;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;
        
        private string hOSTField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HOST {
            get {
                return this.hOSTField;
            }
            set {
                this.hOSTField = value;
            }
        }
    }
}
