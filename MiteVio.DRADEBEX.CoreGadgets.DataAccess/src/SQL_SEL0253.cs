namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0253 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0253Unit> {
        
        private SQL_SEL0253Unit[] itemsField;
        
        private SQL_SEL0253Parameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0253Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SQL_SEL0253" /> class.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public SQL_SEL0253(SQL_SEL0253Parameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// The query id.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL0253";
            }
        }
        
        /// <summary>
        /// The query.
        /// </summary>
        public override string Query {
            get {
                return @"SELECT COUNT(*) AS COUNT FROM TBL_LANE WHERE TAIKAINO = @TAIKAINO AND KYOGISYANO IN ( SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO AND KYOGISYAFLG = 1 )";
            }
        }
        
        /// <summary>
        /// Executes the query.
        /// </summary>
        public override int ExecuteQuery() {
            resultSet = new System.Data.DataSet();
            try {
                System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(this.Query, Connection);
                System.Data.SqlClient.SqlCommand command = dataAdapter.SelectCommand;
                command.Transaction = Transaction;
                System.Data.SqlClient.SqlParameterCollection parameters = command.Parameters;
                
		parameters.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = this.parameters.TAIKAINO;
 
                dataAdapter.Fill(resultSet);
				var tempRes = new System.Collections.Generic.List<SQL_SEL0253Unit>();
				if (resultSet.Tables.Count > 0) {
				foreach( System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL0253Unit unit = new SQL_SEL0253Unit();
						tempRes.Add(unit);
						unit.COUNT = ConvertToInt32(row["COUNT"]);
					}
					this.Items = tempRes.ToArray();
				}
				return 0;
			}
			catch (System.Exception) {
				throw;
			}
		}

      System.Collections.Generic.IEnumerator<SQL_SEL0253Unit> System.Collections.Generic.IEnumerable<SQL_SEL0253Unit>.GetEnumerator() {
          foreach( var unit in this.Items) {
              yield return unit;
          }
      }

      // IEnumerable
      System.Collections.IEnumerator  System.Collections.IEnumerable.GetEnumerator() {
          return ((System.Collections.Generic.IEnumerable<SQL_SEL0253Unit>) this).GetEnumerator();
      }

    public SQL_SEL0253Parameters Parameters {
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
    
    public SQL_SEL0253Unit this[int index] {
        get {
            return this.Items[index];
        }
    }
}

       [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
       [System.SerializableAttribute()]
       [System.Diagnostics.DebuggerStepThroughAttribute()]
       [System.ComponentModel.DesignerCategoryAttribute("code")]
       [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
       public class SQL_SEL0253Unit {
        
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
