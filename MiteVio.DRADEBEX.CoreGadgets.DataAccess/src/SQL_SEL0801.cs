namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0801 : QueryEvaluator, IEnumerable<SQL_SEL0801Unit> {
        
        private SQL_SEL0801Unit[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0801Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string Id {
            get {
                return "SQL_SEL0801";
            }
        }
        
        public override string Query {
            get {
                return "SELECT * FROM TBL_CONDITION WHERE TAIKAINO=@TAIKAINO ORDER BY HIDUKE,JIKOKU";
            }
        }
        
        private SQL_SEL0801Parameters parameters;
        
        public SQL_SEL0801Parameters Parameters {
            get {
                return this.parameters;
            }
            set {
                this.parameters = value;
            }
        }
        
        protected DataSet resultSet;
        
        public DataSet ResultSet {
            get {
                return this.resultSet;
            }
        }
        
        public SQL_SEL0801Unit this[int index] {
            get {
                return this.Items[index];
            }
        }
        
        #region IEnumerable (generic) members
		
		IEnumerator<SQL_SEL0801Unit> IEnumerable<SQL_SEL0801Unit>.GetEnumerator() {
			foreach ( SQL_SEL0801Unit item in this.Items ) {
				yield return item ;
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ( (IEnumerable<SQL_SEL0801Unit>) this ).GetEnumerator() ;
		}
		
		#endregion
        
        public SQL_SEL0801(SQL_SEL0801Parameters parameters) {
            this.parameters = parameters ;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet() ;
            
            try {
                SqlDataAdapter adapter = new SqlDataAdapter( this.Query, this.Connection ) ;
                SqlCommand selectCommand = adapter.SelectCommand ;
                selectCommand.Transaction = this.Transaction ;
                SqlParameterCollection p = selectCommand.Parameters ;
                p.Add( "@TAIKAINO", SqlDbType.Int ).Value = this.parameters.TAIKAINO ;
                adapter.Fill( this.resultSet ) ;
                
                List<SQL_SEL0801Unit> items = new List<SQL_SEL0801Unit>() ;
                if ( this.resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow row in this.resultSet.Tables[ 0 ].Rows ) {
                        SQL_SEL0801Unit item = new SQL_SEL0801Unit() ;
                        items.Add( item ) ;
                        
                        item.TAIKAINO = ConvertToInt32( row[ "TAIKAINO" ] ) ;
                        item.ID = ConvertToInt32( row[ "ID" ] ) ;
                        item.HIDUKE = ConvertToString( row[ "HIDUKE" ] ) ;
                        item.JIKOKU = ConvertToString( row[ "JIKOKU" ] ) ;
                        item.TENKI = ConvertToString( row[ "TENKI" ] ) ;
                        item.KION = ConvertToString( row[ "KION" ] ) ;
                        item.SITUDO = ConvertToString( row[ "SITUDO" ] ) ;
                        item.FUSOKU = ConvertToString( row[ "FUSOKU" ] ) ;
                        item.FUKO = ConvertToString( row[ "FUKO" ] ) ;
                        item.KIATU = ConvertToString( row[ "KIATU" ] ) ;
                        item.BASYO = ConvertToString( row[ "BASYO" ] ) ;
                        item.WBGT = ConvertToString( row[ "WBGT" ] ) ;
                    }
                    this.Items = items.ToArray() ;
                }
            } catch ( Exception ) {
                throw ;
            }
            
			return 0 ;
		}
    }
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0801Unit {
		
		private int tAIKAINOField;
		
		private int idField;
		
		private string hIDUKEField;
		
		private string jIKOKUField;
		
		private string tENKIField;
		
		private string kIONField;
		
		private string sITUDOField;
		
		private string fUSOKUField;
		
		private string fUKOField;
		
		private string kIATUField;
		
		private string bASYOField;
		
		private string wBGTField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ID {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HIDUKE {
			get {
				return this.hIDUKEField;
			}
			set {
				this.hIDUKEField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string JIKOKU {
			get {
				return this.jIKOKUField;
			}
			set {
				this.jIKOKUField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TENKI {
			get {
				return this.tENKIField;
			}
			set {
				this.tENKIField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KION {
			get {
				return this.kIONField;
			}
			set {
				this.kIONField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SITUDO {
			get {
				return this.sITUDOField;
			}
			set {
				this.sITUDOField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUSOKU {
			get {
				return this.fUSOKUField;
			}
			set {
				this.fUSOKUField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FUKO {
			get {
				return this.fUKOField;
			}
			set {
				this.fUKOField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KIATU {
			get {
				return this.kIATUField;
			}
			set {
				this.kIATUField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BASYO {
			get {
				return this.bASYOField;
			}
			set {
				this.bASYOField = value;
			}
		}
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WBGT {
			get {
				return this.wBGTField;
			}
			set {
				this.wBGTField = value;
			}
		}
    }
}
