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
    public class SQL_SEL033a : QueryEvaluator, IEnumerable<SQL_SEL033aUnit> {
        
        private SQL_SEL033aUnit[] itemsField;

        private SQL_SEL033aParameters parameters;

        protected DataSet resultSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL033aUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL033a";
            }
        }

        public override string Query {
            get {
                return "SELECT KUMINO, KAISI, STARTTIME FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
            }
        }


        public SQL_SEL033aParameters Parameters {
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

        public SQL_SEL033aUnit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SEL033aUnit> メンバ

        IEnumerator<SQL_SEL033aUnit> IEnumerable<SQL_SEL033aUnit>.GetEnumerator() {
            foreach (SQL_SEL033aUnit unit in Items) {
                yield return unit;
            }
        }

        #endregion

        #region IEnumerable メンバ

        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL033aUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SEL033a(SQL_SEL033aParameters parameters) {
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

                List<SQL_SEL033aUnit> units = new List<SQL_SEL033aUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL033aUnit Unit = new SQL_SEL033aUnit();
                        units.Add(Unit);

                        //<-- ↓↓↓結果行セットの内容(DBのカラム数から生成)
                        Unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        Unit.KAISI = ConvertToString(row["KAISI"]);
                        Unit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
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
    public class SQL_SEL033aUnit {
        
        private int kUMINOField;
        
        private string kAISIField;
        
        private decimal sTARTTIMEField;
        
        private bool sTARTTIMEFieldSpecified;
        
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
        public decimal STARTTIME {
            get {
                return this.sTARTTIMEField;
            }
            set {
                this.sTARTTIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STARTTIMESpecified {
            get {
                return this.sTARTTIMEFieldSpecified;
            }
            set {
                this.sTARTTIMEFieldSpecified = value;
            }
        }
    }
}
