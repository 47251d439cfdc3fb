namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Data;
	using System.ComponentModel;


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL021f : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL021fUnit>
	{
		
		private SQL_SEL021fParameters parameters;

		protected System.Data.DataSet resultSet;

		private SQL_SEL021fUnit[] itemsField;
		

		public override string Id
		{
			get { return "SQL_SEL021f"; }
		}

		public override string Query { get { 
				return @"SELECT C1.COUNT1, C2.COUNT2 FROM (SELECT COUNT(*)AS COUNT1 FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SYOZOKUNO1 = @SYOZOKUNO1 ) AS C1, ( SELECT COUNT(*)AS COUNT2 FROM TBL_KYOGISYA AS KS WHERE KS.TAIKAINO = @TAIKAINO AND KS.SYOZOKUNO2 = @SYOZOKUNO1 ) AS C2"; 
			} }

		public SQL_SEL021fParameters Parameters { get { return parameters; } set { parameters = value; } }
		
		public DataSet ResultSet { get { return resultSet; } }
		
		public SQL_SEL021fUnit this[Int32 index]	{	
			get	{ return Items[index];}
		}
		
		System.Collections.Generic.IEnumerator<SQL_SEL021fUnit> System.Collections.Generic.IEnumerable<SQL_SEL021fUnit>.GetEnumerator() {
			foreach (SQL_SEL021fUnit item in this.Items) {
				yield return item;
			        }
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((System.Collections.Generic.IEnumerable<SQL_SEL021fUnit>)this).GetEnumerator();
		}
		
		public SQL_SEL021f(SQL_SEL021fParameters parameters)
		: base()
		{
			this.parameters = parameters;
		}
		
		public override Int32 ExecuteQuery() {
			resultSet = new System.Data.DataSet();
			
			try {
				
				SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(Query,Connection);
				SqlCommand sqlCmd = sqlDataAdapter.SelectCommand;
				sqlCmd.Transaction = Transaction;
				SqlParameterCollection parms = sqlCmd.Parameters;
				parms.Add("@TAIKAINO", System.Data.SqlDbType.Int).Value = parameters.TAIKAINO;
				if(parameters.SYOZOKUNO1.HasValue) { parms.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value =  parameters.SYOZOKUNO1; } else { parms.Add("@SYOZOKUNO1", System.Data.SqlDbType.Int).Value = DBNull.Value; }
				sqlDataAdapter.Fill(resultSet);
				List<SQL_SEL021fUnit> items = new List<SQL_SEL021fUnit>();
				if (resultSet.Tables.Count > 0) {
					foreach (DataRow row in resultSet.Tables[0].Rows) {
						SQL_SEL021fUnit __tmpItem = new SQL_SEL021fUnit();
						items.Add(__tmpItem);
						__tmpItem.COUNT1 = ConvertToInt32(row["COUNT1"]);
						__tmpItem.COUNT2 = ConvertToInt32(row["COUNT2"]);
					}
					this.Items = items.ToArray();
				}
				
				return 0;
			} catch (Exception) {
				throw;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL021fUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
	}



	public class SQL_SEL021fParameters
	{
		private Int32 TAIKAINO_;
		private Nullable<Int32> SYOZOKUNO1_;

		public Int32 TAIKAINO { get { return TAIKAINO_; } set { TAIKAINO_ = value;}}
		
		public Nullable<Int32> SYOZOKUNO1 { get { return SYOZOKUNO1_; } set { SYOZOKUNO1_ = value;}}
		
	}
	
}
