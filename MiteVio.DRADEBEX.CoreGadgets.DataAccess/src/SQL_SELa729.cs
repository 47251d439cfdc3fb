namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data.SqlClient;
    using System;
    using System.Data;
    using System.Collections.Generic;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa729 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa729Unit>
    {
        
        private SQL_SELa729Unit[] itemsField;
        
        private SQL_SELa729Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa729Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get { return "SQL_SELa729"; }
        }
        
        public override string Query {
            get { return "SELECT KYOGIMEI FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO"; }
        }
        
        public SQL_SELa729Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SELa729Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        IEnumerator<SQL_SELa729Unit> System.Collections.Generic.IEnumerable<SQL_SELa729Unit>.GetEnumerator()
        {
            foreach (SQL_SELa729Unit t in Items)
                yield return t;
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELa729Unit>)this).GetEnumerator();    
        }
        
        public SQL_SELa729(SQL_SELa729Parameters parameters)
        {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter ad = new SqlDataAdapter(this.Query, Connection);
                SqlCommand cmd = ad.SelectCommand;
                cmd.Transaction = this.Transaction;
                SqlParameterCollection coll = cmd.Parameters;
                coll.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                coll.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;

                ad.Fill(this.resultSet);

                List<SQL_SELa729Unit> lst =  new List<SQL_SELa729Unit>();
                if (this.resultSet.Tables.Count > 0) {
                    foreach (DataRow row in this.resultSet.Tables[0].Rows) {
                        SQL_SELa729Unit unit = new SQL_SELa729Unit();
                        lst.Add(unit);
                        unit.KYOGIMEI = ConvertToString(row["KYOGIMEI"]);
                    }

                    this.Items = lst.ToArray();
                }

                return 0;
            } catch (Exception) {
                throw;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SELa729Unit {
        
        private string kYOGIMEIField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KYOGIMEI {
            get {
                return this.kYOGIMEIField;
            }
            set {
                this.kYOGIMEIField = value;
            }
        }
    }
}
