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
    public class SQL_SEL0e15 : QueryEvaluator, System.Collections.Generic.IEnumerable<SQL_SEL0e15Unit>
    {
		#region Instance Variables
		private SQL_SEL0e15Parameters parameters;		
		protected System.Data.DataSet resultSet;
		#endregion

		#region Properties
		public override string Id
		{
			get { return "SQL_SEL0e15"; }
		}

		public override string Query
		{
			get { return @"SELECT A.TAIKAINO, A.KYOGINO, A.SUBNO, A.ROUNDNO, A.KYOGISYANO, A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE, A.PREJYUNI, A.RCOMMENT, B.SYUKKETU, C.OPENFLG, D.SYOZOKUNO1, D.NUMBER1, D.NUMBER2, D.KYOGISYAMEI, D.KYOGISYAKANA, D.GAKUNEN, D.SEINEN, D.GAPPI, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, E.SYOZOKUKANA, E.SYOZOKUSEISIKI, F.SYOZOKUTIMEI FROM TBL_ANY_TIMERACE_KEKKA AS A LEFT JOIN TBL_LANE AS B ON B.TAIKAINO = A.TAIKAINO AND B.KYOGINO = A.KYOGINO AND B.SUBNO = A.SUBNO AND B.ROUNDNO = A.ROUNDNO AND B.KUMINO = A.KUMI AND B.KYOGISYANO = A.KYOGISYANO LEFT JOIN TBL_SANKAKYOGI AS C ON C.TAIKAINO = B.TAIKAINO AND C.KYOGINO = B.KYOGINO AND C.KYOGISYANO = B.KYOGISYANO LEFT JOIN TBL_KYOGISYA AS D ON D.TAIKAINO = C.TAIKAINO AND D.KYOGISYANO = C.KYOGISYANO LEFT JOIN TBL_SYOZOKU AS E ON E.TAIKAINO = D.TAIKAINO AND E.SYOZOKUNO = D.SYOZOKUNO1 LEFT JOIN TBL_SYOZOKUTI AS F ON F.SYOZOKUTINO = E.SYOZOKUTINO WHERE A.TAIKAINO = @TAIKAINO AND A.SYUKEINO = @SYUKEINO AND B.SYUKKETU = @SYUKKETU AND (C.OPENFLG IS NULL OR C.OPENFLG = @OPENFLG) ORDER BY A.JYUNI, A.KIROKU, A.KAZE, A.KUMI, A.LANE"; }
		}

		public SQL_SEL0e15Parameters Parameters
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
		public SQL_SEL0e15Unit this[int index]
		{
			get
			{
				return this.Items[index];
			}
		}
		#endregion

        IEnumerator<SQL_SEL0e15Unit> IEnumerable<SQL_SEL0e15Unit>.GetEnumerator()
        {
            foreach (SQL_SEL0e15Unit row in this.Items)
            {
                yield return row;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return ((IEnumerable<SQL_SEL0e15Unit>)this).GetEnumerator();
        }

        #region Constructors
		public SQL_SEL0e15(SQL_SEL0e15Parameters parameters)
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
			if (this.parameters.SYUKKETU.HasValue)
			{
				parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = this.parameters.SYUKKETU;
			}
			else
			{                
                parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
			}
			
			if (this.parameters.OPENFLG.HasValue)
			{
				parameterCollection.Add("@OPENFLG", SqlDbType.Int).Value = this.parameters.OPENFLG;
			}
			else
			{                
                parameterCollection.Add("@OPENFLG", SqlDbType.Int).Value = DBNull.Value;
			}
			
			try
			{				
				adapter.Fill(this.resultSet);
				List<SQL_SEL0e15Unit> unitList = new	List<SQL_SEL0e15Unit>();
				if (this.resultSet.Tables.Count > 0)
				{
					foreach (DataRow  row in this.resultSet.Tables[0].Rows)
					{
						SQL_SEL0e15Unit unit = new SQL_SEL0e15Unit();
						unitList.Add(unit);
			            unit.TAIKAINO = QueryEvaluator.ConvertToInt32(row["TAIKAINO"]);
			            unit.KYOGINO = QueryEvaluator.ConvertToInt32(row["KYOGINO"]);
			            unit.SUBNO = QueryEvaluator.ConvertToInt32(row["SUBNO"]);
			            unit.ROUNDNO = QueryEvaluator.ConvertToInt32(row["ROUNDNO"]);
			            unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(row["KYOGISYANO"]);
			            unit.JYUNI = QueryEvaluator.ConvertToInt32(row["JYUNI"]);
			            unit.KIROKU = QueryEvaluator.ConvertToString(row["KIROKU"]);
			            unit.KAZE = QueryEvaluator.ConvertToString(row["KAZE"]);
			            unit.KUMI = QueryEvaluator.ConvertToInt32(row["KUMI"]);
			            unit.LANE = QueryEvaluator.ConvertToInt32(row["LANE"]);
			            unit.PREJYUNI = QueryEvaluator.ConvertToInt32(row["PREJYUNI"]);
			            unit.RCOMMENT = QueryEvaluator.ConvertToString(row["RCOMMENT"]);
			            unit.SYUKKETU = QueryEvaluator.ConvertToInt32(row["SYUKKETU"]);
			            unit.OPENFLG = QueryEvaluator.ConvertToInt32(row["OPENFLG"]);
			            unit.SYOZOKUNO1 = QueryEvaluator.ConvertToInt32(row["SYOZOKUNO1"]);
			            unit.NUMBER1 = QueryEvaluator.ConvertToString(row["NUMBER1"]);
			            unit.NUMBER2 = QueryEvaluator.ConvertToInt32(row["NUMBER2"]);
			            unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(row["KYOGISYAMEI"]);
			            unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(row["KYOGISYAKANA"]);
			            unit.GAKUNEN = QueryEvaluator.ConvertToString(row["GAKUNEN"]);
			            unit.SEINEN = QueryEvaluator.ConvertToString(row["SEINEN"]);
			            unit.GAPPI = QueryEvaluator.ConvertToString(row["GAPPI"]);
			            unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["KOJINSYOZOKUTIMEI"]);
			            unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(row["SYOZOKUMEI"]);
			            unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(row["SYOZOKUKANA"]);
			            unit.SYOZOKUSEISIKI = QueryEvaluator.ConvertToString(row["SYOZOKUSEISIKI"]);
			            unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(row["SYOZOKUTIMEI"]);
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
		public SQL_SEL0e15Unit[] Items
		{
			get { return this.itemsField; }
			set { this.itemsField = value; }
		}
		private SQL_SEL0e15Unit[] itemsField;
        #endregion
    }

    #region Parameters
	public class SQL_SEL0e15Parameters
	{
		private int TAIKAINO_;
		private int SYUKEINO_;
		private Nullable<int>	SYUKKETU_;
		private Nullable<int>	OPENFLG_;
		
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
		public Nullable<int>	SYUKKETU
		{
		   get { return SYUKKETU_; }
		   set { SYUKKETU_ = value; }
		}
		public Nullable<int>	OPENFLG
		{
		   get { return OPENFLG_; }
		   set { OPENFLG_ = value; }
		}
	}
    #endregion
}
