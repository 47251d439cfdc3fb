using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators
{
	/// <summary>This class was generated from a query.</summary>
	/// <remarks>All code would be subject to regeneration and consequent loss of data, and thus should not be modified.</remarks>
	[Serializable()]
	[GeneratedCode( "xsd", "2.0.50727.3038" )]
	[DesignerCategory( "code" )]
	[XmlType( AnonymousType = true )]
	[XmlRoot( Namespace = "", IsNullable = false )]
	[DebuggerStepThrough()]
	public class SQL_SEL0b12 : QueryEvaluator, IEnumerable<SQL_SEL0b12Unit> {
		#region QueryEvaluator instance variables
		private SQL_SEL0b12Parameters parameters;
		protected DataSet resultSet;
		#endregion

		#region SQL_SEL0b12 properties
		public override string Id {
			get {
				return "SQL_SEL0b12";
			}
		}

		public override string Query {
			get {
				return "SELECT A.TAIKAINO, A.KYOGINO, A.ROUNDNO, A.KUMINO, A.KUMINO AS KUMINO2, " +
"K.EXTEND1 AS RE_EXTEND1, L.KUMIMEI, L.KUMIMEI_E, G.KUMISUU, A.LANE, " +
"B.KIROKU, B.JYUNI, B.RCOMMENT, B.EXTEND1, B.EXTEND2, " +
"C.KYOGISYANO, C.KYOGISYAMEI, " +
"CASE WHEN C.GAKUNEN IS NULL THEN '' ELSE C.GAKUNEN END AS GAKUNEN, " +
"CASE WHEN C.SEINEN IS NULL THEN '' ELSE C.SEINEN END AS SEINEN, " +
"CASE WHEN C.KOJINSYOZOKUTIMEI IS NULL THEN '' ELSE C.KOJINSYOZOKUTIMEI END AS KOJINSYOZOKUTIMEI, " +
"D.SYOZOKUMEI, E.KYOGIMEI, F.SYUMOKUMEI, F.SYUMOKUKUBUN, F.KIROKUKUBUN, F.PRINTNO " +
"AS SYUMOKUPRINTNO, G.HIDUKE, I.SYOZOKUTIMEI " +
"FROM TBL_LANE AS A " +
"LEFT JOIN TBL_RESULT AS B " +
"ON A.TAIKAINO = B.TAIKAINO " +
"AND A.KYOGINO = B.KYOGINO " +
"AND A.SUBNO = B.SUBNO " +
"AND A.ROUNDNO = B.ROUNDNO " +
"AND A.KUMINO = B.KUMINO " +
"AND A.LANE = B.LANE " +
"LEFT JOIN TBL_KYOGISYA AS C " +
"ON A.TAIKAINO = C.TAIKAINO " +
"AND A.KYOGISYANO = C.KYOGISYANO " +
"LEFT JOIN TBL_SYOZOKU AS D " +
"ON A.TAIKAINO = D.TAIKAINO " +
"AND C.SYOZOKUNO1 = D.SYOZOKUNO " +
"LEFT JOIN TBL_KYOGI AS E " +
"ON A.TAIKAINO = E.TAIKAINO " +
"AND A.KYOGINO = E.KYOGINO " +
"LEFT JOIN TBL_SYUMOKU_MASTER AS F " +
"ON E.SYUMOKUNO = F.SYUMOKUNO " +
"LEFT JOIN TBL_ROUND AS G " +
"ON A.TAIKAINO = G.TAIKAINO " +
"AND A.KYOGINO = G.KYOGINO " +
"AND A.ROUNDNO = G.ROUNDNO " +
"LEFT JOIN TBL_SYOZOKUTI AS I " +
"ON D.SYOZOKUTINO = I.SYOZOKUTINO " +
"LEFT JOIN TBL_ROUND_EXTE AS K " +
"ON A.TAIKAINO = K.TAIKAINO " +
"AND A.KYOGINO = K.KYOGINO " +
"AND A.ROUNDNO = K.ROUNDNO " +
"LEFT JOIN TBL_KUMI_EXTE AS L " +
"ON A.TAIKAINO = L.TAIKAINO " +
"AND A.KYOGINO = L.KYOGINO " +
"AND A.ROUNDNO = L.ROUNDNO " +
"AND A.KUMINO = L.KUMINO " +
"WHERE A.TAIKAINO = @TAIKAINO " +
"AND A.ROUNDNO = 6 " +
"AND (F.SYUMOKUKUBUN <= 7 OR F.SYUMOKUKUBUN = 12) " +
"AND B.JYUNI BETWEEN 1 AND 8 " +
"AND E.SEIBETUNO = @SEIBETUNO " +
"AND E.SYUBETUNO = @SYUBETUNO " +
"AND E.GATTAIFLG != 1 " +
"UNION ALL " +
"SELECT A.TAIKAINO, A.KYOGINO, B.ROUNDNO, 1, A.KUMINO, " +
"K.EXTEND1 AS RE_EXTEND1, L.KUMIMEI, L.KUMIMEI_E, H.KUMISUU, B.LANE, " +
"B.KIROKU, C.JYUNI, B.RCOMMENT, B.EXTEND1, B.EXTEND2, D.KYOGISYANO, " +
"D.KYOGISYAMEI, D.GAKUNEN, D.SEINEN, D.KOJINSYOZOKUTIMEI, E.SYOZOKUMEI, " +
"F.KYOGIMEI, G.SYUMOKUMEI, G.SYUMOKUKUBUN, G.KIROKUKUBUN, G.PRINTNO SYUMOKUPRINTNO, " +
"H.HIDUKE, J.SYOZOKUTIMEI " +
"FROM TBL_LANE AS A " +
"LEFT JOIN TBL_RESULT AS B " +
"ON A.TAIKAINO = B.TAIKAINO " +
"AND A.KYOGINO = B.KYOGINO " +
"AND A.SUBNO = B.SUBNO " +
"AND A.ROUNDNO = B.ROUNDNO " +
"AND A.KUMINO = B.KUMINO " +
"AND A.LANE = B.LANE " +
"LEFT JOIN TBL_TIMERACE AS C " +
"ON A.TAIKAINO = C.TAIKAINO " +
"AND A.KYOGINO = C.KYOGINO " +
"AND A.KUMINO = C.KUMI " +
"AND A.LANE = C.LANE " +
"LEFT JOIN TBL_KYOGISYA AS D " +
"ON A.TAIKAINO = D.TAIKAINO " +
"AND A.KYOGISYANO = D.KYOGISYANO " +
"LEFT JOIN TBL_SYOZOKU AS E " +
"ON A.TAIKAINO = E.TAIKAINO " +
"AND D.SYOZOKUNO1 = E.SYOZOKUNO " +
"LEFT JOIN TBL_KYOGI AS F " +
"ON A.TAIKAINO = F.TAIKAINO " +
"AND A.KYOGINO = F.KYOGINO " +
"LEFT JOIN TBL_SYUMOKU_MASTER AS G " +
"ON F.SYUMOKUNO = G.SYUMOKUNO " +
"LEFT JOIN TBL_ROUND AS H " +
"ON A.TAIKAINO = H.TAIKAINO " +
"AND A.KYOGINO = H.KYOGINO " +
"AND B.ROUNDNO = H.ROUNDNO " +
"LEFT JOIN TBL_SYOZOKUTI AS J " +
"ON E.SYOZOKUTINO = J.SYOZOKUTINO " +
"LEFT JOIN TBL_ROUND_EXTE AS K " +
"ON A.TAIKAINO = K.TAIKAINO " +
"AND A.KYOGINO = K.KYOGINO " +
"AND A.ROUNDNO = K.ROUNDNO " +
"LEFT JOIN TBL_KUMI_EXTE AS L " +
"ON A.TAIKAINO = L.TAIKAINO " +
"AND A.KYOGINO = L.KYOGINO " +
"AND A.ROUNDNO = L.ROUNDNO " +
"AND A.KUMINO = L.KUMINO " +
"WHERE A.TAIKAINO = @TAIKAINO " +
"AND B.ROUNDNO = 7 " +
"AND (G.SYUMOKUKUBUN <= 7 OR G.SYUMOKUKUBUN = 12) " +
"AND C.JYUNI BETWEEN 1 AND 8 " +
"AND F.SEIBETUNO = @SEIBETUNO " +
"AND F.SYUBETUNO = @SYUBETUNO " +
"AND F.GATTAIFLG != 1 " +
"ORDER BY SYUMOKUPRINTNO, KYOGINO, KUMINO, JYUNI, LANE";
			}
		}

		public SQL_SEL0b12Parameters Parameters {
			get {
				return parameters;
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
		#endregion

		#region Row enumerator
		IEnumerator<SQL_SEL0b12Unit> IEnumerable<SQL_SEL0b12Unit>.GetEnumerator() {
			foreach( SQL_SEL0b12Unit item in Items ) {
				yield return item;
			}
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return ( (IEnumerable<SQL_SEL0b12Unit>)this ).GetEnumerator();
		}

		public SQL_SEL0b12Unit this[ int index ] {
			get {
				return Items[ index ];
			}
		}
		#endregion

		#region SQL_SEL0b12 constructor
		public SQL_SEL0b12( SQL_SEL0b12Parameters parameters ) {
			this.parameters = parameters;
		}
		#endregion

		#region SQL_SEL0b12 methods
		public override int ExecuteQuery() {
			resultSet = new DataSet();

			try {
				SqlDataAdapter da = new SqlDataAdapter( Query, Connection );

				SqlCommand command = da.SelectCommand;
				command.Transaction = Transaction;
				SqlParameterCollection sqlParameterCollection = command.Parameters;

				sqlParameterCollection.Add( "@TAIKAINO", SqlDbType.Int ).Value = parameters.TAIKAINO;
				if( parameters.SEIBETUNO.HasValue ) {
					sqlParameterCollection.Add( "@SEIBETUNO", SqlDbType.Int ).Value = parameters.SEIBETUNO;
				}
				else {
					sqlParameterCollection.Add( "@SEIBETUNO", SqlDbType.Int ).Value = DBNull.Value;
				}
				sqlParameterCollection.Add( "@SYUBETUNO", SqlDbType.Int ).Value = parameters.SYUBETUNO;

				da.Fill( resultSet );

				List<SQL_SEL0b12Unit> lcoSQL_SEL0b12Units = new List<SQL_SEL0b12Unit>();

				if( resultSet.Tables.Count > 0 ) {
					foreach( DataRow drSQL_SEL0b12 in resultSet.Tables[ 0 ].Rows ) {
						SQL_SEL0b12Unit SQL_SEL0b12Unit = new SQL_SEL0b12Unit();
						lcoSQL_SEL0b12Units.Add( SQL_SEL0b12Unit );

						SQL_SEL0b12Unit.TAIKAINO = ConvertToInt32( drSQL_SEL0b12[ "TAIKAINO" ] );
						SQL_SEL0b12Unit.KYOGINO = ConvertToInt32( drSQL_SEL0b12[ "KYOGINO" ] );
						SQL_SEL0b12Unit.ROUNDNO = ConvertToInt32( drSQL_SEL0b12[ "ROUNDNO" ] );
						SQL_SEL0b12Unit.KUMINO = ConvertToInt32( drSQL_SEL0b12[ "KUMINO" ] );
						SQL_SEL0b12Unit.KUMINO2 = ConvertToInt32( drSQL_SEL0b12[ "KUMINO2" ] );
						SQL_SEL0b12Unit.RE_EXTEND1 = ConvertToInt32( drSQL_SEL0b12[ "RE_EXTEND1" ] );
						SQL_SEL0b12Unit.KUMIMEI = ConvertToString( drSQL_SEL0b12[ "KUMIMEI" ] );
						SQL_SEL0b12Unit.KUMIMEI_E = ConvertToString( drSQL_SEL0b12[ "KUMIMEI_E" ] );
						SQL_SEL0b12Unit.KUMISUU = ConvertToInt32( drSQL_SEL0b12[ "KUMISUU" ] );
						SQL_SEL0b12Unit.LANE = ConvertToInt32( drSQL_SEL0b12[ "LANE" ] );
						SQL_SEL0b12Unit.KIROKU = ConvertToDecimal( drSQL_SEL0b12[ "KIROKU" ] );
						SQL_SEL0b12Unit.JYUNI = ConvertToInt32( drSQL_SEL0b12[ "JYUNI" ] );
						SQL_SEL0b12Unit.RCOMMENT = ConvertToString( drSQL_SEL0b12[ "RCOMMENT" ] );
						SQL_SEL0b12Unit.EXTEND1 = ConvertToString( drSQL_SEL0b12[ "EXTEND1" ] );
						SQL_SEL0b12Unit.EXTEND2 = ConvertToString( drSQL_SEL0b12[ "EXTEND2" ] );
						SQL_SEL0b12Unit.KYOGISYANO = ConvertToInt32( drSQL_SEL0b12[ "KYOGISYANO" ] );
						SQL_SEL0b12Unit.KYOGISYAMEI = ConvertToString( drSQL_SEL0b12[ "KYOGISYAMEI" ] );
						SQL_SEL0b12Unit.GAKUNEN = ConvertToString( drSQL_SEL0b12[ "GAKUNEN" ] );
						SQL_SEL0b12Unit.SEINEN = ConvertToString( drSQL_SEL0b12[ "SEINEN" ] );
						SQL_SEL0b12Unit.KOJINSYOZOKUTIMEI = ConvertToString( drSQL_SEL0b12[ "KOJINSYOZOKUTIMEI" ] );
						SQL_SEL0b12Unit.SYOZOKUMEI = ConvertToString( drSQL_SEL0b12[ "SYOZOKUMEI" ] );
						SQL_SEL0b12Unit.KYOGIMEI = ConvertToString( drSQL_SEL0b12[ "KYOGIMEI" ] );
						SQL_SEL0b12Unit.SYUMOKUMEI = ConvertToString( drSQL_SEL0b12[ "SYUMOKUMEI" ] );
						SQL_SEL0b12Unit.SYUMOKUKUBUN = ConvertToInt32( drSQL_SEL0b12[ "SYUMOKUKUBUN" ] );
						SQL_SEL0b12Unit.KIROKUKUBUN = ConvertToInt32( drSQL_SEL0b12[ "KIROKUKUBUN" ] );
						SQL_SEL0b12Unit.SYUMOKUPRINTNO = ConvertToInt32( drSQL_SEL0b12[ "SYUMOKUPRINTNO" ] );
						SQL_SEL0b12Unit.HIDUKE = ConvertToString( drSQL_SEL0b12[ "HIDUKE" ] );
						SQL_SEL0b12Unit.SYOZOKUTIMEI = ConvertToString( drSQL_SEL0b12[ "SYOZOKUTIMEI" ] );
					}

					Items = lcoSQL_SEL0b12Units.ToArray();
				}
			}
			catch( Exception ) {
				throw;
			}

			return 0;
		}
		#endregion

		#region SQL_SEL0b12 serializable properties
		[XmlElement( "Unit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified )]
		public SQL_SEL0b12Unit[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		#endregion

		#region SQL_SEL0b12 serializable value types
		private SQL_SEL0b12Unit[] itemsField;
		#endregion
	}

	#region Unit definition class
	public class SQL_SEL0b12Parameters {
		private int TAIKAINO_;

		private System.Nullable<int> SEIBETUNO_;

		private int SYUBETUNO_;

		public int TAIKAINO {
			get {
				return TAIKAINO_;
			}
			set {
				TAIKAINO_ = value;
			}
		}

		public System.Nullable<int> SEIBETUNO {
			get {
				return SEIBETUNO_;
			}
			set {
				SEIBETUNO_ = value;
			}
		}

		public int SYUBETUNO {
			get {
				return SYUBETUNO_;
			}
			set {
				SYUBETUNO_ = value;
			}
		}
	}
	#endregion
}
