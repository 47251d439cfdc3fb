using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Serialization;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	#region QueryEvaluator生成クラス

	/// <summary>
	/// QueryID：SQL_SEL0242Parameterを用いたSQLクエリの実行を元に、
	/// リザルトセットを取得するQueryEvaluator生成クラスです。
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
	public class SQL_SEL0242 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0242Unit>
	{

		private SQL_SEL0242Unit[] itemsField;

		private SQL_SEL0242Parameters parameters;

		protected DataSet resultSet;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0242Unit[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}

		public override string Id
		{
			get
			{
				return "SQL_SEL0242";
			}
		}

		public override string Query
		{
			get
			{
				return @"SELECT KS.KYOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.KYOGISYAMEI, KS.KYOGISYAKANA, KS.SYOZOKUMEI, KS.SEIBETU, KS.GAKUNEN, KS.SEINEN, SK.KYOGINO, SK.KYOGIMEI, SK.KIROKU, KS.SYOZOKUNO, SK.KIROKUKUBUN, SK.KIROKUFLG, SK.OPENFLG, KS.KOJINSYOZOKUTIMEI, KS.RIKUREN, SK.SYUMOKUKUBUN FROM (SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO1 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA, WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO1 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO UNION SELECT WKS.KYOGISYANO, WKS.NUMBER1, WKS.NUMBER2, WKS.SEINEN, WKS.KYOGISYAMEI, WKS.KYOGISYAKANA, WKS.KOJINSYOZOKUTIMEI, WKS.RIKUREN, WKS.SEIBETU, WKS.GAKUNEN ,WKS.SYOZOKUNO2 AS SYOZOKUNO, WS.SYOZOKUMEI, WS.SYOZOKUKANA,WKS.KYOGISYAFLG FROM TBL_KYOGISYA AS WKS , TBL_SYOZOKU AS WS WHERE WS.SYOZOKUNO = WKS.SYOZOKUNO2 AND WKS.TAIKAINO = @TAIKAINO AND WKS.TAIKAINO = WS.TAIKAINO ) AS KS LEFT OUTER JOIN (SELECT WK.KYOGINO,SM.SYUMOKUKUBUN, WK.KYOGIMEI, WSK.KYOGISYANO,WSK.KIROKU, SM.KIROKUKUBUN, WSK.KIROKUFLG, WSK.OPENFLG FROM TBL_SANKAKYOGI AS WSK , TBL_KYOGI AS WK, TBL_SYUMOKU_MASTER AS SM WHERE WSK.TAIKAINO = WK.TAIKAINO AND WK.TAIKAINO = @TAIKAINO AND WSK.KYOGINO = WK.KYOGINO AND WK.GATTAIFLG <> 2 AND WK.SYUMOKUNO = SM.SYUMOKUNO) AS SK ON KS.KYOGISYANO = SK.KYOGISYANO WHERE (KS.KYOGISYAFLG = 0 OR KS.KYOGISYAFLG IS NULL) AND KS.NUMBER1 = @NUMBER1 AND KS.NUMBER2 BETWEEN @NUMBER2_1 AND @NUMBER2_2 AND (KS.KYOGISYAMEI LIKE @KYOGISYAMEI OR KS.KYOGISYAKANA LIKE @KYOGISYAKANA) ORDER BY KS.NUMBER1, KS.NUMBER2, KS.KYOGISYANO";
			}
		}

		public SQL_SEL0242Parameters Parameters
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

		public DataSet ResultSet
		{
			get
			{
				return this.resultSet;
			}
		}

		public SQL_SEL0242Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}

		#region IEnumerable<SQL_SEL0242Unit> メンバ

		IEnumerator<SQL_SEL0242Unit> IEnumerable<SQL_SEL0242Unit>.GetEnumerator()
		{
  		foreach (SQL_SEL0242Unit item in this.Items)
			{
				yield return item;
			}

		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
  		return ((IEnumerable<SQL_SEL0242Unit>)this).GetEnumerator();
		}

		#endregion

		public SQL_SEL0242(SQL_SEL0242Parameters parameters)
		{
			this.parameters = parameters;
		}

		#region メソッド

		/// <summary>
		/// QueryIDに定義されたクエリを実行します。
		/// </summary>
		/// <returns>常に0</returns>
		public override int ExecuteQuery()
		{
			resultSet = new DataSet();

			try
			{
				// データアダプターの用意
				SqlDataAdapter sda = new SqlDataAdapter(this.Query, this.Connection);
				sda.SelectCommand.Transaction = this.Transaction;

				sda.SelectCommand.Parameters.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;

				if (parameters.NUMBER1 != null)
				{
					sda.SelectCommand.Parameters.Add("@NUMBER1", SqlDbType.VarChar).Value = parameters.NUMBER1;
				}
				else
				{
					sda.SelectCommand.Parameters.Add("@NUMBER1", SqlDbType.VarChar).Value = DBNull.Value;
				}


				if (parameters.NUMBER2_1.HasValue)
				{
					sda.SelectCommand.Parameters.Add("@NUMBER2_1", SqlDbType.Int).Value = parameters.NUMBER2_1;
				}
				else
				{
					sda.SelectCommand.Parameters.Add("@NUMBER2_1", SqlDbType.Int).Value = DBNull.Value;
				}
				if (parameters.NUMBER2_2.HasValue)
				{
					sda.SelectCommand.Parameters.Add("@NUMBER2_2", SqlDbType.Int).Value = parameters.NUMBER2_2;
				}
				else
				{
					sda.SelectCommand.Parameters.Add("@NUMBER2_2", SqlDbType.Int).Value = DBNull.Value;
				}


				if (parameters.KYOGISYAMEI != null)
				{
					sda.SelectCommand.Parameters.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = parameters.KYOGISYAMEI;
				}
				else
				{
					sda.SelectCommand.Parameters.Add("@KYOGISYAMEI", SqlDbType.VarChar).Value = DBNull.Value;
				}

				if (parameters.KYOGISYAKANA != null)
				{
					sda.SelectCommand.Parameters.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = parameters.KYOGISYAKANA;
				}
				else
				{
					sda.SelectCommand.Parameters.Add("@KYOGISYAKANA", SqlDbType.VarChar).Value = DBNull.Value;
				}

				sda.Fill(resultSet);
				List<SQL_SEL0242Unit> results = new List<SQL_SEL0242Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow dr in resultSet.Tables[0].Rows)
					{
					  var result = new SQL_SEL0242Unit();
						results.Add(result);

						result.KYOGISYANO = ConvertToInt32(dr["KYOGISYANO"]);
						result.NUMBER1 = ConvertToString(dr["NUMBER1"]);
						result.NUMBER2 = ConvertToInt32(dr["NUMBER2"]);
						result.KYOGISYAMEI = ConvertToString(dr["KYOGISYAMEI"]);
						result.KYOGISYAKANA = ConvertToString(dr["KYOGISYAKANA"]);
						result.SYOZOKUMEI = ConvertToString(dr["SYOZOKUMEI"]);
						result.SEIBETU = ConvertToInt32(dr["SEIBETU"]);
						result.GAKUNEN = ConvertToString(dr["GAKUNEN"]);
						result.SEINEN = ConvertToString(dr["SEINEN"]);
						result.KYOGINO = ConvertToInt32(dr["KYOGINO"]);
						result.KYOGIMEI = ConvertToString(dr["KYOGIMEI"]);
						result.KIROKU = ConvertToDecimal(dr["KIROKU"]);
						result.SYOZOKUNO = ConvertToInt32(dr["SYOZOKUNO"]);
						result.KIROKUKUBUN = ConvertToInt32(dr["KIROKUKUBUN"]);
						result.KIROKUFLG = ConvertToInt32(dr["KIROKUFLG"]);
						result.OPENFLG = ConvertToInt32(dr["OPENFLG"]);
						result.KOJINSYOZOKUTIMEI = ConvertToString(dr["KOJINSYOZOKUTIMEI"]);
						result.RIKUREN = ConvertToString(dr["RIKUREN"]);
						result.SYUMOKUKUBUN = ConvertToInt32(dr["SYUMOKUKUBUN"]);
					}

					Items = results.ToArray();
				}
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
	}

	#endregion

	#region SQL_SEL0242用 Resultセットクラス

	/// <summary>
	/// SQL_SEL0242のResultセットを格納する構造体です。
	/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL0242Unit
	{

		private int kYOGISYANOField;

		private bool kYOGISYANOFieldSpecified;

		private string nUMBER1Field;

		private int nUMBER2Field;

		private bool nUMBER2FieldSpecified;

		private string kYOGISYAMEIField;

		private string kYOGISYAKANAField;

		private string sYOZOKUMEIField;

		private int sEIBETUField;

		private bool sEIBETUFieldSpecified;

		private string gAKUNENField;

		private string sEINENField;

		private int kYOGINOField;

		private bool kYOGINOFieldSpecified;

		private string kYOGIMEIField;

		private decimal kIROKUField;

		private bool kIROKUFieldSpecified;

		private int sYOZOKUNOField;

		private bool sYOZOKUNOFieldSpecified;

		private int kIROKUKUBUNField;

		private bool kIROKUKUBUNFieldSpecified;

		private int kIROKUFLGField;

		private bool kIROKUFLGFieldSpecified;

		private int oPENFLGField;

		private bool oPENFLGFieldSpecified;

		private string kOJINSYOZOKUTIMEIField;

		private string rIKURENField;

		private int sYUMOKUKUBUNField;

		private bool sYUMOKUKUBUNFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGISYANO
		{
			get
			{
				return this.kYOGISYANOField;
			}
			set
			{
				this.kYOGISYANOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGISYANOSpecified
		{
			get
			{
				return this.kYOGISYANOFieldSpecified;
			}
			set
			{
				this.kYOGISYANOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string NUMBER1
		{
			get
			{
				return this.nUMBER1Field;
			}
			set
			{
				this.nUMBER1Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int NUMBER2
		{
			get
			{
				return this.nUMBER2Field;
			}
			set
			{
				this.nUMBER2Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NUMBER2Specified
		{
			get
			{
				return this.nUMBER2FieldSpecified;
			}
			set
			{
				this.nUMBER2FieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAMEI
		{
			get
			{
				return this.kYOGISYAMEIField;
			}
			set
			{
				this.kYOGISYAMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGISYAKANA
		{
			get
			{
				return this.kYOGISYAKANAField;
			}
			set
			{
				this.kYOGISYAKANAField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYOZOKUMEI
		{
			get
			{
				return this.sYOZOKUMEIField;
			}
			set
			{
				this.sYOZOKUMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SEIBETU
		{
			get
			{
				return this.sEIBETUField;
			}
			set
			{
				this.sEIBETUField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SEIBETUSpecified
		{
			get
			{
				return this.sEIBETUFieldSpecified;
			}
			set
			{
				this.sEIBETUFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string GAKUNEN
		{
			get
			{
				return this.gAKUNENField;
			}
			set
			{
				this.gAKUNENField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SEINEN
		{
			get
			{
				return this.sEINENField;
			}
			set
			{
				this.sEINENField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KYOGINO
		{
			get
			{
				return this.kYOGINOField;
			}
			set
			{
				this.kYOGINOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KYOGINOSpecified
		{
			get
			{
				return this.kYOGINOFieldSpecified;
			}
			set
			{
				this.kYOGINOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIMEI
		{
			get
			{
				return this.kYOGIMEIField;
			}
			set
			{
				this.kYOGIMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public decimal KIROKU
		{
			get
			{
				return this.kIROKUField;
			}
			set
			{
				this.kIROKUField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUSpecified
		{
			get
			{
				return this.kIROKUFieldSpecified;
			}
			set
			{
				this.kIROKUFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYOZOKUNO
		{
			get
			{
				return this.sYOZOKUNOField;
			}
			set
			{
				this.sYOZOKUNOField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYOZOKUNOSpecified
		{
			get
			{
				return this.sYOZOKUNOFieldSpecified;
			}
			set
			{
				this.sYOZOKUNOFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUKUBUN
		{
			get
			{
				return this.kIROKUKUBUNField;
			}
			set
			{
				this.kIROKUKUBUNField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUKUBUNSpecified
		{
			get
			{
				return this.kIROKUKUBUNFieldSpecified;
			}
			set
			{
				this.kIROKUKUBUNFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int KIROKUFLG
		{
			get
			{
				return this.kIROKUFLGField;
			}
			set
			{
				this.kIROKUFLGField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool KIROKUFLGSpecified
		{
			get
			{
				return this.kIROKUFLGFieldSpecified;
			}
			set
			{
				this.kIROKUFLGFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int OPENFLG
		{
			get
			{
				return this.oPENFLGField;
			}
			set
			{
				this.oPENFLGField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool OPENFLGSpecified
		{
			get
			{
				return this.oPENFLGFieldSpecified;
			}
			set
			{
				this.oPENFLGFieldSpecified = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KOJINSYOZOKUTIMEI
		{
			get
			{
				return this.kOJINSYOZOKUTIMEIField;
			}
			set
			{
				this.kOJINSYOZOKUTIMEIField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string RIKUREN
		{
			get
			{
				return this.rIKURENField;
			}
			set
			{
				this.rIKURENField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int SYUMOKUKUBUN
		{
			get
			{
				return this.sYUMOKUKUBUNField;
			}
			set
			{
				this.sYUMOKUKUBUNField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool SYUMOKUKUBUNSpecified
		{
			get
			{
				return this.sYUMOKUKUBUNFieldSpecified;
			}
			set
			{
				this.sYUMOKUKUBUNFieldSpecified = value;
			}
		}
	}

	#endregion
}
