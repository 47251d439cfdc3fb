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
	public class SQL_SEL1809 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL1809Unit> {
		
		private SQL_SEL1809Unit[] itemsField;
		
		private SQL_SEL1809Parameters parameters;

		protected System.Data.DataSet resultSet;
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL1809Unit[] Items {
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
                return "SQL_SEL1809";
            }
        }

        public override string Query
        {
            get
            {
                return @"SELECT
	RK.JYUNI,
	RK.KIROKU,
	RK.NETTIME,
	RK.KIROKUKUBUN,
	RK.RCOMMENT,
	RK.SYUKKETU,
	RK.OPENFLG,
	KS.KYOGISYANO,
	KS.NUMBER1,
	KS.NUMBER2,
	KS.KYOGISYAMEI,
	KS.KYOGISYAKANA,
	S.SYOZOKUMEI,
	S.SYOZOKUKANA,
	KS.KOJINSYOZOKUTIMEI,
	K.KYOGIMEI
FROM
	TBL_RSYUKEI_KEKKA			RK
LEFT JOIN TBL_LANE      			L     ON RK.TAIKAINO		= L.TAIKAINO
														AND RK.KYOGINO		= L.KYOGINO
														AND RK.SUBNO			= L.SUBNO
														AND RK.ROUNDNO		= L.ROUNDNO
														AND RK.KUMINO			= L.KUMINO
														AND RK.LANE				= L.LANE
LEFT JOIN TBL_KYOGISYA			KS    ON L.TAIKAINO		= KS.TAIKAINO
														AND L.KYOGISYANO	= KS.KYOGISYANO
LEFT JOIN TBL_SYOZOKU				S     ON L.TAIKAINO		= S.TAIKAINO
														AND KS.SYOZOKUNO1	= S.SYOZOKUNO
LEFT JOIN TBL_KYOGI					K     ON L.TAIKAINO		= K.TAIKAINO
														AND L.KYOGINO		= K.KYOGINO
WHERE RK.TAIKAINO = @TAIKAINO AND RK.CATEGORYNO = @CATEGORYNO
ORDER BY RK.JYUNI, RK.KYOGINO, RK.LANE";
            }
        }

        public SQL_SEL1809Parameters Parameters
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

        public SQL_SEL1809Unit this[int index]
        {
            get
            {
                return this.Items[index];
            }
        }

		#region IEnumerable<SQL_SEL1809Unit>メンバー

		System.Collections.Generic.IEnumerator<SQL_SEL1809Unit> System.Collections.Generic.IEnumerable<SQL_SEL1809Unit>.GetEnumerator()
		{
			foreach (SQL_SEL1809Unit unit in this.Items) {
				yield return unit;
			}
		}

		#endregion

		#region IEnumerableメンバー

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((IEnumerable<SQL_SEL1809Unit>)this).GetEnumerator();
		}

		#endregion


        public SQL_SEL1809(SQL_SEL1809Parameters parameters)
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
                sqlParameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
sqlParameters.Add("@CATEGORYNO", SqlDbType.Int).Value = parameters.CATEGORYNO;

                adapter.Fill(resultSet);

                List<SQL_SEL1809Unit> list = new List<SQL_SEL1809Unit>();

                if (resultSet.Tables.Count > 0)
                {
                    foreach (DataRow dataRow in resultSet.Tables[0].Rows)
                    {
                        SQL_SEL1809Unit unit = new SQL_SEL1809Unit();
                        list.Add(unit);
unit.JYUNI = ConvertToInt32(dataRow["JYUNI"]);
unit.KIROKU = ConvertToDecimal(dataRow["KIROKU"]);
unit.NETTIME = ConvertToDecimal(dataRow["NETTIME"]);
unit.KIROKUKUBUN = ConvertToInt32(dataRow["KIROKUKUBUN"]);
unit.RCOMMENT = ConvertToString(dataRow["RCOMMENT"]);
unit.SYUKKETU = ConvertToInt32(dataRow["SYUKKETU"]);
unit.OPENFLG = ConvertToInt32(dataRow["OPENFLG"]);
unit.KYOGISYANO = ConvertToInt32(dataRow["KYOGISYANO"]);
unit.NUMBER1 = ConvertToString(dataRow["NUMBER1"]);
unit.NUMBER2 = ConvertToInt32(dataRow["NUMBER2"]);
unit.KYOGISYAMEI = ConvertToString(dataRow["KYOGISYAMEI"]);
unit.KYOGISYAKANA = ConvertToString(dataRow["KYOGISYAKANA"]);
unit.SYOZOKUMEI = ConvertToString(dataRow["SYOZOKUMEI"]);
unit.SYOZOKUKANA = ConvertToString(dataRow["SYOZOKUKANA"]);
unit.KOJINSYOZOKUTIMEI = ConvertToString(dataRow["KOJINSYOZOKUTIMEI"]);
unit.KYOGIMEI = ConvertToString(dataRow["KYOGIMEI"]);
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
	public class SQL_SEL1809Unit {
		
		private int jYUNIField;

		private bool jYUNIFieldSpecified;
		
		private decimal kIROKUField;
		
		private decimal nETTIMEField;
		
		private int kIROKUKUBUNField;

		private bool kIROKUKUBUNFieldSpecified;
		
		private string rCOMMENTField;
		
		private int sYUKKETUField;
		
		private int oPENFLGField;

		private bool oPENFLGFieldSpecified;
		
		private int kYOGISYANOField;

		private bool kYOGISYANOFieldSpecified;
		
		private string nUMBER1Field;
		
		private int nUMBER2Field;

		private bool nUMBER2FieldSpecified;
		
		private string kYOGISYAMEIField;
		
		private string kYOGISYAKANAField;
		
		private string sYOZOKUMEIField;
		
		private string sYOZOKUKANAField;
		
		private string kOJINSYOZOKUTIMEIField;
		
		private string kYOGIMEIField;
		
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
		public decimal KIROKU {
			get {
				return this.kIROKUField;
			}
			set {
				this.kIROKUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal NETTIME {
			get {
				return this.nETTIMEField;
			}
			set {
				this.nETTIMEField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN {
			get {
				return this.kIROKUKUBUNField;
			}
			set {
				this.kIROKUKUBUNField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified {
			get {
				return this.kIROKUKUBUNFieldSpecified;
			}
			set {
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RCOMMENT {
			get {
				return this.rCOMMENTField;
			}
			set {
				this.rCOMMENTField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUKKETU {
			get {
				return this.sYUKKETUField;
			}
			set {
				this.sYUKKETUField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OPENFLG {
			get {
				return this.oPENFLGField;
			}
			set {
				this.oPENFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OPENFLGSpecified {
			get {
				return this.oPENFLGFieldSpecified;
			}
			set {
				this.oPENFLGFieldSpecified = value;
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
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGISYANOSpecified {
			get {
				return this.kYOGISYANOFieldSpecified;
			}
			set {
				this.kYOGISYANOFieldSpecified = value;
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
		public string KYOGISYAKANA {
			get {
				return this.kYOGISYAKANAField;
			}
			set {
				this.kYOGISYAKANAField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI {
			get {
				return this.sYOZOKUMEIField;
			}
			set {
				this.sYOZOKUMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUKANA {
			get {
				return this.sYOZOKUKANAField;
			}
			set {
				this.sYOZOKUKANAField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI {
			get {
				return this.kOJINSYOZOKUTIMEIField;
			}
			set {
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI {
			get {
				return this.kYOGIMEIField;
			}
			set {
				this.kYOGIMEIField = value;
			}
		}
	}
}
