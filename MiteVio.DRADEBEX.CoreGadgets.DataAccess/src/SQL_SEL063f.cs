namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL063f : QueryEvaluator, IEnumerable<SQL_SEL063fUnit> {
        
        private SQL_SEL063fUnit[] itemsField;
        
        private SQL_SEL063fParameters parameters;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL063fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SEL063f";
            }
        }

        public override string Query {
            get {
                return @"SELECT TL.ID, A.KIROKU AS TUKATIME, B.KIROKU AS STARTTIME FROM TBL_KYOGI AS TK, TBL_LAP AS TL LEFT OUTER JOIN TBL_RESULT_SIGI AS A ON A.TAIKAINO = @TAIKAINO AND A.KYOGINO = @KYOGINO AND A.SUBNO = @SUBNO AND A.ROUNDNO = @ROUNDNO AND A.KUMINO = @KUMINO AND A.LANE = @LANE AND A.SIGINO = TL.ID * 2 LEFT OUTER JOIN TBL_RESULT_SIGI AS B ON B.TAIKAINO = @TAIKAINO AND B.KYOGINO = @KYOGINO AND B.SUBNO = @SUBNO AND B.ROUNDNO = @ROUNDNO AND B.KUMINO = @KUMINO AND B.LANE = @LANE AND B.SIGINO = TL.ID * 2 - 1 WHERE TK.TAIKAINO = @TAIKAINO AND TK.KYOGINO = @KYOGINO AND TL.SYUMOKUNO = TK.SYUMOKUNO AND TL.ID <= @LAPNO";
            }
        }


        public SQL_SEL063fParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }

        protected System.Data.DataSet resultSet;
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }


        public SQL_SEL063fUnit this[int index] {
            get { return Items[index]; }
        }

        #region IEnumerable Members

        IEnumerator<SQL_SEL063fUnit> IEnumerable<SQL_SEL063fUnit>.GetEnumerator() {
            foreach(var item in Items) yield return item;
            yield break;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL063fUnit>) this).GetEnumerator();
        }

        #endregion
        
        
        public SQL_SEL063f(SQL_SEL063fParameters parameters) {
            this.Parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query, Connection);
                SqlCommand selectCommand = sqlDataAdapter.SelectCommand;
                selectCommand.Transaction = Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;
                parameters.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
                parameters.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
                parameters.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
                parameters.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
                parameters.Add("@KUMINO", SqlDbType.Int).Value = this.parameters.KUMINO;
                parameters.Add("@LANE", SqlDbType.Int).Value = this.parameters.LANE;
                parameters.Add("@LAPNO", SqlDbType.Int).Value = this.parameters.LAPNO;
                sqlDataAdapter.Fill(this.resultSet);
                var items = new List<SQL_SEL063fUnit>();
                if(resultSet.Tables.Count > 0) {
                    foreach(System.Data.DataRow dataRow in resultSet.Tables[0].Rows) {
                        var item = new SQL_SEL063fUnit();
                        items.Add(item);
                        item.ID = ConvertToInt32(dataRow["ID"]);
                        item.TUKATIME = ConvertToDecimal(dataRow["TUKATIME"]);
                        item.STARTTIME = ConvertToDecimal(dataRow["STARTTIME"]);
                    }
                    this.Items = items.ToArray();
                }
                return 0;
            }
            catch(Exception) { throw; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL063fUnit {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private decimal tUKATIMEField;
        
        private bool tUKATIMEFieldSpecified;
        
        private decimal sTARTTIMEField;
        
        private bool sTARTTIMEFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IDSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TUKATIME {
            get {
                return this.tUKATIMEField;
            }
            set {
                this.tUKATIMEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TUKATIMESpecified {
            get {
                return this.tUKATIMEFieldSpecified;
            }
            set {
                this.tUKATIMEFieldSpecified = value;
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
