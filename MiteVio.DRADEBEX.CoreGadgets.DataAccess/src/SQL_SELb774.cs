namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators {
	using System.Xml.Serialization;
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data;
	

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class SQL_SELb774 : QueryEvaluator, IEnumerable<SQL_SELb774Unit> {
		private SQL_SELb774Parameters parameters;
		protected DataSet resultSet;
		private SQL_SELb774Unit[] itemsField;

		public override string Id {
			get {
				return "SQL_SELb774";
			}
		}

		public override string Query {
			get {
				return "SELECT KEKKA.LANE, KEKKA.KYOGISYANO, KEKKA.NUMBER1, KEKKA.NUMBER2, KEKKA.SEINEN, " +
					"KEKKA.GAPPI, KEKKA.GAKUNEN " + 
					", KEKKA.KYOGISYAMEI, KEKKA.KYOGISYAKANA, KEKKA.SYOZOKUMEI, KEKKA.SYOZOKUKANA, KE" +
					"KKA.SYOZOKURYAKU " + 
					", KEKKA.KOJINSYOZOKUTIMEI, KEKKA.SYOZOKUTIMEI, KEKKA.KIROKU, KEKKA.JYUNI, KEKKA.E" +
					"XTEND3, KEKKA.RCOMMENT " + 
					", KEKKA.EXTEND1, KEKKA.SYUKKETU, KEKKA.OPENFLG, KEKKA.EXTEND2, KEKKA.EXTEND4, KEKK" +
					"A.EXTEND5, KEKKA.KYOGISYARYAKU " + 
					", M.KYOGINO AS GATTAIMAE_KYOUGINO, M.KUMINO AS GATTAIMAE_KUMINO , L.LANE AS GATTAI" +
					"MAE_LANE FROM ( SELECT LA.TAIKAINO, LA.KYOGINO, LA.SUBNO, LA.ROUNDNO , LA.LANE, KS.K" +
					"YOGISYANO, KS.NUMBER1, KS.NUMBER2, KS.SEINEN, KS.GAPPI, KS.GAKUNEN , KS.KYOGISYAMEI, KS.KYO" +
					"GISYAKANA, S.SYOZOKUMEI, S.SYOZOKUKANA, S.SYOZOKURYAKU , KS.KOJINSYOZOKUTIMEI, ST.S" +
					"YOZOKUTIMEI, RE.KIROKU, RE.JYUNI, RE.EXTEND3, RE.RCOMMENT , RE.EXTEND1, LA.SYUKKETU, S" +
					"K.OPENFLG, RE.EXTEND2, RE.EXTEND4, RE.EXTEND5, KS.KYOGISYARYAKU FROM TBL_LANE AS LA LEFT OUTER J" +
					"OIN ( SELECT LA.LANE, RE.KIROKU, RE.EXTEND1, RE.JYUNI, LA.KYOGISYANO, RE.EXTEND3, RE.RCO" +
					"MMENT , RE.PLUS, RE.RANK, RE.SANKOKIROKU, RE.EXTEND2, RE.EXTEND4, RE.EXTEND5 FROM TBL_LANE AS LA ,T" +
					"BL_RESULT AS RE WHERE LA.TAIKAINO = RE.TAIKAINO AND LA.KYOGINO = RE.KYOGINO AND LA" +
					".SUBNO = RE.SUBNO AND LA.ROUNDNO = RE.ROUNDNO AND LA.KUMINO = RE.KUMINO AND LA.LANE = RE.LANE AND LA." +
					"TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROUNDNO = @ROUNDNO AND LA.SUBNO = " +
					"@SUBNO AND LA.KUMINO = @KUMINO ) AS RE ON LA.LANE = RE.LANE , TBL_KYOGISYA AS KS , TBL_SYOZOKU" +
					" AS S , TBL_SYOZOKUTI AS ST , TBL_SANKAKYOGI AS SK WHERE LA.TAIKAINO = KS.TAIKAINO AND LA.KYOGISYA" +
					"NO = KS.KYOGISYANO AND LA.TAIKAINO = SK.TAIKAINO AND LA.KYOGISYANO = SK.KYOGISYANO AN" +
					"D LA.KYOGINO = SK.KYOGINO AND KS.TAIKAINO = S.TAIKAINO AND KS.SYOZOKUNO1 = S.SYOZOKUNO AND S.SYOZOKUT" +
					"INO = ST.SYOZOKUTINO AND LA.TAIKAINO = @TAIKAINO AND LA.KYOGINO = @KYOGINO AND LA.ROU" +
					"NDNO = @ROUNDNO AND LA.SUBNO = @SUBNO AND LA.KUMINO = @KUMINO AND KS.KYOGISYAFLG = 0 ) KEKKA INNER JOIN TB" +
					"L_GATTAI G ON KEKKA.TAIKAINO = G.TAIKAINO AND KEKKA.KYOGINO = G.GATTAINO AND KEKKA.SU" +
					"BNO = G.SUBNO AND KEKKA.ROUNDNO = G.ROUNDNO INNER JOIN TBL_ROUND R ON G.TAIKAINO = R.T" +
					"AIKAINO AND G.KYOGINO = R.KYOGINO AND G.SUBNO = R.SUBNO AND G.ROUNDNO = R.ROUNDNO INNER JOIN TBL_KU" +
					"MI M ON R.TAIKAINO = M.TAIKAINO AND R.KYOGINO = M.KYOGINO AND R.SUBNO = M.SUBNO AND R.ROUNDNO =" +
					" M.ROUNDNO INNER JOIN TBL_LANE L ON M.TAIKAINO = L.TAIKAINO AND M.KYOGINO = L.KYOGINO" +
					" AND M.SUBNO = L.SUBNO AND M.ROUNDNO = L.ROUNDNO AND M.KUMINO = L.KUMINO AND KEKKA.KYOGISYANO = L.K" +
					"YOGISYANO";
			}
		}

		public SQL_SELb774Parameters Parameters {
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




		System.Collections.Generic.IEnumerator<SQL_SELb774Unit> IEnumerable<SQL_SELb774Unit>.GetEnumerator() {
			foreach (SQL_SELb774Unit unit in Items) {
				yield return unit;
			}
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return ((IEnumerable<SQL_SELb774Unit>)this).GetEnumerator();
		}

		public SQL_SELb774Unit this[int index]
			{
				get {
					return Items[index];
				}
			}

			public SQL_SELb774(SQL_SELb774Parameters parameters) {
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
					parameterCollection.Add("@ROUNDNO", SqlDbType.Int).Value = parameters.ROUNDNO;
					parameterCollection.Add("@SUBNO", SqlDbType.Int).Value = parameters.SUBNO;
					parameterCollection.Add("@KUMINO", SqlDbType.Int).Value = parameters.KUMINO;

					adapter.Fill(resultSet);
					List<SQL_SELb774Unit> _unitList = new List<SQL_SELb774Unit>();
					if (resultSet.Tables.Count > 0) {
						foreach (DataRow _row in resultSet.Tables[0].Rows) {
							SQL_SELb774Unit _unit = new SQL_SELb774Unit();

							_unitList.Add(_unit);			
											_unit.LANE = QueryEvaluator.ConvertToInt32(_row["LANE"]);
											_unit.KYOGISYANO = QueryEvaluator.ConvertToInt32(_row["KYOGISYANO"]);
											_unit.NUMBER1 = QueryEvaluator.ConvertToString(_row["NUMBER1"]);
											_unit.NUMBER2 = QueryEvaluator.ConvertToInt32(_row["NUMBER2"]);
											_unit.SEINEN = QueryEvaluator.ConvertToString(_row["SEINEN"]);
											_unit.GAPPI = QueryEvaluator.ConvertToString(_row["GAPPI"]);
											_unit.GAKUNEN = QueryEvaluator.ConvertToString(_row["GAKUNEN"]);
											_unit.KYOGISYAMEI = QueryEvaluator.ConvertToString(_row["KYOGISYAMEI"]);
											_unit.KYOGISYAKANA = QueryEvaluator.ConvertToString(_row["KYOGISYAKANA"]);
											_unit.SYOZOKUMEI = QueryEvaluator.ConvertToString(_row["SYOZOKUMEI"]);
											_unit.SYOZOKUKANA = QueryEvaluator.ConvertToString(_row["SYOZOKUKANA"]);
											_unit.SYOZOKURYAKU = QueryEvaluator.ConvertToString(_row["SYOZOKURYAKU"]);
											_unit.KOJINSYOZOKUTIMEI = QueryEvaluator.ConvertToString(_row["KOJINSYOZOKUTIMEI"]);
											_unit.SYOZOKUTIMEI = QueryEvaluator.ConvertToString(_row["SYOZOKUTIMEI"]);
											_unit.KIROKU = QueryEvaluator.ConvertToDecimal(_row["KIROKU"]);
											_unit.JYUNI = QueryEvaluator.ConvertToInt32(_row["JYUNI"]);
											_unit.EXTEND3 = QueryEvaluator.ConvertToString(_row["EXTEND3"]);
											_unit.RCOMMENT = QueryEvaluator.ConvertToString(_row["RCOMMENT"]);
											_unit.EXTEND1 = QueryEvaluator.ConvertToString(_row["EXTEND1"]);
											_unit.SYUKKETU = QueryEvaluator.ConvertToInt32(_row["SYUKKETU"]);
											_unit.OPENFLG = QueryEvaluator.ConvertToInt32(_row["OPENFLG"]);
											_unit.EXTEND2 = QueryEvaluator.ConvertToString(_row["EXTEND2"]);
											_unit.EXTEND4 = QueryEvaluator.ConvertToString(_row["EXTEND4"]);
											_unit.EXTEND5 = QueryEvaluator.ConvertToString(_row["EXTEND5"]);
											_unit.KYOGISYARYAKU = QueryEvaluator.ConvertToString(_row["KYOGISYARYAKU"]);
											_unit.GATTAIMAE_KYOUGINO = QueryEvaluator.ConvertToInt32(_row["GATTAIMAE_KYOUGINO"]);
											_unit.GATTAIMAE_KUMINO = QueryEvaluator.ConvertToInt32(_row["GATTAIMAE_KUMINO"]);
											_unit.GATTAIMAE_LANE = QueryEvaluator.ConvertToInt32(_row["GATTAIMAE_LANE"]);
							}

						Items = _unitList.ToArray();
					}

					return 0;	
				} catch (Exception) {
					throw;
				}
			}
			
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Unit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public SQL_SELb774Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}

	public class SQL_SELb774Parameters {
		
		private int TAIKAINO_;
		
		private int KYOGINO_;
		
		private int ROUNDNO_;
		
		private int SUBNO_;
		
		private int KUMINO_;

		public int TAIKAINO {
			get {
				return this.TAIKAINO_;
			}
			set {
				this.TAIKAINO_ = value;
			}
		}
		
		public int KYOGINO {
			get {
				return this.KYOGINO_;
			}
			set {
				this.KYOGINO_ = value;
			}
		}
		
		public int ROUNDNO {
			get {
				return this.ROUNDNO_;
			}
			set {
				this.ROUNDNO_ = value;
			}
		}
		
		public int SUBNO {
			get {
				return this.SUBNO_;
			}
			set {
				this.SUBNO_ = value;
			}
		}
		
		public int KUMINO {
			get {
				return this.KUMINO_;
			}
			set {
				this.KUMINO_ = value;
			}
		}
	}
}
