namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Collections.Generic;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf12e : QueryEvaluator, IEnumerable<SQL_SELf12eUnit> {
        private SQL_SELf12eUnit[] itemsField;
        
        private SQL_SELf12eParameters parameters;

        protected DataSet resultSet;

        public DataSet ResultSet {
            get { return resultSet; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf12eUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get {return "SQL_SELf12e";} }

        public override string Query { 
			get {
				return "SELECT KAISI, STARTTIME FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO;";
			}
		}

        public SQL_SELf12eParameters Parameters {
            get { return  parameters;}
            set { parameters = value; }
        }

        public SQL_SELf12eUnit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELf12eUnit> Members

        System.Collections.Generic.IEnumerator<SQL_SELf12eUnit> System.Collections.Generic.IEnumerable<SQL_SELf12eUnit>.GetEnumerator() {
            foreach (SQL_SELf12eUnit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf12eUnit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELf12e(SQL_SELf12eParameters parameters) {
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
                p.Add("@KYOGINO", System.Data.SqlDbType.Int).Value = parameters.KYOGINO;
                p.Add("@SUBNO", System.Data.SqlDbType.Int).Value = parameters.SUBNO;
                p.Add("@ROUNDNO", System.Data.SqlDbType.Int).Value = parameters.ROUNDNO;
                p.Add("@KUMINO", System.Data.SqlDbType.Int).Value = parameters.KUMINO;
                adapter.Fill(resultSet);
                List<SQL_SELf12eUnit> list = new List<SQL_SELf12eUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf12eUnit unit = new SQL_SELf12eUnit();
                        list.Add(unit);
                        unit.KAISI = ConvertToString(row["KAISI"]);
			            unit.STARTTIME = ConvertToDecimal(row["STARTTIME"]);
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf12eUnit {
        
        private string kAISIField;
        
        private decimal sTARTTIMEField;
        
        private bool sTARTTIMEFieldSpecified;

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
