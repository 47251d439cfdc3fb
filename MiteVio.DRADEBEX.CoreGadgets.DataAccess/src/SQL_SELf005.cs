namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf005 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf005Unit>, System.Collections.IEnumerable  {
        
        private SQL_SELf005Unit[] itemsField;

        private SQL_SELf005Parameters parameters;

        protected DataSet resultSet;

        public override string Id {
            get { return "SQL_SELf005"; }
        }

        public override string Query {
            get { return 
                    @"SELECT AB.KYOGIMEI + ' ' + ISNULL(C.SYUMOKUMEI,'') AS KYOGIMEI, AB.ROUNDMEI AS ROUNDMEI FROM ( SELECT A.TAIKAINO, A.KYOGINO, B.SUBNO, B.ROUNDNO, A.KYOGIMEI, B.ROUNDMEI FROM TBL_KYOGI AS A INNER JOIN TBL_ROUND AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO ) AS AB LEFT JOIN TBL_SYUMOKU_MASTER AS C ON AB.SUBNO = C.SYUMOKUNO WHERE AB.TAIKAINO = @TAIKAINO AND AB.KYOGINO = @KYOGINO AND AB.SUBNO = @SUBNO AND AB.ROUNDNO = @ROUNDNO UNION SELECT AB.KYOGIMEI AS KYOGIMEI, '' AS ROUNDMEI FROM ( SELECT A.TAIKAINO AS TAIKAINO, A.KYOGINO AS KYOGINO, 0 AS SUBNO, A.KYOGIMEI AS KYOGIMEI, '' AS ROUNDMEI FROM TBL_KYOGI AS A INNER JOIN TBL_SYUMOKU_MASTER AS C ON A.SYUMOKUNO = C.SYUMOKUNO AND C.SYUMOKUKUBUN = 8 ) AS AB WHERE AB.TAIKAINO = @TAIKAINO AND AB.KYOGINO = @KYOGINO AND AB.SUBNO = @SUBNO;"; 
                }
        }

        public SQL_SELf005Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public DataSet ResultSet {
            get { return resultSet; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf005Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SELf005Unit this[int index] {
            get {
                return this.Items[index];
            }
        }

        #region IEnumerable<SQL_SELf005Unit> メンバ

        System.Collections.Generic.IEnumerator<SQL_SELf005Unit> System.Collections.Generic.IEnumerable<SQL_SELf005Unit>.GetEnumerator() {
            foreach (SQL_SELf005Unit item in Items)
	            yield return item;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELf005Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELf005(SQL_SELf005Parameters parameters)
            : base() {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            resultSet = new DataSet();
            try {
                // 指定したクエリに対して、DataAdapterを生成
                SqlDataAdapter dataAdapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParam = command.Parameters;
                sqlParam.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                sqlParam.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                sqlParam.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                sqlParam.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                dataAdapter.Fill(this.resultSet);

                List<SQL_SELf005Unit> items = new List<SQL_SELf005Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow dr in resultSet.Tables[0].Rows) {
                        SQL_SELf005Unit unit = new SQL_SELf005Unit();
                        items.Add(unit);
                        unit.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
                        unit.ROUNDMEI = ConvertToString(dr["ROUNDMEI"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch {
                throw;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf005Unit {
        
        private string kYOGIMEIField;
        
        private string rOUNDMEIField;
        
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
        public string ROUNDMEI {
            get {
                return this.rOUNDMEIField;
            }
            set {
                this.rOUNDMEIField = value;
            }
        }
    }
}
