using System; 
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SELf140Unit {
		
		private string sYUKEIMEIField;
		
		private int sYUKEINOField;

        private bool sYUKEINOFieldSpecified;

		private int jYUNIField;

        private bool jYUNIFieldSpecified;

        private decimal tOKUTENField;

        private bool tOKUTENFieldSpecified;

        private string sYUKEITAISYOUMEIField;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUKEIMEI {
			get {
				return this.sYUKEIMEIField;
			}
			set {
				this.sYUKEIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKEINO {
			get {
				return this.sYUKEINOField;
			}
			set {
				this.sYUKEINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUKEINOSpecified {
			get {
				return this.sYUKEINOFieldSpecified;
			}
			set {
				this.sYUKEINOFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int JYUNI {
			get {
				return this.jYUNIField;
			}
			set {
				this.jYUNIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool JYUNISpecified {
			get {
				return this.jYUNIFieldSpecified;
			}
			set {
				this.jYUNIFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal TOKUTEN {
			get {
				return this.tOKUTENField;
			}
			set {
				this.tOKUTENField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TOKUTENSpecified {
			get {
				return this.tOKUTENFieldSpecified;
			}
			set {
				this.tOKUTENFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYUKEITAISYOUMEI {
			get {
				return this.sYUKEITAISYOUMEIField;
			}
			set {
				this.sYUKEITAISYOUMEIField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELf140: QueryEvaluator, IEnumerable<SQL_SELf140Unit> {
		
		private SQL_SELf140Unit[] itemsField;

        
        private SQL_SELf140Parameters parameters;
        
        protected DataSet resultSet;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf140Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}


        public override string Id
        {
            get
            {
                return "SQL_SELf140";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT T.SYUKEIMEI, TKK.SYUKEINO, TKK.JYUNI, TKK.TOKUTEN, ISNULL(KGS.KOJINSYOZOKUTIMEI, '') AS SYUKEITAISYOUMEI FROM TBL_TAIKOU AS T LEFT JOIN TBL_TAIKOU_KEKKA AS TKK ON TKK.TAIKAINO = T.TAIKAINO AND TKK.TAIKOSENNO = T.TAIKOSENNO LEFT JOIN ( SELECT DISTINCT KOJINSYOZOKUTIMEI FROM TBL_KYOGISYA WHERE TAIKAINO = @TAIKAINO ) AS KGS ON KGS.KOJINSYOZOKUTIMEI = TKK.SYOZOKU WHERE T.TAIKAINO = @TAIKAINO AND T.TAIKOSENNO = @TAIKOSENNO AND TKK.JYUNI > 0 AND TKK.TOKUTEN > 0 ORDER BY TKK.JYUNI, TKK.TOKUTEN";
            }
        }

        public SQL_SELf140Parameters Parameters
        {
            get
            {
                return this.parameters;
            }
            set
            {
                this.parameters = value;
            }
        }
        
        public System.Data.DataSet ResultSet{

            get
            {
                return this.resultSet;
            }
        }

        public SQL_SELf140Unit this[int index]
        {

            get
            {
                return Items[index];
            }
        }

        IEnumerator<SQL_SELf140Unit> IEnumerable<SQL_SELf140Unit>.GetEnumerator()
        {
            foreach (SQL_SELf140Unit unit in this.Items)
                yield return unit;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SELf140Unit>)this).GetEnumerator();
        }

        public SQL_SELf140(SQL_SELf140Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            this.resultSet = new DataSet();
            int returnValue;
			try {
                SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = Transaction;
                SqlParameterCollection sqlParams = command.Parameters;
                sqlParams.Add("@TAIKAINO", SqlDbType.Int).Value= this.parameters.TAIKAINO; 
                sqlParams.Add("@TAIKOSENNO", SqlDbType.Int).Value= this.parameters.TAIKOSENNO;
                adapter.Fill(this.resultSet);
                List<SQL_SELf140Unit> unitList = new List<SQL_SELf140Unit>();
                if(resultSet.Tables.Count > 0){
                    foreach(DataRow row in resultSet.Tables[0].Rows){
                      SQL_SELf140Unit unit = new SQL_SELf140Unit();
                      unitList.Add(unit); 
                       unit.SYUKEIMEI = QueryEvaluator.ConvertToString(row["SYUKEIMEI"]);
                       unit.SYUKEINO = QueryEvaluator.ConvertToInt32(row["SYUKEINO"]);
                       unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
                       unit.TOKUTEN = QueryEvaluator.ConvertToDecimal(row["TOKUTEN"]);
                       unit.SYUKEITAISYOUMEI = QueryEvaluator.ConvertToString(row["SYUKEITAISYOUMEI"]);
                    }
                    this.Items = unitList.ToArray();
                }
                returnValue = 0;
            } catch(Exception e) {
                throw;
            }
            return returnValue;
        }
	}

    #pragma warning restore 1591
}
