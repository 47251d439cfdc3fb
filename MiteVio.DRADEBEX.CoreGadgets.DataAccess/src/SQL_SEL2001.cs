using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL2001 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL2001Unit> {
		
		private SQL_SEL2001Unit[] itemsField;
		
		private SQL_SEL2001Parameters parameters;

		protected System.Data.DataSet resultSet;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL2001Unit[] Items {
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
                return "SQL_SEL2001";
            }
        }

        public override string Query
        {
            get
            {
                return "SELECT * FROM TBL_RSYUKEI_OBSERVER WHERE CREATE_DATE >= @CREATE_DATE ORDER BY CREATE_DATE ASC";
            }
        }

        public SQL_SEL2001Parameters Parameters
        {
            get
            {
                return parameters;
            }
            set
            {
                parameters = value;
            }
        }

        public DataSet ResultSet
        {
            get
            {
                return resultSet;
            }
        }

        public SQL_SEL2001Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }
		#region IEnumerable<SQL_SEL2001Unit>メンバー

		System.Collections.Generic.IEnumerator<SQL_SEL2001Unit> System.Collections.Generic.IEnumerable<SQL_SEL2001Unit>.GetEnumerator()
		{
			foreach (SQL_SEL2001Unit unit in this.Items) {
				yield return unit;
			}
		}

		#endregion

		#region IEnumerableメンバー

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL2001Unit>)this).GetEnumerator();
		}

		#endregion

        public SQL_SEL2001(SQL_SEL2001Parameters parameters)
        {
            this.parameters = parameters;
        }

        public override int ExecuteQuery()
        {
            resultSet = new DataSet();

            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand command = adapter.SelectCommand;
                command.Transaction = this.Transaction;
                SqlParameterCollection sqlParameters = command.Parameters;
                sqlParameters.Add("@CREATE_DATE", SqlDbType.DateTime).Value = parameters.CREATE_DATE;

                adapter.Fill(resultSet);

                List<SQL_SEL2001Unit> list = new List<SQL_SEL2001Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL2001Unit unit = new SQL_SEL2001Unit();
                        list.Add(unit);
unit.TYPENO = ConvertToInt32(dataRow["TYPENO"]);
unit.TAIKAINO = ConvertToInt32(dataRow["TAIKAINO"]);
unit.KYOGINO = ConvertToInt32(dataRow["KYOGINO"]);
unit.SUBNO = ConvertToInt32(dataRow["SUBNO"]);
unit.ROUNDNO = ConvertToInt32(dataRow["ROUNDNO"]);
unit.KUMINO = ConvertToInt32(dataRow["KUMINO"]);
unit.KANMONNO = ConvertToInt32(dataRow["KANMONNO"]);
unit.TEAMNO = ConvertToInt32(dataRow["TEAMNO"]);
unit.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
unit.LANE = ConvertToInt32(dataRow["LANE"]);
unit.JYUSHINJIKOKU = ConvertToDecimal(dataRow["JYUSHINJIKOKU"]);
unit.COMMENT_FLG = ConvertToInt32(dataRow["COMMENT_FLG"]);
unit.EXTEND1 = ConvertToString(dataRow["EXTEND1"]);
unit.EXTEND2 = ConvertToString(dataRow["EXTEND2"]);
unit.EXTEND3 = ConvertToString(dataRow["EXTEND3"]);
unit.EXTEND4 = ConvertToString(dataRow["EXTEND4"]);
unit.EXTEND5 = ConvertToString(dataRow["EXTEND5"]);
unit.CREATE_DATE = ConvertToDateTime(dataRow["CREATE_DATE"]);
unit.UPDATE_DATE = ConvertToDateTime(dataRow["UPDATE_DATE"]);
                    }

                    this.Items = list.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }

            int returnValue = 0;

            return returnValue;
        }
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class SQL_SEL2001Unit {
		
		private int tYPENOField;
		
		private int tAIKAINOField;
		
		private int kYOGINOField;
		
		private int sUBNOField;
		
		private int rOUNDNOField;
		
		private int kUMINOField;
		
		private int kANMONNOField;
		
		private int tEAMNOField;
		
		private int kYOGISYANOField;
		
		private int lANEField;
		
		private decimal jYUSHINJIKOKUField;
		
		private int cOMMENT_FLGField;
		
		private string eXTEND1Field;
		
		private string eXTEND2Field;
		
		private string eXTEND3Field;
		
		private string eXTEND4Field;
		
		private string eXTEND5Field;
		
		private System.DateTime cREATE_DATEField;
		
		private System.DateTime uPDATE_DATEField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TYPENO {
			get {
				return this.tYPENOField;
			}
			set {
				this.tYPENOField = value;
			}
		}
		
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
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KANMONNO {
			get {
				return this.kANMONNOField;
			}
			set {
				this.kANMONNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TEAMNO {
			get {
				return this.tEAMNOField;
			}
			set {
				this.tEAMNOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO {
			get {
				return this.kYOGISYANOField;
			}
			set {
				this.kYOGISYANOField = value;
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
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal JYUSHINJIKOKU {
			get {
				return this.jYUSHINJIKOKUField;
			}
			set {
				this.jYUSHINJIKOKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int COMMENT_FLG {
			get {
				return this.cOMMENT_FLGField;
			}
			set {
				this.cOMMENT_FLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND1 {
			get {
				return this.eXTEND1Field;
			}
			set {
				this.eXTEND1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND2 {
			get {
				return this.eXTEND2Field;
			}
			set {
				this.eXTEND2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND3 {
			get {
				return this.eXTEND3Field;
			}
			set {
				this.eXTEND3Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND4 {
			get {
				return this.eXTEND4Field;
			}
			set {
				this.eXTEND4Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string EXTEND5 {
			get {
				return this.eXTEND5Field;
			}
			set {
				this.eXTEND5Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime CREATE_DATE {
			get {
				return this.cREATE_DATEField;
			}
			set {
				this.cREATE_DATEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public System.DateTime UPDATE_DATE {
			get {
				return this.uPDATE_DATEField;
			}
			set {
				this.uPDATE_DATEField = value;
			}
		}
	}
}
