namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0119 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0119Unit> {
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0119Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0119Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public override string Id {
            get {
                return "SQL_SEL0119";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT ISNULL(MAX(PRINTNO),0) AS PRINTNO FROM TBL_COMMENT";
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0119Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0119Unit> System.Collections.Generic.IEnumerable<SQL_SEL0119Unit>.GetEnumerator() {
            foreach (SQL_SEL0119Unit i in Items)
                yield return i;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0119Unit>)this).GetEnumerator();
        }

        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                	System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
				sqlDataAdapter.SelectCommand.Transaction = this.Transaction;
				sqlDataAdapter.Fill(this.resultSet);
                    List<SQL_SEL0119Unit> l = new List<SQL_SEL0119Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
						SQL_SEL0119Unit unit = new SQL_SEL0119Unit();
						l.Add(unit);
                                unit.PRINTNO = ConvertToInt32(dr["PRINTNO"]);
					}
                        Items = l.ToArray();
				}
                return 0;
            } catch (Exception) {
                   throw;
            }
        }
        }
    }
