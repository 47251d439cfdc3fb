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
    public class SQL_SELa742 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa742Unit>, System.Collections.IEnumerable {
        private SQL_SELa742Parameters parameters;
		
		protected System.Data.DataSet resultSet;
        
        private SQL_SELa742Unit[] itemsField;

		public override string Id
		{
			get
			{
				return "SQL_SELa742";
			}
		}
		
		public override string Query
		{
			get
			{
				return @"SELECT COUNT(*) AS CNT FROM TBL_ANY_TIMERACE_KYOGI WHERE TAIKAINO = @TAIKAINO AND KYOGINO = @KYOGINO AND SUBNO = @SUBNO AND ROUNDNO = @ROUNDNO";
			}
		}

		public SQL_SELa742Parameters Parameters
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

        public SQL_SELa742Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SELa742Unit> System.Collections.Generic.IEnumerable<SQL_SELa742Unit>.GetEnumerator()
		{
			foreach (SQL_SELa742Unit unit in Items)
			{
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((System.Collections.Generic.IEnumerable<SQL_SELa742Unit>)this).GetEnumerator();
		}

        /// <remarks/>
        public SQL_SELa742(SQL_SELa742Parameters parameters)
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

				da.Fill( resultSet );
				
				// ----- 戻り値の作成 -----
								
				var list = new System.Collections.Generic.List<SQL_SELa742Unit>();
				
				if ( resultSet.Tables.Count > 0 ) {
					foreach ( System.Data.DataRow row in resultSet.Tables[0].Rows )
					{
						var unit1 = new SQL_SELa742Unit();
						list.Add( unit1 );
						
						unit1.CNT = ConvertToInt32( row["CNT"] );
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
		public SQL_SELa742Unit[] Items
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
	public class SQL_SELa742Parameters 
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
	}
}
