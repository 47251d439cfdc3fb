#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL025d : QueryEvaluator, IEnumerable<SQL_SEL025dUnit>  {
        
        private SQL_SEL025dUnit[] itemsField;
        
        private SQL_SEL025dParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL025d";
            }
        }
        
        public override string Query {
            get {
                return @"SELECT COUNT(*) COUNT FROM TBL_ROUND WHERE TAIKAINO = @TAIKAINO AND KYOGINO IN (SELECT KYOGINO FROM TBL_KYOGI WHERE TAIKAINO = @TAIKAINO)";
            }
        }
        
        public SQL_SEL025dParameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet {
            get {
                return resultSet;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL025dUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public SQL_SEL025dUnit this[int index] {
            get {
                return Items[index];
            }
        }
        
        IEnumerator<SQL_SEL025dUnit> IEnumerable<SQL_SEL025dUnit>.GetEnumerator() {
            foreach (SQL_SEL025dUnit unit in Items) {
                yield return unit;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL025dUnit>)this).GetEnumerator();
        }
        
        public SQL_SEL025d(SQL_SEL025dParameters parameters) {
            this.parameters = parameters;
        }
        
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand cmd = adapter.SelectCommand;
                cmd.Transaction = Transaction;
                SqlParameterCollection param = cmd.Parameters;
                        
                param.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
                        
                
                adapter.Fill(resultSet);
                List<SQL_SEL025dUnit> resultList = new List<SQL_SEL025dUnit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
					{
						SQL_SEL025dUnit unit = new SQL_SEL025dUnit();
						resultList.Add(unit);
                        unit.COUNT = ConvertToInt32(dataRow["COUNT"]);
                    }
                    Items = resultList.ToArray();
                }                          
                return 0;
            }
            catch (System.Exception) {
                throw;
            }
        }        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL025dUnit {
        
        private int cOUNTField;
        
        private bool cOUNTFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool COUNTSpecified {
            get {
                return this.cOUNTFieldSpecified;
            }
            set {
                this.cOUNTFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
