#pragma warning disable 1591

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL025f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL025fUnit> {
        
        private SQL_SEL025fUnit[] itemsField;
        
        private SQL_SEL025fParameters parameters;
        
        protected System.Data.DataSet resultSet;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL025fUnit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SQL_SEL025f" /> class.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public SQL_SEL025f(SQL_SEL025fParameters parameters) {
            this.parameters = parameters;
        }
        
        /// <summary>
        /// The query id.
        /// </summary>
        public override string Id {
            get {
                return "SQL_SEL025f";
            }
        }
        
        /// <summary>
        /// The query.
        /// </summary>
        public override string Query {
            get {
                return @"SELECT RK.SYUMOKUNO, SM.SYUMOKUMEI, RK.KIROKU, RK.SOKUTEI FROM TBL_REKIDAI_KONSEI AS RK, TBL_SYUMOKU_MASTER AS SM WHERE RK.TAIKAINO = @TAIKAINO AND RK.REKIDAINO = @REKIDAINO AND RK.SYUMOKUNO = SM.SYUMOKUNO ORDER BY RK.ID;";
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

		parameters.Add("@REKIDAINO", System.Data.SqlDbType.Int).Value = this.parameters.REKIDAINO;
 
                dataAdapter.Fill(resultSet);
				var tempRes = new System.Collections.Generic.List<SQL_SEL025fUnit>();
				if (resultSet.Tables.Count > 0) {
					foreach( System.Data.DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL025fUnit unit = new SQL_SEL025fUnit();
						tempRes.Add(unit);
						unit.SYUMOKUNO = ConvertToInt32(row["SYUMOKUNO"]);
						unit.SYUMOKUMEI = ConvertToString(row["SYUMOKUMEI"]);
						unit.KIROKU = ConvertToDecimal(row["KIROKU"]);
						unit.SOKUTEI = ConvertToInt32(row["SOKUTEI"]);
					}
					this.Items = tempRes.ToArray();
				}
				return 0;
			}
			catch (System.Exception) {
				throw;
			}
		}

      System.Collections.Generic.IEnumerator<SQL_SEL025fUnit> System.Collections.Generic.IEnumerable<SQL_SEL025fUnit>.GetEnumerator() {
          foreach( var unit in this.Items) {
              yield return unit;
          }
      }

      // IEnumerable
      System.Collections.IEnumerator  System.Collections.IEnumerable.GetEnumerator() {
          return ((System.Collections.Generic.IEnumerable<SQL_SEL025fUnit>) this).GetEnumerator();
      }

    public SQL_SEL025fParameters Parameters {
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
    
    public SQL_SEL025fUnit this[int index] {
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
       public class SQL_SEL025fUnit {
        
        private int sYUMOKUNOField;
        
        private string sYUMOKUMEIField;
        
        private decimal kIROKUField;
        
        private int sOKUTEIField;
        
        private bool kIROKUFieldSpecified;
        
        private bool sOKUTEIFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SYUMOKUNO {
            get {
                return this.sYUMOKUNOField;
            }
            set {
                this.sYUMOKUNOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYUMOKUMEI {
            get {
                return this.sYUMOKUMEIField;
            }
            set {
                this.sYUMOKUMEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal KIROKU {
            get {
                return this.kIROKUField;
            }
            set {
                this.kIROKUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KIROKUSpecified {
            get {
                return this.kIROKUFieldSpecified;
            }
            set {
                this.kIROKUFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SOKUTEI {
            get {
                return this.sOKUTEIField;
            }
            set {
                this.sOKUTEIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SOKUTEISpecified {
            get {
                return this.sOKUTEIFieldSpecified;
            }
            set {
                this.sOKUTEIFieldSpecified = value;
            }
        }
    }
}
#pragma warning restore 1591
