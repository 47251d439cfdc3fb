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
    public class SQL_SEL0e0e : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0e0eUnit>
    {
		#region Instance Variables
		private SQL_SEL0e0eParameters parameters;		
		protected System.Data.DataSet resultSet;
		#endregion

		#region Properties
		public override string Id
		{
			get { return "SQL_SEL0e0e"; }
		}

		public override string Query
		{
			get { return @"SELECT (MAX(SYUKEINO)) AS NEWNO FROM TBL_ANY_TIMERACE WHERE TAIKAINO = @TAIKAINO"; }
		}

		public SQL_SEL0e0eParameters Parameters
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
		public SQL_SEL0e0eUnit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}
		#endregion

        IEnumerator<SQL_SEL0e0eUnit> IEnumerable<SQL_SEL0e0eUnit>.GetEnumerator()
        {
            foreach (SQL_SEL0e0eUnit row in this.Items)
            {
                yield return row;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e0eUnit>)this).GetEnumerator();
        }
        #region Constructors
        public SQL_SEL0e0e(SQL_SEL0e0eParameters parameters)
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
			try
			{				
				adapter.Fill(this.resultSet);
				List<SQL_SEL0e0eUnit> unitList = new	List<SQL_SEL0e0eUnit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow  row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL0e0eUnit unit = new SQL_SEL0e0eUnit();
						unitList.Add(unit);
			            unit.NEWNO = QueryEvaluator.ConvertToInt32(row["NEWNO"]);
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
		public SQL_SEL0e0eUnit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		private SQL_SEL0e0eUnit[] itemsField;
        #endregion
	}

	#region Parameters
	public class SQL_SEL0e0eParameters
	{
		private int TAIKAINO_;

		
		public int TAIKAINO
		{
		   get { return TAIKAINO_; }
		   set { TAIKAINO_ = value; }
		}
	}
    #endregion
}
