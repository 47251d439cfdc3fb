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
    public class SQL_SEL010f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL010fUnit> {
        private SQL_SEL010fParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        private SQL_SEL010fUnit[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL010fUnit[] Items {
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
                return "SQL_SEL010f";
            }
        }
        
        /// <remarks/>
        public override string Query {
            get {
                return "SELECT LAPNO, LAPMEI, LAPKANA, BIKOU, PRINTNO FROM TBL_LAP_MASTER WHERE KUBUNFLG = @KUBUNFLG ORDER BY PRINTNO";
            }
        }
        
        /// <remarks/>
        public SQL_SEL010fParameters Parameters {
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
        
        public SQL_SEL010fUnit this[int index] {
            get {
                return Items[index];
            }
        }
        
        System.Collections.Generic.IEnumerator<SQL_SEL010fUnit> System.Collections.Generic.IEnumerable<SQL_SEL010fUnit>.GetEnumerator() {
            foreach (SQL_SEL010fUnit i in Items)
                yield return i;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((System.Collections.Generic.IEnumerable<SQL_SEL010fUnit>)this).GetEnumerator();
        }
        
        /// <remarks/>
        public SQL_SEL010f(SQL_SEL010fParameters  parameters)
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
                   parms.Add("@KUBUNFLG", System.Data.SqlDbType.Int).Value = parameters.KUBUNFLG;
                  sqlDataAdapter.Fill(this.resultSet);
                    List<SQL_SEL010fUnit> l = new List<SQL_SEL010fUnit>();
				if (this.resultSet.Tables.Count > 0) {
					foreach (System.Data.DataRow dr in this.resultSet.Tables[0].Rows) {
						SQL_SEL010fUnit unit = new SQL_SEL010fUnit();
						l.Add(unit);
                                unit.LAPNO = ConvertToInt32(dr["LAPNO"]);
					unit.LAPMEI = ConvertToString(dr["LAPMEI"]);
					unit.LAPKANA = ConvertToString(dr["LAPKANA"]);
					unit.BIKOU = ConvertToString(dr["BIKOU"]);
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
