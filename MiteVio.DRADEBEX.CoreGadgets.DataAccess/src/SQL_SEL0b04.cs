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
    public class SQL_SEL0b04 : QueryEvaluator, IEnumerable<SQL_SEL0b04Unit> {
        private SQL_SEL0b04Unit[] itemsField;
        
        public override string Id {
			get {
				return "SQL_SEL0b04";
			}
		}
		
		public override string Query {
            get {
                return "SELECT TORDER.SOUJUN AS SOUJUN, TKYOGISYA.NUMBER1 AS NUMBER, TKYOGISYA.KYOGISYAMEI AS KYOGISYAMEI, TKYOGISYA.KYOGISYAKANA AS KYOGISYAKANA, TR_SIGI_RECORD.KIROKU AS TUKATIME, TR_SIGI_START.KIROKU AS STARTTIMESTAMP " +
                    "FROM TBL_ORDER AS TORDER INNER JOIN TBL_KYOGISYA AS TKYOGISYA ON (TKYOGISYA.TAIKAINO = TORDER.TAIKAINO AND TKYOGISYA.KYOGISYANO = TORDER.KYOGISYANO ) " +
                    "LEFT JOIN TBL_RESULT_SIGI AS TR_SIGI_RECORD ON (TR_SIGI_RECORD.TAIKAINO = TORDER.TAIKAINO AND TR_SIGI_RECORD.KYOGINO = TORDER.KYOGINO AND TR_SIGI_RECORD.SUBNO = TORDER.SUBNO AND TR_SIGI_RECORD.ROUNDNO = TORDER.ROUNDNO AND TR_SIGI_RECORD.KUMINO = TORDER.KUMINO AND TR_SIGI_RECORD.LANE = TORDER.LANE AND TR_SIGI_RECORD.SIGINO = (TORDER.SOUJUN * 2) - 1 ) " +
                    "LEFT JOIN TBL_RESULT_SIGI AS TR_SIGI_START ON (TR_SIGI_START.TAIKAINO = TORDER.TAIKAINO AND TR_SIGI_START.KYOGINO = TORDER.KYOGINO AND TR_SIGI_START.SUBNO = TORDER.SUBNO AND TR_SIGI_START.ROUNDNO = TORDER.ROUNDNO AND TR_SIGI_START.KUMINO = TORDER.KUMINO AND TR_SIGI_START.LANE = TORDER.LANE AND TR_SIGI_START.SIGINO = (TORDER.SOUJUN * 2)) " +
                    "WHERE TORDER.TAIKAINO = @TAIKAINO AND TORDER.KYOGINO = @KYOGINO AND TORDER.SUBNO = @SUBNO AND TORDER.ROUNDNO = @ROUNDNO AND TORDER.KUMINO = @KUMINO AND TORDER.LANE = @LANE ORDER BY SOUJUN";
            }
        }

		private SQL_SEL0b04Parameters parameters ;
        public SQL_SEL0b04Parameters Parameters {
			get {
				return this.parameters ;
			}
			set {
				this.parameters = value ;
			}
		}
		protected DataSet resultSet ;
		public DataSet ResultSet {
			get {
				return this.resultSet ;
			}
		}
		
		public SQL_SEL0b04Unit this[int index] {
			get {
				return this.Items[ index ] ;
			}
		}
		
		#region IEnumerable (generic) members
		
		IEnumerator<SQL_SEL0b04Unit> IEnumerable<SQL_SEL0b04Unit>.GetEnumerator() {
			foreach ( SQL_SEL0b04Unit item in this.Items ) {
				yield return item ;
			}
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ( (IEnumerable<SQL_SEL0b04Unit>) this ).GetEnumerator() ;
		}
		
		#endregion
        
        public SQL_SEL0b04(SQL_SEL0b04Parameters parameters) {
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
                p.Add( "@KYOGINO", SqlDbType.Int ).Value = this.parameters.KYOGINO ;
                p.Add( "@SUBNO", SqlDbType.Int ).Value = this.parameters.SUBNO ;
                p.Add( "@ROUNDNO", SqlDbType.Int ).Value = this.parameters.ROUNDNO ;
                p.Add( "@KUMINO", SqlDbType.Int ).Value = this.parameters.KUMINO ;
                p.Add( "@LANE", SqlDbType.Int ).Value = this.parameters.LANE ;
                adapter.Fill( this.resultSet ) ;
                
                List<SQL_SEL0b04Unit> items = new List<SQL_SEL0b04Unit>() ;
                if ( this.resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow row in this.resultSet.Tables[ 0 ].Rows ) {
                        SQL_SEL0b04Unit item = new SQL_SEL0b04Unit() ;
                        items.Add( item ) ;
                        
                        item.SOUJUN = ConvertToInt32( row[ "SOUJUN" ] ) ;
                        item.NUMBER = ConvertToString( row[ "NUMBER" ] ) ;
                        item.KYOGISYAMEI = ConvertToString( row[ "KYOGISYAMEI" ] ) ;
                        item.KYOGISYAKANA = ConvertToString( row[ "KYOGISYAKANA" ] ) ;
                        item.TUKATIME = ConvertToDecimal( row[ "TUKATIME" ] ) ;
                        item.STARTTIMESTAMP = ConvertToDecimal( row[ "STARTTIMESTAMP" ] ) ;
                    }
                    this.Items = items.ToArray() ;
                }
            } catch ( Exception ) {
                throw ;
            }
            
			return 0 ;
		}
        
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SEL0b04Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class SQL_SEL0b04Parameters
    {
		private int TAIKAINO_ ;
        public int TAIKAINO {
			get {
				return this.TAIKAINO_ ;
			}
			set {
				this.TAIKAINO_ = value ;
			}
		}
		
		private int KYOGINO_ ;
        public int KYOGINO {
			get {
				return this.KYOGINO_ ;
			}
			set {
				this.KYOGINO_ = value ;
			}
		}
		
		private int SUBNO_ ;
        public int SUBNO {
			get {
				return this.SUBNO_ ;
			}
			set {
				this.SUBNO_ = value ;
			}
		}
        
        private int ROUNDNO_ ;
        public int ROUNDNO {
			get {
				return this.ROUNDNO_ ;
			}
			set {
				this.ROUNDNO_ = value ;
			}
		}
		
        private int KUMINO_ ;
        public int KUMINO {
			get {
				return this.KUMINO_ ;
			}
			set {
				this.KUMINO_ = value ;
			}
		}
		
        private int LANE_ ;
        public int LANE {
			get {
				return this.LANE_ ;
			}
			set {
				this.LANE_ = value ;
			}
		}
    }
}
