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
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0262 : QueryEvaluator, IEnumerable<SQL_SEL0262Unit> {
        
        private SQL_SEL0262Unit[] itemsField;
        
        private SQL_SEL0262Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        public override string Id {
            get {
                return "SQL_SEL0262";
            }
        }
        
        public override string Query {
            get {
                return "SELECT COUNT(*) AS KENSU FROM TBL_SANKAKYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = " +
                    "@KYOGINO";
            }
        }
        
        public SQL_SEL0262Parameters Parameters {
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
        public SQL_SEL0262Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public SQL_SEL0262Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        IEnumerator<SQL_SEL0262Unit> IEnumerable<SQL_SEL0262Unit>.GetEnumerator() {
            foreach (SQL_SEL0262Unit unit in Items) {
                yield return unit;
            }
        }
        
        IEnumerator IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SEL0262Unit>)this).GetEnumerator();
        }
        
        public SQL_SEL0262(SQL_SEL0262Parameters parameters) {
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
                param.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
                        
                
                adapter.Fill(resultSet);
                List<SQL_SEL0262Unit> resultList = new List<SQL_SEL0262Unit>();
                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
					{
						SQL_SEL0262Unit unit = new SQL_SEL0262Unit();
						resultList.Add(unit);
                        unit.KENSU = ConvertToInt32(dataRow["KENSU"]);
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SQL_SEL0262Unit {
        
        private int kENSUField;
        
        private bool kENSUFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int KENSU {
            get {
                return this.kENSUField;
            }
            set {
                this.kENSUField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KENSUSpecified {
            get {
                return this.kENSUFieldSpecified;
            }
            set {
                this.kENSUFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
