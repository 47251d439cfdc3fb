namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    using System.ComponentModel.Design;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELf14b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELf14bUnit>, System.Collections.IEnumerable {
        
        private SQL_SELf14bUnit[] itemsField;
        
        private SQL_SELf14bParameters parameters;
        
        protected DataSet resultSet;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELf14bUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SELf14b";
            }
        }
        
        public override string Query {
            get {
                return "SELECT KUMINO, LANE, SIGINO, EXTEND1 FROM TBL_RESULT_SIGI \r\nWHERE TAIKAINO =" +
                    " @TAIKAINO \r\nAND KYOGINO = @KYOGINO \r\nAND SUBNO = @SUBNO \r\nAND ROUNDNO = @" +
                    "ROUNDNO \r\nAND SIGINO <= @SIGINO \r\nORDER BY KUMINO, LANE, SIGINO";
            }
        }

        /// <remarks/>
        public SQL_SELf14bParameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELf14bUnit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SELf14bUnit> System.Collections.Generic.IEnumerable<SQL_SELf14bUnit>.GetEnumerator() {
            SQL_SELf14bUnit item;
            SQL_SELf14bUnit[] items = this.Items;
            int i = 0;
            for (; (i < items.Length); i = (i + 1)) {
                item = items[i];
                yield return item;
            }
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SELf14bUnit>)(this)).GetEnumerator();
        }

        public SQL_SELf14b(SQL_SELf14bParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            try {
                resultSet = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = da.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection paramColl = cmd.Parameters;
                paramColl.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                paramColl.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                paramColl.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
                paramColl.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
                paramColl.Add("@SIGINO", SqlDbType.Int).Value = parameters.SIGINO;
                da.Fill(resultSet);
                List<SQL_SELf14bUnit> lst = new List<SQL_SELf14bUnit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SELf14bUnit unit = new SQL_SELf14bUnit();
                        lst.Add(unit);
                        unit.KUMINO = ConvertToInt32(row["KUMINO"]);
                        unit.LANE = ConvertToInt32(row["LANE"]);
                        unit.SIGINO = ConvertToInt32(row["SIGINO"]);
                        unit.EXTEND1 = ConvertToString(row["EXTEND1"]);
                    }
                    this.Items = lst.ToArray();
                }
            }
            catch (System.Exception) {
                throw;
            }
            return 0;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELf14bUnit {
        
        private int kUMINOField;
        
        private int lANEField;
        
        private int sIGINOField;
        
        private string eXTEND1Field;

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
        public int LANE {
            get {
                return this.lANEField;
            }
            set {
                this.lANEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SIGINO {
            get {
                return this.sIGINOField;
            }
            set {
                this.sIGINOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EXTEND1 {
            get {
                return this.eXTEND1Field;
            }
            set {
                this.eXTEND1Field = value;
            }
        }
    }
}
