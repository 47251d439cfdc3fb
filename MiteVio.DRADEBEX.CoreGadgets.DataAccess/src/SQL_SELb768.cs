namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELb768Unit {
        
        private string kOJINSYOZOKUTIMEIField;
        
        private int pRINTNOField;
        
        private bool pRINTNOFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private int cNTField;
        
        private bool cNTFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KOJINSYOZOKUTIMEI {
            get {
                return this.kOJINSYOZOKUTIMEIField;
            }
            set {
                this.kOJINSYOZOKUTIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PRINTNOSpecified {
            get {
                return this.pRINTNOFieldSpecified;
            }
            set {
                this.pRINTNOFieldSpecified = value;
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
        public int CNT {
            get {
                return this.cNTField;
            }
            set {
                this.cNTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CNTSpecified {
            get {
                return this.cNTFieldSpecified;
            }
            set {
                this.cNTFieldSpecified = value;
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
    public class SQL_SELb768 : QueryEvaluator, IEnumerable<SQL_SELb768Unit> {
        
        private SQL_SELb768Unit[] itemsField;
  
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELb768Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id
        {
            get { return "SQL_SELb768"; }
        }
        
        public override string Query
        {
            get { return "SELECT E.KOJINSYOZOKUTIMEI,F.PRINTNO,A.JYUNI,COUNT(A.JYUNI) AS CNT FROM TBL_RESULT AS A LEFT JOIN TBL_KYOGI AS B ON A.TAIKAINO = B.TAIKAINO AND A.KYOGINO = B.KYOGINO LEFT JOIN TBL_SYUMOKU_MASTER AS C ON B.SYUMOKUNO = C.SYUMOKUNO LEFT JOIN TBL_LANE AS D ON A.TAIKAINO = D.TAIKAINO AND A.KYOGINO = D.KYOGINO AND A.SUBNO = D.SUBNO AND A.ROUNDNO = D.ROUNDNO AND A.KUMINO = D.KUMINO AND A.LANE = D.LANE LEFT JOIN TBL_KYOGISYA AS E ON D.TAIKAINO = E.TAIKAINO AND D.KYOGISYANO = E.KYOGISYANO LEFT JOIN (SELECT SYOZOKUTIMEI,MIN(PRINTNO) AS PRINTNO FROM TBL_SYOZOKUTI GROUP BY SYOZOKUTIMEI ) AS F ON E.KOJINSYOZOKUTIMEI = F.SYOZOKUTIMEI WHERE A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND (A.ROUNDNO = @ROUNDNO_FINAL AND A.KUMINO = 1) AND C.SYUMOKUKUBUN != @SYUMOKUKUBUN_MIXED AND (0 < A.JYUNI AND A.JYUNI <= @JYUNI) GROUP BY A.JYUNI,E.KOJINSYOZOKUTIMEI,F.PRINTNO ORDER BY A.JYUNI,F.PRINTNO"; }
        }

        public SQL_SELb768Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public DataSet ResultSet { get { return resultSet; } }
        
        // IEnumerator
        IEnumerator<SQL_SELb768Unit>
        System.Collections.Generic.IEnumerable<SQL_SELb768Unit>.GetEnumerator()
        {
            foreach (SQL_SELb768Unit Unit in Items)
                yield return Unit;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<SQL_SELb768Unit>)this).GetEnumerator();
        }
        public SQL_SELb768Unit this[int index]
        {
            get { return Items[index]; }
        }

        // Constructor
        public SQL_SELb768(SQL_SELb768Parameters parameters)
        {
            this.parameters = parameters;

        }

        SQL_SELb768Parameters parameters;
        protected DataSet resultSet;

        // ExecuteQuery
        public override int ExecuteQuery()
        {
            resultSet = new DataSet();
            try
            {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand Command = sqlDataAdapter.SelectCommand;
                Command.Transaction = this.Transaction;
                SqlParameterCollection SqlParams = Command.Parameters;
            
                SqlParams.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                SqlParams.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                SqlParams.Add("@ROUNDNO_FINAL", SqlDbType.Int).Value = parameters.ROUNDNO_FINAL;
                if (parameters.SYUMOKUKUBUN_MIXED.HasValue) {
                    SqlParams.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = parameters.SYUMOKUKUBUN_MIXED;
                } else {
                    SqlParams.Add("@SYUMOKUKUBUN_MIXED", SqlDbType.Int).Value = DBNull.Value;
                }
                if (parameters.JYUNI.HasValue) {
                    SqlParams.Add("@JYUNI", SqlDbType.Int).Value = parameters.JYUNI;
                } else {
                    SqlParams.Add("@JYUNI", SqlDbType.Int).Value = DBNull.Value;
                }
                sqlDataAdapter.Fill(resultSet);
                
                List<SQL_SELb768Unit> array = new List<SQL_SELb768Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELb768Unit unit = new SQL_SELb768Unit();
                        array.Add(unit);
                        unit.KOJINSYOZOKUTIMEI = ConvertToString( row["KOJINSYOZOKUTIMEI"] );
                        unit.PRINTNO = ConvertToInt32( row["PRINTNO"] );
                        unit.JYUNI = ConvertToInt32( row["JYUNI"] );
                        unit.CNT = ConvertToInt32( row["CNT"] );

                    }
                    Items = array.ToArray();

                }
                return 0;
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
