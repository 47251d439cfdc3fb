using System.Diagnostics;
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
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0c0b : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c0bUnit> {
		
		private SQL_SEL0c0bUnit[] itemsField;
		
		private SQL_SEL0c0bParameters parameters;
		
		protected System.Data.DataSet resultSet;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0c0bUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		public override string Id {
			get {
				return "SQL_SEL0c0b";
			}
		}
		public override string Query {
			get {
#region SQL find CTE TEMPLATE = SQL_SEL0c0b.sql 
				return "SELECT TR.SENSYUNO , KYG.KYOGISYAMEI , SYT.SYOZOKUTIMEI , TR.JYUNI , TR.KIROKU , RS.EXTEND5 , RS.RCOMMENT , TR.KUMI , TR.LANE FROM TBL_TIMERACE AS TR LEFT JOIN TBL_KYOGISYA AS KYG ON KYG.TAIKAINO = TR.TAIKAINO AND KYG.KYOGISYANO = TR.SENSYUNO LEFT JOIN TBL_SYOZOKU AS SYZ ON SYZ.TAIKAINO = TR.TAIKAINO AND SYZ.SYOZOKUNO = KYG.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS SYT ON SYZ.SYOZOKUTINO = SYT.SYOZOKUTINO LEFT JOIN TBL_RESULT AS RS ON RS.TAIKAINO = TR.TAIKAINO AND RS.KYOGINO = TR.KYOGINO AND RS.SUBNO = \'0\' AND RS.ROUNDNO = \'7\' AND RS.KUMINO = TR.KUMI AND RS.LANE = TR.LANE WHERE TR.TAIKAINO = @TAIKAINO AND TR.KYOGINO = @KYOGINO AND 0 < TR.JYUNI AND TR.JYUNI <= 8 ORDER BY TR.JYUNI";
#endregion
			}
		}
		public SQL_SEL0c0bParameters Parameters {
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

		#region IEnumerable<SQL_SEL0c0bUnit> Members
        public SQL_SEL0c0bUnit this[int index]
        {
            get { return this.Items[index]; }
        }

		System.Collections.Generic.IEnumerator<SQL_SEL0c0bUnit>  System.Collections.Generic.IEnumerable<SQL_SEL0c0bUnit>.GetEnumerator()
		{
			foreach (SQL_SEL0c0bUnit unit in this.Items )
			{
				yield return unit;
			}
		}
		#endregion

		#region IEnumerable Members

		IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return  ((System.Collections.Generic.IEnumerable<SQL_SEL0c0bUnit>)this).GetEnumerator();
		}
		#endregion
		public SQL_SEL0c0b(SQL_SEL0c0bParameters parameters)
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

                da.Fill(resultSet);

				List<SQL_SEL0c0bUnit> listItems = new List<SQL_SEL0c0bUnit>();
				if ( this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows )
					{
						SQL_SEL0c0bUnit unit = new SQL_SEL0c0bUnit();
						listItems.Add(unit);
						
						unit.SENSYUNO =   QueryEvaluator.ConvertToInt32(row["SENSYUNO"]); 
						unit.KYOGISYAMEI =   QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]); 
						unit.SYOZOKUTIMEI =   QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]); 
						unit.JYUNI =   QueryEvaluator.ConvertToInt32(row["JYUNI"]); 
						unit.JYUNISpecified = true;
						unit.KIROKU =   QueryEvaluator.ConvertToString(row["KIROKU"]); 
						unit.EXTEND5 =   QueryEvaluator.ConvertToString(row["EXTEND5"]); 
						unit.RCOMMENT =   QueryEvaluator.ConvertToString(row["RCOMMENT"]); 
						unit.KUMI =   QueryEvaluator.ConvertToInt32(row["KUMI"]); 
						unit.KUMISpecified = true;
						unit.LANE =   QueryEvaluator.ConvertToInt32(row["LANE"]); 
						unit.LANESpecified = true;					}	
					this.Items = listItems.ToArray();				
				}
				return 0;
			}
			catch (Exception )
			{
				throw;
			}
		}
	}
}
