namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SEL0702 : QueryEvaluator, IEnumerable<SQL_SEL0702Unit> {
		
		private SQL_SEL0702Unit[] itemsField;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0702Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		public override string Id {
			get {
				return "SQL_SEL0702" ;
			}
		}
		
		public override string Query {
			get {
                return "SELECT (CASE WHEN COUNT(TAIKAINO) = 0 THEN 1 ELSE MAX(TAIKAINO) + 1 END) AS I FROM TBL_TAIKAI";
			}
		}
		
		protected DataSet resultSet ;
		public DataSet ResultSet {
			get {
				return this.resultSet ;
			}
		}
		
		public SQL_SEL0702Unit this[int index] {
			get {
				return this.Items[ index ] ;
			}
		}
		
		#region IEnumerable (generic) members
		
		IEnumerator<SQL_SEL0702Unit> IEnumerable<SQL_SEL0702Unit>.GetEnumerator() {
			foreach ( SQL_SEL0702Unit item in this.Items ) {
				yield return item ;
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ( (IEnumerable<SQL_SEL0702Unit>) this ).GetEnumerator() ;
		}
		
		#endregion
		
		public override int ExecuteQuery() {
            this.resultSet = new DataSet() ;
            
            try {
                SqlDataAdapter adapter = new SqlDataAdapter( this.Query, this.Connection ) ;
                SqlCommand selectCommand = adapter.SelectCommand ;
                selectCommand.Transaction = this.Transaction ;
                adapter.Fill( this.resultSet ) ;
                
                List<SQL_SEL0702Unit> items = new List<SQL_SEL0702Unit>() ;
                if ( this.resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow row in this.resultSet.Tables[ 0 ].Rows ) {
                        SQL_SEL0702Unit item = new SQL_SEL0702Unit();
                        items.Add( item );
                        
                        item.I = ConvertToInt32( row[ "I" ] ) ;
                    }
                    this.Items = items.ToArray();
                }
            } catch ( Exception ) {
                throw ;
            }
            
			return 0 ;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL0702Unit {
		private int iField;
		
		private bool iFieldSpecified;
		
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int I {
			get {
				return this.iField ;
			}
			set {
				this.iField = value ;
			}
		}
		
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ISpecified {
			get {
				return this.iFieldSpecified ;
			}
			set {
				this.iFieldSpecified = value ;
			}
		}
	}
}
