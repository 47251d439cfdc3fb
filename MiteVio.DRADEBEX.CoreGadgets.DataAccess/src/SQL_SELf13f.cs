namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf13f : QueryEvaluator, IEnumerable<SQL_SELf13fUnit> {
        private SQL_SELf13fUnit[] itemsField;
        
        private SQL_SELf13fParameters parameters;

        protected DataSet resultSet;

        public DataSet ResultSet {
            get { return resultSet; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf13fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get {return "SQL_SELf13f";} }

        public override string Query { 
			get {
                return "SELECT T.SYUKEIMEI, TKK.SYUKEINO, TKK.JYUNI, TKK.TOKUTEN, ST.SYOZOKUTIMEI AS SYUKEITAISYOUMEI" +
               " FROM TBL_TAIKOU AS T" +
               " LEFT JOIN TBL_TAIKOU_KEKKA AS TKK" +
               " ON TKK.TAIKAINO = T.TAIKAINO AND TKK.TAIKOSENNO = T.TAIKOSENNO" +
               " LEFT JOIN TBL_SYOZOKUTI AS ST" +
               " ON ST.SYOZOKUTINO = TKK.SYOZOKU" +
               " WHERE T.TAIKAINO = @TAIKAINO" +
               " AND T.TAIKOSENNO = @TAIKOSENNO" +
               " AND TKK.JYUNI > 0 AND TKK.TOKUTEN > 0" +
               " ORDER BY TKK.JYUNI, TKK.TOKUTEN"
                ;
			}
		}

        public SQL_SELf13fParameters Parameters {
            get { return  parameters;}
            set { parameters = value; }
        }

        public SQL_SELf13fUnit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELf13fUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SELf13fUnit> System.Collections.Generic.IEnumerable<SQL_SELf13fUnit>.GetEnumerator() {
            foreach (SQL_SELf13fUnit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf13fUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELf13f(SQL_SELf13fParameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet  = new DataSet();
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection p = cmd.Parameters;
                // Parameter list add
                p.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
                p.Add("@TAIKOSENNO", System.Data.SqlDbType.Int).Value = parameters.TAIKOSENNO;
                adapter.Fill(resultSet);
                List<SQL_SELf13fUnit> list = new List<SQL_SELf13fUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf13fUnit unit = new SQL_SELf13fUnit();
                        list.Add(unit);
                        unit.SYUKEIMEI = ConvertToString(row["SYUKEIMEI"]);
			            unit.SYUKEINO = ConvertToInt32(row["SYUKEINO"]);
			            unit.JYUNI = ConvertToInt32(row["JYUNI"]);
			            unit.TOKUTEN = ConvertToDecimal(row["TOKUTEN"]);
			            unit.SYUKEITAISYOUMEI = ConvertToString(row["SYUKEITAISYOUMEI"]);
                    }
                    Items = list.ToArray();
                }
                return 0;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf13fUnit {
        
        private string sYUKEIMEIField;
        
        private int sYUKEINOField;
        
        private bool sYUKEINOFieldSpecified;
        
        private int jYUNIField;
        
        private bool jYUNIFieldSpecified;
        
        private decimal tOKUTENField;
        
        private bool tOKUTENFieldSpecified;
        
        private string sYUKEITAISYOUMEIField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEIMEI {
            get {
                return this.sYUKEIMEIField;
            }
            set {
                this.sYUKEIMEIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUKEINO {
            get {
                return this.sYUKEINOField;
            }
            set {
                this.sYUKEINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SYUKEINOSpecified {
            get {
                return this.sYUKEINOFieldSpecified;
            }
            set {
                this.sYUKEINOFieldSpecified = value;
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
        public decimal TOKUTEN {
            get {
                return this.tOKUTENField;
            }
            set {
                this.tOKUTENField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOKUTENSpecified {
            get {
                return this.tOKUTENFieldSpecified;
            }
            set {
                this.tOKUTENFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUKEITAISYOUMEI {
            get {
                return this.sYUKEITAISYOUMEIField;
            }
            set {
                this.sYUKEITAISYOUMEIField = value;
            }
        }
    }
}
