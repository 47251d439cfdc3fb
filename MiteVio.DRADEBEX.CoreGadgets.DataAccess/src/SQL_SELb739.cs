namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data;
	

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class SQL_SELb739 : QueryEvaluator, IEnumerable<SQL_SELb739Unit> {
		
		private SQL_SELb739Unit[] itemsField;

		private SQL_SELb739Parameters parameters;
		protected DataSet resultSet;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb739Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}

		public override string Id {
			get {
				return "SQL_SELb739";
			}
		}

		public override string Query {
			get {
				return "SELECT A.KYOGINO , A.SUBNO , A.ROUNDNO , A.KUMINO , A.LANE , A.KIROKU , A.JYUNI , A.RCOMMENT " + 
					", E.OPENFLG , A.EXTEND1 , A.EXTEND2 , B.KYOGISYANO , B.SYUKKETU , D.SYOZOKUMEI " + 
					", C.NUMBER1 , C.NUMBER2 , C.KYOGISYAMEI , C.KYOGISYAKANA , C.GAKUNEN , C.SEINEN " + 
					", C.KOJINSYOZOKUTIMEI , F.FURYOKU , ISNULL(KE.KYOGISYAMEI_E, C.KYOGISYAKANA) AS KYOGISYAMEI_E " + 
					", CASE WHEN KE.KOJINSYOZOKUTIMEI_E IS NULL OR RTRIM(LTRIM(KE.KOJINSYOZOKUTIMEI_E)) = '' THEN " + 
					"CASE WHEN KE.COUNTRY IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN C.KOJINSYOZOKUTIMEI " + 
					"+ ' ' + 'JPN' ELSE C.KOJINSYOZOKUTIMEI + ' ' + KE.COUNTRY END ELSE CASE WHEN KE.COUNTRY " + 
					"IS NULL OR RTRIM(LTRIM(KE.COUNTRY)) = '' THEN KE.KOJINSYOZOKUTIMEI_E + ' ' + 'JPN' " + 
					"ELSE KE.KOJINSYOZOKUTIMEI_E + ' ' + KE.COUNTRY END END AS KOJINSYOZOKUTIMEI_E " + 
					", CASE WHEN SE.SYOZOKUMEI_E IS NULL THEN D.SYOZOKUMEI ELSE SE.SYOZOKUMEI_E END AS " + 
					"SYOZOKUMEI_E " + 
					"FROM TBL_RESULT AS A " + 
					"LEFT JOIN TBL_LANE AS B ON A.TAIKAINO = B.TAIKAINO " + 
					"AND A.KYOGINO = B.KYOGINO " + 
					"AND A.SUBNO = B.SUBNO " + 
					"AND A.ROUNDNO = B.ROUNDNO " + 
					"AND A.KUMINO = B.KUMINO " + 
					"AND A.LANE = B.LANE " + 
					"LEFT JOIN TBL_KYOGISYA AS C ON A.TAIKAINO = C.TAIKAINO " + 
					"AND B.KYOGISYANO = C.KYOGISYANO " + 
					"LEFT OUTER JOIN TBL_KYOGISYA_EXTE KE ON C.TAIKAINO = KE.TAIKAINO " + 
					"AND C.KYOGISYANO = KE.KYOGISYANO " + 
					"LEFT JOIN TBL_SYOZOKU AS D ON A.TAIKAINO = D.TAIKAINO " + 
					"AND C.SYOZOKUNO1 = D.SYOZOKUNO " + 
					"LEFT OUTER JOIN TBL_SYOZOKU_EXTE SE ON C.TAIKAINO = SE.TAIKAINO " + 
					"AND C.SYOZOKUNO1 = SE.SYOZOKUNO " + 
					"LEFT JOIN TBL_SANKAKYOGI AS E ON A.TAIKAINO = E.TAIKAINO " + 
					"AND A.KYOGINO = E.KYOGINO " + 
					"AND B.KYOGISYANO = E.KYOGISYANO " + 
					"LEFT JOIN TBL_FURYOKU AS F ON A.TAIKAINO = F.TAIKAINO " + 
					"AND A.KYOGINO = F.KYOGINO " + 
					"AND A.SUBNO = F.SUBNO " + 
					"AND A.ROUNDNO = F.ROUNDNO " + 
					"AND A.KUMINO = F.KUMINO " + 
					"WHERE A.TAIKAINO = @TAIKAINO " + 
					"AND A.KYOGINO = @KYOGINO " + 
					"AND A.SUBNO = @SUBNO " + 
					"AND A.ROUNDNO = @ROUNDNO " + 
					"AND (@SYUKKETU IS NULL OR B.SYUKKETU = @SYUKKETU) " + 
					"AND (E.OPENFLG IS NULL OR E.OPENFLG = @OPENFLG) " + 
					"ORDER BY A.KIROKU;";
			}
		}

		public SQL_SELb739Parameters Parameters {
			get {
				return this.parameters;
			}
			set {
				parameters = value;
			}
		}

		public DataSet ResultSet {
			get {
				return resultSet;
			}
		}




		System.Collections.Generic.IEnumerator<SQL_SELb739Unit> IEnumerable<SQL_SELb739Unit>.GetEnumerator() {
			foreach (SQL_SELb739Unit unit in Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb739Unit>)this).GetEnumerator();
		}

		public SQL_SELb739Unit this[int index]
			{
				get {
					return Items[index];
				}
			}

			public SQL_SELb739(SQL_SELb739Parameters parameters) {
				this.parameters = parameters;
			}

			public override int ExecuteQuery() {
				resultSet = new DataSet();

				try {
					SqlDataAdapter adapter = new SqlDataAdapter(Query, Connection);
					SqlCommand cmd = adapter.SelectCommand;
					cmd.Transaction = Transaction;

					SqlParameterCollection parameterCollection = cmd.Parameters;

					parameterCollection.Add("@TAIKAINO", SqlDbType.Int).Value = parameters.TAIKAINO;
					parameterCollection.Add("@KYOGINO", SqlDbType.Int).Value = parameters.KYOGINO;
					parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
					parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;						
					if (parameters.SYUKKETU.HasValue) {
						parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = parameters.SYUKKETU;
					} else {
						parameterCollection.Add("@SYUKKETU", SqlDbType.Int).Value = DBNull.Value;
					}
					if (parameters.OPENFLG.HasValue) {
						parameterCollection.Add("@OPENFLG", SqlDbType.Int).Value = parameters.OPENFLG;
					} else {
					  parameterCollection.Add("@OPENFLG", SqlDbType.Int).Value = DBNull.Value;
					}


					adapter.Fill(resultSet);
					List<SQL_SELb739Unit> _unitList = new List<SQL_SELb739Unit>();
					if (resultSet.Tables.Count > 0) {
						foreach (DataRow _row in resultSet.Tables[0].Rows) {
							SQL_SELb739Unit _unit = new SQL_SELb739Unit();

							_unitList.Add(_unit);			
											_unit.KYOGINO = QueryEvaluator.ConvertToInt32(_row["KYOGINO"]);
											_unit.SUBNO = QueryEvaluator.ConvertToInt32(_row["SUBNO"]);
											_unit.ROUNDNO = QueryEvaluator.ConvertToInt32(_row["ROUNDNO"]);
											_unit.KUMINO = QueryEvaluator.ConvertToInt32(_row["KUMINO"]);
											_unit.LANE = QueryEvaluator.ConvertToInt32(_row["LANE"]);
											_unit.KIROKU = QueryEvaluator.ConvertToDecimal(_row["KIROKU"]);
											_unit.JYUNI = QueryEvaluator.ConvertToInt32(_row["JYUNI"]);
											_unit.RCOMMENT = QueryEvaluator.ConvertToString(_row["RCOMMENT"]);
											_unit.OPENFLG = QueryEvaluator.ConvertToInt32(_row["OPENFLG"]);
											_unit.EXTEND1 = QueryEvaluator.ConvertToString(_row["EXTEND1"]);
											_unit.EXTEND2 = QueryEvaluator.ConvertToString(_row["EXTEND2"]);
											_unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(_row["KYOGISYANO"]);
											_unit.SYUKKETU = QueryEvaluator.ConvertToInt32(_row["SYUKKETU"]);
											_unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(_row["SYOZOKUMEI"]);
											_unit.NUMBER1 = QueryEvaluator.ConvertToString(_row["NUMBER1"]);
											_unit.NUMBER2 = QueryEvaluator.ConvertToInt32(_row["NUMBER2"]);
											_unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(_row["KYOGISYAMEI"]);
											_unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(_row["KYOGISYAKANA"]);
											_unit.GAKUNEN = QueryEvaluator.ConvertToString(_row["GAKUNEN"]);
											_unit.SEINEN = QueryEvaluator.ConvertToString(_row["SEINEN"]);
											_unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(_row["KOJINSYOZOKUTIMEI"]);
											_unit.FURYOKU = QueryEvaluator.ConvertToString(_row["FURYOKU"]);
											_unit.KYOGISYAMEI_E = QueryEvaluator.ConvertToString(_row["KYOGISYAMEI_E"]);
											_unit.KOJINSYOZOKUTIMEI_E = QueryEvaluator.ConvertToString(_row["KOJINSYOZOKUTIMEI_E"]);
											_unit.SYOZOKUMEI_E = QueryEvaluator.ConvertToString(_row["SYOZOKUMEI_E"]);
							}

						Items = _unitList.ToArray();
					}

					return 0;	
				} catch (Exception) {
					throw;
				}
			}
	}
}
