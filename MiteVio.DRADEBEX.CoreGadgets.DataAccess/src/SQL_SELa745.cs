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
    public class SQL_SELa745 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SELa745Unit>, System.Collections.IEnumerable {
        private SQL_SELa745Parameters parameters;
		
		protected System.Data.DataSet resultSet;
        
        private SQL_SELa745Unit[] itemsField;

		public override string Id
		{
			get
			{
				return "SQL_SELa745";
			}
		}
		
		public override string Query
		{
			get
			{
				return @"SELECT ATKE.SYUKEINO, ATKE.KYOGINO, ATKE.KUMI, ATKE.LANE, ATKE.KYOGISYANO, KG.NUMBER1, KG.NUMBER2, KG.KYOGISYAMEI, KGE.KYOGISYAMEI_E, KG.KYOGISYAKANA, KG.GAKUNEN, KG.SEINEN, SZ.SYOZOKUMEI, ISNULL(SZE.SYOZOKUMEI_E, '') AS SYOZOKUMEI_E, KG.KOJINSYOZOKUTIMEI, SZT.SYOZOKUTIMEI, ISNULL(KGE.COUNTRY, '') AS COUNTRY, ATKE.JYUNI, ATKE.KIROKU, ATKE.KAZE, RS.EXTEND5, ATKE.RCOMMENT FROM TBL_ANY_TIMERACE_KEKKA AS ATKE LEFT JOIN TBL_KYOGISYA AS KG ON KG.TAIKAINO = ATKE.TAIKAINO AND KG.KYOGISYANO = ATKE.KYOGISYANO LEFT JOIN TBL_KYOGISYA_EXTE AS KGE ON KGE.TAIKAINO = KG.TAIKAINO AND KGE.KYOGISYANO = KG.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS SZ ON SZ.TAIKAINO = KG.TAIKAINO AND SZ.SYOZOKUNO = KG.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKU_EXTE AS SZE ON SZE.TAIKAINO = SZ.TAIKAINO AND SZE.SYOZOKUNO = SZ.SYOZOKUNO LEFT JOIN TBL_SYOZOKUTI AS SZT ON SZT.SYOZOKUTINO = SZ.SYOZOKUTINO LEFT JOIN TBL_LANE AS LN ON LN.TAIKAINO = ATKE.TAIKAINO AND LN.KYOGINO = ATKE.KYOGINO AND LN.SUBNO = ATKE.SUBNO AND LN.ROUNDNO = ATKE.ROUNDNO AND LN.KYOGISYANO = ATKE.KYOGISYANO LEFT JOIN TBL_RESULT AS RS ON RS.TAIKAINO = LN.TAIKAINO AND RS.KYOGINO = LN.KYOGINO AND RS.SUBNO = LN.SUBNO AND RS.ROUNDNO = LN.ROUNDNO AND RS.KUMINO = LN.KUMINO AND RS.LANE = LN.LANE WHERE ATKE.TAIKAINO = @TAIKAINO AND ATKE.SYUKEINO = @SYUKEINO AND 1 <= ATKE.JYUNI AND ATKE.JYUNI <= 8 ORDER BY ATKE.JYUNI";
			}
		}

		public SQL_SELa745Parameters Parameters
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

        public SQL_SELa745Unit this[int index]
        {
            get
            {
                return Items[index];
            }
        }
		
		System.Collections.Generic.IEnumerator<SQL_SELa745Unit> System.Collections.Generic.IEnumerable<SQL_SELa745Unit>.GetEnumerator()
		{
			foreach (SQL_SELa745Unit unit in Items)
			{
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
            return ((System.Collections.Generic.IEnumerable<SQL_SELa745Unit>)this).GetEnumerator();
		}

        /// <remarks/>
        public SQL_SELa745(SQL_SELa745Parameters parameters)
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
				p.Add( "@SYUKEINO", System.Data.SqlDbType.Int ).Value = parameters.SYUKEINO;

				da.Fill( resultSet );
				
				// ----- 戻り値の作成 -----
								
				var list = new System.Collections.Generic.List<SQL_SELa745Unit>();
				
				if ( resultSet.Tables.Count > 0 ) {
					foreach ( System.Data.DataRow row in resultSet.Tables[0].Rows )
					{
						var unit1 = new SQL_SELa745Unit();
						list.Add( unit1 );
						
						unit1.SYUKEINO = ConvertToInt32( row["SYUKEINO"] );
						unit1.KYOGINO = ConvertToInt32( row["KYOGINO"] );
						unit1.KUMI = ConvertToInt32( row["KUMI"] );
						unit1.LANE = ConvertToInt32( row["LANE"] );
						unit1.KYOGISYANO = ConvertToInt32( row["KYOGISYANO"] );
						unit1.NUMBER1 = ConvertToString( row["NUMBER1"] );
						unit1.NUMBER2 = ConvertToInt32( row["NUMBER2"] );
						unit1.KYOGISYAMEI = ConvertToString( row["KYOGISYAMEI"] );
						unit1.KYOGISYAMEI_E = ConvertToString( row["KYOGISYAMEI_E"] );
						unit1.KYOGISYAKANA = ConvertToString( row["KYOGISYAKANA"] );
						unit1.GAKUNEN = ConvertToString( row["GAKUNEN"] );
						unit1.SEINEN = ConvertToString( row["SEINEN"] );
						unit1.SYOZOKUMEI = ConvertToString( row["SYOZOKUMEI"] );
						unit1.SYOZOKUMEI_E = ConvertToString( row["SYOZOKUMEI_E"] );
						unit1.KOJINSYOZOKUTIMEI = ConvertToString( row["KOJINSYOZOKUTIMEI"] );
						unit1.SYOZOKUTIMEI = ConvertToString( row["SYOZOKUTIMEI"] );
						unit1.COUNTRY = ConvertToString( row["COUNTRY"] );
						unit1.JYUNI = ConvertToInt32( row["JYUNI"] );
						unit1.KIROKU = ConvertToString( row["KIROKU"] );
						unit1.KAZE = ConvertToString( row["KAZE"] );
						unit1.EXTEND5 = ConvertToString( row["EXTEND5"] );
						unit1.RCOMMENT = ConvertToString( row["RCOMMENT"] );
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
		public SQL_SELa745Unit[] Items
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
	public class SQL_SELa745Parameters 
	{
		/// <remarks/>
		private int TAIKAINO_;

		/// <remarks/>
		private int SYUKEINO_;

		/// <remarks/>
		public int TAIKAINO
		{
			get { return this.TAIKAINO_; }
			set { this.TAIKAINO_ = value; }
		}

		/// <remarks/>
		public int SYUKEINO
		{
			get { return this.SYUKEINO_; }
			set { this.SYUKEINO_ = value; }
		}
	}
}
