using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELa746Unit {
        private string kYOGISYAMEIField;

        private string gAKUNENField;

        private string sEINENField;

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
	}

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SQL_SELa746 : QueryEvaluator, IEnumerable<SQL_SELa746Unit>
    {
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SQL_SELa746Unit[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public override string Id {
            get {
                return "SQL_SELa746";
            }
        }

        public override string Query {
            get {
                return "SELECT KYG.KYOGISYAMEI, KYG.GAKUNEN, KYG.SEINEN FROM TBL_ORDER AS ORD LEFT JOIN TBL_KYOGISYA AS KYG ON KYG.TAIKAINO = ORD.TAIKAINO AND KYG.KYOGISYANO = ORD.KYOGISYANO WHERE ORD.TAIKAINO = @TAIKAINO AND ORD.KYOGINO = @KYOGINO AND ORD.SUBNO = \'0\' AND ORD.ROUNDNO = \'6\' AND ORD.KUMINO = @KUMINO AND ORD.LANE = @LANE ORDER BY ORD.SOUJUN";
            }
        }

        public SQL_SELa746Parameters Parameters {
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
        private SQL_SELa746Unit[] itemsField;

        private SQL_SELa746Parameters parameters;

        protected System.Data.DataSet resultSet;

        /// <summary>
        /// Gets the value at the specified index of the strongly-typed Items property.
        /// </summary>
        /// <param name="index">The index of the element in the Items property to access.</param>
        /// <returns>The value at the given index.</returns>
        public SQL_SELa746Unit this[int index] {
            get {
                return Items[index];
            }
        }

        #region IEnumerable<SQL_SELa746Unit> Members

        /// <summary>
        /// Provides a strongly-typed enumerator of the Items property.
        /// </summary>
        /// <returns>An enumerator of SQL_SELa746Unit objects.</returns>
        IEnumerator<SQL_SELa746Unit> IEnumerable<SQL_SELa746Unit>.GetEnumerator() {
            foreach ( SQL_SELa746Unit sQL_SELa746Unit in Items )
            {
                yield return sQL_SELa746Unit;
            } // foreach
        }

        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Provides an enumerator of the Items property.
        /// </summary>
        /// <returns>An enumerator of SQL_SELa746Unit objects.</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return ((IEnumerable<SQL_SELa746Unit>)this).GetEnumerator();
        }

        #endregion

        public SQL_SELa746(SQL_SELa746Parameters parameters)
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
                paramCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;
                paramCollection.Add( "@LANE", SqlDbType.Int ).Value = parameters.LANE;

                adapter.Fill ( resultSet );
                List<SQL_SELa746Unit> items = new List<SQL_SELa746Unit>();               
                if ( resultSet.Tables.Count > 0 ) {
                    foreach ( DataRow resultRow in resultSet.Tables[0].Rows ) {
                        SQL_SELa746Unit resultUnit = new SQL_SELa746Unit();
                        items.Add ( resultUnit );
                        resultUnit.KYOGISYAMEI = ConvertToString ( resultRow["KYOGISYAMEI"] );
                        resultUnit.GAKUNEN = ConvertToString ( resultRow["GAKUNEN"] );
                        resultUnit.SEINEN = ConvertToString ( resultRow["SEINEN"] );
                    } // foreach
                    Items = items.ToArray();
                } // if
                return 0;
            } catch ( Exception ) {
                throw;
            } // try
        }
	}
	
}
