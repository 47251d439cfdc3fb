using System.Xml.Serialization;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0902 : QueryEvaluator, IEnumerable<SQL_SEL0902Unit> {
        
        private SQL_SEL0902Unit[] itemsField;

        private SQL_SEL0902Parameters parameters;

        protected System.Data.DataSet resultSet;

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0902Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                itemsField = value;
            }
        }

        public override string Id {
            get { return "SQL_SEL0902"; }
        }

        public override string Query {
            get {
                    return
      "SELECT * FROM TBL_PRINT WHERE STATUS = @STATUS AND TYPENO = @TYPENO;"; 
            }
        }

        public SQL_SEL0902Parameters Parameters {
            get { return parameters; }
            set { parameters = value; }
        }

        public System.Data.DataSet ResultSet {
            get { return resultSet; }
        }

        public SQL_SEL0902Unit this[int index] {
            get { return Items[index]; }
        }

        IEnumerator<SQL_SEL0902Unit> IEnumerable<SQL_SEL0902Unit>.GetEnumerator() {
            foreach ( SQL_SEL0902Unit item in Items ) {
                yield return item;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return ( ( IEnumerable<SQL_SEL0902Unit> )this ).GetEnumerator();
        }

        public SQL_SEL0902(SQL_SEL0902Parameters parameters) {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            SqlDataAdapter da = null;
            SqlCommand cmd = null;
            SqlParameterCollection ps = null;
            int retval;
            try {
                da = new SqlDataAdapter(this.Query, this.Connection);
                cmd = da.SelectCommand;
                cmd.Transaction = this.Transaction;
                ps = cmd.Parameters;
                if (this.parameters.STATUS != null) {
                    ps.Add("@STATUS", SqlDbType.Int).Value = this.parameters.STATUS;
                }
                else {
                    ps.Add("@STATUS", SqlDbType.Int).Value = DBNull.Value;
                }
                if (this.parameters.TYPENO != null) {
                    ps.Add("@TYPENO", SqlDbType.Int).Value = this.parameters.TYPENO;
                }
                else {
                    ps.Add("@TYPENO", SqlDbType.Int).Value = DBNull.Value;
                }
                da.Fill(this.resultSet);
                List<SQL_SEL0902Unit> units = new List<SQL_SEL0902Unit>();
                if (resultSet.Tables.Count > 0) {
                    foreach (DataRow row in resultSet.Tables[0].Rows) {
                        SQL_SEL0902Unit unit = new SQL_SEL0902Unit();
                        units.Add(unit);
                        unit.PRINTNO = QueryEvaluator.ConvertToInt32(row["PRINTNO"]);
                        unit.TYPENO = QueryEvaluator.ConvertToInt32(row["TYPENO"]);
                        unit.STATUS = QueryEvaluator.ConvertToInt32(row["STATUS"]);
                        unit.IMAGE = QueryEvaluator.ConvertToByteSequence(row["IMAGE"]);
                    }
                    this.Items = units.ToArray();
                }
                retval = 0;
            }
            catch (Exception) {
                throw;
            }
            return retval;
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0902Unit {
    
        private int pRINTNOField;
    
        private int tYPENOField;
    
        private bool tYPENOFieldSpecified;
    
        private int sTATUSField;
    
        private bool sTATUSFieldSpecified;
    
        private byte[] iMAGEField;
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PRINTNO {
            get {
                return this.pRINTNOField;
            }
            set {
                this.pRINTNOField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TYPENO {
            get {
                return this.tYPENOField;
            }
            set {
                this.tYPENOField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TYPENOSpecified {
            get {
                return this.tYPENOFieldSpecified;
            }
            set {
                this.tYPENOFieldSpecified = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool STATUSSpecified {
            get {
                return this.sTATUSFieldSpecified;
            }
            set {
                this.sTATUSFieldSpecified = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] IMAGE {
            get {
                return this.iMAGEField;
            }
            set {
                this.iMAGEField = value;
            }
        }
    }
}
