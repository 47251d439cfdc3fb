using System.Xml.Serialization;
using System;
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
	public class SQL_SEL0c0a : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0c0aUnit> {

         private SQL_SEL0c0aParameters parameters;

        protected System.Data.DataSet resultSet;
		
		private SQL_SEL0c0aUnit[] itemsField;

		public override string Id { get { return "SQL_SEL0c0a";} }
        public override string Query
        {
            get
            {
#region SQL find CTE TEMPLATE = SQL_SEL0c0a.sql 
                return "SELECT KYG.NUMBER1, KYG.NUMBER2, KYG.KYOGISYAMEI, KYG.KYOGISYAKANA, KYG.GAKUNEN, KYG.SEINEN, KYG.KOJINSYOZOKUTIMEI, SYZ.SYOZOKUMEI, TR.JYUNI, TR.KIROKU, RS.EXTEND5, RS.EXTEND1, RS.RCOMMENT FROM TBL_TIMERACE AS TR LEFT JOIN TBL_KYOGISYA AS KYG ON KYG.TAIKAINO = TR.TAIKAINO AND KYG.KYOGISYANO = TR.SENSYUNO LEFT JOIN TBL_SYOZOKU AS SYZ ON SYZ.TAIKAINO = TR.TAIKAINO AND SYZ.SYOZOKUNO = KYG.SYOZOKUNO1 LEFT JOIN TBL_RESULT AS RS ON RS.TAIKAINO = TR.TAIKAINO AND RS.KYOGINO = TR.KYOGINO AND RS.SUBNO = \'0\' AND RS.ROUNDNO = \'7\' AND RS.KUMINO = TR.KUMI AND RS.LANE = TR.LANE WHERE TR.TAIKAINO = @TAIKAINO AND TR.KYOGINO = @KYOGINO AND 0 < TR.JYUNI AND TR.JYUNI <= 8 ORDER BY TR.JYUNI";
#endregion
            }
        }

		public SQL_SEL0c0aParameters Parameters
		{
			 get { return parameters; } set { parameters = value; }
		}
		public DataSet ResultSet {get{ return this.resultSet;}}
		/// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0c0aUnit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		#region IEnumerable<SQL_SEL0c0aUnit> Members
        public SQL_SEL0c0aUnit this[int index]
        {
            get { return this.Items[index]; }
        }

        System.Collections.Generic.IEnumerator<SQL_SEL0c0aUnit> System.Collections.Generic.IEnumerable<SQL_SEL0c0aUnit>.GetEnumerator()
		{
			foreach (SQL_SEL0c0aUnit unit in this.Items )
			{
				yield return unit;
			}
		}
		#endregion

		#region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return  ((System.Collections.Generic.IEnumerable<SQL_SEL0c0aUnit>)this).GetEnumerator();
		}
		#endregion

        public SQL_SEL0c0a(SQL_SEL0c0aParameters parameters)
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

				List<SQL_SEL0c0aUnit> listItems = new List<SQL_SEL0c0aUnit>();
				if ( this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow row in this.resultSet.Tables[0].Rows )
					{
						SQL_SEL0c0aUnit unit = new SQL_SEL0c0aUnit();
						listItems.Add(unit);
						
						unit.NUMBER1 =   QueryEvaluator.ConvertToString(row["NUMBER1"]); 
						unit.NUMBER2 =   QueryEvaluator.ConvertToInt32(row["NUMBER2"]); 
						unit.KYOGISYAMEI =   QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]); 
						unit.KYOGISYAKANA =   QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]); 
						unit.GAKUNEN =   QueryEvaluator.ConvertToString(row["GAKUNEN"]); 
						unit.SEINEN =   QueryEvaluator.ConvertToString(row["SEINEN"]); 
						unit.KOJINSYOZOKUTIMEI =   QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]); 
						unit.SYOZOKUMEI =   QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]); 
						unit.JYUNI =   QueryEvaluator.ConvertToInt32(row["JYUNI"]); 
						unit.KIROKU =   QueryEvaluator.ConvertToString(row["KIROKU"]); 
						unit.EXTEND5 =   QueryEvaluator.ConvertToString(row["EXTEND5"]); 
						unit.EXTEND1 =   QueryEvaluator.ConvertToString(row["EXTEND1"]); 
						unit.RCOMMENT =   QueryEvaluator.ConvertToString(row["RCOMMENT"]); 					}	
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

    public class SQL_SEL0c0aParameters
    {
        private int TAIKAINO_;
        private int KYOGINO_;

        public int TAIKAINO
        {
            get { return this.TAIKAINO_; }
            set { this.TAIKAINO_ = value; }
        }
        public int KYOGINO
        {
            get { return this.KYOGINO_; }
            set { this.KYOGINO_ = value; }
        }
    }
			
}
