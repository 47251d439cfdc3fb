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
    public class SQL_SEL0113 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0113Unit> {
        private SQL_SEL0113Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL0113Unit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0113Unit[] Items {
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
                return "SQL_SEL0113";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT COUNT(TK.SYUMOKUNO) AS CNT FROM TBL_KYOGI AS TK WHERE TK.SYUMOKUNO = @SYUMOKUNO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL0113Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        /// <remarks/>
        public System.Data.DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0113Unit this[int index] {
            get {
                return Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL0113Unit> System.Collections.Generic.IEnumerable<SQL_SEL0113Unit>.GetEnumerator() {
            foreach (SQL_SEL0113Unit i in Items)
                yield return i;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL0113Unit>)this).GetEnumerator();
        }
        
        /// <remarks/>
        public SQL_SEL0113(SQL_SEL0113Parameters  parameters)
        {
            this.parameters = parameters;
        }
        
        /// <remarks/>
        public override int ExecuteQuery() {
            this.resultSet = new System.Data.DataSet();
            try {
                    System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, this.Connection);
				System.Data.SqlClient.SqlCommand sqlCommand = sqlDataAdapter.SelectCommand;
                    sqlCommand.Transaction = this.Transaction;
                    System.Data.SqlClient.SqlParameterCollection parms = sqlCommand.Parameters;
                   parms.Add("@SYUMOKUNO", System.Data.SqlDbType.Int).Value = parameters.SYUMOKUNO;
                  sqlDataAdapter.Fill(this.resultSet);
                    List<SQL_SEL0113Unit> l = new List<SQL_SEL0113Unit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
						SQL_SEL0113Unit unit = new SQL_SEL0113Unit();
						l.Add(unit);
                                unit.CNT = ConvertToInt32(dr["CNT"]);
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
