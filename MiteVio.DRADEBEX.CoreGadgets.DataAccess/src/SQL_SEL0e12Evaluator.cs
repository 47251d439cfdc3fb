namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Data;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System;
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SEL0e12 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0e12Unit>
    {
		#region Instance Variables
		private SQL_SEL0e12Parameters parameters;		
		protected System.Data.DataSet resultSet;
		#endregion

		#region Properties
		public override string Id
		{
			get { return "SQL_SEL0e12"; }
		}

		public override string Query
		{
			get { return @"SELECT COUNT(*) FROM TBL_ANY_TIMERACE_KEKKA WHERE TAIKAINO = @TAIKAINO AND SYUKEINO = @SYUKEINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KYOGISYANO = @KYOGISYANO"; }
		}

		public SQL_SEL0e12Parameters Parameters
		{
			get { return parameters; }
			set { parameters = value; }
		}
		#endregion

		#region Results Member Access
		public System.Data.DataSet ResultSet
		{
			get { return resultSet; }
		}
		#endregion
		#region Indexers
		public SQL_SEL0e12Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}
		#endregion

        IEnumerator<SQL_SEL0e12Unit> IEnumerable<SQL_SEL0e12Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0e12Unit row in this.Items)
            {
                yield return row;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e12Unit>)this).GetEnumerator();
        }
        #region Constructors
		public SQL_SEL0e12(SQL_SEL0e12Parameters parameters)
		{
			this.parameters = parameters;			
		}
		#endregion

		#region Methods
		public override int ExecuteQuery()
		{
			this.resultSet = new System.Data.DataSet();
			SqlDataAdapter adapter = new SqlDataAdapter(this.Query, this.Connection);			
            SqlCommand command = adapter.SelectCommand;
            command.Transaction = Transaction;
            SqlParameterCollection parameterCollection = command.Parameters;
			parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = this.parameters.TAIKAINO;
			parameterCollection.Add("@SYUKEINO", SqlDbType.Int).Value = this.parameters.SYUKEINO;
			parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = this.parameters.KYOGINO;
			parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = this.parameters.SUBNO;
			parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = this.parameters.ROUNDNO;
			parameterCollection.Add("@KYOGISYANO", SqlDbType.Int).Value = this.parameters.KYOGISYANO;			
			try
			{				
				adapter.Fill(this.resultSet);
				List<SQL_SEL0e12Unit> unitList = new	List<SQL_SEL0e12Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow  row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL0e12Unit unit = new SQL_SEL0e12Unit();
						unitList.Add(unit);
			            unit.Column1 = QueryEvaluator.ConvertToInt32(row["Column1"]);
					}
					this.Items = unitList.ToArray();
				}
				return 0;
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion

        #region Array of Units

		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SEL0e12Unit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		private SQL_SEL0e12Unit[] itemsField;
        #endregion
	}

	#region Parameters
	public class SQL_SEL0e12Parameters
	{
		private int TAIKAINO_;
		private int SYUKEINO_;
		private int KYOGINO_;
		private int SUBNO_;
		private int ROUNDNO_;
		private int KYOGISYANO_;
		
		public int TAIKAINO
		{
		   get { return TAIKAINO_; }
		   set { TAIKAINO_ = value; }
		}
		public int SYUKEINO
		{
		   get { return SYUKEINO_; }
		   set { SYUKEINO_ = value; }
		}
		public int KYOGINO
		{
		   get { return KYOGINO_; }
		   set { KYOGINO_ = value; }
		}
		public int SUBNO
		{
		   get { return SUBNO_; }
		   set { SUBNO_ = value; }
		}
		public int ROUNDNO
		{
		   get { return ROUNDNO_; }
		   set { ROUNDNO_ = value; }
		}
		public int KYOGISYANO
		{
		   get { return KYOGISYANO_; }
		   set { KYOGISYANO_ = value; }
		}
	}
    #endregion
}
