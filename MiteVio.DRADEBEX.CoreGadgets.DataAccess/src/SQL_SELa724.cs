using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    public class SQL_SELa729Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
    }
    
    public class SQL_SELa726Parameters {
        
        private int TAIKAINO_;
        
        private int KYOGINO_;
        
        private int SUBNO_;
        
        public int TAIKAINO {
            get {
                return this.TAIKAINO_;
            }
            set {
                this.TAIKAINO_ = value;
            }
        }
        
        public int KYOGINO {
            get {
                return this.KYOGINO_;
            }
            set {
                this.KYOGINO_ = value;
            }
        }
        
        public int SUBNO {
            get {
                return this.SUBNO_;
            }
            set {
                this.SUBNO_ = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa724 : QueryEvaluator, IEnumerable<SQL_SELa724Unit> {
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa724Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa724";
            }
        }

        public override string Query {
            get {
                return "SELECT TAIKAINO,KYOGINO,SUBNO,ROUNDNO,KUMINO,LANE, LAPNO,NUMBER1,NUMBER2,KYOGISYAMEI,GAKUNEN,SEINEN,JYUNI FROM VW_RESULTLIST_ROAD_JYUNI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO";
            }
        }

        public SQL_SELa724Parameters Parameters {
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

        /// <summary>
        /// The value of this property is to be accessed through the Items property.
        /// </summary>
        private SQL_SELa724Unit[] itemsField;

        private SQL_SELa724Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <summary>
        /// Gets the value at the specified index of the strongly-typed Items property.
        /// </summary>
        /// <param name="index">The index of the element in the Items property to access.</param>
        /// <returns>The value at the given index.</returns>
        public SQL_SELa724Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELa724Unit> Members

        /// <summary>
        /// Provides a strongly-typed enumerator of the Items property.
        /// </summary>
        /// <returns>An enumerator of SQL_SELa724Unit objects.</returns>
        IEnumerator<SQL_SELa724Unit> IEnumerable<SQL_SELa724Unit>.GetEnumerator() {
            foreach ( SQL_SELa724Unit sQL_SELa724Unit in Items )
            {
                yield return sQL_SELa724Unit;
            } // foreach
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Provides an enumerator of the Items property.
        /// </summary>
        /// <returns>An enumerator of SQL_SELa724Unit objects.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa724Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa724(SQL_SELa724Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery() {
            this.resultSet = new DataSet();
            try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;

                SqlParameterCollection paramCollection = command.Parameters;
                paramCollection.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
                paramCollection.Add( "@KYOGINO", SqlDbType.Int ).Value = parameters.KYOGINO;
                paramCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;

                adapter.Fill ( resultSet );
                List<SQL_SELa724Unit> items = new List<SQL_SELa724Unit>();               
                if ( resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow resultRow in resultSet.Tables[0].Rows ) {
                        SQL_SELa724Unit resultUnit = new SQL_SELa724Unit();
                        items.Add ( resultUnit );
                        resultUnit.TAIKAINO = ConvertToInt32 ( resultRow["TAIKAINO"] );
                        resultUnit.KYOGINO = ConvertToInt32 ( resultRow["KYOGINO"] );
                        resultUnit.SUBNO = ConvertToInt32 ( resultRow["SUBNO"] );
                        resultUnit.ROUNDNO = ConvertToInt32 ( resultRow["ROUNDNO"] );
                        resultUnit.KUMINO = ConvertToInt32 ( resultRow["KUMINO"] );
                        resultUnit.KUMINOSpecified = !( resultRow["KUMINO"] is DBNull );
                        resultUnit.LANE = ConvertToInt32 ( resultRow["LANE"] );
                        resultUnit.LANESpecified = !( resultRow["LANE"] is DBNull );
                        resultUnit.LAPNO = ConvertToInt32 ( resultRow["LAPNO"] );
                        resultUnit.LAPNOSpecified = !( resultRow["LAPNO"] is DBNull );
                        resultUnit.NUMBER1 = ConvertToString ( resultRow["NUMBER1"] );
                        resultUnit.NUMBER2 = ConvertToInt32 ( resultRow["NUMBER2"] );
                        resultUnit.NUMBER2Specified = !( resultRow["NUMBER2"] is DBNull );
                        resultUnit.KYOGISYAMEI = ConvertToString ( resultRow["KYOGISYAMEI"] );
                        resultUnit.GAKUNEN = ConvertToString ( resultRow["GAKUNEN"] );
                        resultUnit.SEINEN = ConvertToString ( resultRow["SEINEN"] );
                        resultUnit.JYUNI = ConvertToString ( resultRow["JYUNI"] );
                    } // foreach
                    Items = items.ToArray();
                } // if
                return 0;
            } catch ( Exception ) {
                throw;
            } // try
        }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELa724Unit {
        private int tAIKAINOField;

        private int kYOGINOField;

        private int sUBNOField;

        private int rOUNDNOField;

        private int kUMINOField;

        private bool kUMINOFieldSpecified;

        private int lANEField;

        private bool lANEFieldSpecified;

        private int lAPNOField;

        private bool lAPNOFieldSpecified;

        private string nUMBER1Field;

        private int nUMBER2Field;

        private bool nUMBER2FieldSpecified;

        private string kYOGISYAMEIField;

        private string gAKUNENField;

        private string sEINENField;

        private string jYUNIField;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO {
			get {
				return this.tAIKAINOField;
			}
			set {
				this.tAIKAINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO {
			get {
				return this.kYOGINOField;
			}
			set {
				this.kYOGINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SUBNO {
			get {
				return this.sUBNOField;
			}
			set {
				this.sUBNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ROUNDNO {
			get {
				return this.rOUNDNOField;
			}
			set {
				this.rOUNDNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KUMINO {
			get {
				return this.kUMINOField;
			}
			set {
				this.kUMINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KUMINOSpecified {
			get {
				return this.kUMINOFieldSpecified;
			}
			set {
				this.kUMINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LANE {
			get {
				return this.lANEField;
			}
			set {
				this.lANEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LANESpecified {
			get {
				return this.lANEFieldSpecified;
			}
			set {
				this.lANEFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int LAPNO {
			get {
				return this.lAPNOField;
			}
			set {
				this.lAPNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LAPNOSpecified {
			get {
				return this.lAPNOFieldSpecified;
			}
			set {
				this.lAPNOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1 {
			get {
				return this.nUMBER1Field;
			}
			set {
				this.nUMBER1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2 {
			get {
				return this.nUMBER2Field;
			}
			set {
				this.nUMBER2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified {
			get {
				return this.nUMBER2FieldSpecified;
			}
			set {
				this.nUMBER2FieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI {
			get {
				return this.kYOGISYAMEIField;
			}
			set {
				this.kYOGISYAMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN {
			get {
				return this.gAKUNENField;
			}
			set {
				this.gAKUNENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN {
			get {
				return this.sEINENField;
			}
			set {
				this.sEINENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string JYUNI {
			get {
				return this.jYUNIField;
			}
			set {
				this.jYUNIField = value;
			}
		}
	}

}
