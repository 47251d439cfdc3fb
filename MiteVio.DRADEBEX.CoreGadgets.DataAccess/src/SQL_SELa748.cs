namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SQL_SELa748 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa748Unit>, System.Collections.IEnumerable {
        private SQL_SELa748Parameters parameters;
		
		protected System.Data.DataSet resultSet;
        
        private SQL_SELa748Unit[] itemsField;

		public override string Id
		{
			get
			{
				return "SQL_SELa748";
			}
		}
		
		public override string Query
		{
			get
			{
				return @"SELECT * FROM TBL_RESULT_SENSYUTU WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO AND KUMINO = @KUMINO ORDER BY LANE";
			}
		}

		public SQL_SELa748Parameters Parameters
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

		public System.Data.DataSet ResultSet
		{
			get
			{
				return this.resultSet;
			}
		}

        public SQL_SELa748Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SELa748Unit> System.Collections.Generic.IEnumerable<SQL_SELa748Unit>.GetEnumerator()
		{
			foreach (SQL_SELa748Unit unit in Items)
			{
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((System.Collections.Generic.IEnumerable<SQL_SELa748Unit>)this).GetEnumerator();
		}

        /// <remarks/>
        public SQL_SELa748(SQL_SELa748Parameters parameters)
        {
			this.parameters = parameters;
        }
        
        /// <remarks/>
		public override int ExecuteQuery()
		{
			this.resultSet = new System.Data.DataSet();
			
			try
			{
				var da = new System.Data.SqlClient.SqlDataAdapter( Query, Connection );
				var cmd = da.SelectCommand;
				cmd.Transaction = Transaction;
				var p = cmd.Parameters;
				
				p.Add( "@TAIKAINO", System.Data.SqlDbType.Int ).Value = parameters.TAIKAINO;
				p.Add( "@KYOGINO" , System.Data.SqlDbType.Int ).Value = parameters.KYOGINO;
				p.Add( "@SUBNO"   , System.Data.SqlDbType.Int ).Value = parameters.SUBNO;
				p.Add( "@ROUNDNO" , System.Data.SqlDbType.Int ).Value = parameters.ROUNDNO;
				p.Add( "@KUMINO"  , System.Data.SqlDbType.Int ).Value = parameters.KUMINO;

				da.Fill( resultSet );
				
				// ----- 戻り値の作成 -----
								
				var list = new System.Collections.Generic.List<SQL_SELa748Unit>();
				
				if ( resultSet.Tables.Count > 0 ) {
					foreach ( System.Data.DataRow row in resultSet.Tables[0].Rows )
					{
						var unit1 = new SQL_SELa748Unit();
						list.Add( unit1 );
						
						unit1.TAIKAINO = ConvertToInt32( row["TAIKAINO"] );
						unit1.KYOGINO = ConvertToInt32( row["KYOGINO"] );
						unit1.SUBNO = ConvertToInt32( row["SUBNO"] );
						unit1.ROUNDNO = ConvertToInt32( row["ROUNDNO"] );
						unit1.KUMINO = ConvertToInt32( row["KUMINO"] );
						unit1.LANE = ConvertToInt32( row["LANE"] );
						unit1.SHIGI2 = ConvertToInt32( row["SHIGI2"] );
						unit1.SHIGI3 = ConvertToInt32( row["SHIGI3"] );
						unit1.SHIGI4 = ConvertToInt32( row["SHIGI4"] );
						unit1.SHIGI5 = ConvertToInt32( row["SHIGI5"] );
						unit1.SHIGI6 = ConvertToInt32( row["SHIGI6"] );
					}
					Items = list.ToArray();
				}
				
				return 0;
			}
			catch ( System.Exception )
			{
				throw;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELa748Unit[] Items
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
	}
	
	/// <remarks/>
	public class SQL_SELa748Parameters 
	{
		/// <remarks/>
		private int TAIKAINO_;

		/// <remarks/>
		private int KYOGINO_;

		/// <remarks/>
		private int SUBNO_;

		/// <remarks/>
		private int ROUNDNO_;

		/// <remarks/>
		private int KUMINO_;

		/// <remarks/>
		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		/// <remarks/>
		public int KYOGINO
		{
			get { return this.KYOGINO_; }
			set { this.KYOGINO_ = value; }
		}

		/// <remarks/>
		public int SUBNO
		{
			get { return this.SUBNO_; }
			set { this.SUBNO_ = value; }
		}

		/// <remarks/>
		public int ROUNDNO
		{
			get { return this.ROUNDNO_; }
			set { this.ROUNDNO_ = value; }
		}

		/// <remarks/>
		public int KUMINO
		{
			get { return this.KUMINO_; }
			set { this.KUMINO_ = value; }
		}
	}
}
