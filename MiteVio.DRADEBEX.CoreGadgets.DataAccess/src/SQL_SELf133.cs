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
    public class SQL_SELf133 : QueryEvaluator, IEnumerable<SQL_SELf133Unit> {
        private SQL_SELf133Unit[] itemsField;
        
        private SQL_SELf133Parameters parameters;

        protected DataSet resultSet;

        public DataSet ResultSet {
            get { return resultSet; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf133Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id { get {return "SQL_SELf133";} }

        public override string Query { 
			get {
				return "SELECT KUMINO, KAISI, SYOSYU, KYOGIFLG FROM TBL_KUMI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO;";
			}
		}

        public SQL_SELf133Parameters Parameters {
            get { return  parameters;}
            set { parameters = value; }
        }

        public SQL_SELf133Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELf133Unit> Members

        System.Collections.Generic.IEnumerator<SQL_SELf133Unit> System.Collections.Generic.IEnumerable<SQL_SELf133Unit>.GetEnumerator() {
            foreach (SQL_SELf133Unit unit in Items)
                yield return unit;
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf133Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELf133(SQL_SELf133Parameters parameters) {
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
                adapter.Fill(resultSet);
                List<SQL_SELf133Unit> list = new List<SQL_SELf133Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow row in resultSet.Tables[0].Rows)
                    {
                        SQL_SELf133Unit unit = new SQL_SELf133Unit();
                        list.Add(unit);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
			            unit.KAISI = ConvertToString(row["KAISI"]);
			            unit.SYOSYU = ConvertToString(row["SYOSYU"]);
			            unit.KYOGIFLG = ConvertToInt32(row["KYOGIFLG"]);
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
    public class SQL_SELf133Unit {
        
        private int kUMINOField;
        
        private string kAISIField;
        
        private string sYOSYUField;
        
        private int kYOGIFLGField;
        
        private bool kYOGIFLGFieldSpecified;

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
