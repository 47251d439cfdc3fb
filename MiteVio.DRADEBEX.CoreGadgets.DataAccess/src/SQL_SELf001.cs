using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class SQL_SELf001 : QueryEvaluator, IEnumerable<SQL_SELf001Unit>
	{
		private SQL_SELf001Unit[] itemsField;
		
		private SQL_SELf001Parameters parameters;
		
		protected DataSet resultSet;

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELf001Unit[] Items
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
			get { return "SQL_SELf001"; }
			
		}
	
		public override string Query
		{
			get { return @"SELECT TAIKAIMEI, TAIKAINO, TAIKAIFLG, KAISI, SYURYO, KYOGIJOUMEI FROM TBL_TAIKAI WHERE TAIKAIFLG=@TAIKAIFLG"; }
		}
	
		public SQL_SELf001Parameters Parameters
		{
			get { return parameters; }
			set { this.parameters = value; }
		}
		
		public DataSet ResultSet
		{
			get { return this.resultSet; }
		}

		public SQL_SELf001Unit this[int index]
		{
			get { return Items[index]; }
		}

		IEnumerator<SQL_SELf001Unit> IEnumerable<SQL_SELf001Unit>.GetEnumerator()
		{
			foreach (SQL_SELf001Unit unit in this.Items)
				yield return unit;
		}
	
		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return ( (IEnumerable<SQL_SELf001Unit>)this ).GetEnumerator();
		}
	

		public SQL_SELf001( SQL_SELf001Parameters parameters )
			: base()
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			resultSet = new DataSet();

			try
			{
				#region データベースへのアクセス
				SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
				SqlCommand cmd = adapter.SelectCommand;
				cmd.Transaction = Transaction;
				SqlParameterCollection prms = cmd.Parameters;
				// WHERE句の設定
				if( parameters.TAIKAIFLG.HasValue )
				{
					prms.Add( "@TAIKAIFLG", SqlDbType.Int ).Value
						= parameters.TAIKAIFLG;
				}
				else
				{
					prms.Add( "@TAIKAIFLG", SqlDbType.Int ).Value
						= DBNull.Value;
				}
				
				adapter.Fill( resultSet );
				#endregion

				#region 取得データのマッピング
				List<SQL_SELf001Unit> listValues = new List<SQL_SELf001Unit>();
				if (resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in resultSet.Tables[0].Rows)
					{
						SQL_SELf001Unit value = new SQL_SELf001Unit();
						listValues.Add(value);

						value.TAIKAIMEI = ConvertToString(row["TAIKAIMEI"]);
						value.TAIKAINO = ConvertToInt32(row["TAIKAINO"]);
						value.TAIKAIFLG = ConvertToInt32(row["TAIKAIFLG"]);
						value.KAISI = ConvertToString(row["KAISI"]);
						value.SYURYO = ConvertToString(row["SYURYO"]);
						value.KYOGIJOUMEI = ConvertToString(row["KYOGIJOUMEI"]);
					}

					this.Items = listValues.ToArray();
				}
				#endregion
			}
			catch (Exception)
			{
				throw;
			}

			return 0;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	public class SQL_SELf001Unit
	{
		
		private string tAIKAIMEIField;
		
		private int tAIKAINOField;
		
		private int tAIKAIFLGField;

		private bool tAIKAIFLGFieldSpecified;

		private string kAISIField;
		
		private string sYURYOField;
		
		private string kYOGIJOUMEIField;
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string TAIKAIMEI
		{
			get
			{
				return this.tAIKAIMEIField;
			}
			set
			{
				this.tAIKAIMEIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAINO
		{
			get
			{
				return this.tAIKAINOField;
			}
			set
			{
				this.tAIKAINOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int TAIKAIFLG
		{
			get
			{
				return this.tAIKAIFLGField;
			}
			set
			{
				this.tAIKAIFLGField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TAIKAIFLGSpecified
		{
			get
			{
				return this.tAIKAIFLGFieldSpecified;
			}
			set
			{
				this.tAIKAIFLGFieldSpecified = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KAISI
		{
			get
			{
				return this.kAISIField;
			}
			set
			{
				this.kAISIField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string SYURYO
		{
			get
			{
				return this.sYURYOField;
			}
			set
			{
				this.sYURYOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string KYOGIJOUMEI
		{
			get
			{
				return this.kYOGIJOUMEIField;
			}
			set
			{
				this.kYOGIJOUMEIField = value;
			}
		}
	}
}
