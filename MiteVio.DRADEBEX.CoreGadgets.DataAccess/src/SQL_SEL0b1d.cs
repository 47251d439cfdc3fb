using System.Xml.Serialization;
using System;
using System.Collections;
using System.Xml.Schema;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SQL_SEL0b1d : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0b1dUnit> {
		
		private SQL_SEL0b1dUnit[] itemsField;
		
		private SQL_SEL0b1dParameters parameters;

		protected System.Data.DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0b1dUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		public override string Id {
			get {
				return "SQL_SEL0b1d";
			}
		}
		public override string Query {
			get {
#region SQL find CTE TEMPLATE = SQL_SEL0b1d.sql 
				return "SELECT KYGSYA.KYOGISYAMEI, KYGSYA.GAKUNEN, KYGSYA.SEINEN, KYGSYA.SEIBETU FROM TBL_ORDER AS ORD LEFT JOIN TBL_KYOGISYA AS KYGSYA ON KYGSYA.TAIKAINO = ORD.TAIKAINO AND KYGSYA.KYOGISYANO = ORD.KYOGISYANO WHERE ORD.TAIKAINO = @TAIKAINO AND ORD.KYOGINO = @KYOGINO AND ORD.SUBNO = @SUBNO AND ORD.ROUNDNO = @ROUNDNO AND ORD.KUMINO = @KUMINO AND ORD.LANE = @LANE ORDER BY ORD.SOUJUN";
#endregion
			}
		}
		
		public SQL_SEL0b1dParameters Parameters {
			get {
				return parameters;
			}
			set {
				parameters = value;
			}
		}
		public DataSet ResultSet {
			get {
				return this.resultSet;
			}
		}
		#region IEnumerable<SQL_SEL0b1dUnit> Members
        public SQL_SEL0b1dUnit this[int index]
        {
            get { return this.Items[index]; }
        }

		System.Collections.Generic.IEnumerator<SQL_SEL0b1dUnit>  System.Collections.Generic.IEnumerable<SQL_SEL0b1dUnit>.GetEnumerator()
		{
			foreach (SQL_SEL0b1dUnit unit in this.Items )
			{
				yield return unit;
			}
		}
		#endregion

		#region IEnumerable Members

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return  ((System.Collections.Generic.IEnumerable<SQL_SEL0b1dUnit>)this).GetEnumerator();
		}
		#endregion
		public SQL_SEL0b1d(SQL_SEL0b1dParameters parameters)
		{
			this.parameters = parameters;
		}

		public override int ExecuteQuery()
		{
			try
			{
				this.resultSet = new DataSet();
				SqlDataAdapter da = new SqlDataAdapter(this.Query, this.Connection);
                SqlCommand selectCommand = da.SelectCommand;
                selectCommand.Transaction =  this.Transaction;
                SqlParameterCollection parameters = selectCommand.Parameters;
				
				parameters.Add("@TAIKAINO", SqlDbType.Int ).Value = this.parameters.TAIKAINO;
				parameters.Add("@KYOGINO", SqlDbType.Int ).Value = this.parameters.KYOGINO;
				parameters.Add("@SUBNO", SqlDbType.Int ).Value = this.parameters.SUBNO;
				parameters.Add("@ROUNDNO", SqlDbType.Int ).Value = this.parameters.ROUNDNO;
				parameters.Add("@KUMINO", SqlDbType.Int ).Value = this.parameters.KUMINO;
				parameters.Add("@LANE", SqlDbType.Int ).Value = this.parameters.LANE;

				da.Fill(resultSet);

				List<SQL_SEL0b1dUnit> listItems = new List<SQL_SEL0b1dUnit>();
				if ( this.resultSet.Tables.Count > 0 )
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows )
					{
						SQL_SEL0b1dUnit unit = new SQL_SEL0b1dUnit();
						 listItems.Add(unit);
						
						unit.KYOGISYAMEI =   QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]); 
						unit.GAKUNEN =   QueryEvaluator.ConvertToString(row["GAKUNEN"]); 
						unit.SEINEN =   QueryEvaluator.ConvertToString(row["SEINEN"]); 
						unit.SEIBETU =   QueryEvaluator.ConvertToInt32(row["SEIBETU"]); 					}	
					this.Items = listItems.ToArray();				
				}
			
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
